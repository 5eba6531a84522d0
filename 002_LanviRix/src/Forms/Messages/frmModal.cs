using System;
using System.Windows.Forms;
using LanviRix.Forms.Base;

namespace LanviRix.Forms.Messages
{
    /// <summary>
    /// The dimmed overlay that ToggleModal shows behind a dialog: a borderless, half transparent
    /// black window over the whole screen. It has no controls; ToggleModal closes it again.
    /// </summary>
    public partial class frmModal : frmBaseTool
    {
        public frmModal()
        {
            InitializeComponent();
        }

        private void frmModal_Load(object sender, EventArgs e)
        {
            Bounds = Screen.PrimaryScreen.Bounds;
        }
    }
}
