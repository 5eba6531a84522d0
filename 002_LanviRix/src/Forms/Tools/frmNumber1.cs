using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanviRix.Forms.Base;

namespace LanviRix.Forms.Tools
{
    /// <summary>
    /// Digit pad that returns text (a phone number, zip, passcode, turn number). On opening,
    /// _Value names what is asked for and is shown as the hint of the empty box, and the box starts
    /// from _ValueDefault. Enter puts the typed digits in _Value and sets _IsOK; Close leaves
    /// _Value and _IsOK as they were.
    /// </summary>
    public partial class frmNumber1 : frmBaseTool
    {
        public bool _IsOK = false;
        public string _Value = "";
        public string _ValueDefault = "";
        public string _Title = "";

        public frmNumber1()
        {
            InitializeComponent();
        }

        private void frmNumber1_Load(object sender, EventArgs e)
        {
            lblTitle.Text = _Title;
            txtValue.Properties.NullText = _Value ?? "";
            txtValue.Text = _ValueDefault ?? "";
            txtValue.Focus();
            txtValue.SelectionStart = txtValue.Text.Length;
        }

        private void number_Click(object sender, EventArgs e)
        {
            EnterInput(((SimpleButton)sender).Text);
        }

        private void EnterInput(string key)
        {
            txtValue.Text += key;
            txtValue.Focus();
            txtValue.SelectionStart = txtValue.Text.Length;
        }

        private void sbtnClear_Click(object sender, EventArgs e)
        {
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
            _Value = txtValue.Text;
            _IsOK = true;
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only digits are taken from the keyboard; Backspace removes the last one.
        /// </summary>
        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar))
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
