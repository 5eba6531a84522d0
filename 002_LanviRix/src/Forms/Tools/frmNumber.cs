using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanviRix.Forms.Base;
using Tai;

namespace LanviRix.Forms.Tools
{
    /// <summary>
    /// Number pad for a quantity (or any decimal). The box starts from _Value, or from _Money when
    /// _Value is 0, and the first key typed replaces that start; Enter returns the number in
    /// _Value with _IsOK set, Close leaves _IsOK false. Text that is not a number gives 0.
    /// </summary>
    public partial class frmNumber : frmBaseTool
    {
        public bool _IsOK = false;
        public decimal _Value = 0;
        public decimal _Money = 0;
        public string _Title = "";
        private bool _replaceStart = true;

        public frmNumber()
        {
            InitializeComponent();
        }

        private void frmNumber_Load(object sender, EventArgs e)
        {
            lblTitle.Text = _Title;
            decimal start = _Value != 0 ? _Value : _Money;
            txtValue.Text = start != 0 ? string.Format("{0:0.##}", start) : "";
            txtValue.Focus();
            txtValue.SelectionStart = txtValue.Text.Length;
        }

        private void number_Click(object sender, EventArgs e)
        {
            EnterInput(((SimpleButton)sender).Text);
        }

        /// <summary>
        /// Adds a digit, or the decimal point once ("." on an empty box gives "0.").
        /// </summary>
        private void EnterInput(string key)
        {
            if (_replaceStart)
            {
                txtValue.Text = "";
                _replaceStart = false;
            }
            if (key == ".")
            {
                if (txtValue.Text.Contains(".")) return;
                if (txtValue.Text.Length == 0) key = "0.";
            }
            txtValue.Text += key;
            txtValue.Focus();
            txtValue.SelectionStart = txtValue.Text.Length;
        }

        private void sbtnClear_Click(object sender, EventArgs e)
        {
            _replaceStart = false;
            int length = txtValue.Text.Length;
            if (length > 0) txtValue.Text = txtValue.Text.Remove(length - 1, 1);
            txtValue.Focus();
            txtValue.SelectionStart = txtValue.Text.Length;
        }

        private void sbtnClearAll_Click(object sender, EventArgs e)
        {
            txtValue.Text = "";
            txtValue.Focus();
        }

        private void sbtnEnter_Click(object sender, EventArgs e)
        {
            _Value = txtValue.Text.ToDecimal(0);
            _IsOK = true;
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            _IsOK = false;
            Close();
        }

        /// <summary>
        /// Typed keys go through the same path as the pad: digits and one point are added,
        /// Backspace removes the last character, anything else is ignored.
        /// </summary>
        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == '.')
            {
                EnterInput(e.KeyChar.ToString());
            }
            else if (e.KeyChar == '\b')
            {
                sbtnClear_Click(null, null);
            }
            e.Handled = true;
        }
    }
}
