/*
 * Runs a touch keypad for entering a discount as either a fixed amount or a percentage. The digit
 * buttons, backspace and clear edit the read-only txtValue; Enter, the quick-value buttons, or a
 * typed amount that matches _Money commit the result. Committing sets the public fields _IsOK,
 * _Type, _IsAll and _Value, then closes the form, where they can be read once the dialog ends. Two
 * pairs of check buttons behave as radio groups: amount/percent chooses the mode and the
 * quick-button captions, and only/all is copied into _IsAll.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tai;
using LanviRix.Localization;
using LanviRix.Forms.Base;
using DevExpress.XtraEditors;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmDiscount : frmBaseTool
    {
        /// <summary>
        /// Set to true only on the commit paths; sbtnClose closes with it still at its default of
        /// false.
        /// </summary>
        public bool _IsOK;
        /// <summary>
        /// Holds the amount or the percent number, depending on _Type.
        /// </summary>
        public decimal _Value;
        /// <summary>
        /// When positive, number_Click commits automatically once the typed amount equals this
        /// value.
        /// </summary>
        public decimal _Money;
        /// <summary>
        /// Set to "cash" in amount mode and "percent" in percent mode.
        /// </summary>
        public string _Type = "";
        public bool _IsAll;
        /// <summary>
        /// Filled from Globals.DiscountType when the form loads.
        /// </summary>
        public string _CouponType = "";
        public frmDiscount()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
        }
        private void frmMoney_Load(object sender, EventArgs e)
        {
            lblTitle.Text = Lang.discount_amount;
            // This starting text is the amount format, which matches the designer's default of
            // radAmount checked.
            txtValue.Text = "0.00";
            // Builds the quick buttons for whichever mode is checked at load time.
            InitMoneyRight();
            _CouponType = Globals.DiscountType;
        }
        private void number_Click(object sender, EventArgs e)
        {
            try
            {
                // A zero value such as "0.00" or "0" is emptied, so the first digit replaces it
                // instead of being appended to it.
                if ((txtValue.Text).ToDouble() == 0) txtValue.Text = "";
                // In amount mode the text is reduced to bare digits here, and the dot is put back
                // two places from the right further down.
                if (radAmount.Checked && txtValue.Text.Contains(".")) 
                {
                    txtValue.Text = txtValue.Text.Replace(".", ""); 
                }

                // Dispatches on the button caption, which comes from resources; a caption that
                // matches no case changes nothing.
                switch ((sender as SimpleButton).Text)
                {
                    case "1":
                        txtValue.Text = txtValue.Text + "1";
                        break;
                    case "2":
                        txtValue.Text = txtValue.Text + "2";
                        break;
                    case "3":
                        txtValue.Text = txtValue.Text + "3";
                        break;
                    case "4":
                        txtValue.Text = txtValue.Text + "4";
                        break;
                    case "5":
                        txtValue.Text = txtValue.Text + "5";
                        break;
                    case "6":
                        txtValue.Text = txtValue.Text + "6";
                        break;
                    case "7":
                        txtValue.Text = txtValue.Text + "7";
                        break;
                    case "8":
                        txtValue.Text = txtValue.Text + "8";
                        break;
                    case "9":
                        txtValue.Text = txtValue.Text + "9";
                        break;
                    case "0":
                        txtValue.Text = txtValue.Text + "0";
                        break;
                    case ".":
                        // A second dot is ignored, and a dot on empty text becomes "0.".
                        if (txtValue.Text.Contains(".")) {}
                        else if (txtValue.Text.Length == 0)
                        {
                            txtValue.Text = txtValue.Text + "0.";
                        }
                        else
                        {
                            txtValue.Text = txtValue.Text + ".";
                        }
                        break;
                }

                if (radAmount.Checked)
                {
                    // Amount mode shifts digits in from the right. Starting from "0.00", pressing
                    // 5 gives "" then "5", padded to "005", giving "0.05". Pressing 7 gives "005"
                    // then "0057", the leading zero is dropped to "057", giving "0.57". Pressing 3
                    // gives "0573", then "573", giving "5.73".
                    if (txtValue.Text.Length < 3)
                    {
                        int c = (txtValue.Text).Length;
                        for (int i = 0; i < (3 - c); i++)
                        {
                            txtValue.Text = "0" + txtValue.Text;
                        }
                    }
                    if (txtValue.Text.StartsWith("0"))
                    {
                        // Dropping one zero is enough because each press adds exactly one digit.
                        if (txtValue.Text.Length >= 4) txtValue.Text = txtValue.Text.Remove(0, 1);
                    }

                    if (txtValue.Text.Length > 2)
                    {
                        txtValue.Text = txtValue.Text.Insert((txtValue.Text).Length - 2, ".");
                    }

                    // A trailing dot is removed before comparing. For example, with _Money 5 and
                    // text "5.00", the form commits 5 as cash and closes without waiting for
                    // Enter.
                    if (_Money > 0)
                    {
                        string s = txtValue.Text;
                        if (s.EndsWith(".")) s = s.Remove(s.Length - 1, 1);
                        if ((decimal)s.ToDouble() == _Money)
                        {
                            _IsOK = true;
                            _Type = "cash";
                            _IsAll = radAll.Checked;
                            _Value = _Money;
                            Close();
                        }
                    }
                }
                else
                {
                    // Percent is capped at 100: typing "10" then 5 gives "105", which is set to
                    // "100".
                    if (txtValue.Text.ToDouble() > 100) txtValue.Text = "100";
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown in a dialog, and the text stays as it was before the
                // failing step.
                new frmOK("Sorry for the inconvenience, Unexpected error occured. Details: " + ex.ToAllMessages(), "").ShowDialog();
            }
        }
        /// <summary>
        /// Commits at once using the button's Tag, which is the raw decimal set in InitMoneyRight,
        /// so the same number is used whatever the caption shows.
        /// </summary>
        private void quickPay_Click(object sender, EventArgs e)
        {
            if (radAmount.Checked)
            {
                SimpleButton b = sender as SimpleButton;
                _IsOK = true;
                _Type = "cash";
                _IsAll = radAll.Checked;
                _Value = (decimal)b.Tag.GetString().ToDouble();
                Close();
            }
            else
            {
                SimpleButton b = sender as SimpleButton;
                _IsOK = true;
                _IsAll = radAll.Checked;
                _Type = "percent";
                _Value = (decimal)b.Tag.GetString().ToDouble();
                Close();
            }
        }
        /// <summary>
        /// Acts as backspace. In amount mode the digits shift right, so "5.73" becomes "573", then
        /// "57", padded to "057", giving "0.57"; "0.05" ends as "0.00". In percent mode the last
        /// character is dropped, and empty text becomes "0".
        /// </summary>
        private void sbtnClear_Click(object sender, EventArgs e)
        {
            if (radAmount.Checked)
            {
                if (txtValue.Text.Contains(".")) 
                {
                    txtValue.Text = txtValue.Text.Replace(".", "");
                }
                int c = txtValue.Text.Length;
                if (c > 0) txtValue.Text = txtValue.Text.Remove(c - 1, 1);
                if (txtValue.Text.Length == 0)
                {
                    txtValue.Text = "0";
                }
                if (txtValue.Text.Length < 3)
                {
                    c = txtValue.Text.Length;
                    for (int i = 0; i < (3 - c); i++)
                    {
                        txtValue.Text = "0" + txtValue.Text;
                    }
                }
                if (txtValue.Text.Length > 2)
                {
                    txtValue.Text = txtValue.Text.Insert((txtValue.Text).Length - 2, ".");
                }
            }
            else
            {
                int c = txtValue.Text.Length;
                if (c > 0) txtValue.Text = txtValue.Text.Remove(c - 1, 1);
                if (txtValue.Text.Length == 0)
                {
                    txtValue.Text = "0";
                }
            }
        }
        /// <summary>
        /// Commits whatever is typed, even zero. In amount mode a trailing dot is dropped before
        /// the text is parsed into _Value.
        /// </summary>
        private void sbtnEnter_Click(object sender, EventArgs e)
        {
            if (radAmount.Checked)
            {
                if (txtValue.Text.EndsWith("."))  txtValue.Text = txtValue.Text.Remove(txtValue.Text.Length - 1, 1);
                _Type = "cash";
            }
            else
            {
                _Type = "percent";
            }
            _IsAll = radAll.Checked;
            _IsOK = true;
            _Value = (decimal)txtValue.Text.ToDouble();
            Close();
        }
        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Resets the text to the zero form of the current mode.
        /// </summary>
        private void sbtnClearAll_Click(object sender, EventArgs e)
        {
            if (radAmount.Checked)
            {
                txtValue.Text = "0.00";
            }
            else
            {
                txtValue.Text = "0";
            }
        }
        /// <summary>
        /// Rebuilds the quick-value buttons for the five fixed values. Amount mode shows captions
        /// such as "5.00", and percent mode shows "%5". The old buttons are cleared first, so
        /// switching modes does not stack duplicates.
        /// </summary>
        private void InitMoneyRight()
        {
            var items = new decimal[] { 5, 10, 20, 50, 100 }.AsEnumerable();
            pnlMoneyRight.SuspendTN();
            pnlMoneyRight.Controls.Clear();
            foreach (var value in items)
            {
                SimpleButton sbtn = new SimpleButton();
                sbtn.Text = radAmount.Checked ? string.Format("{0:#,##0.00}", value) : string.Format("%{0}", value);
                sbtn.Margin = new Padding(5, 0, 5, 10);
                sbtn.Tag = value;
                sbtn.Width = 140;
                sbtn.Height = 85;
                sbtn.Dock = DockStyle.Top;
                sbtn.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
                sbtn.Click += new EventHandler(quickPay_Click);
                pnlMoneyRight.Controls.Add(sbtn);
            }
            pnlMoneyRight.ResumeTN();
        }
        /// <summary>
        /// The first branch re-checks this button if both are off, so one of the pair is always on;
        /// the second branch unchecks the partner. Setting Checked raises the partner's handler, so
        /// the two handlers run into each other until neither branch applies.
        /// </summary>
        private void radOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (!radOnly.Checked && !radAll.Checked)
            {
                radOnly.Checked = true;
            }
            else if (radAll.Checked)
            {
                radAll.Checked = false;
            }
        }
        private void radAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!radAll.Checked && !radOnly.Checked)
            {
                radAll.Checked = true;
            }
            else if (radOnly.Checked)
            {
                radOnly.Checked = false;
            }
        }
        /// <summary>
        /// Also rebuilds the quick buttons, because their captions depend on the mode.
        /// </summary>
        private void radAmount_CheckedChanged(object sender, EventArgs e)
        {
            if (!radAmount.Checked && !radPercent.Checked)
            {
                radAmount.Checked = true;
            }
            else if (radPercent.Checked)
            {
                radPercent.Checked = false;
            }
            InitMoneyRight();
        }
        private void radPercent_CheckedChanged(object sender, EventArgs e)
        {
            if (!radPercent.Checked && !radAmount.Checked)
            {
                radPercent.Checked = true;
            }
            else if (radAmount.Checked)
            {
                radAmount.Checked = false;
            }
            InitMoneyRight();
        }
        private void radOnly_Click(object sender, EventArgs e)
        {

        }
        private void radAll_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Resets the title and puts the text in amount format, so digits typed in percent mode are
        /// not read as an amount.
        /// </summary>
        private void radAmount_Click(object sender, EventArgs e)
        {
            lblTitle.Text = Lang.discount_amount;
            txtValue.Text = "0.00";
        }
        /// <summary>
        /// Resets to the percent title and the percent zero form "0".
        /// </summary>
        private void radPercent_Click(object sender, EventArgs e)
        {
            lblTitle.Text = Lang.discount_percent;
            txtValue.Text = "0";
        }
    }
}
