namespace LanviRix.Forms.Main
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tableLayoutTechnician = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnTechNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTechPrev = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnExpense = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOpenDrawer = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnMinimize = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSupport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOwner = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnReports = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCheckGiftCard = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTracker = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnVoidEditTicket = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRecall = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAppointments = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCustomers = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddTechnician = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddServices = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddProducts = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnOut = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.timerChecking = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.tableLayoutTechnician);
            this.layoutControl1.Controls.Add(this.sbtnTechNext);
            this.layoutControl1.Controls.Add(this.sbtnTechPrev);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(230, 176, 703, 531);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // tableLayoutTechnician
            // 
            resources.ApplyResources(this.tableLayoutTechnician, "tableLayoutTechnician");
            this.tableLayoutTechnician.Name = "tableLayoutTechnician";
            // 
            // sbtnTechNext
            // 
            this.sbtnTechNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnTechNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtnTechNext, "sbtnTechNext");
            this.sbtnTechNext.Name = "sbtnTechNext";
            this.sbtnTechNext.StyleController = this.layoutControl1;
            this.sbtnTechNext.Click += new System.EventHandler(this.sbtnTechNext_Click);
            // 
            // sbtnTechPrev
            // 
            this.sbtnTechPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnTechPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtnTechPrev, "sbtnTechPrev");
            this.sbtnTechPrev.Name = "sbtnTechPrev";
            this.sbtnTechPrev.StyleController = this.layoutControl1;
            this.sbtnTechPrev.Click += new System.EventHandler(this.sbtnTechPrev_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.sbtnExpense, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnOpenDrawer, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnMinimize, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnSupport, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnOwner, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnReports, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnCheckGiftCard, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTracker, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnVoidEditTicket, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnRecall, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTurnIn, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAppointments, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnCustomers, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAddTechnician, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAddServices, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAddProducts, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTurnOut, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnExit, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // sbtnExpense
            // 
            this.sbtnExpense.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExpense.Appearance.Font")));
            this.sbtnExpense.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnExpense, "sbtnExpense");
            this.sbtnExpense.LookAndFeel.SkinName = "VS2010";
            this.sbtnExpense.Name = "sbtnExpense";
            this.sbtnExpense.Click += new System.EventHandler(this.sbtnExpense_Click);
            // 
            // sbtnOpenDrawer
            // 
            this.sbtnOpenDrawer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnOpenDrawer.Appearance.Font")));
            this.sbtnOpenDrawer.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnOpenDrawer, "sbtnOpenDrawer");
            this.sbtnOpenDrawer.Name = "sbtnOpenDrawer";
            this.sbtnOpenDrawer.Click += new System.EventHandler(this.sbtnOpenDrawer_Click);
            // 
            // sbtnMinimize
            // 
            this.sbtnMinimize.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnMinimize.Appearance.Font")));
            this.sbtnMinimize.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnMinimize, "sbtnMinimize");
            this.sbtnMinimize.Name = "sbtnMinimize";
            this.sbtnMinimize.Click += new System.EventHandler(this.sbtnMinimize_Click);
            // 
            // sbtnSupport
            // 
            this.sbtnSupport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSupport.Appearance.Font")));
            this.sbtnSupport.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnSupport, "sbtnSupport");
            this.sbtnSupport.Name = "sbtnSupport";
            this.sbtnSupport.Click += new System.EventHandler(this.sbtnSupport_Click);
            // 
            // sbtnExit
            // 
            this.sbtnExit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExit.Appearance.Font")));
            this.sbtnExit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.ForeColor")));
            this.sbtnExit.Appearance.Options.UseBackColor = true;
            this.sbtnExit.Appearance.Options.UseBorderColor = true;
            this.sbtnExit.Appearance.Options.UseFont = true;
            this.sbtnExit.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnExit, "sbtnExit");
            this.sbtnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnExit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtnExit.Name = "sbtnExit";
            this.sbtnExit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnExit.Click += new System.EventHandler(this.sbtnExit_Click);
            // 
            // sbtnOwner
            // 
            this.sbtnOwner.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnOwner.Appearance.Font")));
            this.sbtnOwner.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnOwner, "sbtnOwner");
            this.sbtnOwner.LookAndFeel.SkinName = "VS2010";
            this.sbtnOwner.Name = "sbtnOwner";
            this.sbtnOwner.Click += new System.EventHandler(this.sbtnOwner_Click);
            // 
            // sbtnReports
            // 
            this.sbtnReports.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnReports.Appearance.Font")));
            this.sbtnReports.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnReports, "sbtnReports");
            this.sbtnReports.Name = "sbtnReports";
            this.sbtnReports.Click += new System.EventHandler(this.sbtnReports_Click);
            // 
            // sbtnCheckGiftCard
            // 
            this.sbtnCheckGiftCard.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnCheckGiftCard.Appearance.Font")));
            this.sbtnCheckGiftCard.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnCheckGiftCard, "sbtnCheckGiftCard");
            this.sbtnCheckGiftCard.Name = "sbtnCheckGiftCard";
            this.sbtnCheckGiftCard.Click += new System.EventHandler(this.sbtnCheckGiftCard_Click);
            // 
            // sbtnTracker
            // 
            this.sbtnTracker.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTracker.Appearance.Font")));
            this.sbtnTracker.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTracker, "sbtnTracker");
            this.sbtnTracker.Name = "sbtnTracker";
            this.sbtnTracker.Click += new System.EventHandler(this.sbtnTracker_Click);
            // 
            // sbtnVoidEditTicket
            // 
            this.sbtnVoidEditTicket.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnVoidEditTicket.Appearance.Font")));
            this.sbtnVoidEditTicket.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnVoidEditTicket, "sbtnVoidEditTicket");
            this.sbtnVoidEditTicket.Name = "sbtnVoidEditTicket";
            this.sbtnVoidEditTicket.Click += new System.EventHandler(this.sbtnVoidEditTicket_Click);
            // 
            // sbtnRecall
            // 
            this.sbtnRecall.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnRecall.Appearance.Font")));
            this.sbtnRecall.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnRecall, "sbtnRecall");
            this.sbtnRecall.Name = "sbtnRecall";
            this.sbtnRecall.Click += new System.EventHandler(this.sbtnRecall_Click);
            // 
            // sbtnTurnIn
            // 
            this.sbtnTurnIn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTurnIn.Appearance.Font")));
            this.sbtnTurnIn.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTurnIn, "sbtnTurnIn");
            this.sbtnTurnIn.Name = "sbtnTurnIn";
            this.sbtnTurnIn.Click += new System.EventHandler(this.sbtnTurnIn_Click);
            // 
            // sbtnAppointments
            // 
            this.sbtnAppointments.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAppointments.Appearance.Font")));
            this.sbtnAppointments.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAppointments, "sbtnAppointments");
            this.sbtnAppointments.Name = "sbtnAppointments";
            this.sbtnAppointments.Click += new System.EventHandler(this.sbtnAppointments_Click);
            // 
            // sbtnCustomers
            // 
            this.sbtnCustomers.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnCustomers.Appearance.Font")));
            this.sbtnCustomers.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnCustomers, "sbtnCustomers");
            this.sbtnCustomers.Name = "sbtnCustomers";
            this.sbtnCustomers.Click += new System.EventHandler(this.sbtnCustomers_Click);
            // 
            // sbtnAddTechnician
            // 
            this.sbtnAddTechnician.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddTechnician.Appearance.Font")));
            this.sbtnAddTechnician.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAddTechnician, "sbtnAddTechnician");
            this.sbtnAddTechnician.Name = "sbtnAddTechnician";
            this.sbtnAddTechnician.Click += new System.EventHandler(this.sbtnAddTechnician_Click);
            // 
            // sbtnAddServices
            // 
            this.sbtnAddServices.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddServices.Appearance.Font")));
            this.sbtnAddServices.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAddServices, "sbtnAddServices");
            this.sbtnAddServices.Name = "sbtnAddServices";
            this.sbtnAddServices.Click += new System.EventHandler(this.sbtnAddServices_Click);
            // 
            // sbtnAddProducts
            // 
            this.sbtnAddProducts.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddProducts.Appearance.Font")));
            this.sbtnAddProducts.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAddProducts, "sbtnAddProducts");
            this.sbtnAddProducts.Name = "sbtnAddProducts";
            this.sbtnAddProducts.Click += new System.EventHandler(this.sbtnAddProducts_Click);
            // 
            // sbtnTurnOut
            // 
            this.sbtnTurnOut.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTurnOut.Appearance.Font")));
            this.sbtnTurnOut.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTurnOut, "sbtnTurnOut");
            this.sbtnTurnOut.Name = "sbtnTurnOut";
            this.sbtnTurnOut.Click += new System.EventHandler(this.sbtnTurnOut_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1451, 752);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tableLayoutPanel2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 618);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1441, 124);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbtnTechPrev;
            this.layoutControlItem4.Location = new System.Drawing.Point(1326, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(115, 64);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbtnTechNext;
            this.layoutControlItem5.Location = new System.Drawing.Point(1326, 64);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(115, 64);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.tableLayoutTechnician;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1326, 618);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1326, 128);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(115, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(115, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(115, 490);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 15000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // timerChecking
            // 
            this.timerChecking.Interval = 5000;
            this.timerChecking.Tick += new System.EventHandler(this.timerChecking_Tick);
            // 
            // frmMain
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("frmMain.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton sbtnReports;
        private DevExpress.XtraEditors.SimpleButton sbtnAddTechnician;
        private DevExpress.XtraEditors.SimpleButton sbtnOwner;
        private DevExpress.XtraEditors.SimpleButton sbtnCustomers;
        private DevExpress.XtraEditors.SimpleButton sbtnCheckGiftCard;
        private DevExpress.XtraEditors.SimpleButton sbtnSupport;
        private DevExpress.XtraEditors.SimpleButton sbtnOpenDrawer;
        private DevExpress.XtraEditors.SimpleButton sbtnVoidEditTicket;
        private DevExpress.XtraEditors.SimpleButton sbtnAppointments;
        private DevExpress.XtraEditors.SimpleButton sbtnRecall;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton sbtnExit;
        private DevExpress.XtraEditors.SimpleButton sbtnMinimize;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnIn;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnOut;
        private DevExpress.XtraEditors.SimpleButton sbtnExpense;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton sbtnTechNext;
        private DevExpress.XtraEditors.SimpleButton sbtnTechPrev;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbtnTracker;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTechnician;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton sbtnAddServices;
        private DevExpress.XtraEditors.SimpleButton sbtnAddProducts;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Timer timerChecking;
    }
}
