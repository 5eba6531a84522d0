using System;
using System.Drawing;
using System.Windows.Forms;
using LanviRix.Forms.Base;

namespace LanviRix.Forms
{
    /// <summary>
    /// Confirm box with a choice of scope, for changes that can apply to one item or to all of a
    /// kind (one booking or its repeats, one product or its whole category). "Only this" and "All"
    /// both set _IsOK; _IsToday is true for "Only this". Cancel and the title bar's close leave
    /// _IsOK false.
    /// </summary>
    public partial class frmYesNoApp : frmBaseTool
    {
        public bool _IsOK = false;
        public bool _IsToday = false;
        private readonly string _message;

        public frmYesNoApp(string message, string caption = "")
        {
            InitializeComponent();
            _message = message ?? "";
            Text = caption;
        }

        private void frmYesNoApp_Load(object sender, EventArgs e)
        {
            lblMessage.Text = _message;
            // A long question makes the box taller, up to two thirds of the screen.
            Size need = TextRenderer.MeasureText(_message, lblMessage.Font, new Size(lblMessage.Width, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
            int most = Screen.FromControl(this).WorkingArea.Height * 2 / 3;
            int grow = Math.Min(need.Height + 10, most) - lblMessage.Height;
            if (grow > 0) Height += grow;
            sbtnToday.Focus();
        }

        private void sbtnToday_Click(object sender, EventArgs e)
        {
            _IsOK = true;
            _IsToday = true;
            Close();
        }

        private void sbtnAll_Click(object sender, EventArgs e)
        {
            _IsOK = true;
            _IsToday = false;
            Close();
        }

        private void sbtnCancel_Click(object sender, EventArgs e)
        {
            _IsOK = false;
            Close();
        }
    }
}
