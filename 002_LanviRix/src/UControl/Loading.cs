/*
 * Shows a thin progress bar animated by a BackgroundWorker. Start runs the worker when it is idle.
 * DoWork steps through 0 to 99 with 5 ms pauses, reports each step and finishes at 100.
 * ProgressChanged copies each value into the bar. Stop only requests cancellation, which DoWork
 * checks on its last pass alone, so a cancelled run still sweeps to 99 and then resets the bar to
 * 0. RunWorkerCompleted writes the outcome into the control's Text.
 */
using System.Windows.Forms;

namespace LanviRix.UControl
{
    public class Loading : UserControl
    {
        private System.Windows.Forms.ProgressBar proBarLoading;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoading;
        private System.ComponentModel.IContainer components = null;
        public Loading()
        {
            InitializeComponent();
            // Without these two flags, ReportProgress and CancelAsync throw
            // InvalidOperationException, so they must be set before Start is called.
            backgroundWorkerLoading.WorkerReportsProgress = true;
            backgroundWorkerLoading.WorkerSupportsCancellation = true;
            backgroundWorkerLoading.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoading_DoWork);
            backgroundWorkerLoading.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerLoading_ProgressChanged);
            backgroundWorkerLoading.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoading_RunWorkerCompleted);
        }
        public void Start()
        {
            try
            {
                // RunWorkerAsync throws when the worker is already busy, so this check turns
                // repeated Start calls into no-ops.
                if (!backgroundWorkerLoading.IsBusy)
                {
                    backgroundWorkerLoading.RunWorkerAsync();
                }
            }
            catch { }
        }
        public void Stop()
        {
            try
            {
                if (backgroundWorkerLoading.IsBusy)
                {
                    // CancelAsync only sets CancellationPending. DoWork decides when to stop.
                    backgroundWorkerLoading.CancelAsync();
                }
            }
            catch { }
        }
        private void backgroundWorkerLoading_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // One hundred steps of at least 5 ms each make a run last about half a second or more.
            for (int i = 0; i < 100; i++)
            {
                System.Threading.Thread.Sleep(5);
                //Thông báo thay đổi vị trí nút nhấn cho ProgressBar
                backgroundWorkerLoading.ReportProgress(i);

                if (i == 99)
                {
                    // Cancellation is checked only when i is 99, so Stop never cuts a run short.
                    if (backgroundWorkerLoading.CancellationPending)
                    {
                        e.Cancel = true;
                        // Resetting to 0 empties the bar, so a cancelled run leaves no partial
                        // fill.
                        backgroundWorkerLoading.ReportProgress(0);
                        return;
                    }
                }
            }
            // This fills the bar. 100 equals the ProgressBar's default Maximum.
            backgroundWorkerLoading.ReportProgress(100);
        }
        private void backgroundWorkerLoading_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Value must stay within Minimum and Maximum (0 to 100 by default), otherwise the
            // assignment throws. Every value DoWork reports falls in that range.
            proBarLoading.Value = e.ProgressPercentage;
        }
        private void backgroundWorkerLoading_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Cancelled is true when DoWork set e.Cancel. Error holds any exception thrown inside
            // DoWork.
            if (e.Cancelled)
            {
                this.Text = "Process was cancelled";
            }
            else if (e.Error != null)
            {
                this.Text = "There was an error running the process. The thread aborted";
            }
            else
            {
                this.Text = "Process was completed";
            }
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.proBarLoading = new System.Windows.Forms.ProgressBar();
            this.backgroundWorkerLoading = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // proBarLoading
            // 
            this.proBarLoading.Dock = System.Windows.Forms.DockStyle.Top;
            this.proBarLoading.Location = new System.Drawing.Point(0, 0);
            this.proBarLoading.Name = "proBarLoading";
            this.proBarLoading.Size = new System.Drawing.Size(1266, 5);
            this.proBarLoading.TabIndex = 0;
            // 
            // Loading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.proBarLoading);
            this.Name = "Loading";
            this.Size = new System.Drawing.Size(1266, 66);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
