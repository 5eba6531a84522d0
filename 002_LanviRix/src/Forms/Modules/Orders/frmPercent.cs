using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanviRix.Forms.Base;
using Tai;

namespace LanviRix.Forms.Modules.Orders
{
    /// <summary>
    /// Percent pad: a typed percentage (Enter), or one of the suggested percentages in
    /// pnlButtonSugest, which is taken at once. Either sets _Value and _IsOK; Close leaves _IsOK
    /// false. A caller may hide the suggestions by hiding the panel's buttons.
    /// </summary>
    public partial class frmPercent : frmBaseTool
    {
        public bool _IsOK = false;
        public decimal _Value = 0;

        public frmPercent()
        {
            InitializeComponent();
        }

        private void frmPercent_Load(object sender, EventArgs e)
        {
            lblTitle.Text = "Enter percent (%)";
            txtValue.Focus();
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
            if (key == ".")
            {
                if (txtValue.Text.Contains(".")) return;
                if (txtValue.Text.Length == 0) key = "0.";
            }
            txtValue.Text += key;
            txtValue.Focus();
            txtValue.SelectionStart = txtValue.Text.Length;
        }

        private void sbtnPercent_Click(object sender, EventArgs e)
        {
            _Value = ((SimpleButton)sender).Tag.GetString().ToDecimal(0);
            _IsOK = true;
            Close();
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
            _Value = txtValue.Text.ToDecimal(0);
            _IsOK = true;
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            _IsOK = false;
            Close();
        }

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
