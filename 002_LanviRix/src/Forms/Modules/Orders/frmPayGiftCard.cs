/*
 * Runs a modal dialog that finds one gift card by code for the ticket screen to pay with. On Load
 * it shows the amount due and the gift card payments already on the ticket, each masked to its
 * last four characters. Enter, or a scanner's Enter key, looks the code up and shows the card's
 * balance. Only a card with a balance above zero sets _giftCard and _IsOK and closes the dialog;
 * Exit closes it with _IsOK false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Tai;
using Tai.Core.Domain.Orders;
using LanviRix.Localization;

namespace LanviRix.Forms.Modules.Orders
{
    /// <summary>
    /// Finds the gift card to pay with by its code. The caller reads _giftCard when _IsOK and
    /// applies its balance, up to _totalPay, to _OrderPayment. A card with nothing left on it is
    /// refused.
    /// </summary>
    public class frmPayGiftCard : LanviRix.Forms.Base.frmBaseTool
    {
        /// <summary>
        /// Gift card payments already on the ticket; only lines with a value above 0 are listed.
        /// </summary>
        public List<OrderPayment> _OrderPayment = new List<OrderPayment>();
        public decimal _totalPay = 0;
        public bool _IsOK = false;
        public GiftCard _giftCard = null;

        private LabelControl lblTitle;
        private TextEdit txtCode;
        private LabelControl lblAmount;
        private LabelControl lblBalance;
        private SimpleButton sbtnEnter;
        private SimpleButton sbtnClose;
        private IContainer components = null;

        public frmPayGiftCard()
        {
            InitializeComponent();
        }

        private void frmPayGiftCard_Load(object sender, EventArgs e)
        {
            lblTitle.Text = Lang.pay_gift_card;
            lblAmount.Text = string.Format("{0}: ${1:#,##0.00}", Lang.amount_due, _totalPay);
            // Each line shows the last four characters of the code, for example "***1234: $25.00".
            var paid = _OrderPayment.Where(i => i.Value > 0).Select(i => string.Format("***{0}: ${1:#,##0.00}", i.Code.GetString().Right(4), i.Value));
            lblBalance.Text = string.Join("\n", paid);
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
                sbtnEnter_Click(sender, e);
            }
        }

        private void sbtnEnter_Click(object sender, EventArgs e)
        {
            var code = txtCode.Text.Trim();
            // An empty or all-space code does nothing, and the dialog stays open.
            if (code.IsEmpty()) return;
            // Codes are stored encoded, so the lookup encodes what was typed.
            var card = _Di._giftCardService.FindByKey("Code", code.EncryptBase64());
            if (card == null)
            {
                new frmOK(Lang.giftcard_notfound, "").ShowDialog();
                return;
            }
            // Balance is Amount minus Used: a $50 card with $35 used shows $15 and is accepted,
            // while $50 used gives $0 and is refused.
            var balance = card.Amount - card.Used;
            lblBalance.Text = string.Format("Balance: ${0:#,##0.00}", balance);
            if (balance <= 0)
            {
                new frmOK(Lang.can_not_use, "").ShowDialog();
                return;
            }
            // This is the only place _IsOK becomes true; the caller applies the balance, up to
            // _totalPay.
            _giftCard = card;
            _IsOK = true;
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            _IsOK = false;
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

        private void InitializeComponent()
        {
            this.lblTitle = new LabelControl();
            this.txtCode = new TextEdit();
            this.lblAmount = new LabelControl();
            this.lblBalance = new LabelControl();
            this.sbtnEnter = new SimpleButton();
            this.sbtnClose = new SimpleButton();
            ((ISupportInitialize)(this.txtCode.Properties)).BeginInit();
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
            // txtCode
            // 
            this.txtCode.Location = new Point(12, 48);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.Font = new Font("Tahoma", 14F);
            this.txtCode.Properties.Appearance.Options.UseFont = true;
            this.txtCode.Size = new Size(398, 30);
            this.txtCode.TabIndex = 0;
            this.txtCode.Click += new EventHandler(this.txtCode_Click);
            this.txtCode.KeyPress += new KeyPressEventHandler(this.txtCode_KeyPress);
            // 
            // lblAmount
            // 
            this.lblAmount.Appearance.Font = new Font("Tahoma", 12F);
            this.lblAmount.Appearance.Options.UseFont = true;
            this.lblAmount.Location = new Point(12, 90);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new Size(398, 19);
            // 
            // lblBalance
            // 
            this.lblBalance.Appearance.Font = new Font("Tahoma", 11F);
            this.lblBalance.Appearance.Options.UseFont = true;
            this.lblBalance.Location = new Point(12, 116);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new Size(398, 44);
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
            this.sbtnEnter.TabIndex = 1;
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
            this.sbtnClose.TabIndex = 2;
            this.sbtnClose.Text = "Exit";
            this.sbtnClose.Click += new EventHandler(this.sbtnClose_Click);
            // 
            // frmPayGiftCard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(424, 246);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.sbtnEnter);
            this.Controls.Add(this.sbtnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPayGiftCard";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmPayGiftCard_Load);
            ((ISupportInitialize)(this.txtCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
