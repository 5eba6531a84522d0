/*
 * Numeric keypad dialog that collects a coupon value, either as a money amount or as a percentage,
 * and which party the coupon covers. The digit, backspace and clear buttons rewrite txtValue as
 * text. In amount mode, every key press strips the dot, pads the digits and reinserts the dot, so
 * the display always has two decimals. Enter, a preset button from the right-hand panel, or (in
 * amount mode) typing a value equal to a positive _Money writes the public result fields and
 * closes the form. The check-button handlers keep each group exclusive, and every mode change
 * rebuilds the preset buttons so their captions follow the mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanviRix.Forms.Base;
using Tai;
using LanviRix.Localization;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmCouponNew : frmBaseTool
    {
        /// <summary>
        /// Result fields, written by the accept paths just before Close; _IsOK stays false when the
        /// form is closed with sbtnClose.
        /// </summary>
        public string _Type = "";
        public string _CouponType = "";

        public bool _IsOK = false;
        public decimal _Value = 0;
        /// <summary>
        /// When above zero, number_Click accepts on its own as soon as the typed amount equals this
        /// value; zero turns that off.
        /// </summary>
        public decimal _Money = 0;
        public bool _IsAll = false;

        public frmCouponNew()
        {
            InitializeComponent();

            // Set after InitializeComponent, so it overrides any border style applied from
            // resources.
            this.FormBorderStyle = FormBorderStyle.None;
        }

        private void frmMoney_Load(object sender, EventArgs e)
        {
            // The designer starts with radAmount checked, so load shows the amount title and the
            // two-decimal zero.
            lblTitle.Text = LanviRix.Localization.Lang.coupon_amount;

            txtValue.Text = "0.00";
            InitMoneyRight();
        }

        private void number_Click(object sender, EventArgs e)
        {
            try
            {
                // A display that reads as zero (the initial "0.00" or "0") is replaced rather than
                // appended to, so the first digit does not follow a leading zero.
                if (txtValue.Text.ToDouble(0) == 0d)
                {
                    txtValue.Text = "";
                }

                // In amount mode the dot is removed so the amount can be treated as a plain digit
                // string and re-split further down.
                if (this.radAmount.Checked && txtValue.Text.Contains("."))
                {
                    txtValue.Text = txtValue.Text.Replace(".", "");
                }

                // The digit comes from the button caption; a caption matching no case leaves the
                // text unchanged.
                switch ((sender as SimpleButton).Text)
                {
                    case "1":
                        this.txtValue.Text = this.txtValue.Text + "1";
                        break;

                    case "2":
                        this.txtValue.Text = this.txtValue.Text + "2";
                        break;

                    case "3":
                        this.txtValue.Text = this.txtValue.Text + "3";
                        break;

                    case "4":
                        this.txtValue.Text = this.txtValue.Text + "4";
                        break;

                    case "5":
                        this.txtValue.Text = this.txtValue.Text + "5";
                        break;

                    case "6":
                        this.txtValue.Text = this.txtValue.Text + "6";
                        break;

                    case "7":
                        this.txtValue.Text = this.txtValue.Text + "7";
                        break;

                    case "8":
                        this.txtValue.Text = this.txtValue.Text + "8";
                        break;

                    case "9":
                        this.txtValue.Text = this.txtValue.Text + "9";
                        break;

                    case "0":
                        this.txtValue.Text = this.txtValue.Text + "0";
                        break;

                    case ".":
                        // A second dot is ignored, and a dot typed into an empty field becomes
                        // "0.".
                        if (txtValue.Text.Contains("."))
                        {

                        }
                        else if (txtValue.Text.Length == 0)
                        {
                            this.txtValue.Text = this.txtValue.Text + "0.";
                        }
                        else
                        {
                            this.txtValue.Text = this.txtValue.Text + ".";
                        }

                        break;

                    default:

                        break;
                }

                // Amount mode treats the digits as cents: pad to three digits, drop one surplus
                // leading zero, then put the dot before the last two. Pressing 5, 2, 3 from "0.00"
                // gives "" → "005" → "0.05", then "0052" → "052" → "0.52", then "0523" → "523" →
                // "5.23".
                if (this.radAmount.Checked)
                {
                    if (this.txtValue.Text.Length < 3)
                    {
                        int length = txtValue.Text.Length;
                        for (int i = 0; i < 3 - length; i++)
                        {
                            this.txtValue.Text = "0" + this.txtValue.Text;
                        }
                    }

                    if (this.txtValue.Text.StartsWith("0") && (this.txtValue.Text.Length >= 4))
                    {
                        this.txtValue.Text = this.txtValue.Text.Remove(0, 1);
                    }

                    if (this.txtValue.Text.Length > 2)
                    {
                        this.txtValue.Text = this.txtValue.Text.Insert((this.txtValue.Text.Length - 2), ".");
                    }

                    // A trailing dot is dropped before comparing. This path sets only _IsOK and
                    // _Value, leaving _Type, _CouponType and _IsAll as they were.
                    if (_Money > 0)
                    {
                        string value = txtValue.Text;
                        if (value.EndsWith(".")) value = value.Remove(value.Length - 1, 1);
                        if ((decimal)value.ToDouble(0) == _Money)
                        {
                            _IsOK = true;
                            _Value = _Money;
                            Close();
                        }
                    }
                }
                else
                {
                    // Percentages are capped at 100, so typing 5 after "10" shows "100".
                    if (this.txtValue.Text.ToDouble(0) > 100)
                    {
                        this.txtValue.Text = "100";
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception in the keypad logic is shown in a dialog instead of leaving the
                // click handler.
                new frmOK("Sorry for the inconvenience, Unexpected error occured. Details: " + ex.ToAllMessages(), "").ShowDialog();
            }
        }

        /// <summary>
        /// Preset buttons built by InitMoneyRight carry their decimal in Tag, which is read back
        /// through its string form. The current mode decides whether it is stored as cash or
        /// percent, and _CouponType is not set here.
        /// </summary>
        private void quickPay_Click(object sender, EventArgs e)
        {
            if (this.radAmount.Checked)
            {
                var s = sender as SimpleButton;
                _IsOK = true;
                _Type = "cash";
                _IsAll = radAll.Checked;
                _Value = (decimal)(s.Tag.GetString()).ToDouble(0);
                Close();
            }
            else
            {
                var s = sender as SimpleButton;
                _IsOK = true;
                _IsAll = radAll.Checked;
                _Type = "percent";
                _Value = (decimal)(s.Tag.GetString()).ToDouble(0);
                Close();
            }
        }

        private void sbtnClear_Click(object sender, EventArgs e)
        {
            // Backspace in amount mode removes one cents digit and reapplies the padding and dot:
            // "5.23" → "523" → "52" → "052" → "0.52", and "0.05" ends as "0.00".
            if (this.radAmount.Checked)
            {
                if (this.txtValue.Text.Contains("."))
                {
                    this.txtValue.Text = this.txtValue.Text.Replace(".", "");
                }

                int length = this.txtValue.Text.Length;
                if (length > 0) this.txtValue.Text = this.txtValue.Text.Remove(length - 1, 1);

                if (this.txtValue.Text.Length == 0)
                {
                    this.txtValue.Text = "0";
                }
                if (this.txtValue.Text.Length < 3)
                {
                    length = this.txtValue.Text.Length;
                    for (int i = 0; i < 3 - length; i++)
                    {
                        this.txtValue.Text = "0" + this.txtValue.Text;
                    }
                }

                if (this.txtValue.Text.Length > 2)
                {
                    this.txtValue.Text = this.txtValue.Text.Insert((this.txtValue.Text.Length - 2), ".");
                }
            }
            else
            {
                var i = this.txtValue.Text.Length;
                if (i > 0) this.txtValue.Text = this.txtValue.Text.Remove(i - 1, 1);
                // Percent mode falls back to "0" so the field is never left empty.
                if (this.txtValue.Text.Length == 0) this.txtValue.Text = "0";
            }
        }

        private void sbtnEnter_Click(object sender, EventArgs e)
        {
            if (this.radAmount.Checked)
            {
                if (txtValue.Text.EndsWith(".")) this.txtValue.Text = this.txtValue.Text.Remove(txtValue.Text.Length - 1, 1);
                _Type = "cash";
            }
            else
            {
                _Type = "percent";
            }

            // Coverage is taken from the first checked button in the order owner, only, all; the
            // CheckedChanged handlers normally leave just one checked.
            if (radOwner.Checked)
            {
                _CouponType = "owner";
            }
            else if (radOnly.Checked)
            {
                _CouponType = "technician";
            }
            else if (radAll.Checked)
            {
                _CouponType = "owner_technician";
            }

            _IsAll = radAll.Checked;
            _IsOK = true;
            // The text is parsed as shown, so "5.23" in amount mode stores 5.23 and "100" in
            // percent mode stores 100.
            _Value = (decimal)this.txtValue.Text.ToDouble(0);
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sbtnClearAll_Click(object sender, EventArgs e)
        {
            if (this.radAmount.Checked)
            {
                // Each mode resets to its own zero form, matching what radAmount_Click and
                // radPercent_Click show.
                this.txtValue.Text = "0.00";
            }
            else
            {
                this.txtValue.Text = "0";
            }
        }

        private void InitMoneyRight()
        {
            // The same five values serve both modes. Amount captions show them with two decimals,
            // percent captions as "%5" and so on, and Tag keeps the raw decimal for
            // quickPay_Click.
            decimal[] klok =
            {
                5,
                10,
                20,
                50,
                100
            };

            this.pnlMoneyRight.SuspendTN();
            // Old buttons are removed first, so the repeated calls from load and every mode change
            // do not stack up presets.
            this.pnlMoneyRight.Controls.Clear();

            foreach (decimal items in klok)
            {
                SimpleButton btn = new SimpleButton();
                btn.Text = radAmount.Checked ? string.Format("{0:#,##0.00}", items) : string.Format("%{0}", items);
                btn.Margin = new Padding(5, 0, 5, 10);
                btn.Tag = items;
                btn.Width = 140;
                btn.Height = 85;
                btn.Dock = DockStyle.Top;
                btn.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
                btn.Click += new EventHandler(quickPay_Click);
                this.pnlMoneyRight.Controls.Add(btn);
            }
            this.pnlMoneyRight.ResumeTN();
        }

        /// <summary>
        /// Makes the three coverage buttons act like radio buttons: the others are unchecked, and a
        /// button turned off with nothing else checked is turned back on. Each Checked assignment
        /// raises the other handlers again, so a switch settles through nested calls. Going from
        /// Owner to Only unchecks Owner, whose handler unchecks Only, whose handler finds none
        /// checked and rechecks Only.
        /// </summary>
        private void radOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (!radOnly.Checked && !radOwner.Checked && !radAll.Checked)
            {
                radOnly.Checked = true;
            }
            else if (radAll.Checked && radOwner.Checked)
            {
                radAll.Checked = false;
                radOwner.Checked = false;
            }
            else if (radAll.Checked)
            {
                radAll.Checked = false;
            }
            else if (radOwner.Checked)
            {
                radOwner.Checked = false;
            }
        }

        /// <summary>
        /// Same rule as radOnly_CheckedChanged, with radOwner as the button restored when none is
        /// checked; clicking the already checked Owner therefore leaves it checked.
        /// </summary>
        private void radOwner_CheckedChanged(object sender, EventArgs e)
        {
            if (!radOwner.Checked && !radOnly.Checked && !radAll.Checked)
            {
                radOwner.Checked = true;
            }
            else if (radAll.Checked && radOnly.Checked)
            {
                radAll.Checked = false;
                radOnly.Checked = false;
            }
            else if (radAll.Checked)
            {
                radAll.Checked = false;
            }
            else if (radOnly.Checked)
            {
                radOnly.Checked = false;
            }
        }

        /// <summary>
        /// Same rule again, restoring radAll when none is checked.
        /// </summary>
        private void radAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!radOwner.Checked && !radOnly.Checked && !radAll.Checked)
            {
                radAll.Checked = true;
            }
            else if (radOwner.Checked && radOnly.Checked)
            {
                radOwner.Checked = false;
                radOnly.Checked = false;
            }
            else if (radOwner.Checked)
            {
                radOwner.Checked = false;
            }
            else if (radOnly.Checked)
            {
                radOnly.Checked = false;
            }
        }

        private void radOwner_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same exclusivity for the mode pair. InitMoneyRight runs on every change, including the
        /// nested ones, and the outermost call runs last, after the mode has settled, so the preset
        /// captions match the final mode.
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
        /// Switching mode resets the display to that mode's zero form and title, because text
        /// formatted for the other mode would be reformatted wrongly by number_Click.
        /// </summary>
        private void radAmount_Click(object sender, EventArgs e)
        {
            lblTitle.Text = LanviRix.Localization.Lang.coupon_amount;

            txtValue.Text = "0.00";
        }

        private void radPercent_Click(object sender, EventArgs e)
        {
            lblTitle.Text = LanviRix.Localization.Lang.coupon_percent;
            txtValue.Text = "0";
        }

    }
}
