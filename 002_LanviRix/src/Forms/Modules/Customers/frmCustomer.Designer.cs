namespace LanviRix.Forms.Modules.Customers
{
    partial class frmCustomer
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tableLayoutSearch = new System.Windows.Forms.TableLayoutPanel();
            this.txtSearchPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtSearchName = new DevExpress.XtraEditors.TextEdit();
            this.sbtnClearSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gcCustomer = new DevExpress.XtraGrid.GridControl();
            this.gvCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutEdit = new System.Windows.Forms.TableLayoutPanel();
            this.lblTxtFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.lblTxtLastName = new System.Windows.Forms.Label();
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.lblMTxtCell = new System.Windows.Forms.Label();
            this.mTxtCell = new DevExpress.XtraEditors.TextEdit();
            this.lblTxtEmail = new System.Windows.Forms.Label();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblDtDOB = new System.Windows.Forms.Label();
            this.dtDOB = new DevExpress.XtraEditors.DateEdit();
            this.lblTxtAddress = new System.Windows.Forms.Label();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblTxtPoints = new System.Windows.Forms.Label();
            this.txtPoints = new DevExpress.XtraEditors.TextEdit();
            this.lblChkBlackList = new System.Windows.Forms.Label();
            this.chkBlackList = new DevExpress.XtraEditors.CheckEdit();
            this.lblTxtDescription = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtNote = new DevExpress.XtraEditors.TextEdit();
            this.sbtnAddNote = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDeleteNote = new DevExpress.XtraEditors.SimpleButton();
            this.gcNote = new DevExpress.XtraGrid.GridControl();
            this.gvNote = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNoteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSendMail = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTxtCell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDOB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlackList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNote)).BeginInit();
            this.tableLayoutMain.SuspendLayout();
            this.tableLayoutSearch.SuspendLayout();
            this.tableLayoutEdit.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutMain
            // 
            this.tableLayoutMain.ColumnCount = 2;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutMain.Controls.Add(this.lblTitle, 0, 0);
            this.tableLayoutMain.Controls.Add(this.tableLayoutSearch, 0, 1);
            this.tableLayoutMain.Controls.Add(this.gcCustomer, 0, 2);
            this.tableLayoutMain.Controls.Add(this.tableLayoutEdit, 1, 1);
            this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutMain.Name = "tableLayoutMain";
            this.tableLayoutMain.RowCount = 3;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.SetRowSpan(this.tableLayoutEdit, 2);
            this.tableLayoutMain.Size = new System.Drawing.Size(1024, 690);
            this.tableLayoutMain.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.tableLayoutMain.SetColumnSpan(this.lblTitle, 2);
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutSearch
            // 
            this.tableLayoutSearch.ColumnCount = 3;
            this.tableLayoutSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutSearch.Controls.Add(this.txtSearchPhone, 0, 0);
            this.tableLayoutSearch.Controls.Add(this.txtSearchName, 1, 0);
            this.tableLayoutSearch.Controls.Add(this.sbtnClearSearch, 2, 0);
            this.tableLayoutSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutSearch.Name = "tableLayoutSearch";
            this.tableLayoutSearch.RowCount = 1;
            this.tableLayoutSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // txtSearchPhone
            // 
            this.txtSearchPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchPhone.Name = "txtSearchPhone";
            this.txtSearchPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSearchPhone.Properties.Appearance.Options.UseFont = true;
            this.txtSearchPhone.Properties.Mask.EditMask = "(000) 000-0000";
            this.txtSearchPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtSearchPhone.Tag = "phone";
            this.txtSearchPhone.ToolTip = "Search by phone";
            this.txtSearchPhone.Click += new System.EventHandler(this.popupKeyboard);
            this.txtSearchPhone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            // 
            // txtSearchName
            // 
            this.txtSearchName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSearchName.Properties.Appearance.Options.UseFont = true;
            this.txtSearchName.ToolTip = "Search by name";
            this.txtSearchName.Click += new System.EventHandler(this.popupKeyboard);
            this.txtSearchName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            // 
            // sbtnClearSearch
            // 
            this.sbtnClearSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnClearSearch.Name = "sbtnClearSearch";
            this.sbtnClearSearch.Text = "Show all";
            this.sbtnClearSearch.Click += new System.EventHandler(this.sbtnClearSearch_Click);
            // 
            // gcCustomer
            // 
            this.gcCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCustomer.MainView = this.gvCustomer;
            this.gcCustomer.Name = "gcCustomer";
            this.gcCustomer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomer});
            // 
            // gvCustomer
            // 
            this.gvCustomer.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvCustomer.Appearance.Row.Options.UseFont = true;
            this.gvCustomer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFirstName,
            this.colLastName,
            this.colPhone,
            this.colEmail,
            this.colPoints});
            this.gvCustomer.GridControl = this.gcCustomer;
            this.gvCustomer.Name = "gvCustomer";
            this.gvCustomer.OptionsBehavior.Editable = false;
            this.gvCustomer.OptionsView.ShowGroupPanel = false;
            this.gvCustomer.RowHeight = 36;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colFirstName
            // 
            this.colFirstName.Caption = "First name";
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 0;
            // 
            // colLastName
            // 
            this.colLastName.Caption = "Last name";
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 1;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "Cell";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 2;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "Email";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 3;
            // 
            // colPoints
            // 
            this.colPoints.Caption = "Points";
            this.colPoints.FieldName = "Points";
            this.colPoints.Name = "colPoints";
            this.colPoints.Visible = true;
            this.colPoints.VisibleIndex = 4;
            this.gvCustomer.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCustomer_RowClick);
            // 
            // tableLayoutEdit
            // 
            this.tableLayoutEdit.ColumnCount = 3;
            this.tableLayoutEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutEdit.Controls.Add(this.lblTxtFirstName, 0, 0);
            this.tableLayoutEdit.Controls.Add(this.txtFirstName, 1, 0);
            this.tableLayoutEdit.Controls.Add(this.lblTxtLastName, 0, 1);
            this.tableLayoutEdit.Controls.Add(this.txtLastName, 1, 1);
            this.tableLayoutEdit.Controls.Add(this.lblMTxtCell, 0, 2);
            this.tableLayoutEdit.Controls.Add(this.mTxtCell, 1, 2);
            this.tableLayoutEdit.Controls.Add(this.lblTxtEmail, 0, 3);
            this.tableLayoutEdit.Controls.Add(this.txtEmail, 1, 3);
            this.tableLayoutEdit.Controls.Add(this.lblDtDOB, 0, 4);
            this.tableLayoutEdit.Controls.Add(this.dtDOB, 1, 4);
            this.tableLayoutEdit.Controls.Add(this.lblTxtAddress, 0, 5);
            this.tableLayoutEdit.Controls.Add(this.txtAddress, 1, 5);
            this.tableLayoutEdit.Controls.Add(this.lblTxtPoints, 0, 6);
            this.tableLayoutEdit.Controls.Add(this.txtPoints, 1, 6);
            this.tableLayoutEdit.Controls.Add(this.lblChkBlackList, 0, 7);
            this.tableLayoutEdit.Controls.Add(this.chkBlackList, 1, 7);
            this.tableLayoutEdit.Controls.Add(this.lblTxtDescription, 0, 8);
            this.tableLayoutEdit.Controls.Add(this.txtDescription, 1, 8);
            this.tableLayoutEdit.Controls.Add(this.txtNote, 1, 9);
            this.tableLayoutEdit.Controls.Add(this.sbtnAddNote, 2, 9);
            this.tableLayoutEdit.Controls.Add(this.gcNote, 1, 10);
            this.tableLayoutEdit.Controls.Add(this.sbtnDeleteNote, 2, 10);
            this.tableLayoutEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutEdit.Name = "tableLayoutEdit";
            this.tableLayoutEdit.RowCount = 11;
            this.tableLayoutEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lblTxtFirstName
            // 
            this.lblTxtFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTxtFirstName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTxtFirstName.Name = "lblTxtFirstName";
            this.lblTxtFirstName.Text = "First name";
            this.lblTxtFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFirstName
            // 
            this.txtFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFirstName.Properties.Appearance.Options.UseFont = true;
            this.txtFirstName.ToolTip = "First name";
            this.txtFirstName.Click += new System.EventHandler(this.popupKeyboard);
            // 
            // lblTxtLastName
            // 
            this.lblTxtLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTxtLastName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTxtLastName.Name = "lblTxtLastName";
            this.lblTxtLastName.Text = "Last name";
            this.lblTxtLastName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLastName
            // 
            this.txtLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtLastName.Properties.Appearance.Options.UseFont = true;
            this.txtLastName.ToolTip = "Last name";
            this.txtLastName.Click += new System.EventHandler(this.popupKeyboard);
            // 
            // lblMTxtCell
            // 
            this.lblMTxtCell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMTxtCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblMTxtCell.Name = "lblMTxtCell";
            this.lblMTxtCell.Text = "Cell";
            this.lblMTxtCell.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTxtCell
            // 
            this.mTxtCell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTxtCell.Name = "mTxtCell";
            this.mTxtCell.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.mTxtCell.Properties.Appearance.Options.UseFont = true;
            this.mTxtCell.Tag = "phone";
            this.mTxtCell.ToolTip = "Cell";
            this.mTxtCell.Click += new System.EventHandler(this.popupKeyboard);
            this.mTxtCell.Properties.Mask.EditMask = "(000) 000-0000";
            this.mTxtCell.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            // 
            // lblTxtEmail
            // 
            this.lblTxtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTxtEmail.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTxtEmail.Name = "lblTxtEmail";
            this.lblTxtEmail.Text = "Email";
            this.lblTxtEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEmail
            // 
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.ToolTip = "Email";
            this.txtEmail.Click += new System.EventHandler(this.popupKeyboard);
            // 
            // lblDtDOB
            // 
            this.lblDtDOB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDtDOB.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDtDOB.Name = "lblDtDOB";
            this.lblDtDOB.Text = "Birthday";
            this.lblDtDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtDOB
            // 
            this.dtDOB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtDOB.Name = "dtDOB";
            this.dtDOB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dtDOB.Properties.Appearance.Options.UseFont = true;
            // 
            // lblTxtAddress
            // 
            this.lblTxtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTxtAddress.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTxtAddress.Name = "lblTxtAddress";
            this.lblTxtAddress.Text = "Address";
            this.lblTxtAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAddress
            // 
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAddress.ToolTip = "Address";
            this.txtAddress.Click += new System.EventHandler(this.popupKeyboard);
            // 
            // lblTxtPoints
            // 
            this.lblTxtPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTxtPoints.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTxtPoints.Name = "lblTxtPoints";
            this.lblTxtPoints.Text = "Reward points";
            this.lblTxtPoints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPoints
            // 
            this.txtPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPoints.Properties.Appearance.Options.UseFont = true;
            this.txtPoints.ToolTip = "Reward points";
            this.txtPoints.Click += new System.EventHandler(this.popupKeyboard);
            this.txtPoints.Properties.Mask.EditMask = "n2";
            this.txtPoints.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // lblChkBlackList
            // 
            this.lblChkBlackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChkBlackList.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblChkBlackList.Name = "lblChkBlackList";
            this.lblChkBlackList.Text = "Black list";
            this.lblChkBlackList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBlackList
            // 
            this.chkBlackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBlackList.Name = "chkBlackList";
            this.chkBlackList.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkBlackList.Properties.Appearance.Options.UseFont = true;
            this.chkBlackList.Properties.Caption = "";
            // 
            // lblTxtDescription
            // 
            this.lblTxtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTxtDescription.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTxtDescription.Name = "lblTxtDescription";
            this.lblTxtDescription.Text = "Description";
            this.lblTxtDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            // 
            // txtNote
            // 
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.Name = "txtNote";
            this.txtNote.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtNote.Properties.Appearance.Options.UseFont = true;
            this.txtNote.ToolTip = "Note";
            this.txtNote.Click += new System.EventHandler(this.popupKeyboard);
            // 
            // sbtnAddNote
            // 
            this.sbtnAddNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.sbtnAddNote.Name = "sbtnAddNote";
            this.sbtnAddNote.Size = new System.Drawing.Size(94, 34);
            this.sbtnAddNote.Text = "Add note";
            this.sbtnAddNote.Click += new System.EventHandler(this.sbtnAddNote_Click);
            // 
            // sbtnDeleteNote
            // 
            this.sbtnDeleteNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.sbtnDeleteNote.Name = "sbtnDeleteNote";
            this.sbtnDeleteNote.Size = new System.Drawing.Size(94, 34);
            this.sbtnDeleteNote.Text = "Delete note";
            this.sbtnDeleteNote.Click += new System.EventHandler(this.sbtnDeleteNote_Click);
            // 
            // gcNote
            // 
            this.gcNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNote.MainView = this.gvNote;
            this.gcNote.Name = "gcNote";
            this.gcNote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNote});
            // 
            // gvNote
            // 
            this.gvNote.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvNote.Appearance.Row.Options.UseFont = true;
            this.gvNote.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNoteTime,
            this.colNote});
            this.gvNote.GridControl = this.gcNote;
            this.gvNote.Name = "gvNote";
            this.gvNote.OptionsBehavior.Editable = false;
            this.gvNote.OptionsView.ShowGroupPanel = false;
            this.gvNote.RowHeight = 36;
            // 
            // colNoteTime
            // 
            this.colNoteTime.Caption = "Time";
            this.colNoteTime.FieldName = "Time";
            this.colNoteTime.Name = "colNoteTime";
            this.colNoteTime.Visible = true;
            this.colNoteTime.VisibleIndex = 0;
            // 
            // colNote
            // 
            this.colNote.Caption = "Note";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 1;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.sbtnClose);
            this.panelButtons.Controls.Add(this.sbtnSelect);
            this.panelButtons.Controls.Add(this.sbtnDelete);
            this.panelButtons.Controls.Add(this.sbtnSave);
            this.panelButtons.Controls.Add(this.sbtnAddNew);
            this.panelButtons.Controls.Add(this.sbtnSendMail);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 690);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1024, 78);
            this.panelButtons.TabIndex = 1;
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbtnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(150, 78);
            this.sbtnClose.TabIndex = 0;
            this.sbtnClose.Text = "Close";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // sbtnSelect
            // 
            this.sbtnSelect.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnSelect.Appearance.Options.UseFont = true;
            this.sbtnSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbtnSelect.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnSelect.Name = "sbtnSelect";
            this.sbtnSelect.Size = new System.Drawing.Size(150, 78);
            this.sbtnSelect.TabIndex = 1;
            this.sbtnSelect.Text = "Select";
            this.sbtnSelect.Click += new System.EventHandler(this.sbtnSelect_Click);
            // 
            // sbtnDelete
            // 
            this.sbtnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnDelete.Appearance.Options.UseFont = true;
            this.sbtnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbtnDelete.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnDelete.Name = "sbtnDelete";
            this.sbtnDelete.Size = new System.Drawing.Size(150, 78);
            this.sbtnDelete.TabIndex = 2;
            this.sbtnDelete.Text = "Delete";
            this.sbtnDelete.Click += new System.EventHandler(this.sbtnDelete_Click);
            // 
            // sbtnSave
            // 
            this.sbtnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnSave.Appearance.Options.UseFont = true;
            this.sbtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbtnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnSave.Name = "sbtnSave";
            this.sbtnSave.Size = new System.Drawing.Size(150, 78);
            this.sbtnSave.TabIndex = 3;
            this.sbtnSave.Text = "Save";
            this.sbtnSave.Click += new System.EventHandler(this.sbtnSave_Click);
            // 
            // sbtnAddNew
            // 
            this.sbtnAddNew.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnAddNew.Appearance.Options.UseFont = true;
            this.sbtnAddNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbtnAddNew.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnAddNew.Name = "sbtnAddNew";
            this.sbtnAddNew.Size = new System.Drawing.Size(150, 78);
            this.sbtnAddNew.TabIndex = 4;
            this.sbtnAddNew.Text = "Add New";
            this.sbtnAddNew.Click += new System.EventHandler(this.sbtnAddNew_Click);
            // 
            // sbtnSendMail
            // 
            this.sbtnSendMail.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnSendMail.Appearance.Options.UseFont = true;
            this.sbtnSendMail.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbtnSendMail.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnSendMail.Name = "sbtnSendMail";
            this.sbtnSendMail.Size = new System.Drawing.Size(150, 78);
            this.sbtnSendMail.TabIndex = 5;
            this.sbtnSendMail.Text = "Send Mail";
            this.sbtnSendMail.Click += new System.EventHandler(this.sbtnSendMail_Click);
            // 
            // frmCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.tableLayoutMain);
            this.Controls.Add(this.panelButtons);
            this.Name = "frmCustomer";
            this.ShowIcon = false;
            this.Text = "Customers";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTxtCell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDOB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlackList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNote)).EndInit();
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutSearch.ResumeLayout(false);
            this.tableLayoutEdit.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutSearch;
        private DevExpress.XtraEditors.TextEdit txtSearchPhone;
        private DevExpress.XtraEditors.TextEdit txtSearchName;
        private DevExpress.XtraEditors.SimpleButton sbtnClearSearch;
        private DevExpress.XtraGrid.GridControl gcCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colPoints;
        private System.Windows.Forms.TableLayoutPanel tableLayoutEdit;
        private System.Windows.Forms.Label lblTxtFirstName;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private System.Windows.Forms.Label lblTxtLastName;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private System.Windows.Forms.Label lblMTxtCell;
        private DevExpress.XtraEditors.TextEdit mTxtCell;
        private System.Windows.Forms.Label lblTxtEmail;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private System.Windows.Forms.Label lblDtDOB;
        private DevExpress.XtraEditors.DateEdit dtDOB;
        private System.Windows.Forms.Label lblTxtAddress;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private System.Windows.Forms.Label lblTxtPoints;
        private DevExpress.XtraEditors.TextEdit txtPoints;
        private System.Windows.Forms.Label lblChkBlackList;
        private DevExpress.XtraEditors.CheckEdit chkBlackList;
        private System.Windows.Forms.Label lblTxtDescription;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtNote;
        private DevExpress.XtraEditors.SimpleButton sbtnAddNote;
        private DevExpress.XtraEditors.SimpleButton sbtnDeleteNote;
        private DevExpress.XtraGrid.GridControl gcNote;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNote;
        private DevExpress.XtraGrid.Columns.GridColumn colNoteTime;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private System.Windows.Forms.Panel panelButtons;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.SimpleButton sbtnSelect;
        private DevExpress.XtraEditors.SimpleButton sbtnDelete;
        private DevExpress.XtraEditors.SimpleButton sbtnSave;
        private DevExpress.XtraEditors.SimpleButton sbtnAddNew;
        private DevExpress.XtraEditors.SimpleButton sbtnSendMail;
    }
}
