using System;
using LanviRix.Forms.Base;

namespace LanviRix.Forms.Tools
{
    /// <summary>
    /// Hour picker for a given Date (shown above the picker). OK gives the chosen time twice:
    /// HourValue as 24-hour "HH:mm:00" and HourText as 12-hour "hh:mm tt"; both stay empty when
    /// the picker is closed, which is how callers tell a cancel.
    /// </summary>
    public partial class frmHour : frmBaseTool
    {
        public DateTime Date = DateTime.Today;
        public string HourValue = "";
        public string HourText = "";

        public frmHour()
        {
            InitializeComponent();
        }

        /// <summary>Opens on the current time, rounded down to the quarter hour.</summary>
        private void frmHour_Load(object sender, EventArgs e)
        {
            lblDate.Text = string.Format("{0:dddd, MM/dd/yyyy}", Date);
            DateTime now = DateTime.Now;
            teHour.Time = Date.Date + new TimeSpan(now.Hour, now.Minute / 15 * 15, 0);
            teHour.Focus();
        }

        private void sbtnOK_Click(object sender, EventArgs e)
        {
            DateTime hour = Date.Date + teHour.Time.TimeOfDay;
            HourValue = string.Format("{0:HH:mm}:00", hour);
            HourText = string.Format("{0:hh:mm tt}", hour);
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
