/*
 * On load, the range is set to today through one month ahead and the grid is filled. Search
 * reloads it with whatever range is entered. LoadAppointment fetches the bookings in the range,
 * then fetches all their detail lines in one query, and flattens each booking into an
 * AppointmentRow. These rows are kept in _rows and bound to the grid. Export writes _rows, not the
 * grid, so the file holds what the last load produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using Tai;

namespace LanviRix.Forms.Modules.Appointments
{
    /// <summary>
    /// The bookings of a date range (time off left out), shown and exported to an .xlsx file.
    /// </summary>
    public partial class frmGridExport : frmBaseTool
    {
        private class AppointmentRow
        {
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public string Customer { get; set; }
            public string Phone { get; set; }
            public string Technician { get; set; }
            public string Services { get; set; }
            public string Status { get; set; }
        }

        /// <summary>
        /// Shared by LoadAppointment and Export. Each load replaces it with a new list.
        /// </summary>
        private List<AppointmentRow> _rows = new List<AppointmentRow>();

        public frmGridExport()
        {
            InitializeComponent();
        }

        private void frmGridExport_Load(object sender, EventArgs e)
        {
            dateFrom.DateTime = DateTime.Today;
            dateTo.DateTime = DateTime.Today.AddMonths(1);
            LoadAppointment();
        }

        private void LoadAppointment()
        {
            // From is cut to its date, while To is widened with ToEndOfTheDay, so bookings later
            // on the last day still count. The IS NULL test is needed because in SQL a NULL
            // Company fails the != comparison and would otherwise drop the row.
            var appointments = _Di._appointmentService.GetList(string.Format(" WHERE [StartDate] >= '{0}' AND [StartDate] <= '{1}' AND ([Company] IS NULL OR [Company] != 'off') ",
                dateFrom.DateTime.Date.DateTimeSQL(), dateTo.DateTime.ToEndOfTheDay().DateTimeSQL()), " ORDER BY [StartDate] ").ToList();
            var ids = appointments.Select(i => i.Id).ToList();
            // All detail lines come back in one query and are grouped per booking in memory, by
            // AppointID, when the rows are built.
            var details = _Di._appointmentDetailService.GetList(" WHERE [AppointID] IN ( " + ids.JoinSQL() + " ) ").ToList();
            _rows = appointments.Select(i =>
            {
                // An Id above 0 means the customer was found in the cache. Otherwise the name
                // saved on the booking is used. The phone is always read from the cache result.
                var customer = _Di._customerService.CustomerFromCache(i.CustomerID);
                // For Status, the first true flag wins, in the order Complete, Working, Check In,
                // No Show, Confirm. For example, a booking with both CheckIn and Confirm set shows
                // "Check In". A booking with no flag set shows an empty status.
                return new AppointmentRow
                {
                    StartDate = i.StartDate,
                    EndDate = i.EndDate,
                    Customer = customer.Id > 0 ? customer.FullName : i.FullName,
                    Phone = customer.Cell.DecryptPhone(),
                    Technician = i.EmployeeID.HasValue ? DisplayName(i.EmployeeID) : "",
                    Services = string.Join(", ", details.Where(d => d.AppointID == i.Id).Select(d => d.Name)),
                    Status = i.Complete ? "Complete" : i.Working ? "Working" : i.CheckIn ? "Check In" : i.NoShow ? "No Show" : i.Confirm ? "Confirm" : ""
                };
            }).ToList();
            gcAppointment.DataSource = _rows;
        }

        private void sbtnSearch_Click(object sender, EventArgs e)
        {
            LoadAppointment();
        }

        private void sbtnExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                // The default name carries the current time to the second, so exports made in
                // different seconds don't overwrite each other.
                saveDialog.FileName = string.Format("Appointments{0:yyyyMMddHHmmss}.xlsx", DateTime.Now);
                saveDialog.Filter = "Excel Files|*.xlsx;";
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    Export(saveDialog.FileName);
                    new frmOK(string.Format(Lang.create_file_success, saveDialog.FileName), "").ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Failures from the dialog, the export or the save all end here. Each is logged
                // twice, locally and through the message service, then shown to the user.
                WriteLog("Appointments/frmGridExport", "Export", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Appointments", "Export", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        /// <summary>
        /// Writes the rows shown to the file, one booking a row.
        /// </summary>
        public void Export(string fileName)
        {
            System.Data.DataTable tb = new System.Data.DataTable();
            tb.Columns.Add("Date", typeof(string));
            tb.Columns.Add("Start", typeof(string));
            tb.Columns.Add("End", typeof(string));
            tb.Columns.Add("Customer", typeof(string));
            tb.Columns.Add("Phone", typeof(string));
            tb.Columns.Add("Technician", typeof(string));
            tb.Columns.Add("Services", typeof(string));
            tb.Columns.Add("Status", typeof(string));
            foreach (var row in _rows)
            {
                // Each booking becomes three text cells: the start's date, the start time and the
                // end time on a 12-hour clock. The end's date is not written.
                tb.Rows.Add(string.Format("{0:MM/dd/yyyy}", row.StartDate), string.Format("{0:hh:mm tt}", row.StartDate), string.Format("{0:hh:mm tt}", row.EndDate),
                    row.Customer, row.Phone, row.Technician, row.Services, row.Status);
            }
            // The column names of tb become the sheet's header row. The workbook is disposed after
            // SaveAs.
            using (XLWorkbook wb = new XLWorkbook())
            {
                wb.Worksheets.Add(tb, "Appointments");
                wb.SaveAs(fileName);
            }
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
