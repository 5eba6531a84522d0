using System;
using System.Drawing;
using System.Windows.Forms;
using LanviRix.Forms.Base;

namespace LanviRix.Forms
{
    /// <summary>
    /// Confirm box: the question above Yes and No. _IsOK is true only after Yes; No, Escape and
    /// the title bar's close leave it false.
    /// </summary>
    public partial class frmYesNo : frmBaseTool
    {
        public bool _IsOK = false;
        private readonly string _message;

        public frmYesNo(string message, string caption = "")
        {
            InitializeComponent();
            _message = message ?? "";
            Text = caption;
        }

        private void frmYesNo_Load(object sender, EventArgs e)
        {
            lblMessage.Text = _message;
            // A long question makes the box taller, up to two thirds of the screen.
            Size need = TextRenderer.MeasureText(_message, lblMessage.Font, new Size(lblMessage.Width, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
            int most = Screen.FromControl(this).WorkingArea.Height * 2 / 3;
            int grow = Math.Min(need.Height + 10, most) - lblMessage.Height;
            if (grow > 0) Height += grow;
            sbtnYes.Focus();
        }

        private void sbtnYes_Click(object sender, EventArgs e)
        {
            _IsOK = true;
            Close();
        }

        private void sbtnNo_Click(object sender, EventArgs e)
        {
            _IsOK = false;
            Close();
        }
    }
}
