using System;
using LanviRix.Forms.Base;

namespace LanviRix.Forms.Modules.POSLinks
{
    /// <summary>
    /// A message box that closes itself: Show(text, caption, ms) shows the text and returns once
    /// the given milliseconds have passed (or the box was closed sooner). The card-terminal forms
    /// call it from their status-polling thread, so it blocks only that thread.
    /// </summary>
    public partial class MessageBoxTimeOut : frmBaseTool
    {
        public MessageBoxTimeOut()
        {
            InitializeComponent();
        }

        public void Show(string text, string caption, int timeout)
        {
            Text = caption;
            lblMessage.Text = text;
            timerClose.Interval = Math.Max(1, timeout);
            timerClose.Start();
            ShowDialog();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            timerClose.Stop();
            Close();
        }

        private void MessageBoxTimeOut_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            timerClose.Stop();
        }
    }
}
