/*
 * Lets the user view and set the cash-in and cash-out amounts for one date, kept in a single
 * ReportSumaryReal record. On load it fetches the record matching _datetime and shows its amounts.
 * Each cash button opens a money-entry dialog and replaces one amount. OK updates the record or
 * inserts a new one, sets _IsOK and closes. Callers must set _datetime before showing the form,
 * since both load and OK filter by it.
 */
using System;
using System.Linq;
using LanviRix.Localization;
using Tai;
using Tai.Core.Domain.Reports;

namespace LanviRix.Forms.Modules.Reports
{
    public partial class frmActualCashInOut : LanviRix.Forms.Base.frmBaseReport
    {
        /// <summary>
        /// Becomes true only after OK has saved, so callers can check it once the form closes.
        /// </summary>
        public bool _IsOK = false;
        /// <summary>
        /// Amounts are held here until OK is pressed; they stay 0 if no record exists for the date.
        /// </summary>
        private decimal _cashIn = 0;
        private decimal _cashOut = 0;
        public DateTime _datetime;
        public frmActualCashInOut()
        {
            InitializeComponent();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sbtnOK_Click(object sender, EventArgs e)
        {
            // Looks up the record again with the same date filter used at load. An existing record
            // gets both amounts overwritten; otherwise a new one is created for _datetime.
            var item = _Di._reportSumaryRealService.GetList($" WHERE {_datetime.DateSQL("CreatedDate")}  ", "", " TOP 1 ").Take(1).SingleOrDefault();
            if(item!=null)
            {
                item.CashIn = _cashIn;
                item.CashOut = _cashOut;
                _Di._reportSumaryRealService.Update(item);
            }
            else
            {
                item = new ReportSumaryReal();
                item.CreatedDate = _datetime;
                item.CashIn = _cashIn;
                item.CashOut = _cashOut;
                _Di._reportSumaryRealService.Insert(item);
            }
         
            _IsOK = true;
            this.Close();
        }

        private void frmChangePaymentType_Load(object sender, EventArgs e)
        {
            var item = _Di._reportSumaryRealService.GetList($" WHERE {_datetime.DateSQL("CreatedDate")}  ", "", " TOP 1 ").Take(1).SingleOrDefault();
            if(item!=null)
            {
                _cashIn = item.CashIn;
                _cashOut = item.CashOut;
            }
            Calculator();
        }

        /// <summary>
        /// Wired to the cash-out button. The dialog starts at 0 rather than the current amount, and
        /// a cancelled dialog leaves _cashOut unchanged.
        /// </summary>
        private void sbtnPayCash_Click(object sender, EventArgs e)
        {
            var frm = new LanviRix.Forms.Modules.Orders.frmMoney();
            frm._Money = 0;
            frm.Text = Lang.money_enter_price;
            frm.ShowDialog();
            if (frm._IsOK)
            {
                _cashOut = frm._Value;
                Calculator();
            }
        }

        private void sbtnCashIn_Click(object sender, EventArgs e)
        {
            var frm = new LanviRix.Forms.Modules.Orders.frmMoney();
            frm._Money = 0;
            frm.Text = Lang.money_enter_price;
            frm.ShowDialog();
            if (frm._IsOK)
            {
                _cashIn = frm._Value;
                Calculator();
            }
        }

        /// <summary>
        /// Shows thousands separators and two decimals, so 1234.5 displays as 1,234.50.
        /// </summary>
        private void Calculator()
        {
            lblCashIn.Text = String.Format("{0:#,##0.00}", _cashIn);
            lblCashOut.Text = String.Format("{0:#,##0.00}", _cashOut);
        }
    }
}
