/*
 * Shows the appointment-history rows whose CreatedDate falls in a chosen date range, newest first,
 * in a read-only grid. Load sets a default range and queries once, and Search queries again with
 * the edited dates.
 */
using System;
using System.Linq;
using LanviRix.Forms.Base;
using Tai;

namespace LanviRix.Forms.Modules.Appointments
{
    /// <summary>
    /// The deleted-appointment history (the AppointmentHistory rows a delete writes) of a date
    /// range, newest first.
    /// </summary>
    public partial class frmGridDeleted : frmBaseTool
    {
        public frmGridDeleted()
        {
            InitializeComponent();
        }

        private void frmGridDeleted_Load(object sender, EventArgs e)
        {
            // Default range example: opened on the 15th, the lower bound is the 15th of the
            // previous month at midnight.
            dateFrom.DateTime = DateTime.Today.AddMonths(-1);
            dateTo.DateTime = DateTime.Today;
            LoadHistory();
        }

        private void LoadHistory()
        {
            // Date cuts the lower bound to midnight, and the upper bound goes through
            // ToEndOfTheDay.
            var history = _Di._appointmentHistoryService.GetList(string.Format(" WHERE [CreatedDate] >= '{0}' AND [CreatedDate] <= '{1}' ",
                dateFrom.DateTime.Date.DateTimeSQL(), dateTo.DateTime.ToEndOfTheDay().DateTimeSQL()), " ORDER BY [CreatedDate] DESC ").ToList();
            // DeletedBy shows "Owner" when IsOwner is set, otherwise the DisplayName result for
            // EmployeeDeleteID.
            gcDeleted.DataSource = history.Select(i => new
            {
                i.CreatedDate,
                i.StartDate,
                i.CustomerName,
                i.CustomerPhone,
                i.EmployeeName,
                i.ServiceNames,
                DeletedBy = i.IsOwner ? "Owner" : DisplayName(i.EmployeeDeleteID)
            }).ToList();
        }

        private void sbtnSearch_Click(object sender, EventArgs e)
        {
            // Reads both date editors again on each click, so nothing is cached between searches.
            LoadHistory();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
