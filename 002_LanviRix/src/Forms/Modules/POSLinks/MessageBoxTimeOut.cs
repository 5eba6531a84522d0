using System;
using System.Windows.Forms;
using LanviRix.Forms.Base;

namespace LanviRix.Forms.Modules.POSLinks
{
    /// <summary>
    /// A message box that closes itself: Show(text, caption, ms) shows the text and returns once
    /// the given milliseconds have passed (or the box was closed sooner). The card-terminal forms
    /// make one on every turn of their status-polling thread and call it there, so it blocks only
    /// that thread; a struct, so those turns allocate nothing. The box is made and shown on the
    /// program's UI thread: under Mono a form made on another thread draws through X alongside the
    /// UI thread, which corrupts libgdiplus's heap.
    /// </summary>
    public struct MessageBoxTimeOut
    {
        public void Show(string text, string caption, int timeout)
        {
            Application.OpenForms[0].Invoke((MethodInvoker)(() => new MessageBoxTimeOutForm().Show(text, caption, timeout)));
        }
    }

    public partial class MessageBoxTimeOutForm : frmBaseTool
    {
        public MessageBoxTimeOutForm()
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
