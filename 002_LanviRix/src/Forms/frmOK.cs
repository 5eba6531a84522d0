using System;
using System.Drawing;
using System.Windows.Forms;
using LanviRix.Forms.Base;

namespace LanviRix.Forms
{
    /// <summary>
    /// The program's message box: the message above one OK button, the caption in the title bar.
    /// _IsOK is true only when OK (or Enter) closed it, so a caller may also use it to confirm;
    /// closing it from the title bar leaves _IsOK false.
    /// </summary>
    public partial class frmOK : frmBaseTool
    {
        public bool _IsOK = false;
        private readonly string _message;

        public frmOK(string message, string caption = "")
        {
            InitializeComponent();
            _message = message ?? "";
            Text = caption;
        }

        private void frmOK_Load(object sender, EventArgs e)
        {
            lblMessage.Text = _message;
            // A long message (an exception's text) makes the box taller, up to two thirds of the
            // screen; the label is anchored on all sides, so it grows with the form.
            Size need = TextRenderer.MeasureText(_message, lblMessage.Font, new Size(lblMessage.Width, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
            int most = Screen.FromControl(this).WorkingArea.Height * 2 / 3;
            int grow = Math.Min(need.Height + 10, most) - lblMessage.Height;
            if (grow > 0) Height += grow;
            sbtnOK.Focus();
        }

        private void sbtnOK_Click(object sender, EventArgs e)
        {
            _IsOK = true;
            Close();
        }
    }
}
