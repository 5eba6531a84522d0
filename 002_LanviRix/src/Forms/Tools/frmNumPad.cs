using System;
using System.Drawing;
using System.Windows.Forms;
using LanviRix.Forms.Base;

namespace LanviRix.Forms.Tools
{
    /// <summary>
    /// Floating number pad. It runs on its own thread (Application.Run) and never takes the focus:
    /// each key is sent as a keystroke to the box that has it, in the form underneath. Callers
    /// find and close it by its Name, "frmNumPad".
    /// </summary>
    public partial class frmNumPad : frmBaseTool
    {
        private const int WS_EX_NOACTIVATE = 0x08000000;

        public frmNumPad()
        {
            InitializeComponent();
        }

        /// <summary>Clicking the pad leaves the focus where it was.</summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_NOACTIVATE;
                return cp;
            }
        }

        /// <summary>Opens at the bottom right of the screen, out of the way of the form's boxes.</summary>
        private void frmNumPad_Load(object sender, EventArgs e)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
        }

        /// <summary>A key's Tag is what it sends: a digit, ".", {BACKSPACE} or {ENTER}.</summary>
        private void key_Click(object sender, EventArgs e)
        {
            SendKeys.Send(((Control)sender).Tag as string);
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
