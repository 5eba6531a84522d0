/*
 * Lets the user split a refund across a check and the active payment types, recording each part as
 * a RefundPayment in _checkPayment. On load, one button per active payment-type category is added
 * to the grid beside the fixed Check button, and each button is labelled with the amount already
 * held for it. Clicking a payment button or Check opens an amount dialog capped at _Money plus
 * that row's current value. An accepted amount creates or replaces the row, a zero amount removes
 * it, and the form sets _IsOK and closes. The caller fills _Money and _checkPayment before showing
 * the form and reads them back afterwards.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tai.Core.Domain;
using Tai.Core.Domain.Products;
using LanviRix.Forms.Controls;
using Tai.Core;
using LanviRix.Forms.Modules.Employees;
using System.Data.Common;
using LanviRix.Forms.Base;
using LanviRix.Helpers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Categories;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmRefundOther : LanviRix.Forms.Base.frmBaseTool
    {

        /// <summary>
        /// Becomes true only once an amount is accepted; it stays false when the form is closed
        /// with Exit.
        /// </summary>
        public bool _IsOK = false;
        public decimal _Value = Decimal.Zero;
        /// <summary>
        /// Ceiling that OnSelected and sbtnPayCheck_Click add to a row's current value when capping
        /// a new amount.
        /// </summary>
        public decimal _Money = Decimal.Zero;


        public string TypeOther { get; set; }
        public String _DigitLabel = Localization.Lang.enter_4_bumber_cc;
        public String _Digit = "";
        public bool HasCash = false;
        public string TransID = "";
        /// <summary>
        /// Rows with CardType "other" belong to payment-type buttons and are matched by Code
        /// against the category name. Any other row, including one with a null CardType, is treated
        /// as the check part.
        /// </summary>
        public List<RefundPayment> _checkPayment = new List<RefundPayment>();
        public RefundPayment Info = new RefundPayment();
        public frmRefundOther()
        {
            InitializeComponent();
        }

        private void frmRefundOther_Load(object sender, EventArgs e)
        {
            LoadPayment();
        }

        public void LoadPayment()
        {
          
            // Take(1) before SingleOrDefault yields the first matching row or null, so several
            // check rows never throw; only the first one's amount is shown.
            var i = _checkPayment.Where(p => p.CardType == null || !p.CardType.Equals("other")).Take(1).SingleOrDefault();
            if (i != null)
            {
                sbtnPayCheck.Text = "Check" + "\n" + string.Format("${0:#,##0.00}", i.Value);
            }
            // Only categories of type paymenttype with Status 1 get a button, in their Order
            // sequence.
            var payments = _Di._categoryService.GetList(" WHERE [Type] = 'paymenttype' AND [Status] = 1 ", " ORDER BY [Order] ", "").ToList();
            // c counts grid cells from 2 so the first payment lands beside Check at cell (0,0).
            // For c=2 the button goes to column 1, row 0; c=3 goes to column 2, row 0; c=4 wraps
            // to column 0, row 1.
            int c = 2;
            foreach (var item in payments)
            {
                int m = (c - 1) % 3;
                int n = (c - 1) / 3;
                string name = item.Name;
              
                var k = _checkPayment.Where(p => p.Code.Equals(item.Name) && p.CardType != null && p.CardType.Equals("other")).Take(1).SingleOrDefault();
                if (k != null)
                {
                    name += "\n" + string.Format("${0:#,##0.00}", k.Value);
                }
                // Tag carries the Category so OnSelected can recover which payment type was
                // clicked.
                SimpleButton sbtnPayment = new SimpleButton()
                {
                    Size = new Size(151, 65),
                    Text = name,
                    Tag = item,
                    Dock = DockStyle.Fill
                };
                sbtnPayment.Appearance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                sbtnPayment.Appearance.Options.UseFont = true;
                sbtnPayment.Click += new EventHandler(OnSelected);
                tlpOther.Controls.Add(sbtnPayment, m, n);
                c++;
            }
        }

        void OnSelected(object sender, EventArgs e)
        {
            var ctrl = sender as SimpleButton;
            var payment = ctrl.Tag as Category;
            if (payment != null)
            {
                var i = _checkPayment.Where(p => p.Code == payment.Name && p.CardType == "other").Take(1).SingleOrDefault();
                // The cap adds this row's current value back, since a new entry replaces it rather
                // than adding to it: with _Money 50 and an existing 20, up to 70 may be entered.
                var money = _Money + (i == null ? 0 : i.Value);
              
                var frmCash = new frmMoney
                {
                    _Money = money,
                    Text = Localization.Lang.money_enter_price
                };
                frmCash.Text = "Payment via: " + payment.Name;
                frmCash.ShowDialog();
                if (frmCash._IsOK)
                {
                    // An over-limit amount shows a message and leaves this form open with _IsOK
                    // unchanged, so the user can choose again.
                    if (frmCash._Value > money)
                    {
                        new frmOK(string.Format("Amount Over spending, please enter the correct amount: {0:#,##0.00}", money), "").ShowDialog();
                    }
                    else
                    {
                        if (i == null)
                        {
                            i = new RefundPayment();
                            i.Type = "check";
                            i.Code = payment.Name;
                            i.Value = frmCash._Value;
                            i.CardType = "other";
                            _checkPayment.Add(i);
                        }
                        else
                        {
                            i.Type = "check";
                            i.Code = payment.Name;
                            i.Value = frmCash._Value;
                            i.CardType = "other";
                        }

                        // Entering zero clears the part: the row is dropped from the list, yet the
                        // form still reports _IsOK.
                        if (i.Value == decimal.Zero)
                        {
                            _checkPayment.Remove(i);
                        }
                        _IsOK = true;
                        this.Close();
                    }
                }
            }


        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sbtnPayCheck_Click(object sender, EventArgs e)
        {
            // Check rows are those whose CardType is not "other"; a null CardType counts, which is
            // how rows created below are found again.
            var i = _checkPayment.Where(p => p.CardType != "other").Take(1).SingleOrDefault();
            var money = _Money + (i == null ? 0 : i.Value);
            // The check number the user types comes back in the dialog's _Digit and becomes the
            // row's Code.
            var frmCredit = new frmMoneyCredit
            {
                _Refund = true,
                _Money = money,
                _Digit = "",
                Text = Localization.Lang.money_enter_price,
                _DigitLabel = Localization.Lang.enter_4_bumber_check,
      
                _Value = decimal.Zero
            };
            frmCredit.ShowDialog();
            if (frmCredit._IsOK)
            {
                if (frmCredit._Value > money)
                {
                    new frmOK(string.Format("Amount Over spending, please enter the correct amount: {0:#,##0.00}", money), "").ShowDialog();
                }
                else
                {
                    // An existing check part is updated with the new number and amount. Without
                    // one, the row is looked up by check number alone, so entering a number that
                    // matches an "other" row's payment name updates that row instead.
                    i = i ?? _checkPayment.Where(p => p.Code == frmCredit._Digit).Take(1).SingleOrDefault();
                    if (i == null)
                    {
                        // A new check row gets no CardType, leaving it null, so LoadPayment and
                        // this method find it as the check part later.
                        i = new RefundPayment();
                        i.Type = "check";
                        i.Code = frmCredit._Digit;
                        i.Value = frmCredit._Value;
                        _checkPayment.Add(i);
                    }
                    else
                    {
                        i.Type = "check";
                        i.Code = frmCredit._Digit;
                        i.Value = frmCredit._Value;
                    }

                    if (i.Value == decimal.Zero)
                    {
                        _checkPayment.Remove(i);
                    }
                    _IsOK = true;
                    // The entered check number is kept on the form for the caller, even when the
                    // amount was zero and the row was removed.
                    _Digit = frmCredit._Digit;
                    this.Close();
                }
            }
        }


    }
}
