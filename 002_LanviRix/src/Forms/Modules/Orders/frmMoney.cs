/*
 * A numeric keypad dialog that collects a money amount. The caller sets _Money, _Title and _Refund
 * before showing it, then reads _IsOK and _Value once it closes. On load it fills the labels and,
 * when an amount is due, builds quick-pay buttons in the right panel. Keypad clicks and typed keys
 * both pass through EnterInput, which keeps the text as a digit string with a dot fixed two places
 * from the end. Each accepting path sets _IsOK and _Value before Close; sbtnClose leaves them as
 * they were.
 */
using LanviRix.Localization;
using Tai;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmMoney : Forms.Base.frmBaseTool
    {
        /// <summary>
        /// Set to true only by the accepting paths; closing through sbtnClose leaves it unchanged,
        /// so the caller can tell accept from cancel.
        /// </summary>
        public bool _IsOK;
        public decimal _Value;
        /// <summary>
        /// Amount due or to refund; when it is zero or less, no quick-pay buttons are built and
        /// EnterInput never auto-accepts.
        /// </summary>
        public decimal _Money;
        public string _Title = Lang.enter_your_money;
        public bool _Refund = false;

        public frmMoney()
        {
            InitializeComponent();
        }

        private void frmMoney_Load(object sender, EventArgs e)
        {
            lblTitle.Text = _Title;
            if (_Money > 0)
            {
                if (_Refund)
                {
                    lblTitle.Text = Lang.amount_refund;
                    lblAmount.Text = string.Format("{0:#,##0.00}", _Money);
                }
                else 
                {
                    lblTitle.Text = Lang.amount_due;
                    lblAmount.Text = string.Format("{0:#,##0.00}", _Money);
                }
            }
            // Any title other than the default hides the amount label and disables sbtnExtract.
            if (_Title != Lang.enter_your_money)
            {
                lblTitle.Font = new Font("Tahoma", 13F, FontStyle.Bold);
                layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                sbtnExtract.Enabled = false;
            }
            // Both branches clear the panel, so the buttons placed there in the designer are
            // always replaced or removed.
            if (pnlMoneyRight.Enabled && _Money > 0)
            {
                InitMoneyRight();

            }
            else
            {
                pnlMoneyRight.Controls.Clear();
            }
            txtValue.Focus();
            txtValue.Select(txtValue.Text.Length, 0);
        }
        /// <summary>
        /// Builds one large green button for the exact amount, then one button for each round
        /// amount above it. Each button's Tag holds a boxed decimal, which quickPay_Click unboxes.
        /// </summary>
        private void InitMoneyRight()
        {
            decimal[] moneys ={ 5, 10, 20, 50, 100 };

            // Splits the amount into whole hundreds and a remainder. For 237.50: phantram = 2.375,
            // du = 37.50, and after the subtraction phantram = 2.
            decimal phantram = _Money/100;
            decimal du = _Money % 100;
            if (phantram > 0)
            {
                phantram = phantram - (du / 100);
            }

            // The remainder picks the candidate offsets within the hundred. For du = 37.50 the
            // list is 35, 40, 50, 100; when du is 1 or less the default 5 to 100 list stays.
            if (du > 100)
            {
                moneys = new decimal[] { 110, 120, 150, 200 };
            }
            else if (du > 90)
            {
                moneys = new decimal[] { 95, 100 };
            }
            else if (du > 80)
            {
                moneys = new decimal[] { 85, 90, 95, 100 };
            }
            else if (du > 70)
            {
                moneys = new decimal[] { 75, 80, 90, 100 };
            }
            else if (du > 60)
            {
                moneys = new decimal[] { 65, 70, 80, 100 };
            }
            else if (du > 50)
            {
                moneys = new decimal[] { 55, 60, 70, 100 };
            }
            else if (du > 40)
            {
                moneys = new decimal[] { 45, 50, 60, 100 };
            }
            else if (du > 30)
            {
                moneys = new decimal[] { 35, 40, 50, 100 };
            }
            else if (du > 20)
            {
                moneys = new decimal[] { 20, 25, 30, 40, 50, 100 };
            }
            else if (du > 10)
            {
                moneys = new decimal[] { 10, 15, 20, 50, 100 };
            }
            else if (du > 1)
            {
                moneys = new decimal[] { 2, 5, 10, 20, 50, 100 };
            }
                   
            IEnumerable<decimal> myMoney = moneys.AsEnumerable();

            pnlMoneyRight.SuspendTN();
            pnlMoneyRight.Controls.Clear();

            List<decimal> mResult = new List<decimal>();
            // A refund leaves mResult empty, so only the exact-amount button is shown.
            if (_Refund)
            {

            }
            else
            {
                // Adds each offset to the whole hundreds and keeps only totals strictly above the
                // amount. For 237.50: 235, 240, 250, 300 becomes 240, 250, 300.
                mResult = myMoney.OrderBy(i => i).Select(i => (phantram * 100) + i).Where(i => i > _Money).ToList();
            }
            List<decimal> mFinal =mResult.Take(5).OrderBy(i => i).ToList();

            // Buttons are stacked down the panel: the first is 146 high with a 10-pixel gap after
            // it, and each later one is 85 high with the same gap.
            int x = 8;
            int y = 54;
            SimpleButton btn = new SimpleButton();
            btn.Text = string.Format("{0:#,##0.00}", _Money);
            btn.Tag = _Money;
            btn.Width = 120;
            btn.Height = 146;
            btn.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            btn.Location = new Point(x, y);
            btn.Click += new EventHandler(quickPay_Click);
            btn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btn.Appearance.BackColor = Color.LimeGreen;
            pnlMoneyRight.Controls.Add(btn);
            y += 156;
            foreach (decimal m in mResult)
            {
                btn = new SimpleButton();
                btn.Text = string.Format("{0:#,##0.00}", m);
                btn.Tag = m;
                btn.Width = 120;
                btn.Height = 85;
                btn.Font = new Font("Tahoma", 11F, FontStyle.Bold);
                btn.Location = new Point(x, y);
                btn.Click += new EventHandler(quickPay_Click);
                pnlMoneyRight.Controls.Add(btn);
                y += 95;
            }
            pnlMoneyRight.ResumeTN();
        }

        private void number_Click(Object sender, EventArgs e)
        {
            try
            {
                EnterInput((sender as SimpleButton).Text);
            }
            catch (Exception ex)
            {
                new frmOK("Sorry for the inconvenience, Unexpected error occured. Details: " + ex.ToAllMessages(), "").ShowDialog();
            }
        }

        /// <summary>
        /// Treats the text as a count of cents. Every key appends digits to the string with the dot
        /// removed, then puts the dot back two places from the end. Typing 5, 2, 3 from "0.00"
        /// gives "0.05", "0.52", then "5.23".
        /// </summary>
        private void EnterInput(string textValue)
        {
            // A zero value such as "0.00" is emptied first, so the first digit does not follow the
            // placeholder zeros.
            if (txtValue.Text.ToDouble(0) == 0)
            {
                txtValue.Text = "";
            }
            if (txtValue.Text.Contains("."))
            {
                txtValue.Text = txtValue.Text.Replace(".", "");
            }
            // Only the digit and "00" texts append anything; any other key, such as ".", just
            // reformats the current value.
            switch (textValue)
            {
                case "1":
                    txtValue.Text += "1";
                    break;
                case "2":
                    txtValue.Text += "2";
                    break;
                case "3":
                    txtValue.Text += "3";
                    break;
                case "4":
                    txtValue.Text += "4";
                    break;
                case "5":
                    txtValue.Text += "5";
                    break;
                case "6":
                    txtValue.Text += "6";
                    break;
                case "7":
                    txtValue.Text += "7";
                    break;
                case "8":
                    txtValue.Text += "8";
                    break;
                case "9":
                    txtValue.Text += "9";
                    break;
                case "0":
                    txtValue.Text += "0";
                    break;
                case "00":
                    txtValue.Text += "00";
                    break;

            }
            // Left-pads to three digits so there are always two decimals and one whole digit. For
            // example, "5" becomes "005".
            if (txtValue.Text.Length < 3)
            {
                int length = txtValue.Text.Length;
                for (int i = 0; i < (3 - length); i++)
                {
                    txtValue.Text = "0" + txtValue.Text;
                }
            }
            // Drops at most one leading zero, once the string is long enough. For example, "0052"
            // becomes "052".
            if (txtValue.Text.StartsWith("0") && !(txtValue.Text.Length < 4))
            {
                this.txtValue.Text = this.txtValue.Text.Remove(0, 1);
            }

            if (txtValue.Text.Length > 2)
            {
                txtValue.Text = txtValue.Text.Insert(txtValue.Text.Length - 2, ".");
            }
            // Typing exactly the amount due accepts and closes at once, without needing Enter.
            if (_Money > 0)
            {
                string strTxt = txtValue.Text;
                if (strTxt.EndsWith(".")) strTxt = strTxt.Remove(strTxt.Length - 1, 1);
                if ((decimal)strTxt.ToDouble(0) == _Money)
                {
                    _IsOK = true;
                    _Value = _Money;
                    this.Close();
                }
            }

            txtValue.Focus();
            txtValue.Select(txtValue.Text.Length, 1);
        }

        /// <summary>
        /// A button worth at least the amount due accepts that value and closes. A smaller value is
        /// added to what has been typed.
        /// </summary>
        private void quickPay_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            decimal d = (decimal)btn.Tag;
            if (d >= _Money)
            {
                _IsOK = true;
                _Value = d;
                this.Close();
            }
            decimal mMoney = txtValue.Text.ToDecimal(0);
            this.txtValue.Text = string.Format("{0:0.00}", d + mMoney);

        }

        /// <summary>
        /// Backspace on the cents string: removes the dot, drops the last digit, pads back to three
        /// digits and reinserts the dot. For example, "5.23" becomes "0.52".
        /// </summary>
        private void sbtnClear_Click(object sender, EventArgs e)
        {
            if (txtValue.Text.Contains("."))
            {
                txtValue.Text = txtValue.Text.Replace(".", "");
            }
            int length = txtValue.Text.Length;
            if (length > 0)
                txtValue.Text = txtValue.Text.Remove(length - 1, 1);
            // An empty string becomes "0" so that padding gives "0.00" rather than "".
            if (txtValue.Text.Length == 0)
            {
                txtValue.Text = "0";
            }
            if (txtValue.Text.Length < 3)
            {
                length = txtValue.Text.Length;
                for (int i = 0; i < (3 - length); i++)
                {
                    txtValue.Text = "0" + txtValue.Text;
                }
            }
            if (txtValue.Text.Length > 2)
            {
                txtValue.Text = txtValue.Text.Insert(txtValue.Text.Length - 2, ".");
            }
            txtValue.Focus();
            txtValue.Select(txtValue.Text.Length, 1);
        }
        
        /// <summary>
        /// Accepts exactly the amount due, whatever has been typed.
        /// </summary>
        private void sbtnExtract_Click(object sender, EventArgs e)
        {
            _IsOK = true;
            _Value = _Money;
            this.Close();
        }

        /// <summary>
        /// Accepts the typed value as it stands, even when it is below the amount due or zero.
        /// </summary>
        private void sbtnEnter_Click(object sender, EventArgs e)
        {
            if (txtValue.Text.EndsWith(".")) txtValue.Text = txtValue.Text.Remove(txtValue.Text.Length - 1, 1);
            _IsOK = true;
            _Value = (decimal)txtValue.Text.ToDouble(0);
            this.Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sbtnClearAll_Click(object sender, EventArgs e)
        {
            this.txtValue.Text = "0.00";
            txtValue.Focus();
        }

        /// <summary>
        /// Every key is marked handled, so the editor never inserts characters itself and every
        /// edit follows the keypad's cents formatting. Non-digits other than control keys and a
        /// first dot are ignored.
        /// </summary>
        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool isOk = false;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                isOk = true;
            }
            if (e.KeyChar == '.' && txtValue.Text.IndexOf('.') > -1)
            {
                isOk = true;
            }
            if (!isOk)
            {
                string key = e.KeyChar.ToString();
                // Backspace is routed to the same handler as the on-screen back button; any other
                // allowed key goes to EnterInput.
                if (key == Convert.ToChar(Keys.Back).ToString())
                {
                    this.sbtnClear_Click(null, null);
                }
                else
                {
                    EnterInput(key);
                }
            }
            e.Handled = true;
        }
    }
}
