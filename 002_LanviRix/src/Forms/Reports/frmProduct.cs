using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using Tai;

namespace LanviRix.Forms.Reports
{
    /// <summary>
    /// Products sold in the period, by product or by category: how many, for how much, their
    /// cost and what is left after it, less what was refunded in the period.
    /// </summary>
    public partial class frmProduct : frmReportRange
    {
        public bool _byCategory = false;
        public List<ReportServiceView> _rows = new List<ReportServiceView>();

        public frmProduct()
        {
            InitializeComponent();
        }

        public override void LoadReport()
        {
            _rows = frmService.Sales(ReportData.Load(_dateFrom, _dateTo), "P", _byCategory);
            gcProduct.DataSource = _rows;
            lblTotal.Text = string.Format("{0}: {1:#,##0.00}", Lang.report_total, _rows.Sum(i => i.TotalPrice));
        }

        private void sbtnByProduct_Click(object sender, EventArgs e)
        {
            _byCategory = false;
            LoadReport();
        }

        private void sbtnByCategory_Click(object sender, EventArgs e)
        {
            _byCategory = true;
            LoadReport();
        }

        protected override IEnumerable<GridView> PrintViews()
        {
            return new GridView[] { gvProduct };
        }
    }
}
