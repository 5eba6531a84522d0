/*
 * Collects a gift card code and a positive amount, and on Enter checks the code against the stored
 * cards: a sale needs an unused code, while a recharge needs an existing card. An accepted entry
 * is left in _productOrder with _isOK set, for the caller to read after the dialog closes. Exit
 * leaves _isOK false. The caller sets _refund and _totalPay before showing the form, because Load
 * reads them. _employee is read only when the line is built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Tai;
using Tai.Core.Domain.Employees;
using LanviRix.Localization;
using LanviRix.Models.Entity;

namespace LanviRix.Forms.Modules.Orders
{
    /// <summary>
    /// Sells a new gift card: the code (scanned or typed) and the amount. The card is not written
    /// here; the caller adds _productOrder ("GiftCard#code", type "Gift") to its ticket and the
    /// card is created when that ticket is saved. On a refund (_refund) the amount is the
    /// balance to pay back (_totalPay).
    /// </summary>
    public class frmNewGiftCard : LanviRix.Forms.Base.frmBaseTool
    {
        /// <summary>
        /// Set by the caller before the form is shown; when true, the amount is fixed at _totalPay
        /// and the money pad stays closed.
        /// </summary>
        public bool _refund = false;
        public decimal _totalPay = 0;
        public Employee _employee = null;
        /// <summary>
        /// True only after sbtnEnter has built _productOrder.
        /// </summary>
        public bool _isOK = false;
        /// <summary>
        /// Stays null until an entry is accepted.
        /// </summary>
        public ProductOrder _productOrder = null;

        /// <summary>
        /// A recharge needs a card that exists; a new card needs a code not used yet.
        /// </summary>
        protected bool _recharge = false;

        private LabelControl lblTitle;
        private LabelControl lblCode;
        private TextEdit txtCode;
        private LabelControl lblAmount;
        private TextEdit txtAmount;
        private LabelControl lblBalance;
        private SimpleButton sbtnEnter;
        private SimpleButton sbtnClose;
        private IContainer components = null;

        public frmNewGiftCard()
        {
            InitializeComponent();
        }

        private void frmNewGiftCard_Load(object sender, EventArgs e)
        {
            // _recharge is protected, so only this class or a subclass can switch the form to
            // recharge mode.
            lblTitle.Text = _recharge ? "Recharge Gift Card" : "Sell Gift Card";
            lblBalance.Text = "";
            // For example, a refund with _totalPay 25 shows 25.00; any other sale starts at 0.00.
            txtAmount.Text = string.Format("{0:0.00}", _refund ? _totalPay : 0);
            // A refund pays back exactly the balance, so its amount is not typed.
            txtAmount.Properties.ReadOnly = _refund;
            txtCode.Focus();
        }

        private void txtCode_Click(object sender, EventArgs e)
        {
            txtCode.Text = KeyboardText(txtCode, txtCode.Text, Lang.enter_gift_code);
        }

        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A scanner ends the code with Enter.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                // Enter shows the balance of any existing card for the code, then moves the focus
                // to the amount.
                ShowBalance();
                txtAmount.Focus();
            }
        }

        private void txtAmount_Click(object sender, EventArgs e)
        {
            // On a refund the amount is read-only, so the money pad is not offered.
            if (_refund) return;
            var frm = new frmMoney { _Title = Lang.enter_your_money };
            frm.ShowDialog();
            // A cancelled pad leaves the amount unchanged.
            if (frm._IsOK) txtAmount.Text = string.Format("{0:0.00}", frm._Value);
        }

        private Tai.Core.Domain.Orders.GiftCard ShowBalance()
        {
            var code = txtCode.Text.Trim();
            // An empty code skips the lookup, and the label is cleared whenever no card is found.
            var card = code.HasValue() ? _Di._giftCardService.FindByKey("Code", code.EncryptBase64()) : null;
            lblBalance.Text = card == null ? "" : string.Format("Balance: ${0:#,##0.00}", card.Amount - card.Used);
            return card;
        }

        private void sbtnEnter_Click(object sender, EventArgs e)
        {
            var code = txtCode.Text.Trim();
            if (code.IsEmpty())
            {
                new frmOK(Lang.enter_gift_code, "").ShowDialog();
                return;
            }
            // Besides returning the card, ShowBalance refreshes the balance label for the code as
            // it stands now.
            var card = ShowBalance();
            if (_recharge && card == null)
            {
                new frmOK(Lang.giftcard_notfound, "").ShowDialog();
                return;
            }
            if (!_recharge && card != null)
            {
                new frmOK(Lang.giftcard_exist, "").ShowDialog();
                return;
            }
            var amount = txtAmount.Text.ToDecimal(0);
            // Zero and negative amounts are refused.
            if (amount <= 0)
            {
                new frmOK(Lang.enter_your_money, "").ShowDialog();
                return;
            }
            // The line has ID 0 and carries the plain code after "GiftCard#", with no tax; the
            // order receipt shows only the last four characters of that name.
            _productOrder = new ProductOrder
            {
                ID = 0,
                Name = "GiftCard#" + code,
                Type = "Gift",
                Qty = 1,
                Price = amount,
                Total = amount,
                Tax = 0,
                PC = 0,
                ApplyTo = "",
                WorkTime = 0,
                EmployeeID = _employee == null ? 0 : _employee.Id,
                EmployeeName = _employee == null ? "" : DisplayName(_employee, true),
            };
            _isOK = true;
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            // Clearing _isOK tells the caller to discard the entry.
            _isOK = false;
            Close();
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
        /// The tab order runs from the code box to the amount box, then to Enter and Exit; the
        /// control box is hidden, so the form is closed through its own buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new LabelControl();
            this.lblCode = new LabelControl();
            this.txtCode = new TextEdit();
            this.lblAmount = new LabelControl();
            this.txtAmount = new TextEdit();
            this.lblBalance = new LabelControl();
            this.sbtnEnter = new SimpleButton();
            this.sbtnClose = new SimpleButton();
            ((ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Location = new Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(300, 23);
            // 
            // lblCode
            // 
            this.lblCode.Appearance.Font = new Font("Tahoma", 12F);
            this.lblCode.Appearance.Options.UseFont = true;
            this.lblCode.Location = new Point(12, 58);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new Size(90, 19);
            this.lblCode.Text = "Gift Code";
            // 
            // txtCode
            // 
            this.txtCode.Location = new Point(110, 52);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.Font = new Font("Tahoma", 14F);
            this.txtCode.Properties.Appearance.Options.UseFont = true;
            this.txtCode.Size = new Size(300, 30);
            this.txtCode.TabIndex = 0;
            this.txtCode.Click += new EventHandler(this.txtCode_Click);
            this.txtCode.KeyPress += new KeyPressEventHandler(this.txtCode_KeyPress);
            // 
            // lblAmount
            // 
            this.lblAmount.Appearance.Font = new Font("Tahoma", 12F);
            this.lblAmount.Appearance.Options.UseFont = true;
            this.lblAmount.Location = new Point(12, 104);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new Size(90, 19);
            this.lblAmount.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new Point(110, 98);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new Font("Tahoma", 14F);
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Size = new Size(300, 30);
            this.txtAmount.TabIndex = 1;
            this.txtAmount.Click += new EventHandler(this.txtAmount_Click);
            // 
            // lblBalance
            // 
            this.lblBalance.Appearance.Font = new Font("Tahoma", 11F);
            this.lblBalance.Appearance.Options.UseFont = true;
            this.lblBalance.Location = new Point(110, 140);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new Size(300, 19);
            // 
            // sbtnEnter
            // 
            this.sbtnEnter.Appearance.BackColor = Color.LightGreen;
            this.sbtnEnter.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.sbtnEnter.Appearance.Options.UseBackColor = true;
            this.sbtnEnter.Appearance.Options.UseFont = true;
            this.sbtnEnter.Location = new Point(110, 172);
            this.sbtnEnter.Name = "sbtnEnter";
            this.sbtnEnter.Size = new Size(145, 60);
            this.sbtnEnter.TabIndex = 2;
            this.sbtnEnter.Text = "Enter";
            this.sbtnEnter.Click += new EventHandler(this.sbtnEnter_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.sbtnClose.Appearance.ForeColor = Color.Red;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.Location = new Point(265, 172);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new Size(145, 60);
            this.sbtnClose.TabIndex = 3;
            this.sbtnClose.Text = "Exit";
            this.sbtnClose.Click += new EventHandler(this.sbtnClose_Click);
            // 
            // frmNewGiftCard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(424, 246);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.sbtnEnter);
            this.Controls.Add(this.sbtnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewGiftCard";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmNewGiftCard_Load);
            ((ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
