/*
 * Records the actual cash, credit and check amounts for one date. On load it asks the summary-real
 * service for the first record whose CreatedDate matches _datetime and copies its three amounts
 * into fields. Each pay button opens frmMoney and, when confirmed, replaces one amount, after
 * which Calculator redraws the read-only editors. OK updates the matching record or inserts a new
 * one, sets _IsOK and closes.
 */
#region

using System;
using System.Linq;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Localization;
using Tai;
using Tai.Core.Domain.Reports;

#endregion

namespace LanviRix.Forms.Modules.Reports
{
    public partial class frmActualAmount : frmBaseReport
    {
        #region Private Properties

        /// <summary>
        /// The amounts stay zero after load when no record exists for the date; load and the pay
        /// buttons are their only writers.
        /// </summary>
        private decimal _cashPayment;
        private decimal _creditPayment;
        private decimal _checkPayment;

        #endregion

        #region Public Properties

        /// <summary>
        /// Set true only by OK after saving, so a caller can tell a save from Close.
        /// </summary>
        public bool _IsOK = false;
        /// <summary>
        /// The caller must set this before the form loads: it selects the record on load and on OK,
        /// and becomes CreatedDate of a new record.
        /// </summary>
        public DateTime _datetime;
        #endregion

        #region Constructure

        public frmActualAmount()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        #region Button click events

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sbtnOK_Click(object sender, EventArgs e)
        {
            // The lookup is repeated rather than reusing the load result, so OK acts on whichever
            // record matches the date at save time.
            string sql = string.Format(" WHERE {0}  ", _datetime.DateSQL("CreatedDate"));
            var rs = _Di._reportSumaryRealService.GetList(sql, "", " TOP 1 ").Take(1).SingleOrDefault();
            if (rs != null)
            {
                rs.CastReal = _cashPayment;
                rs.CreditReal = _creditPayment;
                rs.CheckReal = _checkPayment;
                _Di._reportSumaryRealService.Update(rs);
            }
            else
            {
                // With no record for the date, a new one is inserted with the three current
                // amounts.
                rs = new ReportSumaryReal();
                rs.CreatedDate = _datetime;
                rs.CastReal = _cashPayment;
                rs.CreditReal = _creditPayment;
                rs.CheckReal = _checkPayment;
                _Di._reportSumaryRealService.Insert(rs);
            }
            _IsOK = true;
            this.Close();
        }

        #endregion

        #region Form events

        private void frmChangePaymentType_Load(object sender, EventArgs e)
        {
            string sql = string.Format(" WHERE {0}  ", _datetime.DateSQL("CreatedDate"));
            var rs = _Di._reportSumaryRealService.GetList(sql, "", " TOP 1 ").Take(1).SingleOrDefault();
            if (rs != null)
            {
                _cashPayment = rs.CastReal;
                _creditPayment = rs.CreditReal;
                _checkPayment = rs.CheckReal;
            }
            Calculator();
            CheckPay();
        }

        #endregion

        #region Payment events

        private void sbtnPayCheck_Click(object sender, EventArgs e)
        {
            frmMoney frm = new frmMoney();
            frm._Money = 0;
            frm.Text = Lang.money_enter_price;
            frm.ShowDialog();
            if (frm._IsOK)
            {
                // The entered value replaces the previous check amount rather than adding to it.
                _checkPayment = frm._Value;
                Calculator();
                CheckPay();
            }
        }

        private void sbtnPayCash_Click(object sender, EventArgs e)
        {
            frmMoney frm = new frmMoney();
            frm._Money = 0;
            frm.Text = Lang.money_enter_price;
            frm.ShowDialog();
            if (frm._IsOK)
            {
                _cashPayment = frm._Value;
                Calculator();
                CheckPay();
            }
        }

        private void sbtnPayCredit_Click(object sender, EventArgs e)
        {
            frmMoney frm = new frmMoney();
            frm._Money = 0;
            frm.Text = Lang.money_enter_price;
            frm.ShowDialog();
            if (frm._IsOK)
            {
                _creditPayment = frm._Value;
                Calculator();
                CheckPay();
            }
        }

        private void Calculator()
        {
            decimal cash = _cashPayment;
            decimal credit = _creditPayment;
            decimal check = _checkPayment;

            // Example: cash 100, credit 50.5 and check 0 show 150.50 as paid; "#,##0.00" adds
            // group separators and two decimals, as in 1,234.50.
            decimal total_pay = cash + credit + check;

            lblCash.Text = string.Format("{0:#,##0.00}", cash);
            lblCredit.Text = string.Format("{0:#,##0.00}", credit);
            lblCheck.Text = string.Format("{0:#,##0.00}", check);
            lblPaid.Text = string.Format("{0:#,##0.00}", total_pay);
        }

        #endregion

        #endregion

        #region Functions

        public void CheckPay()
        {
        }

        #endregion
    }
}
