/*
 * A touch-screen dialog collects one credit or check payment amount and an optional reference
 * number, then hands the result back through public fields. Before showing it, the caller sets
 * _Value to the total still payable, along with _Money, _OrderPayment, _Refund, HasCash and
 * _DigitLabel. The load handler moves _Value into _TotalPay, prompts for the reference digits when
 * settings require them, and works out _TotalAmount. Keypad and keyboard input run through
 * EnterInput, which keeps txtValue in a fixed two-decimal form. Enter, the exact-amount button,
 * the quick-pay buttons and the auto-accept in EnterInput close the dialog with _IsOK, _Value and
 * _Digit set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Forms.Tools;
using LanviRix.Localization;
using DevExpress.XtraEditors;
using Tai;
using Tai.Core.Domain.Orders;

namespace LanviRix.Forms.Modules.Orders
{
    public class frmMoneyCredit : frmBaseTool
    {
        #region Khai báo biến

        /// <summary>
        /// Set to true only on an accepted amount; it stays false when the dialog is cancelled or
        /// closed from the load-time digit prompt.
        /// </summary>
        public bool _IsOK;
        /// <summary>
        /// Caption for the reference field and title of the digit prompt. It is compared with
        /// localized labels and with a literal to decide whether digits are required.
        /// </summary>
        public string _DigitLabel = Lang.enter_4_bumber_cc;
        /// <summary>
        /// In: a preset reference number that skips the load-time prompt. Out: the txt4Digit text
        /// at acceptance.
        /// </summary>
        public string _Digit = "";
        /// <summary>
        /// In: the total payable, which is copied to _TotalPay on load and then reset to 0. Out:
        /// the accepted amount.
        /// </summary>
        public decimal _Value;
        /// <summary>
        /// Amount due for this payment. It is the minimum for the quick-pay and exact paths, and
        /// the exact value that triggers auto-accept in EnterInput.
        /// </summary>
        public decimal _Money;

        /// <summary>
        /// Upper limit for non-cash acceptance. It is _Money plus the value of an existing payment
        /// whose code matches the entered digits. Example: a prior 20.00 under the same code and
        /// _Money 30 gives 50.00.
        /// </summary>
        decimal _TotalAmount = 0;
        /// <summary>
        /// Payments already entered for the order. They are matched by Code against txt4Digit or a
        /// button Tag to prefill an amount.
        /// </summary>
        public List<OrderPayment> _OrderPayment = new List<OrderPayment>();
        /// <summary>
        /// When true, the accepted amount is capped by _TotalPay instead of _TotalAmount.
        /// </summary>
        public bool HasCash = false;

        /// <summary>
        /// Switches the titles to refund wording and builds the suggested-amount buttons on load.
        /// </summary>
        public bool _Refund = false;

        /// <summary>
        /// Set by btnClearPayment_Click. The dialog then closes with _IsOK still false, so the
        /// caller must check this flag separately.
        /// </summary>
        public bool _ClearPayment = false;

        // Card fee settings passed in by frmPaymentOther; the dialog itself does not use them.
        public decimal _SubTotal;
        public decimal _FeeService;
        public bool _FeeByPercent;
        public decimal _FeePercent;
        public decimal _FeeMoney;

        #endregion

        #region Sự kiện thực thi

        public frmMoneyCredit() {
            InitializeComponent();
        }

        /// <summary>
        /// Load order matters: _TotalPay must capture the caller's _Value before _Value is zeroed,
        /// and the digit prompt must finish before the payment lookup, which keys on txt4Digit.
        /// </summary>
        private void frmMoney_Load(object sender, EventArgs e) {
            _TotalPay = _Value;
            _Value = 0;

            // The clear option appears only with two or more incomplete payments. The label then
            // lists every payment, completed ones included, as "Credit 1: 1,234.50" and so on.
            if (_OrderPayment.Where(i => !i.Complete).Count() > 1) {
                btnClearPayment.Visible = true;
                lblPayamentInfo.Text = string.Join("\n", _OrderPayment.Select((v, i) => $"Credit {i + 1}: {v.Value:#,##0.00}"));
            }
            else {
                btnClearPayment.Visible = false;
                lblPayamentInfo.Text = "";
            }

            txt4Digit.Text = _Digit;
            // Digits are required when the label is a check or card label and PaymentCheckNumber
            // is on, or whenever PaymentCreditLast4CC is on.
            if (((_DigitLabel == Lang.enter_4_bumber_check || _DigitLabel == Lang.enter_4_bumber_cc) && Globals.PaymentCheckNumber) || Globals.PaymentCreditLast4CC) {
                if (_Digit.IsEmpty()) {
                    // Cancelling the prompt, or confirming it empty, closes the dialog with _IsOK
                    // still false.
                    var frm = new frmNumber1 { _Title = _DigitLabel, _ValueDefault = _Digit };
                    frm.ShowDialog();
                    if (frm._IsOK) {
                        if (frm._Value.HasValue()) {
                            txt4Digit.Text = frm._Value;
                        }
                        else {
                            Close();
                        }
                    }
                    else {
                        Close();
                    }
                }
            }

            txtValue.Text = string.Format("{0:0.00}", _Value);
            // Empty codes are excluded so a blank reference never matches a payment. Take(1) keeps
            // SingleOrDefault from throwing on duplicate codes.
            var t = _OrderPayment.Where(i => i.Code != "" && i.Code == txt4Digit.Text).Take(1).SingleOrDefault();
            if (t != null) {
                txtValue.Text = string.Format("{0:0.00}", t.Value);
                _TotalAmount = Math.Round(t.Value + _Money, 2);
            }
            else {
                if (_Money > 0) {
                    // _TotalAmount stays 0 when no payment matches and _Money is not positive.
                    _TotalAmount = Math.Round(_Money, 2);
                }
            }

            if (_Refund) {
                InitMoneyRightRefund();

                lblTitle.Text = Lang.amount_refund;
                lblAmount.Text = string.Format("{0:#,##0.00}", _TotalAmount);
            }
            else {
                lblTitle.Text = Lang.amount_due;
                lblAmount.Text = string.Format("{0:#,##0.00}", _TotalAmount);
            }

            sbtnExtract.Text = string.Format("{0:#,##0.00}", _TotalAmount);
            layoutControlItem6.Text = _DigitLabel;

            txtValue.Focus();
            txtValue.Select(txtValue.Text.Length, 0);
        }


        /// <summary>
        /// Builds one button per existing payment, showing its code and value and tagged with the
        /// code, stacked 95 px apart from y = 61. A click goes to quickPay_Click, which looks the
        /// code up again.
        /// </summary>
        private void InitMoneyRight() {
            SuspendUpdate.SuspendTN(pnlMoneyRight);
            pnlMoneyRight.Controls.Clear();

            var x = 10;
            var y = 61;
            foreach (var item in _OrderPayment) {
                SimpleButton button = new SimpleButton();
                button.Text = string.Format("{0}\n$ {1:#,##0.00}", item.Code, item.Value);
                button.Tag = item.Code;
                button.Width = 120;
                button.Height = 85;
                button.Font = new Font("Tahoma", 11, FontStyle.Bold);
                button.Location = new Point(x, y);
                button.Click += quickPay_Click;
                pnlMoneyRight.Controls.Add(button);
                y += 95;
            }

            SuspendUpdate.ResumeTN(pnlMoneyRight, 0);
        }


        /// <summary>
        /// Splits _Money into whole hundreds and the remainder, then picks suggested amounts for
        /// the remainder band. Example: 237.40 gives 2.374 - 0.374 = 2 hundreds and 37.40 left,
        /// which falls in the 30–40 band. Adding 200 to 35, 40, 50 and 100 and keeping values above
        /// 237.40 leaves 240, 250 and 300.
        /// </summary>
        private void InitMoneyRightRefund() {
            var moneyAmount = new decimal[] { 5, 10, 20, 50, 100 };
            var phantram = _Money / 100;
            var phandu = _Money % 100;

            if (phantram > 0) {
                // Subtracting remainder/100 strips the fraction, so phantram becomes the whole
                // number of hundreds.
                phantram = phantram - (phandu / 100);
            }

            if (phandu > 100) {
                moneyAmount = new decimal[] { 110, 120, 150, 200 };
            }
            else if (phandu > 90) {
                moneyAmount = new decimal[] { 95, 100 };
            }
            else if (phandu > 80) {
                moneyAmount = new decimal[] { 85, 90, 95, 100 };
            }
            else if (phandu > 70) {
                moneyAmount = new decimal[] { 75, 80, 90, 100 };
            }
            else if (phandu > 60) {
                moneyAmount = new decimal[] { 65, 70, 80, 100 };
            }
            else if (phandu > 50) {
                moneyAmount = new decimal[] { 55, 60, 70, 100 };
            }
            else if (phandu > 40) {
                moneyAmount = new decimal[] { 45, 50, 60, 100 };
            }
            else if (phandu > 30) {
                moneyAmount = new decimal[] { 35, 40, 50, 100 };
            }
            else if (phandu > 20) {
                moneyAmount = new decimal[] { 20, 25, 30, 40, 50, 100 };
            }
            else if (phandu > 10) {
                moneyAmount = new decimal[] { 10, 15, 20, 50, 100 };
            }
            else if (phandu > 1) {
                moneyAmount = new decimal[] { 2, 5, 10, 20, 50, 100 };
            }

            IEnumerable<decimal> moneyAmounts = moneyAmount.AsEnumerable();

            SuspendUpdate.SuspendTN(pnlMoneyRight);
            pnlMoneyRight.Controls.Clear();

            // In the refund case the list stays empty, so only the exact-amount button below is
            // drawn. Load only calls this method when _Refund is true.
            List<decimal> moneys = new List<decimal>();
            if (_Refund) {
            }
            else {
                moneys = moneyAmounts.OrderBy(i => i).Select(i => phantram * 100 + i).Where(i => i > _Money).ToList();
            }

            var anyMoneys = moneys.Take(5).OrderBy(i => i).ToList();

            var x = 8;
            var y = 102;

            // The first, larger green button always carries _Money itself. Further buttons start
            // 156 px below it and step 95 px.
            SimpleButton button1 = new SimpleButton();
            button1.Text = string.Format("{0:#,##0.00}", _Money);
            button1.Tag = _Money;
            button1.Width = 120;
            button1.Height = 146;
            button1.Font = new Font("Tahoma", 15, FontStyle.Bold);
            button1.Location = new Point(x, y);
            button1.Click += quickPay_Click;
            button1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            button1.Appearance.BackColor = Color.LimeGreen;
            pnlMoneyRight.Controls.Add(button1);
            y += 156;


            foreach (var item in moneys) {
                SimpleButton button = new SimpleButton();
                button.Text = string.Format("{0:#,##0.00}", item);
                button.Tag = item;
                button.Width = 120;
                button.Height = 85;
                button.Font = new Font("Tahoma", 11, FontStyle.Bold);
                button.Location = new Point(x, y);
                button.Click += quickPay_Click;
                pnlMoneyRight.Controls.Add(button);
                y += 95;
            }

            SuspendUpdate.ResumeTN(pnlMoneyRight, 0);
        }


        /// <summary>
        /// Each digit button's Text is the key value passed to EnterInput. Any exception is shown
        /// in a message box, so a bad key never closes the dialog.
        /// </summary>
        private void number_Click(object sender, EventArgs e) {
            try {
                EnterInput(((sender as SimpleButton).Text));
            }
            catch (Exception ex) {
                new frmOK("Sorry for the inconvenience, Unexpected error occured. Details: " + ex.ToAllMessages(), "").ShowDialog();
            }
        }


        /// <summary>
        /// Treats the entry as a string of cents. The decimal point is removed, the key is
        /// appended, the string is padded to at least three characters with one leading zero
        /// stripped, and the point is reinserted before the last two digits. Example: "0.00" clears
        /// to "", then "5" becomes "005" and then "0.05". Next, "2" turns "005" into "0052", strips
        /// to "052" and ends as "0.52".
        /// </summary>
        private void EnterInput(string textValue) {
            // A zero value is dropped entirely, so the first key does not build on "0.00".
            if (txtValue.Text.ToDouble() == 0) txtValue.Text = "";
            if (txtValue.Text.Contains(".")) {
                txtValue.Text = txtValue.Text.Replace(".", "");
            }

            switch (textValue) {
                case "1": txtValue.Text += "1"; break;
                case "2": txtValue.Text += "2"; break;
                case "3": txtValue.Text += "3"; break;
                case "4": txtValue.Text += "4"; break;
                case "5": txtValue.Text += "5"; break;
                case "6": txtValue.Text += "6"; break;
                case "7": txtValue.Text += "7"; break;
                case "8": txtValue.Text += "8"; break;
                case "9": txtValue.Text += "9"; break;
                case "0": txtValue.Text += "0"; break;
                case "00": txtValue.Text += "00"; break;
                case ".":
                    if (txtValue.Text.Contains(".")) {
                    }
                    else if (txtValue.Text.Length == 0) {
                        txtValue.Text += "0.";
                    }
                    else {
                        txtValue.Text += ".";
                    }

                    break;
            }

            if (txtValue.Text.Length < 3) {
                var i = txtValue.Text.Length;
                for (var j = 0; j < 3 - i; j++) {
                    txtValue.Text = "0" + txtValue.Text;
                }
            }

            // Only one leading zero is removed per key, which is enough because each key adds at
            // most two characters.
            if (txtValue.Text.StartsWith("0") && txtValue.Text.Length >= 4) {
                txtValue.Text = txtValue.Text.Remove(0, 1);
            }

            if (txtValue.Text.Length > 2) {
                txtValue.Text = txtValue.Text.Insert(txtValue.Text.Length - 2, ".");
            }

            // When a fixed amount was passed in, typing exactly that amount accepts and closes at
            // once without pressing Enter, provided any required digits are already entered.
            if (_Money > 0) {
                var v = txtValue.Text;
                if (v.EndsWith(".")) v = v.Remove(v.Length - 1, 1);
                // The amount must equal _Money exactly. The close is withheld when required
                // reference digits are still empty. Example: with _Money 12.50, typing 1, 2, 5, 0
                // closes on the last key.
                if ((decimal)v.ToDouble() == _Money && !(txt4Digit.Text.Length == 0 && ((_DigitLabel == "Check Number" && Globals.PaymentCheckNumber) || Globals.PaymentCreditLast4CC))) {
                    _IsOK = true;
                    _Value = _Money;
                    _Digit = txt4Digit.Text;
                    Close();
                }
            }

            txtValue.Focus();
            txtValue.Select(txtValue.Text.Length, 1);
        }


        /// <summary>
        /// Total payable captured on load from the caller's _Value. It caps acceptance when HasCash
        /// is set.
        /// </summary>
        decimal _TotalPay = 0;

        /// <summary>
        /// The Tag is either a payment code from InitMoneyRight or an amount from
        /// InitMoneyRightRefund. A code match loads that payment's value. Otherwise a refund
        /// button's amount is used, and a non-refund button sets 0.00.
        /// </summary>
        private void quickPay_Click(object sender, EventArgs e) {
            var t = sender as SimpleButton;
            var tag = t.Tag.GetString();
            var tam = _OrderPayment.Where(i => i.Code == tag).Take(1).SingleOrDefault();
            if (tam != null) {
                txt4Digit.Text = tam.Code;
                txtValue.Text = string.Format("{0:0.00}", tam.Value);
                _TotalAmount = tam.Value + _Money;
            }
            else {
                if (_Refund) {
                    txtValue.Text = string.Format("{0:0.00}", tag.ToDecimal());
                }
                else {
                    txtValue.Text = string.Format("{0:0.00}", 0);
                }

                _TotalAmount = 0 + _Money;
            }

            if (_Refund) {
                lblTitle.Text = Lang.amount_refund;
                lblAmount.Text = string.Format("{0:#,##0.00}", _TotalAmount);
            }
            else {
                lblTitle.Text = Lang.amount_due;
                lblAmount.Text = string.Format("{0:#,##0.00}", _TotalAmount);
            }


            // Focus moves to the reference field instead of accepting while required digits are
            // missing.
            if (txt4Digit.Text.Length == 0 && ((_DigitLabel == "Check Number" && Globals.PaymentCheckNumber) || Globals.PaymentCreditLast4CC)) {
                txt4Digit.Focus();
            }
            else {
                _Value = (decimal)txtValue.Text.ToDouble();
                // Acceptance needs at least _Money and no more than the applicable cap. Failing
                // either leaves the dialog open without a message.
                if (_Value >= _Money) {
                    if (HasCash && _Value > _TotalPay) return;
                    if (_Value > _TotalAmount) return;
                    _IsOK = true;
                    _Digit = txt4Digit.Text;
                    Close();
                }
            }
        }


        /// <summary>
        /// Backspace in the same cents form: remove the point, drop the last digit, pad and
        /// reinsert. Example: "5.27" becomes "527", then "52", then "052", and finally "0.52".
        /// "0.05" ends as "0.00".
        /// </summary>
        private void sbtnClear_Click(object sender, EventArgs e) {
            if (txtValue.Text.Contains(".")) {
                txtValue.Text = txtValue.Text.Replace(".", "");
            }

            var j = txtValue.Text.Length;
            if (j > 0) txtValue.Text = txtValue.Text.Remove(j - 1, 1);
            if (txtValue.Text.Length == 0) {
                txtValue.Text = "0";
            }

            if (txtValue.Text.Length < 3) {
                j = txtValue.Text.Length;
                for (var i = 0; i < 3 - j; i++) {
                    txtValue.Text = "0" + txtValue.Text;
                }
            }

            if (txtValue.Text.Length > 2) {
                txtValue.Text = txtValue.Text.Insert(txtValue.Text.Length - 2, ".");
            }

            txtValue.Focus();
            txtValue.Select(txtValue.Text.Length, 1);
        }

        private void sbtnExtract_Click(object sender, EventArgs e) {
            // The ##0.00 format keeps at least one integer digit, so 0.5 shows as "0.50", which
            // ToDecimal reads back as _Money.
            txtValue.Text = string.Format("{0:##0.00}", _Money);

            if (txt4Digit.Text.Length == 0 && ((_DigitLabel == "Check Number" && Globals.PaymentCheckNumber) || Globals.PaymentCreditLast4CC)) {
                txt4Digit.Focus();
            }
            else {
                _Value = txtValue.Text.ToDecimal();
                if (_Value >= _Money) {
                    if (HasCash && _Value > _TotalPay) return;
                    if (_Value > _TotalAmount) return;

                    _IsOK = true;
                    _Digit = txt4Digit.Text;
                    Close();
                }
            }
        }


        /// <summary>
        /// Reached by the Enter button and, through AcceptButton, by the Enter key. Unlike the
        /// quick paths, it takes any nonzero amount, including one below _Money.
        /// </summary>
        private void sbtnEnter_Click(object sender, EventArgs e) {
            if (txt4Digit.Text.Length == 0 && ((_DigitLabel == "Check Number" && Globals.PaymentCheckNumber) || Globals.PaymentCreditLast4CC)) {
                txt4Digit.Focus();
            }
            else {
                // A zero amount is refused by keeping focus in the value field.
                if (txtValue.Text.Equals("0.00")) {
                    txtValue.Focus();
                    return;
                }

                if (txtValue.Text.EndsWith(".")) txtValue.Text = txtValue.Text.Remove(txtValue.Text.Length - 1, 1);
                _IsOK = true;
                _Value = (decimal)txtValue.Text.ToDouble();

                // A cash payment is capped by the total payable. Otherwise _TotalAmount caps it.
                // Either overrun shows the limit and keeps the dialog open. Example: with HasCash,
                // _TotalPay 40.00 and an entry of 45.00, the message shows 40.00.
                if (HasCash) {
                    if (_Value > _TotalPay) {
                        new frmOK(String.Format(Lang.over_spending, _TotalPay), "").ShowDialog();
                        txtValue.Focus();
                        return;
                    }
                }
                else {
                    if (_Value > _TotalAmount) {
                        new frmOK(String.Format(Lang.over_spending, _TotalAmount), "").ShowDialog();
                        txtValue.Focus();
                        return;
                    }
                }

                _Digit = txt4Digit.Text;
                Close();
            }
        }


        private void sbtnClose_Click(object sender, EventArgs e) {
            _IsOK = false;
            Close();
        }

        /// <summary>
        /// Opens a separate numpad form on a thread-pool thread with its own message loop, so this
        /// dialog stays responsive. Focus moves to the reference field, presumably so the numpad's
        /// input lands there.
        /// </summary>
        private void sbtnNumber_Click(object sender, EventArgs e) {
            ThreadPool.QueueUserWorkItem(new WaitCallback(KeyboardNumpad));
            txt4Digit.Focus();
        }


        private void KeyboardNumpad(object state) {
            // Application.OpenForms is scanned by form Name, which keeps a second numpad from
            // starting while one is open.
            if (IsFoundForm("frmNumPad")) return;
            Application.Run(new frmNumPad());
        }


        private bool IsFoundForm(string formName) {
            foreach (Control control in Application.OpenForms) {
                if (control.Name == formName) return true;
            }

            return false;
        }


        /// <summary>
        /// Re-prompts for the reference, then recomputes the prefill and _TotalAmount like
        /// quickPay_Click. Unlike the load handler, this lookup does not skip empty codes.
        /// </summary>
        private void txt4Digit_Click(object sender, EventArgs e) {
            frmNumber1 frm = new frmNumber1 { _Title = this._DigitLabel };
            frm.ShowDialog();
            if (frm._IsOK) {
                txt4Digit.Text = frm._Value;
            }

            txtValue.Focus();
            txtValue.SelectionStart = txtValue.Text.Length;

            var t = _OrderPayment.Where(i => i.Code == txt4Digit.Text).Take(1).SingleOrDefault();
            if (t != null) {
                txtValue.Text = string.Format("{0:0.00}", t.Value);
                _TotalAmount = t.Value + _Money;
            }
            else {
                txtValue.Text = string.Format("{0:0.00}", 0);
                _TotalAmount = 0 + _Money;
            }

            if (_Refund) {
                lblTitle.Text = Lang.amount_refund;
                lblAmount.Text = string.Format("{0:#,##0.00}", _TotalAmount);
            }
            else {
                lblTitle.Text = Lang.amount_due;
                lblAmount.Text = string.Format("{0:#,##0.00}", _TotalAmount);
            }
        }

        private void frmMoneyCredit_Shown(object sender, EventArgs e) {
            txtValue.Focus();
            txtValue.SelectionStart = txtValue.Text.Length;
        }

        private void sbtnClearAll_Click(object sender, EventArgs e) {
            txtValue.Text = "0.00";
            txtValue.Focus();
        }

        /// <summary>
        /// Every key is marked handled, so the editor never inserts text itself. Digits and "." go
        /// to EnterInput, and backspace goes to sbtnClear_Click. Other control keys reach
        /// EnterInput, where no case matches, and only the reformatting runs.
        /// </summary>
        private void txtValue_KeyPress(object sender, KeyPressEventArgs e) {
            Boolean handled = false;

            if (Char.IsControl(e.KeyChar)) {
            }
            else if (Char.IsDigit(e.KeyChar)) {
            }
            else if (e.KeyChar == '.') {
            }
            else {
                handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && txtValue.Text.IndexOf('.') > -1) {
                handled = true;
            }

            if (!handled) {
                var key = e.KeyChar.ToString();
                if (key == "\b") {
                    sbtnClear_Click(null, null);
                }
                else {
                    EnterInput(key);
                }
            }

            e.Handled = true;
        }

        #endregion
        /// <summary>
        /// Closes without accepting an amount. The caller sees _ClearPayment true and _IsOK false.
        /// </summary>
        private void btnClearPayment_Click(object sender, EventArgs e) {
            _ClearPayment = true;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton sbtn7;
        private DevExpress.XtraEditors.SimpleButton sbtn8;
        private DevExpress.XtraEditors.SimpleButton sbtn9;
        private DevExpress.XtraEditors.SimpleButton sbtn4;
        private DevExpress.XtraEditors.SimpleButton sbtn5;
        private DevExpress.XtraEditors.SimpleButton sbtn6;
        private DevExpress.XtraEditors.SimpleButton sbtn1;
        private DevExpress.XtraEditors.SimpleButton sbtn2;
        private DevExpress.XtraEditors.SimpleButton sbtn3;
        private DevExpress.XtraEditors.SimpleButton sbtn0;
        private DevExpress.XtraEditors.SimpleButton sbtnEnter;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbtnClear;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.TextEdit txt4Digit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton sbtn00;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Label lblAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.Panel pnlMoneyRight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExact;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton sbtnExtract;
        private System.Windows.Forms.Label lblTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.Label lblPayamentInfo;
        private DevExpress.XtraEditors.SimpleButton btnClearPayment;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing the controls, it wires every digit button to
        /// number_Click, makes sbtnEnter the AcceptButton, and hooks Load and Shown to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMoneyCredit));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPayamentInfo = new System.Windows.Forms.Label();
            this.btnClearPayment = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlMoneyRight = new System.Windows.Forms.Panel();
            this.sbtnExtract = new DevExpress.XtraEditors.SimpleButton();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txt4Digit = new DevExpress.XtraEditors.TextEdit();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtn7 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn8 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn9 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn5 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn6 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn3 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn00 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn0 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEnter = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClear = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlExact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlMoneyRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt4Digit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlExact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.layoutControl2);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.panel1);
            this.layoutControl2.Controls.Add(this.lblTitle);
            this.layoutControl2.Controls.Add(this.pnlMoneyRight);
            this.layoutControl2.Controls.Add(this.lblAmount);
            this.layoutControl2.Controls.Add(this.txt4Digit);
            this.layoutControl2.Controls.Add(this.txtValue);
            this.layoutControl2.Controls.Add(this.flowLayoutPanel1);
            this.layoutControl2.Controls.Add(this.sbtnClear);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblPayamentInfo);
            this.panel1.Controls.Add(this.btnClearPayment);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lblPayamentInfo
            // 
            resources.ApplyResources(this.lblPayamentInfo, "lblPayamentInfo");
            this.lblPayamentInfo.Name = "lblPayamentInfo";
            // 
            // btnClearPayment
            // 
            this.btnClearPayment.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnClearPayment.Appearance.Font")));
            this.btnClearPayment.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnClearPayment, "btnClearPayment");
            this.btnClearPayment.Name = "btnClearPayment";
            this.btnClearPayment.Click += new System.EventHandler(this.btnClearPayment_Click);
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // pnlMoneyRight
            // 
            this.pnlMoneyRight.Controls.Add(this.sbtnExtract);
            resources.ApplyResources(this.pnlMoneyRight, "pnlMoneyRight");
            this.pnlMoneyRight.Name = "pnlMoneyRight";
            // 
            // sbtnExtract
            // 
            this.sbtnExtract.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnExtract.Appearance.BackColor")));
            this.sbtnExtract.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExtract.Appearance.Font")));
            this.sbtnExtract.Appearance.Options.UseBackColor = true;
            this.sbtnExtract.Appearance.Options.UseFont = true;
            this.sbtnExtract.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            resources.ApplyResources(this.sbtnExtract, "sbtnExtract");
            this.sbtnExtract.Name = "sbtnExtract";
            this.sbtnExtract.Click += new System.EventHandler(this.sbtnExtract_Click);
            // 
            // lblAmount
            // 
            resources.ApplyResources(this.lblAmount, "lblAmount");
            this.lblAmount.Name = "lblAmount";
            // 
            // txt4Digit
            // 
            resources.ApplyResources(this.txt4Digit, "txt4Digit");
            this.txt4Digit.Name = "txt4Digit";
            this.txt4Digit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txt4Digit.Properties.Appearance.Font")));
            this.txt4Digit.Properties.Appearance.Options.UseFont = true;
            this.txt4Digit.StyleController = this.layoutControl2;
            this.txt4Digit.Click += new System.EventHandler(this.txt4Digit_Click);
            // 
            // txtValue
            // 
            resources.ApplyResources(this.txtValue, "txtValue");
            this.txtValue.Name = "txtValue";
            this.txtValue.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtValue.Properties.Appearance.Font")));
            this.txtValue.Properties.Appearance.Options.UseFont = true;
            this.txtValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtValue.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtValue.StyleController = this.layoutControl2;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.sbtn7);
            this.flowLayoutPanel1.Controls.Add(this.sbtn8);
            this.flowLayoutPanel1.Controls.Add(this.sbtn9);
            this.flowLayoutPanel1.Controls.Add(this.sbtn4);
            this.flowLayoutPanel1.Controls.Add(this.sbtn5);
            this.flowLayoutPanel1.Controls.Add(this.sbtn6);
            this.flowLayoutPanel1.Controls.Add(this.sbtn1);
            this.flowLayoutPanel1.Controls.Add(this.sbtn2);
            this.flowLayoutPanel1.Controls.Add(this.sbtn3);
            this.flowLayoutPanel1.Controls.Add(this.sbtn00);
            this.flowLayoutPanel1.Controls.Add(this.sbtn0);
            this.flowLayoutPanel1.Controls.Add(this.simpleButton1);
            this.flowLayoutPanel1.Controls.Add(this.sbtnClose);
            this.flowLayoutPanel1.Controls.Add(this.sbtnEnter);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // sbtn7
            // 
            this.sbtn7.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.sbtn7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn7.Appearance.Font")));
            this.sbtn7.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtn7, "sbtn7");
            this.sbtn7.Image = ((System.Drawing.Image)(resources.GetObject("sbtn7.Image")));
            this.sbtn7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtn7.Name = "sbtn7";
            this.sbtn7.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn8
            // 
            this.sbtn8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn8.Appearance.Font")));
            this.sbtn8.Appearance.Options.UseFont = true;
            this.sbtn8.Image = ((System.Drawing.Image)(resources.GetObject("sbtn8.Image")));
            this.sbtn8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn8, "sbtn8");
            this.sbtn8.Name = "sbtn8";
            this.sbtn8.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn9
            // 
            this.sbtn9.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn9.Appearance.Font")));
            this.sbtn9.Appearance.Options.UseFont = true;
            this.sbtn9.Image = ((System.Drawing.Image)(resources.GetObject("sbtn9.Image")));
            this.sbtn9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn9, "sbtn9");
            this.sbtn9.Name = "sbtn9";
            this.sbtn9.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn4
            // 
            this.sbtn4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn4.Appearance.Font")));
            this.sbtn4.Appearance.Options.UseFont = true;
            this.sbtn4.Image = ((System.Drawing.Image)(resources.GetObject("sbtn4.Image")));
            this.sbtn4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn4, "sbtn4");
            this.sbtn4.Name = "sbtn4";
            this.sbtn4.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn5
            // 
            this.sbtn5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn5.Appearance.Font")));
            this.sbtn5.Appearance.Options.UseFont = true;
            this.sbtn5.Image = ((System.Drawing.Image)(resources.GetObject("sbtn5.Image")));
            this.sbtn5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn5, "sbtn5");
            this.sbtn5.Name = "sbtn5";
            this.sbtn5.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn6
            // 
            this.sbtn6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn6.Appearance.Font")));
            this.sbtn6.Appearance.Options.UseFont = true;
            this.sbtn6.Image = ((System.Drawing.Image)(resources.GetObject("sbtn6.Image")));
            this.sbtn6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn6, "sbtn6");
            this.sbtn6.Name = "sbtn6";
            this.sbtn6.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn1
            // 
            this.sbtn1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn1.Appearance.Font")));
            this.sbtn1.Appearance.Options.UseFont = true;
            this.sbtn1.Image = ((System.Drawing.Image)(resources.GetObject("sbtn1.Image")));
            this.sbtn1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn1, "sbtn1");
            this.sbtn1.Name = "sbtn1";
            this.sbtn1.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn2
            // 
            this.sbtn2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn2.Appearance.Font")));
            this.sbtn2.Appearance.Options.UseFont = true;
            this.sbtn2.Image = ((System.Drawing.Image)(resources.GetObject("sbtn2.Image")));
            this.sbtn2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn2, "sbtn2");
            this.sbtn2.Name = "sbtn2";
            this.sbtn2.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn3
            // 
            this.sbtn3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn3.Appearance.Font")));
            this.sbtn3.Appearance.Options.UseFont = true;
            this.sbtn3.Image = ((System.Drawing.Image)(resources.GetObject("sbtn3.Image")));
            this.sbtn3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn3, "sbtn3");
            this.sbtn3.Name = "sbtn3";
            this.sbtn3.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn00
            // 
            this.sbtn00.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn00.Appearance.Font")));
            this.sbtn00.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtn00, "sbtn00");
            this.sbtn00.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtn00.Name = "sbtn00";
            this.sbtn00.Tag = "";
            this.sbtn00.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn0
            // 
            this.sbtn0.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn0.Appearance.Font")));
            this.sbtn0.Appearance.Options.UseFont = true;
            this.sbtn0.Image = ((System.Drawing.Image)(resources.GetObject("sbtn0.Image")));
            this.sbtn0.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn0, "sbtn0");
            this.sbtn0.Name = "sbtn0";
            this.sbtn0.Click += new System.EventHandler(this.number_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.sbtnClearAll_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor")));
            this.sbtnClose.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor2")));
            this.sbtnClose.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BorderColor")));
            this.sbtnClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnClose.Appearance.Font")));
            this.sbtnClose.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.ForeColor")));
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseBorderColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.sbtnClose, "sbtnClose");
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // sbtnEnter
            // 
            this.sbtnEnter.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnEnter.Appearance.Font")));
            this.sbtnEnter.Appearance.Options.UseFont = true;
            this.sbtnEnter.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.sbtnEnter, "sbtnEnter");
            this.sbtnEnter.Name = "sbtnEnter";
            this.sbtnEnter.Click += new System.EventHandler(this.sbtnEnter_Click);
            // 
            // sbtnClear
            // 
            this.sbtnClear.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnClear.Appearance.Font")));
            this.sbtnClear.Appearance.Options.UseFont = true;
            this.sbtnClear.Image = global::LanviRix.Properties.Resources.back32;
            this.sbtnClear.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtnClear, "sbtnClear");
            this.sbtnClear.Name = "sbtnClear";
            this.sbtnClear.StyleController = this.layoutControl2;
            this.sbtnClear.Click += new System.EventHandler(this.sbtnClear_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlExact,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(463, 655);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.flowLayoutPanel1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(309, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(309, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(309, 475);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtValue;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(209, 58);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlExact
            // 
            this.layoutControlExact.Control = this.pnlMoneyRight;
            this.layoutControlExact.Location = new System.Drawing.Point(309, 102);
            this.layoutControlExact.Name = "layoutControlExact";
            this.layoutControlExact.Size = new System.Drawing.Size(134, 533);
            this.layoutControlExact.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlExact.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbtnClear;
            this.layoutControlItem3.Location = new System.Drawing.Point(209, 102);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(100, 58);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(100, 58);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 4, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(100, 58);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem6.AppearanceItemCaption.Font")));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txt4Digit;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(309, 44);
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.TextSize = new System.Drawing.Size(80, 19);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblAmount;
            this.layoutControlItem4.Location = new System.Drawing.Point(87, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(222, 58);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblTitle;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(87, 58);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.panel1;
            this.layoutControlItem8.Location = new System.Drawing.Point(309, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(134, 102);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(467, 659);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(467, 659);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // frmMoneyCredit
            // 
            this.AcceptButton = this.sbtnEnter;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMoneyCredit";
            this.Load += new System.EventHandler(this.frmMoney_Load);
            this.Shown += new System.EventHandler(this.frmMoneyCredit_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlMoneyRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt4Digit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlExact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
