namespace LanviRix.Forms.Main
{
    partial class frmMain4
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain4));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboTurnPageSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPageSize = new System.Windows.Forms.Label();
            this.sbtnTechPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTechNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAppointEmployee = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRemoveTurn = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gridTurn = new LanviRix.Helpers.MyGridControl();
            this.gridView2 = new LanviRix.Helpers.MyGridView();
            this.tableLayoutTechnician = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnExpense = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOpenDrawer = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOwner = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSupport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnMinimize = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnReports = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTracker = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCheckGiftCard = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnVoidEditTicket = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRecall = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAppointments = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCustomers = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddServices = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddProducts = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddTechnician = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnOut = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.timerChecking = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTurnPageSize.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.tableLayoutPanel1);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel3);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnTechPrev, 15, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnTechNext, 14, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnAppointEmployee, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnTurnNext, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnTurnPrev, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnRemoveTurn, 5, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboTurnPageSize);
            this.panel1.Controls.Add(this.lblPageSize);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // cboTurnPageSize
            // 
            resources.ApplyResources(this.cboTurnPageSize, "cboTurnPageSize");
            this.cboTurnPageSize.Name = "cboTurnPageSize";
            this.cboTurnPageSize.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cboTurnPageSize.Properties.Appearance.Font")));
            this.cboTurnPageSize.Properties.Appearance.Options.UseFont = true;
            this.cboTurnPageSize.Properties.Appearance.Options.UseTextOptions = true;
            this.cboTurnPageSize.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboTurnPageSize.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cboTurnPageSize.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cboTurnPageSize.Properties.AppearanceDropDown.Font")));
            this.cboTurnPageSize.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboTurnPageSize.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cboTurnPageSize.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboTurnPageSize.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cboTurnPageSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboTurnPageSize.Properties.Buttons"))), resources.GetString("cboTurnPageSize.Properties.Buttons1"), ((int)(resources.GetObject("cboTurnPageSize.Properties.Buttons2"))), ((bool)(resources.GetObject("cboTurnPageSize.Properties.Buttons3"))), ((bool)(resources.GetObject("cboTurnPageSize.Properties.Buttons4"))), ((bool)(resources.GetObject("cboTurnPageSize.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("cboTurnPageSize.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("cboTurnPageSize.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("cboTurnPageSize.Properties.Buttons8"), resources.GetObject("cboTurnPageSize.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("cboTurnPageSize.Properties.Buttons10"))), ((bool)(resources.GetObject("cboTurnPageSize.Properties.Buttons11"))))});
            this.cboTurnPageSize.Properties.Items.AddRange(new object[] {
            resources.GetString("cboTurnPageSize.Properties.Items"),
            resources.GetString("cboTurnPageSize.Properties.Items1"),
            resources.GetString("cboTurnPageSize.Properties.Items2")});
            this.cboTurnPageSize.SelectedIndexChanged += new System.EventHandler(this.cboTurnPageSize_SelectedIndexChanged);
            // 
            // lblPageSize
            // 
            resources.ApplyResources(this.lblPageSize, "lblPageSize");
            this.lblPageSize.Name = "lblPageSize";
            // 
            // sbtnTechPrev
            // 
            resources.ApplyResources(this.sbtnTechPrev, "sbtnTechPrev");
            this.sbtnTechPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnTechPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnTechPrev.Name = "sbtnTechPrev";
            this.sbtnTechPrev.Click += new System.EventHandler(this.sbtnTechPrev_Click);
            // 
            // sbtnTechNext
            // 
            resources.ApplyResources(this.sbtnTechNext, "sbtnTechNext");
            this.sbtnTechNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnTechNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnTechNext.Name = "sbtnTechNext";
            this.sbtnTechNext.Click += new System.EventHandler(this.sbtnTechNext_Click);
            // 
            // sbtnAppointEmployee
            // 
            this.sbtnAppointEmployee.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAppointEmployee.Appearance.Font")));
            this.sbtnAppointEmployee.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAppointEmployee, "sbtnAppointEmployee");
            this.sbtnAppointEmployee.Name = "sbtnAppointEmployee";
            this.sbtnAppointEmployee.Click += new System.EventHandler(this.sbtnAppointEmployee_Click);
            // 
            // sbtnTurnNext
            // 
            resources.ApplyResources(this.sbtnTurnNext, "sbtnTurnNext");
            this.sbtnTurnNext.Image = ((System.Drawing.Image)(resources.GetObject("sbtnTurnNext.Image")));
            this.sbtnTurnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnTurnNext.Name = "sbtnTurnNext";
            this.sbtnTurnNext.Click += new System.EventHandler(this.sbtnTurnNext_Click);
            // 
            // sbtnTurnPrev
            // 
            resources.ApplyResources(this.sbtnTurnPrev, "sbtnTurnPrev");
            this.sbtnTurnPrev.Image = ((System.Drawing.Image)(resources.GetObject("sbtnTurnPrev.Image")));
            this.sbtnTurnPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnTurnPrev.Name = "sbtnTurnPrev";
            this.sbtnTurnPrev.Click += new System.EventHandler(this.sbtnTurnPrev_Click);
            // 
            // sbtnRemoveTurn
            // 
            this.sbtnRemoveTurn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnRemoveTurn.Appearance.Font")));
            this.sbtnRemoveTurn.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnRemoveTurn, "sbtnRemoveTurn");
            this.sbtnRemoveTurn.Name = "sbtnRemoveTurn";
            this.sbtnRemoveTurn.Click += new System.EventHandler(this.sbtnRemoveTurn_Click);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.gridTurn, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutTechnician, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // gridTurn
            // 
            resources.ApplyResources(this.gridTurn, "gridTurn");
            this.gridTurn.MainView = this.gridView2;
            this.gridTurn.Name = "gridTurn";
            this.gridTurn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedCell.BackColor")));
            this.gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedRow.BackColor")));
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView2.Appearance.HeaderPanel.Font")));
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridView2.Appearance.Row.Font")));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.gridView2.ColumnPanelRowHeight = 30;
            this.gridView2.FixedLineWidth = 1;
            this.gridView2.GridControl = this.gridTurn;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 40;
            this.gridView2.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView2_RowClick);
            this.gridView2.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView2_RowCellClick);
            this.gridView2.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(this.gridView2_RowCellDefaultAlignment);
            // 
            // tableLayoutTechnician
            // 
            this.tableLayoutTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.tableLayoutTechnician, "tableLayoutTechnician");
            this.tableLayoutTechnician.Name = "tableLayoutTechnician";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.sbtnExpense, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnOpenDrawer, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnOwner, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnSupport, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnExit, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnMinimize, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnReports, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTracker, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnCheckGiftCard, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnVoidEditTicket, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnRecall, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTurnIn, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAppointments, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnCustomers, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAddServices, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAddProducts, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAddTechnician, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTurnOut, 4, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // sbtnExpense
            // 
            this.sbtnExpense.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExpense.Appearance.Font")));
            this.sbtnExpense.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnExpense, "sbtnExpense");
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
            // sbtnOwner
            // 
            this.sbtnOwner.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnOwner.Appearance.Font")));
            this.sbtnOwner.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnOwner, "sbtnOwner");
            this.sbtnOwner.Name = "sbtnOwner";
            this.sbtnOwner.Click += new System.EventHandler(this.sbtnOwner_Click);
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
            this.sbtnExit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.BackColor")));
            this.sbtnExit.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.BackColor2")));
            this.sbtnExit.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.BorderColor")));
            this.sbtnExit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExit.Appearance.Font")));
            this.sbtnExit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.ForeColor")));
            this.sbtnExit.Appearance.Options.UseBackColor = true;
            this.sbtnExit.Appearance.Options.UseBorderColor = true;
            this.sbtnExit.Appearance.Options.UseFont = true;
            this.sbtnExit.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnExit, "sbtnExit");
            this.sbtnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.sbtnExit.Name = "sbtnExit";
            this.sbtnExit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnExit.Click += new System.EventHandler(this.sbtnExit_Click);
            // 
            // sbtnMinimize
            // 
            this.sbtnMinimize.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnMinimize.Appearance.Font")));
            this.sbtnMinimize.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnMinimize, "sbtnMinimize");
            this.sbtnMinimize.Name = "sbtnMinimize";
            this.sbtnMinimize.Click += new System.EventHandler(this.sbtnMinimize_Click);
            // 
            // sbtnReports
            // 
            this.sbtnReports.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnReports.Appearance.Font")));
            this.sbtnReports.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnReports, "sbtnReports");
            this.sbtnReports.Name = "sbtnReports";
            this.sbtnReports.Click += new System.EventHandler(this.sbtnReports_Click);
            // 
            // sbtnTracker
            // 
            this.sbtnTracker.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTracker.Appearance.Font")));
            this.sbtnTracker.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTracker, "sbtnTracker");
            this.sbtnTracker.Name = "sbtnTracker";
            this.sbtnTracker.Click += new System.EventHandler(this.sbtnTracker_Click);
            // 
            // sbtnCheckGiftCard
            // 
            this.sbtnCheckGiftCard.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnCheckGiftCard.Appearance.Font")));
            this.sbtnCheckGiftCard.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnCheckGiftCard, "sbtnCheckGiftCard");
            this.sbtnCheckGiftCard.Name = "sbtnCheckGiftCard";
            this.sbtnCheckGiftCard.Click += new System.EventHandler(this.sbtnCheckGiftCard_Click);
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
            // sbtnAddTechnician
            // 
            this.sbtnAddTechnician.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddTechnician.Appearance.Font")));
            this.sbtnAddTechnician.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAddTechnician, "sbtnAddTechnician");
            this.sbtnAddTechnician.Name = "sbtnAddTechnician";
            this.sbtnAddTechnician.Click += new System.EventHandler(this.sbtnAddTechnician_Click);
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
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1166, 791);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tableLayoutPanel2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 657);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1156, 124);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tableLayoutPanel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 593);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1156, 64);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tableLayoutPanel3;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1156, 593);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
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
            // frmMain4
            // 
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.Name = "frmMain4";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain4_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTurnPageSize.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton sbtnReports;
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
        private DevExpress.XtraEditors.SimpleButton sbtnTechPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnTechNext;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnOut;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnIn;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnNext;
        private DevExpress.XtraEditors.SimpleButton sbtnExpense;
        private DevExpress.XtraEditors.SimpleButton sbtnTracker;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTechnician;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton sbtnAddServices;
        private DevExpress.XtraEditors.SimpleButton sbtnAddProducts;
        private DevExpress.XtraEditors.SimpleButton sbtnAddTechnician;
        private DevExpress.XtraEditors.SimpleButton sbtnAppointEmployee;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ComboBoxEdit cboTurnPageSize;
        private System.Windows.Forms.Label lblPageSize;
        private LanviRix.Helpers.MyGridControl gridTurn;
        private LanviRix.Helpers.MyGridView gridView2;
        private DevExpress.XtraEditors.SimpleButton sbtnRemoveTurn;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Timer timerChecking;
    }
}
