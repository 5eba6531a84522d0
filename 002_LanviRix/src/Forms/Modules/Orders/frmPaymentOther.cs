/*
 * Lets the user settle part of an order by check or another payment type, adding to or replacing
 * entries in the shared _checkPayment list. On load it fills a three-column grid with the fixed
 * Check button, an optional Clover button and one button per active payment-type category, each
 * labelled with any amount already recorded for it. Choosing Check or a category opens an amount
 * dialog and caps the entry at _Money plus what that entry already held. It then writes the entry,
 * drops it if zero, sets _IsOK and closes. The caller sets _Money and _checkPayment first and
 * reads _IsOK, _Digit and the list afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Orders;
using Tai.Services;

namespace LanviRix.Forms.Modules.Orders
{
    public class frmPaymentOther : LanviRix.Forms.Base.frmBaseTool
    {
        /// <summary>
        /// _IsOK becomes true only when an amount is recorded or Clover is chosen; _Money is the
        /// remaining amount each new entry is capped against, and _Value is passed into the check
        /// dialog.
        /// </summary>
        public bool _IsOK; public decimal _Value; public decimal _Money;
        public string TypeOther { get; set; }
        /// <summary>
        /// _Digit receives the entered check number, or "clover" when the Clover button is used.
        /// </summary>
        public string _DigitLabel = LanviRix.Localization.Lang.enter_4_bumber_cc; public string _Digit = "";
        public bool HasCash = false;
        public string TransID = "";
        /// <summary>
        /// Shared with the caller and changed in place: entries are added, overwritten or removed
        /// here, and the button labels are built from it.
        /// </summary>
        public List<OrderPayment> _checkPayment = new List<OrderPayment>();
        public OrderPayment Info = new OrderPayment();

        private SimpleButton sbtnClose;
        private TableLayoutPanel tlpOther;
        private SimpleButton sbtnPayCheck;
        private IContainer components = null;

        public frmPaymentOther()
        {
            InitializeComponent();
        }

        private void frmPaymentOther_Load(object sender, EventArgs e)
        {
            LoadPayment();
        }

        public void LoadPayment()
        { 
            // Take(1).SingleOrDefault yields the first entry whose CardType is null or anything
            // but "other", treated as the check entry, or null if there is none.
            OrderPayment check = _checkPayment.Where(i => i.CardType == null || !i.CardType.Equals("other")).Take(1).SingleOrDefault();

            if (check != null)
            {
                sbtnPayCheck.Text = "Check\n" + string.Format("${0:#,##0.00}", check.Value);
            }

            // Cells are numbered from 1, left to right across three columns, and cell 1 holds
            // Check, so numbering starts at 2, which maps to column (2-1)%3 = 1, row (2-1)/3 = 0.
            int menu_row = 2;

            if (Globals.CloverPaymentEnable)
            {
                int column = (menu_row - 1) % 3; int row = (menu_row - 1) / 3;
                string name = "Clover";

                // Only an entry coded "Clover" and marked "other" adds its amount to the label, as
                // a second line.
                OrderPayment b = _checkPayment.Where(i => i.Code.Equals(name) && i.CardType != null && i.CardType.Equals("other")).Take(1).SingleOrDefault();

                if (b != null)
                {
                    name = name + "\n" + string.Format("${0:#,##0.00}", b.Value);
                }

                SimpleButton btn = new SimpleButton
                {
                    Size = new Size(151, 65),
                    Text = name,
                    Dock = DockStyle.Fill
                };
                btn.Appearance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                btn.Appearance.Options.UseFont = true;

                btn.Click += sbtnPayClover_Click;
                tlpOther.Controls.Add(btn, column, row);
                // Once Clover takes cell 2, the next cell is 3: column 2, row 0.
                menu_row = 3;
            }

            // Only categories of type paymenttype with Status 1 are listed, in their [Order]
            // sequence.
            IList<Category> lstPaymentType = _Di._categoryService.GetList(" WHERE [Type] = 'paymenttype' AND [Status] = 1 ", " ORDER BY [Order] ", "").ToList();

            foreach (Category c in lstPaymentType)
            {
                int column = (menu_row - 1) % 3; int row = (menu_row - 1) / 3;
                string name = c.Name;
               
                OrderPayment t = _checkPayment.Where(i => i.Code.Equals(name) && i.CardType != null && i.CardType.Equals("other")).Take(1).SingleOrDefault();
                if (t != null)
                {
                    name = name + "\n" + string.Format("${0:#,##0.00}", t.Value);
                }

                // The category is kept in Tag so OnSelected can recover which payment type was
                // pressed.
                SimpleButton btn = new SimpleButton
                {
                    Size = new Size(151, 65),
                    Text = name,
                    Tag = c,
                    Dock = DockStyle.Fill
                };
                btn.Appearance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                btn.Appearance.Options.UseFont = true;
                btn.Click += OnSelected;
                tlpOther.Controls.Add(btn, column, row);
            }
        }

        private void OnSelected(object sender, EventArgs e)
        {
            SimpleButton item = sender as SimpleButton;
            Category payment = item.Tag as Category;

            if (payment != null)
            {
                OrderPayment current = _checkPayment.Where(i => i.Code == payment.Name && i.CardType != null && i.CardType == "other").Take(1).SingleOrDefault();
                // The matched entry is about to be replaced, so its old amount is freed: with
                // _Money 50 and an existing 20, the cap is 70.
                decimal _Total = _Money + (current == null ? 0 : current.Value);

                frmMoney frmNM = new frmMoney
                {
                    _Money = _Total,
                    Text = LanviRix.Localization.Lang.money_enter_price
                };
                frmNM.Text = "Payment via: " + payment.Name;
                frmNM.ShowDialog();

                if (frmNM._IsOK)
                {
                    // An amount over the cap only shows a message and returns, leaving the form
                    // open and the list untouched.
                    if (frmNM._Value > _Total)
                    {
                        new frmOK(string.Format("Amount Over spending, please enter the correct amount: {0:#,##0.00}", _Total), "").ShowDialog();
                        return;
                    }
                    else
                    {
                        // A new "other" entry is appended, or the matched one is overwritten in
                        // place, so a second visit to a category edits its entry rather than
                        // adding another.
                        if (current == null)
                        {
                            current = new OrderPayment();
                            current.Type = "check";
                            current.Code = payment.Name;
                            current.Value = frmNM._Value;
                            current.CardType = "other";
                            _checkPayment.Add(current);
                        }
                        else
                        {
                            current.Type = "check";
                            current.Code = payment.Name;
                            current.Value = frmNM._Value;
                            current.CardType = "other";
                        }

                        // Entering 0 clears the payment: the entry is removed rather than kept
                        // with a zero value.
                        if (current.Value == 0)
                        {
                            _checkPayment.Remove(current);
                        }

                        _IsOK = true;
                        this.Close();
                    }
                }
            }
        }

        private void sbtnPayCheck_Click(object sender, EventArgs e)
        {
            // The cap given to the check dialog uses the first entry not marked "other", which may
            // differ from the entry later matched by check number.
            OrderPayment existing = _checkPayment.Where(i => i.CardType != "other").Take(1).SingleOrDefault();
            decimal _Total = _Money + (existing == null ? 0 : existing.Value);

            frmMoneyCredit frmCredit = new frmMoneyCredit
            {
                HasCash = HasCash,
                _OrderPayment = _checkPayment,
                _SubTotal = _Total,
                _Money = _Total,
                _FeeService = 0,
                _FeeByPercent = true,
                _FeePercent = 0,
                _FeeMoney = 0,
                _Digit = "",
                Text = LanviRix.Localization.Lang.money_enter_price,
                _DigitLabel = LanviRix.Localization.Lang.enter_4_bumber_check,
                _Value = _Value
            };
            frmCredit.Text = LanviRix.Localization.Lang.pay_check;
            frmCredit.ShowDialog();

            if (frmCredit._IsOK)
            {
                // The lookup is repeated by check number, so a different number adds a new
                // entry instead of overwriting the first one. Only a replaced entry raises the cap.
                existing = _checkPayment.Where(i => i.Code == frmCredit._Digit ).Take(1).SingleOrDefault();
                // With _Money 100 and a matched check of 30, any amount up to 130 is accepted,
                // while an unmatched number is capped at 100.
                _Total = _Money + (existing == null ? 0 : existing.Value);
                if (frmCredit._Value > _Total)
                {
                    new frmOK(string.Format("Amount Over spending, please enter the correct amount: {0:#,##0.00}", _Total), "").ShowDialog();
                    return;
                }
                else
                {   // Add
                    if (existing == null)
                    {
                        existing = new OrderPayment();
                        existing.Type = "check";
                        existing.Code = frmCredit._Digit ;
                        existing.Value = frmCredit._Value;
                        _checkPayment.Add(existing);
                    }
                    else
                    {
                        existing.Type = "check";
                        existing.Code = frmCredit._Digit;
                        existing.Value = frmCredit._Value;
                    }

                    // As with categories, a zero amount removes the check entry.
                    if (existing.Value == 0)
                    {
                        _checkPayment.Remove(existing);
                    }
                    _IsOK = true;
                    // The check number is exposed so the caller can tell which check was recorded.
                    _Digit = frmCredit._Digit;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Clover records no amount and leaves the list unchanged; the caller tells this case apart
        /// by _Digit being "clover".
        /// </summary>
        private void sbtnPayClover_Click(object sender, EventArgs e)
        {
            _IsOK = true;
            _Digit = "clover"; 
            this.Close(); 
        }

        /// <summary>
        /// Closes without touching _IsOK or the list.
        /// </summary>
        private void sbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds an equal-share grid of 3 columns and 6 rows, with Check fixed in the top-left
        /// cell and Exit in the bottom-left; the other buttons are added by LoadPayment when the
        /// form loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.sbtnClose = new SimpleButton();
            this.tlpOther = new TableLayoutPanel();
            this.sbtnPayCheck = new SimpleButton();
            this.tlpOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = Color.Transparent;
            this.sbtnClose.Appearance.BackColor2 = Color.Transparent;
            this.sbtnClose.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.sbtnClose.Appearance.ForeColor = Color.Red;
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.sbtnClose.Dock = DockStyle.Fill;
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnClose.Location = new Point(1, 356);
            this.sbtnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnClose.Margin = new Padding(1);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new Size(193, 70);
            this.sbtnClose.TabIndex = 0;
            this.sbtnClose.Text = "Exit";
            this.sbtnClose.Click += new EventHandler(this.sbtnClose_Click);
            // 
            // tlpOther
            // 
            this.tlpOther.ColumnCount = 3;
            this.tlpOther.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tlpOther.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tlpOther.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tlpOther.Controls.Add(this.sbtnClose, 0, 5);
            this.tlpOther.Controls.Add(this.sbtnPayCheck, 0, 0);
            this.tlpOther.Dock = DockStyle.Fill;
            this.tlpOther.Location = new Point(5, 5);
            this.tlpOther.Name = "tlpOther";
            this.tlpOther.RowCount = 6;
            this.tlpOther.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tlpOther.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tlpOther.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tlpOther.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tlpOther.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tlpOther.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tlpOther.Size = new Size(586, 427);
            this.tlpOther.TabIndex = 6;
            // 
            // sbtnPayCheck
            // 
            this.sbtnPayCheck.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            this.sbtnPayCheck.Appearance.Options.UseFont = true;
            this.sbtnPayCheck.Dock = DockStyle.Fill;
            this.sbtnPayCheck.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnPayCheck.Location = new Point(3, 3);
            this.sbtnPayCheck.Name = "sbtnPayCheck";
            this.sbtnPayCheck.Size = new Size(189, 65);
            this.sbtnPayCheck.TabIndex = 1;
            this.sbtnPayCheck.Text = "Check";
            this.sbtnPayCheck.Click += new EventHandler(this.sbtnPayCheck_Click);
            // 
            // frmPaymentOther
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(596, 437);
            this.ControlBox = false;
            this.Controls.Add(this.tlpOther);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPaymentOther";
            this.Padding = new Padding(5);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmPaymentOther_Load);
            this.tlpOther.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
