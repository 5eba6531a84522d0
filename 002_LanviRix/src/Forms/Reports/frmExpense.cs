/*
 * Lists the expenses dated within the range, sorted by date, and puts their sum in the footer
 * label.
 */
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
    /// The expenses recorded (Expense.frmList) for the days of the period, and their total.
    /// </summary>
    public partial class frmExpense : frmReportRange
    {
        public List<ExpenseView> _rows = new List<ExpenseView>();

        public frmExpense()
        {
            InitializeComponent();
        }

        public override void LoadReport()
        {
            var from = _dateFrom;
            var to = _dateTo;
            // Both bounds are inclusive. Sorting by Id as well keeps expenses on the same date in
            // a fixed order.
            _rows = _Di._expenseService.GetList(i => i.Date >= from && i.Date <= to)
                .OrderBy(i => i.Date).ThenBy(i => i.Id)
                .Select(i => new ExpenseView { ID = i.Id, Date = i.Date, Name = i.Name, Price = i.Price })
                .ToList();
            gcExpense.DataSource = _rows;
            // Sums the rows shown, so it is 0.00 when the range has none.
            lblTotal.Text = string.Format("{0}: {1:#,##0.00}", Lang.report_total, _rows.Sum(i => i.Price));
        }

        protected override IEnumerable<GridView> PrintViews()
        {
            return new GridView[] { gvExpense };
        }
    }
}
