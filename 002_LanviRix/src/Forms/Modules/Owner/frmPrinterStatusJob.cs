/*
 * Lists the queued Windows print jobs of the configured receipt and report printers, and lets the
 * user cancel one job, the error jobs or all jobs. Every path ends in LoadJob, which queries WMI
 * afresh, keeps only the jobs whose printer is in Printers(), and rebinds the grid. Each cancel
 * handler calls LoadJob and then overwrites the status line with its own result. Printers() is
 * rebuilt on every call, so it always follows the current Globals printer names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using LanviRix.Forms.Base;
using Tai;

namespace LanviRix.Forms.Modules.Owner
{
    /// <summary>
    /// Printer job queue of the receipt and report printers, read from Windows (WMI
    /// Win32_PrintJob); jobs are cancelled through Globals.CancelPrintJob*. Where WMI is not
    /// available the list stays empty and the error is shown.
    /// </summary>
    public class frmPrinterStatusJob : frmBaseSmall
    {
        public frmPrinterStatusJob()
        {
            InitializeComponent();
        }

        private void frmPrinterStatusJob_Load(object sender, EventArgs e)
        {
            lblPrinters.Text = string.Format("Receipt: {0}    Report: {1}", Globals.PrinterReceipt, Globals.PrinterReport);
            LoadJob();
        }

        /// <summary>
        /// The printers whose queues are shown: the receipt and report printers that are set.
        /// </summary>
        private List<string> Printers()
        {
            // Blank entries and the literal "None" are dropped, and names that are equal ignoring
            // case are merged. So a printer shared as both receipt and report printer, given as
            // "POS80" and "pos80", is listed and cancelled once.
            return new List<string> { Globals.PrinterReceipt, Globals.PrinterReport }
                .Where(i => i.HasValue() && !i.Equals("None"))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        private void LoadJob()
        {
            // The list is built before the try so the grid is always rebound. It stays empty if
            // the query fails at once, and holds the jobs gathered so far if the query fails
            // partway.
            var jobs = new List<PrintJob>();
            try
            {
                var printers = Printers();
                var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PrintJob");
                foreach (ManagementObject mo in searcher.Get())
                {
                    // Name is "printer name, job id".
                    string name = mo.Properties["Name"].Value.GetString();
                    // For example, "POS80, 12" yields printer "POS80" here, and JobID 12 below
                    // once the space is trimmed. Matching against Printers() ignores case.
                    string printer = name.Split(',')[0];
                    if (!printers.Any(i => string.Compare(i, printer, true) == 0))
                        continue;
                    jobs.Add(new PrintJob
                    {
                        Printer = printer,
                        JobID = name.Split(',')[1].Trim().ToInt(),
                        Document = mo.Properties["Document"].Value.GetString(),
                        Status = mo.Properties["Status"].Value.GetString()
                    });
                }
                // The count is written only on success; on failure the catch writes the error text
                // here instead.
                lblStatus.Text = string.Format("{0} job(s)", jobs.Count);
            }
            catch (Exception ex)
            {
                WriteLog("Owner/frmPrinterStatusJob", "LoadJob", ex.ToAllMessages());
                lblStatus.Text = ex.ToAllMessages();
            }
            gridJob.DataSource = jobs;
        }

        private void sbtnRefresh_Click(object sender, EventArgs e)
        {
            LoadJob();
        }

        private void sbtnCancelJob_Click(object sender, EventArgs e)
        {
            // The cast yields null when no job row is focused, and then nothing is cancelled.
            var job = gridJobView.GetRow(gridJobView.FocusedRowHandle) as PrintJob;
            if (job == null)
                return;
            bool cancelled = Globals.CancelPrintJob(job.Printer, job.JobID);
            // The reload comes before the message is set, because LoadJob would otherwise replace
            // the message with the job count.
            LoadJob();
            lblStatus.Text = cancelled ? $"Job {job.JobID} cancelled." : $"Job {job.JobID} was not cancelled.";
        }

        private void sbtnCancelError_Click(object sender, EventArgs e)
        {
            bool cancelled = false;
            foreach (var printer in Printers())
            {
                // On bools, |= evaluates the call every time, so every printer is tried even after
                // one succeeds. The flag is true if any call returned true, and it stays false
                // when Printers() is empty.
                cancelled |= Globals.CancelPrintJobError(printer);
            }
            LoadJob();
            lblStatus.Text = cancelled ? "Error jobs cancelled." : "No error job was cancelled.";
        }

        private void sbtnCancelAll_Click(object sender, EventArgs e)
        {
            bool cancelled = false;
            foreach (var printer in Printers())
            {
                // Same pattern as the error button, applied to all jobs of each printer.
                cancelled |= Globals.CancelPrintJobAll(printer);
            }
            LoadJob();
            lblStatus.Text = cancelled ? "All jobs cancelled." : "No job was cancelled.";
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// One queued job as listed.
        /// </summary>
        public class PrintJob
        {
            /// <summary>
            /// The grid rows bind to these public properties, and the Printer and JobID values are
            /// what CancelPrintJob receives.
            /// </summary>
            public string Printer { get; set; }
            public int JobID { get; set; }
            public string Document { get; set; }
            public string Status { get; set; }
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            lblPrinters = new LabelControl();
            gridJob = new GridControl();
            gridJobView = new GridView();
            lblStatus = new LabelControl();
            sbtnClose = new SimpleButton();
            sbtnRefresh = new SimpleButton();
            sbtnCancelJob = new SimpleButton();
            sbtnCancelError = new SimpleButton();
            sbtnCancelAll = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridJob).BeginInit();
            ((ISupportInitialize)gridJobView).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(lblPrinters);
            layoutControl1.Controls.Add(gridJob);
            layoutControl1.Controls.Add(lblStatus);
            layoutControl1.Controls.Add(sbtnClose);
            layoutControl1.Controls.Add(sbtnRefresh);
            layoutControl1.Controls.Add(sbtnCancelJob);
            layoutControl1.Controls.Add(sbtnCancelError);
            layoutControl1.Controls.Add(sbtnCancelAll);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(820, 540);
            // 
            // lblPrinters
            // 
            lblPrinters.Name = "lblPrinters";
            lblPrinters.Appearance.Font = new Font("Tahoma", 11F);
            lblPrinters.Appearance.Options.UseFont = true;
            // 
            // gridJob
            // 
            gridJob.MainView = gridJobView;
            gridJob.Name = "gridJob";
            gridJob.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridJobView });
            gridJobView.GridControl = gridJob;
            gridJobView.Name = "gridJobView";
            gridJobView.OptionsBehavior.Editable = false;
            gridJobView.OptionsView.ShowGroupPanel = false;
            // 
            // lblStatus
            // 
            lblStatus.Name = "lblStatus";
            lblStatus.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            lblStatus.Appearance.Options.UseFont = true;
            // 
            // sbtnClose
            // 
            sbtnClose.Name = "sbtnClose";
            sbtnClose.StyleController = layoutControl1;
            sbtnClose.Text = "Close";
            sbtnClose.Click += new EventHandler(sbtnClose_Click);
            // 
            // sbtnRefresh
            // 
            sbtnRefresh.Name = "sbtnRefresh";
            sbtnRefresh.StyleController = layoutControl1;
            sbtnRefresh.Text = "Refresh";
            sbtnRefresh.Click += new EventHandler(sbtnRefresh_Click);
            // 
            // sbtnCancelJob
            // 
            sbtnCancelJob.Name = "sbtnCancelJob";
            sbtnCancelJob.StyleController = layoutControl1;
            sbtnCancelJob.Text = "Cancel Job";
            sbtnCancelJob.Click += new EventHandler(sbtnCancelJob_Click);
            // 
            // sbtnCancelError
            // 
            sbtnCancelError.Name = "sbtnCancelError";
            sbtnCancelError.StyleController = layoutControl1;
            sbtnCancelError.Text = "Cancel Errors";
            sbtnCancelError.Click += new EventHandler(sbtnCancelError_Click);
            // 
            // sbtnCancelAll
            // 
            sbtnCancelAll.Name = "sbtnCancelAll";
            sbtnCancelAll.StyleController = layoutControl1;
            sbtnCancelAll.Text = "Cancel All";
            sbtnCancelAll.Click += new EventHandler(sbtnCancelAll_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, emptySpaceItem1, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(820, 540);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = lblPrinters;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(800, 50);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridJob;
            layoutControlItem2.Location = new Point(0, 50);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(800, 360);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = lblStatus;
            layoutControlItem3.Location = new Point(0, 410);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(800, 40);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = sbtnClose;
            layoutControlItem4.Location = new Point(0, 460);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(120, 60);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(120, 460);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(200, 60);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = sbtnRefresh;
            layoutControlItem5.Location = new Point(320, 460);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(120, 60);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = sbtnCancelJob;
            layoutControlItem6.Location = new Point(440, 460);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(120, 60);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = sbtnCancelError;
            layoutControlItem7.Location = new Point(560, 460);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(120, 60);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = sbtnCancelAll;
            layoutControlItem8.Location = new Point(680, 460);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(120, 60);
            layoutControlItem8.TextVisible = false;
            // 
            // frmPrinterStatusJob
            // 
            ClientSize = new Size(820, 540);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmPrinterStatusJob";
            Text = "Printer Jobs";
            Load += new EventHandler(frmPrinterStatusJob_Load);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridJob).EndInit();
            ((ISupportInitialize)gridJobView).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ResumeLayout(false);
        }

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LabelControl lblPrinters;
        private GridControl gridJob;
        private GridView gridJobView;
        private LabelControl lblStatus;
        private SimpleButton sbtnClose;
        private SimpleButton sbtnRefresh;
        private SimpleButton sbtnCancelJob;
        private SimpleButton sbtnCancelError;
        private SimpleButton sbtnCancelAll;
    }
}
