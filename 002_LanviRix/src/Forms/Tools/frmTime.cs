using System;
using LanviRix.Forms.Base;

namespace LanviRix.Forms.Tools
{
    /// <summary>
    /// Time picker. It opens on the time of _Value (midnight when it has none); OK returns the
    /// chosen time of day, on today's date, in _Value and sets _IsOK. Close leaves both as they
    /// were.
    /// </summary>
    public partial class frmTime : frmBaseTool
    {
        public bool _IsOK = false;
        public DateTime? _Value;

        public frmTime()
        {
            InitializeComponent();
        }

        private void frmTime_Load(object sender, EventArgs e)
        {
            teTime.Time = DateTime.Today + (_Value.HasValue ? _Value.Value.TimeOfDay : TimeSpan.Zero);
            teTime.Focus();
        }

        private void sbtnOK_Click(object sender, EventArgs e)
        {
            _Value = DateTime.Today + teTime.Time.TimeOfDay;
            _IsOK = true;
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
