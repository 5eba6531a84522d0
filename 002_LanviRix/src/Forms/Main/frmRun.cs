/*
 * Startup splash form that prepares the application and then hands over to the main screen. On
 * load it starts a background thread that loads and migrates the saved configuration, applies
 * pending updater and language files, and initialises services and hardware identifiers. That
 * thread then shows a modal data-loading dialog, and on success it sets LoadComplete.
 * timerStartForm polls LoadComplete on the UI thread, builds the main forms and, about two seconds
 * later, hides this form and shows the main screen. The hidden form then keeps three timers
 * running: a five-minute appointment upload to the web API, a closing-time check that resets
 * employee turns and restarts the application, and a watchdog that exits when no main form is
 * open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Printing;
using Tai;

namespace LanviRix.Forms.Main
{
    public class frmRun : LanviRix.Forms.Base.frmBaseTool
    {
        public frmRun()
        {
            InitializeComponent();
        }
        #region Thread

        /// <summary>
        /// Thread that runs ThreadProcSafe; it is only kept as a reference after frmRun_Load starts
        /// it.
        /// </summary>
        Thread threadInit = null;
        /// <summary>
        /// Written by the background thread once frmLoadData returns OK and the connection works,
        /// and read by timerStartForm_Tick on the UI thread. This gating means the main forms are
        /// never built before configuration and services are ready.
        /// </summary>
        private bool LoadComplete = false;
        /// <summary>
        /// Milliseconds counted, in 500 ms steps, since timerStartForm first saw LoadComplete. A
        /// value of 0 triggers building the forms and a value of 2000 triggers showing the main
        /// screen.
        /// </summary>
        private int countStart = 0;

        private void frmRun_Load(object sender, EventArgs e)
        {
            try
            {
                var encryptedPhone = "(555) 555-0100".EncryptPhone();
                toolStripStatusLabelPath.Text = "Location: " + Tai.Core.Utilities.DirFile.GetRootPath("");

                // Startup work runs on a separate thread so this form can paint and animate its
                // progress bar meanwhile. IsBackground lets the process end without waiting for
                // that thread.
                threadInit = new System.Threading.Thread(new ThreadStart(ThreadProcSafe));
                threadInit.IsBackground = true;
                threadInit.Start();

                // timerStartForm is started right away and simply polls LoadComplete every 500 ms,
                // so it does nothing until the thread has finished.
                timerStartForm.Start();
            }
            catch (Exception ex)
            {
                // Any failure while starting is shown, written to both the local log and the
                // message service, and ends the application.
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
                WriteLog("Start", "Load - Line 61", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Start", "Load - Line 61", ex.ToAllMessages());
                ExitApplication();
            }
        }
        // This method will be called when the thread is started.
        private void ThreadProcSafe()
        {
            try
            {
                var filePathVer = "versions.txt";
                if (Tai.Core.Utilities.DirFile.FileExists(filePathVer))
                {
                    var versionNumber = Tai.StringExtensions.GetString(Tai.Core.Utilities.DirFile.ReadFile(filePathVer));
                    if (versionNumber.HasValue())
                    {
                        this.Invoke(new MethodInvoker(() => {
                            Globals.VersionNumber = versionNumber;
                            this.lblCopyright.Text = "Copyright © 2017. " + versionNumber;
                        }));
                    }
                }
                var cpucode = "xw".DecryptBase64();

                Thread.Sleep(1000);
                StartWinService();
                GrantAccess(Globals.StartupPath);

                Tai.Core.Utilities.DirFile.CreateDir("RollBack");

                // The saved configuration file is optional. When it is absent, Globals.dbConfig
                // keeps the instance it already holds and the defaults below are filled into it.
                if (Tai.Core.Utilities.DirFile.FileExists(Globals.currentFilePath))
                {
                    Globals.dbConfig = Helpers.FileSerializer.Deserialize(Globals.currentFilePath);
                }

                // This block migrates values from older side files. Each file name is made by
                // encoding a key name and stripping '\' and '/', which are not allowed in a file
                // name; Base64 output can contain '/'. A license key found this way is moved into
                // the configuration and its file is deleted.
                if (Globals.dbConfig.LicenseKey.IsEmpty())
                {
                    var flc = (("license_key").EncryptBase64() + ".txt").Replace(@"\", "").Replace("/", "");

                    if (Tai.Core.Utilities.DirFile.FileExists(flc))
                    {
                        var liceen = Tai.StringExtensions.GetString(Tai.Core.Utilities.DirFile.ReadFile(flc));
                        Globals.dbConfig.LicenseKey = liceen;
                        Tai.Core.Utilities.DirFile.DeleteFile(flc);
                    }
                }

                // For CPUID, HardDriveID and MacAddress, the current Globals value is stored and
                // any old side file is deleted without being read.
                if (Globals.dbConfig.CPUID.IsEmpty())
                {
                    Globals.dbConfig.CPUID = Globals.CPUID;
                    var flc = (("CPUID").EncryptBase64() + ".txt").Replace(@"\", "").Replace("/", "");
                    if (Tai.Core.Utilities.DirFile.FileExists(flc))
                    {
                        Tai.Core.Utilities.DirFile.DeleteFile(flc);
                    }
                }

                if (Globals.dbConfig.HardDriveID.IsEmpty())
                {
                    Globals.dbConfig.HardDriveID = Globals.HardDriveID;
                    var file_hard = (("HardDriveID").EncryptBase64() + ".txt").Replace(@"\", "").Replace("/", "");
                    if (Tai.Core.Utilities.DirFile.FileExists(file_hard))
                    {
                        Tai.Core.Utilities.DirFile.DeleteFile(file_hard);
                    }
                }

                if (Globals.dbConfig.MacAddress.IsEmpty())
                {
                    Globals.dbConfig.MacAddress = Globals.MacAddressID;
                    var file_mac = (("MACAddress").EncryptBase64() + ".txt").Replace(@"\", "").Replace("/", "");
                    if (Tai.Core.Utilities.DirFile.FileExists(file_mac))
                    {
                        Tai.Core.Utilities.DirFile.DeleteFile(file_mac);
                    }
                }

                // Payment methods come from the old side file when it exists. Otherwise they
                // default to a pipe-separated list of four methods.
                if (Globals.dbConfig.Payment.IsEmpty())
                {
                    var payfile = (EncryptionExtensions.EncryptBase64("Payment") + ".txt").Replace(@"\", "").Replace("/", "");
                    if (Tai.Core.Utilities.DirFile.FileExists(payfile))
                    {
                        Globals.dbConfig.Payment = Tai.Core.Utilities.DirFile.ReadFile(payfile);
                        Tai.Core.Utilities.DirFile.DeleteFile(payfile);
                    }
                    else
                    {
                        Globals.dbConfig.Payment = "check|gift|credit|cash";
                    }
                }

                // The culture is later passed to CultureInfo, so an invalid stored name throws
                // there and is caught by the outer handler, which ends the application.
                if (Globals.dbConfig.Culture.IsEmpty())
                {
                    Globals.dbConfig.Culture = "en-US";
                }
                // The configuration is written back on every start so migrated and defaulted
                // values persist.
                Helpers.FileSerializer.Serialize(Globals.currentFilePath, Globals.dbConfig);

                #region Update new Version
                // If Update.Bak exists, it is copied over VD.Update.exe. Any failure is swallowed
                // so the updater step cannot stop startup. Update.Bak itself is left in place, so
                // the copy repeats on each start.
                try
                {
                    var fileUpdate = "Update.Bak";
                    if (Tai.Core.Utilities.DirFile.FileExists(fileUpdate))
                    {
                        Tai.Core.Utilities.DirFile.DeleteFile("VD.Update.exe");
                        Tai.Core.Utilities.DirFile.CopyFile(fileUpdate, "VD.Update.exe", true);
                    }
                }
                catch { }

                // A resource assembly left in the root folder is moved into the vi-VN subfolder,
                // under the name the .NET satellite-assembly loader looks for, and is then removed
                // from the root.
                var fileVN = "LanviRix.resources.vi-VN.dll";
                if (Tai.Core.Utilities.DirFile.FileExists(fileVN))
                {
                    Tai.Core.Utilities.DirFile.CreateDir("vi-VN\\");

                    Tai.Core.Utilities.DirFile.DeleteFile("vi-VN\\LanviRix.resources.dll");
                    Tai.Core.Utilities.DirFile.CopyFile(fileVN, @"vi-VN\LanviRix.resources.dll", true);
                    Tai.Core.Utilities.DirFile.DeleteFile(fileVN);
                }
                #endregion

                // This initialises the services behind _Di. The error logging in this method's
                // catch block also goes through _Di._messageService.
                _Di.initAllService();

                Globals.CPUID = Tai.Core.Utilities.CommonHelper.CPUID();
                Globals.HardDriveID = Tai.Core.Utilities.CommonHelper.HardDriveID();
                Globals.MacAddressID = Tai.Core.Utilities.CommonHelper.GetMACAddress();
                // DeviceID joins the two identifiers with a hyphen; for example, CPU id ABC and
                // drive id 123 give ABC-123.
                Globals.DeviceID = Globals.CPUID + "-" + Globals.HardDriveID;
                Globals.Culture = new System.Globalization.CultureInfo(Globals.dbConfig.Culture);
                

                // frmLoadData is shown modally and topmost, and any result other than OK ends the
                // application. OK with _connectionFail set tells the user to configure the
                // database and then exits. Only OK without a connection failure sets LoadComplete.
                frmLoadData f = new frmLoadData();
                f.TopMost = true;
                if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) this.ExitApplication();
                else
                {
                    if (f._connectionFail)
                    {
                        new frmOK("Please run file ELLATRA.ConfigDB.exe to configure database and start again").ShowDialog();
                        // After a two-second delay on its own thread, Process.Start on the Tools
                        // folder path opens that folder in the shell, while this thread goes on to
                        // ExitApplication.
                        new System.Threading.Thread(() =>
                        {
                            System.Threading.Thread.Sleep(2000);
                            var filePath = Globals.StartupPath + @"\Tools\";

                            System.Diagnostics.Process.Start(filePath);
                        }).Start();
                        ExitApplication();
                    }
                    else LoadComplete = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception during background startup is shown, logged to both logs, and ends
                // the application, so LoadComplete stays false.
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
                WriteLog("Start", "backgroundWorker1", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Start", "backgroundWorker1", ex.ToAllMessages());
                ExitApplication();
            }
        }


        private void StartWinService()
        {
            try
            {
            }
            catch { }
        }

        /// <summary>
        /// Adds an Allow rule giving the Everyone group (WorldSid) full control of the folder.
        /// ObjectInherit and ContainerInherit extend the rule to files and subfolders, while
        /// NoPropagateInherit limits that to direct children. Any error, such as lacking the right
        /// to change the access list, is ignored and startup continues.
        /// </summary>
        private void GrantAccess(string fullPath)
        {
            try
            {
                DirectoryInfo dInfo = new DirectoryInfo(fullPath);
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                dInfo.SetAccessControl(dSecurity);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hides this form rather than closing it, because its timers keep running after the main
        /// screen appears. It clears Globals.TimerBaseEnable, shows the prebuilt main screen, and
        /// starts the sync, closing-time and watchdog timers. It is called once from
        /// timerStartForm_Tick, either on success or after an error there.
        /// </summary>
        private void StartForm()
        {
            try
            {
                Hide();
                Globals.TimerBaseEnable = false;
                _Form.frmMainScreen.Show();
                timerSyncAll.Start();
                timerOverTimeOut.Start();
                timerCheckOpen.Start();
            }
            catch (Exception ex)
            {
                WriteLog("Start", "Start Form", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Start", "Start Form", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
                ExitApplication();
            }
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.timerSyncAll = new System.Windows.Forms.Timer(this.components);
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.bWorkerSyncAllAppointment = new System.ComponentModel.BackgroundWorker();
            this.timerOverTimeOut = new System.Windows.Forms.Timer(this.components);
            this.timerStartForm = new System.Windows.Forms.Timer(this.components);
            this.timerCheckOpen = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelPath = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCopyright
            // 
            this.lblCopyright.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCopyright.Location = new System.Drawing.Point(0, 216);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Padding = new System.Windows.Forms.Padding(5);
            this.lblCopyright.Size = new System.Drawing.Size(224, 83);
            this.lblCopyright.TabIndex = 6;
            this.lblCopyright.Text = "Copyright © 2017. Dev Version 1.19.0808";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // timerSyncAll
            // 
            this.timerSyncAll.Interval = 300000;
            this.timerSyncAll.Tick += new System.EventHandler(this.timerSyncAll_Tick);
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 206);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.EndColor = System.Drawing.Color.Green;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 20;
            this.marqueeProgressBarControl1.Properties.MarqueeWidth = 150;
            this.marqueeProgressBarControl1.Properties.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(480, 10);
            this.marqueeProgressBarControl1.TabIndex = 7;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureEdit2.EditValue = global::LanviRix.Properties.Resources.nails_icon_large;
            this.pictureEdit2.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit2.Size = new System.Drawing.Size(480, 206);
            this.pictureEdit2.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::LanviRix.Properties.Resources.logo_ELLATRA_Soft_01;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(301, 216);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(179, 83);
            this.panel1.TabIndex = 8;
            // 
            // alertControl1
            // 
            this.alertControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.alertControl1.AppearanceCaption.Options.UseFont = true;
            this.alertControl1.AppearanceHotTrackedText.Font = new System.Drawing.Font("Tahoma", 11F);
            this.alertControl1.AppearanceHotTrackedText.Options.UseFont = true;
            this.alertControl1.AppearanceText.Font = new System.Drawing.Font("Tahoma", 11F);
            this.alertControl1.AppearanceText.Options.UseFont = true;
            this.alertControl1.AutoFormDelay = 10000;
            this.alertControl1.AutoHeight = true;
            this.alertControl1.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Default;
            this.alertControl1.FormMaxCount = 1;
            this.alertControl1.ShowPinButton = false;
            this.alertControl1.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.alertControl1_BeforeFormShow);
            // 
            // bWorkerSyncAllAppointment
            // 
            this.bWorkerSyncAllAppointment.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWorkerSyncAllAppointment_DoWork);
            // 
            // timerOverTimeOut
            // 
            this.timerOverTimeOut.Interval = 10000;
            this.timerOverTimeOut.Tick += new System.EventHandler(this.timerOverTimeOut_Tick);
            // 
            // timerStartForm
            // 
            this.timerStartForm.Interval = 500;
            this.timerStartForm.Tick += new System.EventHandler(this.timerStartForm_Tick);
            // 
            // timerCheckOpen
            // 
            this.timerCheckOpen.Interval = 1500;
            this.timerCheckOpen.Tick += new System.EventHandler(this.timerCheckOpen_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelPath});
            this.statusStrip1.Location = new System.Drawing.Point(0, 299);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(480, 22);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelPath
            // 
            this.toolStripStatusLabelPath.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.toolStripStatusLabelPath.Name = "toolStripStatusLabelPath";
            this.toolStripStatusLabelPath.Size = new System.Drawing.Size(95, 17);
            this.toolStripStatusLabelPath.Text = "toolStripStatusLabel1";
            // 
            // frmRun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 321);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.pictureEdit2);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmRun";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmRun_Load);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private System.Windows.Forms.Label lblCopyright;
        /// <summary>
        /// Fires every 300000 ms (five minutes). It is stopped while an upload runs and the worker
        /// starts it again.
        /// </summary>
        private System.Windows.Forms.Timer timerSyncAll;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private System.Windows.Forms.Timer timerOverTimeOut;
        private System.ComponentModel.BackgroundWorker bWorkerSyncAllAppointment;
        /// <summary>
        /// Fires every 500 ms from load until StartForm is called.
        /// </summary>
        private System.Windows.Forms.Timer timerStartForm;

        /// <summary>
        /// Forces each alert window to full opacity before it appears.
        /// </summary>
        private void alertControl1_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
        {
            e.AlertForm.OpacityLevel = 1d;
        }

        #region SyncData
        /// <summary>
        /// StartSyncTimer and RestartSyncTimer both only start timerSyncAll. The worker invokes
        /// RestartSyncTimer when there is nothing to send.
        /// </summary>
        private void StartSyncTimer()
        {
            timerSyncAll.Start();
        }

        private void RestartSyncTimer()
        {
            timerSyncAll.Start();
        }

        /// <summary>
        /// An upload starts only when an API address is set, no upload is running, and the internet
        /// check passes; otherwise the timer keeps ticking and retries five minutes later. The
        /// timer is stopped before RunWorkerAsync so ticks cannot pile up during a slow upload.
        /// </summary>
        private void timerSyncAll_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Globals.UrlAPI.HasValue())
                {
                    if (!bWorkerSyncAllAppointment.IsBusy)
                    {
                        var isConnected = LanviRix.Helpers.CheckConnection.IsConnectedToInternet();
                        if (isConnected)
                        {
                            timerSyncAll.Stop();
                            bWorkerSyncAllAppointment.RunWorkerAsync();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog("frmRun", "timerSyncAll_Tick:307", ex.ToAllMessages());
                _Di._messageService.WriteLogError("frmRun", "timerSyncAll_Tick:307", ex.ToAllMessages());
            }
        }

        /// <summary>
        /// Runs on a worker thread, so every timer restart goes through Invoke to the UI thread.
        /// </summary>
        private async void bWorkerSyncAllAppointment_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(400);

                //Sync Appointment
                DateTime curDate = DateTime.Now;
                // Selects appointments that have an employee and start on or after the DateSQL
                // text for now. The same filter is reused in a subquery so that all their details
                // come back in one query. Those details are then matched to each appointment by
                // AppointID in memory.
                string tSQL = $" WHERE [StartDate] >= '{curDate.DateSQL() }' AND [EmployeeID] IS NOT NULL ";
                var items = _Di._appointmentService.GetList(tSQL, "").Select(i => i.CloneApi()).ToList();
                var allDetail = _Di._appointmentDetailService.GetList($" WHERE [AppointID] IN ( SELECT [Id] FROM [ellatra_appointment] {tSQL} )  ", "").ToList();
                items.ForEach(i => i.AppointmentDetails = allDetail.Where(d => d.AppointID.HasValue && d.AppointID.Value.Equals(i.Id)).ToList());
                // With no matching appointments nothing is posted and the timer is simply
                // restarted.
                if (items.Count > 0)
                {
                    var lstSync = new List<LanviRix.Models.Entity.Sync.AppointmentSync>();
                    foreach (var x in items)
                    {
                        // The customer's name, email and decrypted cell number are read from the
                        // customer cache and copied flat into each sync record, alongside the
                        // appointment fields.
                        var cus = _Di._customerService.CustomerFromCache(x.CustomerID);

                        lstSync.Add(new LanviRix.Models.Entity.Sync.AppointmentSync()
                        {
                            Id = x.Id,
                            EmployeeID = x.EmployeeID,
                            CustomerID = x.CustomerID,
                            FirstName = cus.FirstName,
                            LastName = cus.LastName,
                            Cell = cus.Cell.DecryptPhone(),
                            Email = cus.Email,

                            RecurrenceType = x.RecurrenceType,
                            Location = x.Location,
                            OnlineCustomer = x.OnlineCustomer,
                            NewCustomer = x.NewCustomer,
                            NoShow = x.NoShow,
                            Confirm = x.Confirm,
                            Working = x.Working,
                            Complete = x.Complete,
                            TimeType = x.TimeType,
                            Label = x.Label,
                            Status = x.Status,
                            StartDate = x.StartDate,
                            EndDate = x.EndDate,

                            Subject = x.Subject,
                            Description = x.Description,

                            AppointmentDetails = x.AppointmentDetails.Select(d =>
                            {
                                var newobj = new LanviRix.Models.Entity.Sync.AppointmentDetailSync();
                                newobj.Id = d.Id;
                                newobj.AppointID = d.AppointID;
                                newobj.EmployeeID = d.EmployeeID;
                                newobj.Type = d.Type;
                                newobj.PID = d.PID;
                                newobj.Name = d.Name;
                                newobj.Request = d.Request;

                                newobj.StartTime = d.StartTime;
                                newobj.EndTime = d.EndTime;

                                newobj.Qualtity = d.Qualtity;
                                return newobj;
                            }).ToList()


                        });
                        cus = null;
                    }
                    // Posts the whole list as JSON to api/soft/syncappointment/ appended to
                    // Globals.UrlAPI, so that address needs a trailing slash. The address is
                    // logged before the call. The timer restarts after any response, whatever its
                    // status code, and the same query resends the data on the next cycle.
                    using (var httpClient = new System.Net.Http.HttpClient())
                    {
                        var address = Globals.UrlAPI + @"api/soft/syncappointment/";
                        _Di._messageService.WriteLogError("Run", "Sync Appointment - Call Service: ", address);
                        httpClient.BaseAddress = new Uri(address);
                        using (var response = await httpClient.PostAsJsonAsync(address, lstSync))
                        {
                            this.Invoke(new MethodInvoker(() => { timerSyncAll.Start(); }));
                        }

                        address = null;
                    }
                    lstSync = null;
                }
                else
                {
                    this.Invoke(new MethodInvoker(RestartSyncTimer));
                }
                curDate = DateTime.MinValue;
                tSQL = null;
                allDetail = null;
            }
            catch (Exception ex)
            {
                // On any failure the timer is still restarted so syncing continues, and the error
                // is logged.
                this.Invoke(new MethodInvoker(() => { timerSyncAll.Start(); }));
                _Di._messageService.WriteLogError("Appointments", "backgroundWorkerSync_DoWork", ex.ToAllMessages());
            }
        }

        #endregion
        #region CheckOpen

        /// <summary>
        /// Every 10 s, checks whether now falls in the 20-second window just after
        /// Globals.TimeAppClose; the window is twice the interval, so a tick normally lands in it.
        /// Example: with closing at 22:00:00, a tick at 22:00:07 runs the reset, while ticks at
        /// 21:59:58 or 22:00:25 do nothing.
        /// </summary>
        private void timerOverTimeOut_Tick(object sender, EventArgs e)
        {
            try
            {
                DateTime t1 = DateTime.Now;
                DateTime t2 = Globals.TimeAppClose;
                DateTime tDeadline = Globals.TimeAppClose.AddSeconds(20);

                if (t2 < t1 && t1 <= tDeadline)
                {
                    // Stopping first keeps a second tick in the same window from repeating the
                    // reset while the dialog is open.
                    this.timerOverTimeOut.Stop();

                    // Every employee whose TurnIn is at or before now has its turn, work, out and
                    // clock-in state cleared. All of them are saved in one Updates call, and the
                    // cache is then cleared so later reads see the reset.
                    var emps = _Di._employeeService.GetList($" WHERE [TurnIn] IS NOT NULL AND [TurnIn] <= '{t1.DateTimeSQL() }' ", "");
                    if (emps.Count() > 0)
                    {
                        var lstUp = new List<Tai.Core.Domain.Employees.Employee>();
                        foreach (var i in emps)
                        {
                            i.TurnCurrent = 0;
                            i.TurnIn = null;
                            i.TurnWork = false;
                            i.TurnWorkTime = null;
                            i.TurnOut = false;
                            i.TurnOutTime = null;
                            i.ClockIn = false;

                            lstUp.Add(i);
                        }
                        _Di._employeeService.Updates(lstUp);
                        _Di._employeeService.ClearCache();
                    }

                    // Once the message is closed, a separate thread starts
                    // Globals.ApplicationRestartName from the root path after 300 ms, while this
                    // process exits.
                    new frmOK("Timeout to use the software, auto restart!").ShowDialog();
                    Thread t = new Thread(() =>
                    {
                        System.Threading.Thread.Sleep(300);
                        var filePath = Tai.Core.Utilities.DirFile.GetRootPath(Globals.ApplicationRestartName);
                        System.Diagnostics.Process p = new System.Diagnostics.Process();
                        p.StartInfo = new System.Diagnostics.ProcessStartInfo(filePath);
                        p.Start();
                    });
                    t.Start();
                    ExitApplication();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown; if one occurs after the timer was stopped, no
                // further closing checks run.
                WriteLog("frmRun", "timerOverTimeOut_Tick:454", ex.ToAllMessages());
                _Di._messageService.WriteLogError("frmRun", "timerOverTimeOut_Tick:454", ex.ToAllMessages());
                new frmOK("Check over time: " + ex.ToAllMessages()).ShowDialog();
            }
        }

        #endregion


        /// <summary>
        /// Does nothing until LoadComplete is set. On the first loaded tick (countStart 0) it
        /// builds the forms with _Form.InitForm, and the counter then grows by 500 per tick. On the
        /// fifth loaded tick, at countStart 2000, it stops the timer and calls StartForm. An error
        /// still stops the timer and calls StartForm after logging.
        /// </summary>
        private void timerStartForm_Tick(object sender, EventArgs e)
        {
            try
            {
                if (LoadComplete)
                {
                    if (countStart == 2000)
                    {
                        timerStartForm.Stop();
                        StartForm();
                    }
                    else if (countStart == 0)
                    {
                        _Form.InitForm();
                    }
                    countStart += 500;
                }
            }
            catch (Exception ex)
            {
                WriteLog("frmRun", "timerStartForm_Tick:470", ex.ToAllMessages());
                _Di._messageService.WriteLogError("frmRun", "timerStartForm_Tick:470", ex.ToAllMessages());
                timerStartForm.Stop();
                StartForm();
            }
        }

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabelPath;
        private System.Windows.Forms.Timer timerCheckOpen;

        /// <summary>
        /// Every 1.5 s, exits the whole application once IsOpenMainForm finds no main form open.
        /// </summary>
        private void timerCheckOpen_Tick(object sender, EventArgs e)
        {
            if (!IsOpenMainForm())
            {
                WriteLog("frmRun", "timerCheckOpen_Tick", "Auto Close");
                Application.Exit();
            }
        }

        /// <summary>
        /// Returns true when any open form has one of the five main-form names. It returns on the
        /// iteration after a match, or otherwise returns the result for the last form; for example,
        /// forms frmRun then frmMain give false then true, so it returns true. The comma-separated
        /// list of open forms is logged only when no main form is found.
        /// </summary>
        public bool IsOpenMainForm()
        {
            var frms = new string[] { "frmMain", "frmMain2", "frmMain3", "frmMain4", "frmMain5" };
            bool result = false;
            string openFr = "";
            foreach (Form f in Application.OpenForms)
            {
                openFr += f.Name + ",";
                if (result) return true;
                result = frms.Contains(f.Name);
            }
            if (!result)
            {
                WriteLog("frmRun", "IsOpenMainForm", openFr);
            }
            return result;
        }
    }
}
