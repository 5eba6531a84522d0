using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraScheduler;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using Tai;

namespace LanviRix.Forms.Modules.Appointments
{
    /// <summary>
    /// A customer's bookings from today on (_customerID), the ones the book holds. With _type
    /// "filter" (a search from the book) it only lists them; otherwise (a new booking for a customer
    /// who already has one) New Booking goes on with the new one. On return _type tells the caller
    /// what was chosen: "New", "Edit" (the booking _appID) or "Close"; _appRemove holds the
    /// bookings deleted here.
    /// </summary>
    public partial class frmFilterAppointment : frmBaseTool
    {
        public int _customerID = 0;
        public string _type = "";
        public int _appID = 0;
        public List<int> _appRemove = new List<int>();

        private class AppointmentRow
        {
            public int Id { get; set; }
            public DateTime StartDate { get; set; }
            public int? EmployeeID { get; set; }
            public string Technician { get; set; }
            public string Services { get; set; }
            public string Status { get; set; }
        }

        public frmFilterAppointment()
        {
            InitializeComponent();
        }

        private void frmFilterAppointment_Load(object sender, EventArgs e)
        {
            sbtnNew.Visible = _type != "filter";
            var customer = _Di._customerService.Find(_customerID);
            lblCustomer.Text = customer == null ? "" : customer.FullName + " - " + customer.Cell.DecryptPhone();
            LoadAppointment();
        }

        private void LoadAppointment()
        {
            var appointments = _Di._appointmentService.GetList(" WHERE [CustomerID] = " + _customerID + " AND [StartDate] >= '" + DateTime.Today.DateTimeSQL() + "' ",
                " ORDER BY [StartDate] ").ToList();
            var ids = appointments.Select(i => i.Id).ToList();
            var details = _Di._appointmentDetailService.GetList(" WHERE [AppointID] IN ( " + ids.JoinSQL() + " ) ").ToList();
            gcAppointment.DataSource = appointments.Select(i => new AppointmentRow
            {
                Id = i.Id,
                StartDate = i.StartDate,
                EmployeeID = i.EmployeeID,
                Technician = i.EmployeeID.HasValue ? DisplayName(i.EmployeeID) : "",
                Services = string.Join(", ", details.Where(d => d.AppointID == i.Id).Select(d => d.Name)),
                Status = i.Complete ? "Complete" : i.Working ? "Working" : i.CheckIn ? "Check In" : i.NoShow ? "No Show" : i.Confirm ? "Confirm" : ""
            }).ToList();
        }

        private AppointmentRow Selected()
        {
            var row = gvAppointment.GetRow(gvAppointment.FocusedRowHandle) as AppointmentRow;
            if (row == null)
            {
                new frmOK(Lang.appointment_not_exist).ShowDialog();
            }
            return row;
        }

        private void sbtnNew_Click(object sender, EventArgs e)
        {
            _type = "New";
            Close();
        }

        private void sbtnEdit_Click(object sender, EventArgs e)
        {
            var row = Selected();
            if (row == null) return;
            _appID = row.Id;
            _type = "Edit";
            Close();
        }

        /// <summary>
        /// Deletes the chosen booking the way the booking form's Delete does (its questions, role
        /// check and deleted-appointment history).
        /// </summary>
        private void sbtnDelete_Click(object sender, EventArgs e)
        {
            var row = Selected();
            if (row == null) return;
            var apt = new SchedulerStorage().CreateAppointment(AppointmentType.Normal);
            apt.SetId(row.Id);
            apt.ResourceId = row.EmployeeID ?? 0;
            using (var frm = new CustomAppointmentForm(apt, _customerID))
            {
                frm.OnDeleteButton();
                _appRemove.AddRange(frm._appRemove);
            }
            LoadAppointment();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            _type = "Close";
            Close();
        }
    }
}
