using System;
using LanviRix.Forms.Base;
using LanviRix.Localization;

namespace LanviRix.Forms.Tools
{
    /// <summary>
    /// Date range picker: two dates, today to today at first. OK returns them (at midnight) in
    /// _dateFrom and _dateTo and sets _IsOK; a range that ends before it starts is refused with a
    /// message and the picker stays open. Close leaves _IsOK false.
    /// </summary>
    public partial class frmDateRange : frmBaseTool
    {
        public bool _IsOK = false;
        public DateTime? _dateFrom;
        public DateTime? _dateTo;

        public frmDateRange()
        {
            InitializeComponent();
        }

        private void frmDateRange_Load(object sender, EventArgs e)
        {
            lblFrom.Text = Lang.datefrom;
            lblTo.Text = Lang.dateto;
            deFrom.DateTime = (_dateFrom ?? DateTime.Today).Date;
            deTo.DateTime = (_dateTo ?? DateTime.Today).Date;
        }

        private void sbtnOK_Click(object sender, EventArgs e)
        {
            DateTime from = deFrom.DateTime.Date;
            DateTime to = deTo.DateTime.Date;
            if (to < from)
            {
                new frmOK(Lang.daterange_error, "").ShowDialog();
                return;
            }
            _dateFrom = from;
            _dateTo = to;
            _IsOK = true;
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
