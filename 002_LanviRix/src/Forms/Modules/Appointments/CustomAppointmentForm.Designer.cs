namespace LanviRix.Forms.Modules.Appointments
{
    partial class CustomAppointmentForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tbDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbtnSelectCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbtnCheckIn = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCheckIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.gcService = new LanviRix.Helpers.MyGridControl();
            this.gridView1 = new LanviRix.Helpers.MyGridView();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.colTechnician = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colService = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEditStart = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.sbtnAddMore = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkNoShow = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkCheckIn = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.repositoryItemButtonRemove = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sbtnAddService = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkWorking = new DevExpress.XtraEditors.CheckEdit();
            this.chkConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.chkNewCus = new DevExpress.XtraEditors.CheckEdit();
            this.chkOnlineCus = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbtnStartDate = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colRequest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditRequest = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.repositoryItemTimeEditEnd = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.chkComplete = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.txtOccurence = new DevExpress.XtraEditors.TextEdit();
            this.radSchedule1Week = new DevExpress.XtraEditors.CheckEdit();
            this.radScheduleNone = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.radSchedule5Week = new DevExpress.XtraEditors.CheckEdit();
            this.radSchedule4Week = new DevExpress.XtraEditors.CheckEdit();
            this.radSchedule3Week = new DevExpress.XtraEditors.CheckEdit();
            this.radSchedule2Week = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.radSchedule6Week = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.radSchedule8Week = new DevExpress.XtraEditors.CheckEdit();
            this.radSchedule7Week = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.chkEndByDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkEndAfter = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.label1 = new System.Windows.Forms.Label();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbtnAddNote = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridNote = new LanviRix.Helpers.MyGridControl();
            this.gridView2 = new LanviRix.Helpers.MyGridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkCalled = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewCus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlineCus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOccurence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule1Week.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radScheduleNone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule5Week.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule4Week.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule3Week.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule2Week.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule6Week.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule8Week.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule7Week.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndByDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCheckIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblCustomer);
            this.layoutControl1.Controls.Add(this.sbtnSelectCustomer);
            this.layoutControl1.Controls.Add(this.sbtnAddNote);
            this.layoutControl1.Controls.Add(this.dateEditStart);
            this.layoutControl1.Controls.Add(this.sbtnStartDate);
            this.layoutControl1.Controls.Add(this.sbtnAddMore);
            this.layoutControl1.Controls.Add(this.sbtnAddService);
            this.layoutControl1.Controls.Add(this.gcService);
            this.layoutControl1.Controls.Add(this.chkCalled);
            this.layoutControl1.Controls.Add(this.chkNoShow);
            this.layoutControl1.Controls.Add(this.chkCheckIn);
            this.layoutControl1.Controls.Add(this.chkWorking);
            this.layoutControl1.Controls.Add(this.chkConfirm);
            this.layoutControl1.Controls.Add(this.chkNewCus);
            this.layoutControl1.Controls.Add(this.chkOnlineCus);
            this.layoutControl1.Controls.Add(this.chkComplete);
            this.layoutControl1.Controls.Add(this.tbDescription);
            this.layoutControl1.Controls.Add(this.radScheduleNone);
            this.layoutControl1.Controls.Add(this.radSchedule1Week);
            this.layoutControl1.Controls.Add(this.radSchedule2Week);
            this.layoutControl1.Controls.Add(this.radSchedule3Week);
            this.layoutControl1.Controls.Add(this.radSchedule4Week);
            this.layoutControl1.Controls.Add(this.radSchedule5Week);
            this.layoutControl1.Controls.Add(this.radSchedule6Week);
            this.layoutControl1.Controls.Add(this.radSchedule7Week);
            this.layoutControl1.Controls.Add(this.radSchedule8Week);
            this.layoutControl1.Controls.Add(this.chkEndByDate);
            this.layoutControl1.Controls.Add(this.deEndDate);
            this.layoutControl1.Controls.Add(this.chkEndAfter);
            this.layoutControl1.Controls.Add(this.txtOccurence);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.gridNote);
            this.layoutControl1.Controls.Add(this.sbtnCheckIn);
            this.layoutControl1.Controls.Add(this.btnDelete);
            this.layoutControl1.Controls.Add(this.btnOk);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1130, 640);
            this.layoutControl1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.TabIndex = 1;
            this.btnOk.Click += new System.EventHandler(this.OnBtnOkClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.TabIndex = 2;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Click += new System.EventHandler(this.OnBtnDeleteClick);
            // 
            // tbDescription
            // 
            this.tbDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbDescription.Properties.Appearance.Options.UseFont = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Enabled = false;
            this.tbDescription.TabIndex = 4;
            this.tbDescription.Click += new System.EventHandler(this.tbDescription_Click);
            this.tbDescription.EditValueChanged += new System.EventHandler(this.tbDescription_EditValueChanged);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustomer.TabIndex = 5;
            // 
            // sbtnSelectCustomer
            // 
            this.sbtnSelectCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnSelectCustomer.Appearance.Options.UseFont = true;
            this.sbtnSelectCustomer.Name = "sbtnSelectCustomer";
            this.sbtnSelectCustomer.Text = "Customer";
            this.sbtnSelectCustomer.TabIndex = 6;
            this.sbtnSelectCustomer.Click += new System.EventHandler(this.sbtnSelectCustomer_Click);
            // 
            // sbtnCheckIn
            // 
            this.sbtnCheckIn.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnCheckIn.Appearance.Options.UseFont = true;
            this.sbtnCheckIn.Name = "sbtnCheckIn";
            this.sbtnCheckIn.Text = "Check Out";
            this.sbtnCheckIn.TabIndex = 7;
            this.sbtnCheckIn.Click += new System.EventHandler(this.sbtnCheckIn_Click);
            // 
            // sbtnAddMore
            // 
            this.sbtnAddMore.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnAddMore.Appearance.Options.UseFont = true;
            this.sbtnAddMore.Name = "sbtnAddMore";
            this.sbtnAddMore.Text = "Add Technician";
            this.sbtnAddMore.TabIndex = 8;
            this.sbtnAddMore.Click += new System.EventHandler(this.sbtnAddMore_Click);
            // 
            // dateEditStart
            // 
            this.dateEditStart.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dateEditStart.Properties.Appearance.Options.UseFont = true;
            this.dateEditStart.Name = "dateEditStart";
            this.dateEditStart.TabIndex = 9;
            this.dateEditStart.Click += new System.EventHandler(this.dateEditStart_Click);
            // 
            // chkNoShow
            // 
            this.chkNoShow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkNoShow.Properties.Appearance.Options.UseFont = true;
            this.chkNoShow.Properties.Caption = "No Show";
            this.chkNoShow.Name = "chkNoShow";
            this.chkNoShow.TabIndex = 10;
            // 
            // chkCheckIn
            // 
            this.chkCheckIn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkCheckIn.Properties.Appearance.Options.UseFont = true;
            this.chkCheckIn.Properties.Caption = "Check In";
            this.chkCheckIn.Name = "chkCheckIn";
            this.chkCheckIn.TabIndex = 11;
            // 
            // sbtnAddService
            // 
            this.sbtnAddService.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnAddService.Appearance.Options.UseFont = true;
            this.sbtnAddService.Name = "sbtnAddService";
            this.sbtnAddService.Text = "Add Service";
            this.sbtnAddService.Enabled = false;
            this.sbtnAddService.TabIndex = 12;
            this.sbtnAddService.Click += new System.EventHandler(this.sbtnAddService_Click);
            // 
            // chkWorking
            // 
            this.chkWorking.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkWorking.Properties.Appearance.Options.UseFont = true;
            this.chkWorking.Properties.Caption = "Working";
            this.chkWorking.Name = "chkWorking";
            this.chkWorking.TabIndex = 13;
            // 
            // chkConfirm
            // 
            this.chkConfirm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkConfirm.Properties.Appearance.Options.UseFont = true;
            this.chkConfirm.Properties.Caption = "Confirm";
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.TabIndex = 14;
            // 
            // chkNewCus
            // 
            this.chkNewCus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkNewCus.Properties.Appearance.Options.UseFont = true;
            this.chkNewCus.Properties.Caption = "New Customer";
            this.chkNewCus.Name = "chkNewCus";
            this.chkNewCus.TabIndex = 15;
            // 
            // chkOnlineCus
            // 
            this.chkOnlineCus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkOnlineCus.Properties.Appearance.Options.UseFont = true;
            this.chkOnlineCus.Properties.Caption = "Online";
            this.chkOnlineCus.Name = "chkOnlineCus";
            this.chkOnlineCus.TabIndex = 16;
            // 
            // sbtnStartDate
            // 
            this.sbtnStartDate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnStartDate.Appearance.Options.UseFont = true;
            this.sbtnStartDate.Name = "sbtnStartDate";
            this.sbtnStartDate.Text = "Change Date";
            this.sbtnStartDate.TabIndex = 17;
            this.sbtnStartDate.Click += new System.EventHandler(this.dateEditStart_Click);
            // 
            // chkComplete
            // 
            this.chkComplete.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkComplete.Properties.Appearance.Options.UseFont = true;
            this.chkComplete.Properties.Caption = "Complete";
            this.chkComplete.Name = "chkComplete";
            this.chkComplete.TabIndex = 18;
            // 
            // deEndDate
            // 
            this.deEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.deEndDate.Properties.Appearance.Options.UseFont = true;
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.TabIndex = 19;
            // 
            // txtOccurence
            // 
            this.txtOccurence.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOccurence.Properties.Appearance.Options.UseFont = true;
            this.txtOccurence.Name = "txtOccurence";
            this.txtOccurence.Text = "1";
            this.txtOccurence.TabIndex = 20;
            // 
            // radSchedule1Week
            // 
            this.radSchedule1Week.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radSchedule1Week.Properties.Appearance.Options.UseFont = true;
            this.radSchedule1Week.Properties.Caption = "Every 1 week";
            this.radSchedule1Week.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radSchedule1Week.Properties.RadioGroupIndex = 1;
            this.radSchedule1Week.Name = "radSchedule1Week";
            this.radSchedule1Week.TabIndex = 21;
            // 
            // radScheduleNone
            // 
            this.radScheduleNone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radScheduleNone.Properties.Appearance.Options.UseFont = true;
            this.radScheduleNone.Properties.Caption = "None";
            this.radScheduleNone.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radScheduleNone.Properties.RadioGroupIndex = 1;
            this.radScheduleNone.Name = "radScheduleNone";
            this.radScheduleNone.TabIndex = 22;
            // 
            // radSchedule5Week
            // 
            this.radSchedule5Week.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radSchedule5Week.Properties.Appearance.Options.UseFont = true;
            this.radSchedule5Week.Properties.Caption = "Every 5 weeks";
            this.radSchedule5Week.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radSchedule5Week.Properties.RadioGroupIndex = 1;
            this.radSchedule5Week.Name = "radSchedule5Week";
            this.radSchedule5Week.TabIndex = 23;
            // 
            // radSchedule4Week
            // 
            this.radSchedule4Week.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radSchedule4Week.Properties.Appearance.Options.UseFont = true;
            this.radSchedule4Week.Properties.Caption = "Every 4 weeks";
            this.radSchedule4Week.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radSchedule4Week.Properties.RadioGroupIndex = 1;
            this.radSchedule4Week.Name = "radSchedule4Week";
            this.radSchedule4Week.TabIndex = 24;
            // 
            // radSchedule3Week
            // 
            this.radSchedule3Week.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radSchedule3Week.Properties.Appearance.Options.UseFont = true;
            this.radSchedule3Week.Properties.Caption = "Every 3 weeks";
            this.radSchedule3Week.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radSchedule3Week.Properties.RadioGroupIndex = 1;
            this.radSchedule3Week.Name = "radSchedule3Week";
            this.radSchedule3Week.TabIndex = 25;
            // 
            // radSchedule2Week
            // 
            this.radSchedule2Week.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radSchedule2Week.Properties.Appearance.Options.UseFont = true;
            this.radSchedule2Week.Properties.Caption = "Every 2 weeks";
            this.radSchedule2Week.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radSchedule2Week.Properties.RadioGroupIndex = 1;
            this.radSchedule2Week.Name = "radSchedule2Week";
            this.radSchedule2Week.TabIndex = 26;
            // 
            // radSchedule6Week
            // 
            this.radSchedule6Week.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radSchedule6Week.Properties.Appearance.Options.UseFont = true;
            this.radSchedule6Week.Properties.Caption = "Every 6 weeks";
            this.radSchedule6Week.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radSchedule6Week.Properties.RadioGroupIndex = 1;
            this.radSchedule6Week.Name = "radSchedule6Week";
            this.radSchedule6Week.TabIndex = 27;
            // 
            // radSchedule8Week
            // 
            this.radSchedule8Week.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radSchedule8Week.Properties.Appearance.Options.UseFont = true;
            this.radSchedule8Week.Properties.Caption = "Every 8 weeks";
            this.radSchedule8Week.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radSchedule8Week.Properties.RadioGroupIndex = 1;
            this.radSchedule8Week.Name = "radSchedule8Week";
            this.radSchedule8Week.TabIndex = 28;
            // 
            // radSchedule7Week
            // 
            this.radSchedule7Week.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.radSchedule7Week.Properties.Appearance.Options.UseFont = true;
            this.radSchedule7Week.Properties.Caption = "Every 7 weeks";
            this.radSchedule7Week.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radSchedule7Week.Properties.RadioGroupIndex = 1;
            this.radSchedule7Week.Name = "radSchedule7Week";
            this.radSchedule7Week.TabIndex = 29;
            // 
            // chkEndByDate
            // 
            this.chkEndByDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkEndByDate.Properties.Appearance.Options.UseFont = true;
            this.chkEndByDate.Properties.Caption = "End by date";
            this.chkEndByDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkEndByDate.Properties.RadioGroupIndex = 2;
            this.chkEndByDate.Name = "chkEndByDate";
            this.chkEndByDate.TabIndex = 30;
            // 
            // chkEndAfter
            // 
            this.chkEndAfter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkEndAfter.Properties.Appearance.Options.UseFont = true;
            this.chkEndAfter.Properties.Caption = "End after (times)";
            this.chkEndAfter.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkEndAfter.Properties.RadioGroupIndex = 2;
            this.chkEndAfter.Name = "chkEndAfter";
            this.chkEndAfter.Checked = true;
            this.chkEndAfter.TabIndex = 31;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Name = "label1";
            this.label1.Text = "Customer notes";
            this.label1.TabIndex = 32;
            // 
            // sbtnAddNote
            // 
            this.sbtnAddNote.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnAddNote.Appearance.Options.UseFont = true;
            this.sbtnAddNote.Name = "sbtnAddNote";
            this.sbtnAddNote.Text = "Add Note";
            this.sbtnAddNote.Enabled = false;
            this.sbtnAddNote.TabIndex = 33;
            // 
            // chkCalled
            // 
            this.chkCalled.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkCalled.Properties.Appearance.Options.UseFont = true;
            this.chkCalled.Properties.Caption = "Called";
            this.chkCalled.Name = "chkCalled";
            this.chkCalled.TabIndex = 34;
            this.chkCalled.CheckedChanged += new System.EventHandler(this.chkCalled_CheckedChanged);
            // 
            // gcService
            // 
            this.gcService.MainView = this.gridView1;
            this.gcService.Name = "gcService";
            this.gcService.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEditStart,
            this.repositoryItemTimeEditEnd,
            this.repositoryItemButtonRemove,
            this.repositoryItemCheckEditRequest,
            this.repositoryItemMemoEdit1});
            this.gcService.TabIndex = 35;
            this.gcService.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTechnician,
            this.colService,
            this.colStartTime,
            this.colEndTime,
            this.colRequest,
            this.colRemove});
            this.gridView1.GridControl = this.gcService;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 40;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colTechnician
            // 
            this.colTechnician.Caption = "Technician";
            this.colTechnician.FieldName = "EmployeeID";
            this.colTechnician.Name = "colTechnician";
            this.colTechnician.OptionsColumn.AllowEdit = false;
            this.colTechnician.Visible = true;
            this.colTechnician.VisibleIndex = 0;
            this.colTechnician.Width = 120;
            // 
            // colService
            // 
            this.colService.Caption = "Service";
            this.colService.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colService.FieldName = "ServiceName";
            this.colService.Name = "colService";
            this.colService.OptionsColumn.AllowEdit = false;
            this.colService.Visible = true;
            this.colService.VisibleIndex = 1;
            this.colService.Width = 260;
            // 
            // colStartTime
            // 
            this.colStartTime.Caption = "Start";
            this.colStartTime.ColumnEdit = this.repositoryItemTimeEditStart;
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.Visible = true;
            this.colStartTime.VisibleIndex = 2;
            this.colStartTime.Width = 110;
            // 
            // colEndTime
            // 
            this.colEndTime.Caption = "End";
            this.colEndTime.ColumnEdit = this.repositoryItemTimeEditEnd;
            this.colEndTime.FieldName = "EndTime";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.Visible = true;
            this.colEndTime.VisibleIndex = 3;
            this.colEndTime.Width = 110;
            // 
            // colRequest
            // 
            this.colRequest.Caption = "Request";
            this.colRequest.ColumnEdit = this.repositoryItemCheckEditRequest;
            this.colRequest.FieldName = "Request";
            this.colRequest.Name = "colRequest";
            this.colRequest.Visible = true;
            this.colRequest.VisibleIndex = 4;
            this.colRequest.Width = 80;
            // 
            // colRemove
            // 
            this.colRemove.Caption = "Remove";
            this.colRemove.ColumnEdit = this.repositoryItemButtonRemove;
            this.colRemove.Name = "colRemove";
            this.colRemove.Visible = true;
            this.colRemove.VisibleIndex = 5;
            this.colRemove.Width = 80;
            // 
            // gridNote
            // 
            this.gridNote.MainView = this.gridView2;
            this.gridNote.Name = "gridNote";
            this.gridNote.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2,
            this.repositoryItemButtonEdit,
            this.repositoryItemButtonDelete});
            this.gridNote.TabIndex = 36;
            this.gridNote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.gridView2.GridControl = this.gridNote;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 40;
            this.gridView2.OptionsBehavior.Editable = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Time";
            this.gridColumn15.FieldName = "Time";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            this.gridColumn15.Width = 110;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Note";
            this.gridColumn16.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumn16.FieldName = "Note";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            this.gridColumn16.Width = 200;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Edit";
            this.gridColumn17.ColumnEdit = this.repositoryItemButtonEdit;
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Delete";
            this.gridColumn18.ColumnEdit = this.repositoryItemButtonDelete;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 2;
            this.gridColumn18.Width = 60;
            // 
            // repositoryItemTimeEditStart
            // 
            this.repositoryItemTimeEditStart.AutoHeight = false;
            this.repositoryItemTimeEditStart.Mask.EditMask = "hh:mm tt";
            this.repositoryItemTimeEditStart.Name = "repositoryItemTimeEditStart";
            // 
            // repositoryItemTimeEditEnd
            // 
            this.repositoryItemTimeEditEnd.AutoHeight = false;
            this.repositoryItemTimeEditEnd.Mask.EditMask = "hh:mm tt";
            this.repositoryItemTimeEditEnd.Name = "repositoryItemTimeEditEnd";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.AutoHeight = false;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.AutoHeight = false;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemCheckEditRequest
            // 
            this.repositoryItemCheckEditRequest.AutoHeight = false;
            this.repositoryItemCheckEditRequest.Name = "repositoryItemCheckEditRequest";
            // 
            // repositoryItemButtonRemove
            // 
            this.repositoryItemButtonRemove.AutoHeight = false;
            this.repositoryItemButtonRemove.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Remove" }});
            this.repositoryItemButtonRemove.Name = "repositoryItemButtonRemove";
            // 
            // repositoryItemButtonEdit
            // 
            this.repositoryItemButtonEdit.AutoHeight = false;
            this.repositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Edit" }});
            this.repositoryItemButtonEdit.Name = "repositoryItemButtonEdit";
            // 
            // repositoryItemButtonDelete
            // 
            this.repositoryItemButtonDelete.AutoHeight = false;
            this.repositoryItemButtonDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Delete" }});
            this.repositoryItemButtonDelete.Name = "repositoryItemButtonDelete";
            this.repositoryItemButtonDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonDelete_ButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup14,
            this.layoutControlGroup12});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1130, 640);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem34});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(760, 80);
            this.layoutControlGroup2.Text = "Customer";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblCustomer;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(430, 50);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbtnSelectCustomer;
            this.layoutControlItem4.Location = new System.Drawing.Point(430, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(160, 50);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.sbtnAddNote;
            this.layoutControlItem34.Location = new System.Drawing.Point(590, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(160, 50);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem24,
            this.layoutControlItem5,
            this.layoutControlItem19,
            this.layoutControlItem18});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 80);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(760, 300);
            this.layoutControlGroup3.Text = "Services";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dateEditStart;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(300, 40);
            this.layoutControlItem8.Text = "Date";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.sbtnStartDate;
            this.layoutControlItem24.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(150, 40);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbtnAddMore;
            this.layoutControlItem5.Location = new System.Drawing.Point(450, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 40);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.sbtnAddService;
            this.layoutControlItem19.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(150, 40);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.gcService;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(750, 230);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem16,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem7,
            this.layoutControlGroup15});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 380);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(760, 90);
            this.layoutControlGroup4.Text = "Status";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chkNoShow;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(187, 30);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.chkCheckIn;
            this.layoutControlItem16.Location = new System.Drawing.Point(187, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(187, 30);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.chkWorking;
            this.layoutControlItem20.Location = new System.Drawing.Point(374, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(188, 30);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.chkConfirm;
            this.layoutControlItem21.Location = new System.Drawing.Point(562, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(188, 30);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.chkNewCus;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(187, 30);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.chkOnlineCus;
            this.layoutControlItem23.Location = new System.Drawing.Point(187, 30);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(187, 30);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chkComplete;
            this.layoutControlItem7.Location = new System.Drawing.Point(374, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(188, 30);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33});
            this.layoutControlGroup15.Location = new System.Drawing.Point(562, 30);
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.Size = new System.Drawing.Size(188, 30);
            this.layoutControlGroup15.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.chkCalled;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(188, 30);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 470);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(760, 110);
            this.layoutControlGroup5.Text = "Note";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.tbDescription;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(750, 80);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.layoutControlGroup13});
            this.layoutControlGroup14.Location = new System.Drawing.Point(760, 0);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(370, 575);
            this.layoutControlGroup14.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7,
            this.layoutControlGroup8,
            this.layoutControlGroup9,
            this.layoutControlGroup10,
            this.layoutControlGroup11});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(370, 180);
            this.layoutControlGroup6.Text = "Repeat";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem31});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(360, 30);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.radScheduleNone;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.radSchedule1Week;
            this.layoutControlItem2.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.radSchedule2Week;
            this.layoutControlItem31.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem30,
            this.layoutControlItem29,
            this.layoutControlItem12});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 30);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(360, 30);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.radSchedule3Week;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.radSchedule4Week;
            this.layoutControlItem29.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.radSchedule5Week;
            this.layoutControlItem12.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem10});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 60);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(360, 30);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.radSchedule6Week;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.radSchedule7Week;
            this.layoutControlItem11.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.radSchedule8Week;
            this.layoutControlItem10.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem28});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 90);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(360, 30);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.chkEndByDate;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(180, 30);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.deEndDate;
            this.layoutControlItem28.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(180, 30);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem32});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 120);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(360, 30);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.chkEndAfter;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(180, 30);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.txtOccurence;
            this.layoutControlItem32.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(180, 30);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.layoutControlItem35});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 180);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(370, 395);
            this.layoutControlGroup13.Text = "Customer notes";
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.label1;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(360, 30);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.gridNote;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(360, 335);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlCheckIn,
            this.emptySpaceItem1,
            this.layoutControlItem15,
            this.emptySpaceItem2,
            this.layoutControlItem13,
            this.layoutControlItem14});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 580);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(1130, 60);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlCheckIn
            // 
            this.layoutControlCheckIn.Control = this.sbtnCheckIn;
            this.layoutControlCheckIn.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCheckIn.Name = "layoutControlCheckIn";
            this.layoutControlCheckIn.Size = new System.Drawing.Size(180, 60);
            this.layoutControlCheckIn.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(180, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(380, 60);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnDelete;
            this.layoutControlItem15.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(180, 60);
            this.layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(740, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(30, 60);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnOk;
            this.layoutControlItem13.Location = new System.Drawing.Point(770, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(180, 60);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnCancel;
            this.layoutControlItem14.Location = new System.Drawing.Point(950, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(180, 60);
            this.layoutControlItem14.TextVisible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // CustomAppointmentForm
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1130, 640);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CustomAppointmentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Appointment";
            this.Load += new System.EventHandler(this.CustomAppointmentForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewCus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlineCus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOccurence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule1Week.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radScheduleNone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule5Week.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule4Week.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule3Week.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule2Week.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule6Week.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule8Week.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSchedule7Week.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndByDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCheckIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
