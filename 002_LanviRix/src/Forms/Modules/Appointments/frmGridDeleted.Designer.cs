namespace LanviRix.Forms.Modules.Appointments
{
    partial class frmGridDeleted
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
            this.gcDeleted = new DevExpress.XtraGrid.GridControl();
            this.gvDeleted = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceNames = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeletedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop = new System.Windows.Forms.Panel();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.sbtnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDeleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDeleted
            // 
            this.gcDeleted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDeleted.Location = new System.Drawing.Point(0, 70);
            this.gcDeleted.MainView = this.gvDeleted;
            this.gcDeleted.Name = "gcDeleted";
            this.gcDeleted.Size = new System.Drawing.Size(900, 410);
            this.gcDeleted.TabIndex = 0;
            this.gcDeleted.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDeleted});
            // 
            // gvDeleted
            // 
            this.gvDeleted.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvDeleted.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvDeleted.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvDeleted.Appearance.Row.Options.UseFont = true;
            this.gvDeleted.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreatedDate,
            this.colStartDate,
            this.colCustomerName,
            this.colCustomerPhone,
            this.colEmployeeName,
            this.colServiceNames,
            this.colDeletedBy});
            this.gvDeleted.GridControl = this.gcDeleted;
            this.gvDeleted.Name = "gvDeleted";
            this.gvDeleted.OptionsBehavior.Editable = false;
            this.gvDeleted.OptionsView.RowAutoHeight = true;
            this.gvDeleted.OptionsView.ShowGroupPanel = false;
            this.gvDeleted.RowHeight = 40;
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.Caption = "Deleted";
            this.colCreatedDate.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm tt";
            this.colCreatedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreatedDate.FieldName = "CreatedDate";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.Visible = true;
            this.colCreatedDate.VisibleIndex = 0;
            this.colCreatedDate.Width = 160;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Appointment";
            this.colStartDate.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm tt";
            this.colStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 1;
            this.colStartDate.Width = 160;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Customer";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 150;
            // 
            // colCustomerPhone
            // 
            this.colCustomerPhone.Caption = "Phone";
            this.colCustomerPhone.FieldName = "CustomerPhone";
            this.colCustomerPhone.Name = "colCustomerPhone";
            this.colCustomerPhone.Visible = true;
            this.colCustomerPhone.VisibleIndex = 3;
            this.colCustomerPhone.Width = 120;
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.Caption = "Technician";
            this.colEmployeeName.FieldName = "EmployeeName";
            this.colEmployeeName.Name = "colEmployeeName";
            this.colEmployeeName.Visible = true;
            this.colEmployeeName.VisibleIndex = 4;
            this.colEmployeeName.Width = 140;
            // 
            // colServiceNames
            // 
            this.colServiceNames.Caption = "Services";
            this.colServiceNames.FieldName = "ServiceNames";
            this.colServiceNames.Name = "colServiceNames";
            this.colServiceNames.Visible = true;
            this.colServiceNames.VisibleIndex = 5;
            this.colServiceNames.Width = 180;
            // 
            // colDeletedBy
            // 
            this.colDeletedBy.Caption = "Deleted By";
            this.colDeletedBy.FieldName = "DeletedBy";
            this.colDeletedBy.Name = "colDeletedBy";
            this.colDeletedBy.Visible = true;
            this.colDeletedBy.VisibleIndex = 6;
            this.colDeletedBy.Width = 130;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.dateFrom);
            this.panelTop.Controls.Add(this.dateTo);
            this.panelTop.Controls.Add(this.sbtnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(900, 70);
            this.panelTop.TabIndex = 1;
            // 
            // dateFrom
            // 
            this.dateFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dateFrom.Properties.Appearance.Options.UseFont = true;
            this.dateFrom.Location = new System.Drawing.Point(10, 15);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(200, 40);
            this.dateFrom.TabIndex = 2;
            // 
            // dateTo
            // 
            this.dateTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dateTo.Properties.Appearance.Options.UseFont = true;
            this.dateTo.Location = new System.Drawing.Point(220, 15);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(200, 40);
            this.dateTo.TabIndex = 3;
            // 
            // sbtnSearch
            // 
            this.sbtnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnSearch.Appearance.Options.UseFont = true;
            this.sbtnSearch.Location = new System.Drawing.Point(430, 10);
            this.sbtnSearch.Name = "sbtnSearch";
            this.sbtnSearch.Size = new System.Drawing.Size(170, 50);
            this.sbtnSearch.TabIndex = 4;
            this.sbtnSearch.Text = "Search";
            this.sbtnSearch.Click += new System.EventHandler(this.sbtnSearch_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.sbtnClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 480);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(900, 80);
            this.panelBottom.TabIndex = 5;
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Location = new System.Drawing.Point(720, 10);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(170, 60);
            this.sbtnClose.TabIndex = 6;
            this.sbtnClose.Text = "Close";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // frmGridDeleted
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.ControlBox = false;
            this.Controls.Add(this.gcDeleted);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmGridDeleted";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Deleted Appointments";
            this.Load += new System.EventHandler(this.frmGridDeleted_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDeleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcDeleted;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceNames;
        private DevExpress.XtraGrid.Columns.GridColumn colDeletedBy;
        private System.Windows.Forms.Panel panelTop;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.SimpleButton sbtnSearch;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
    }
}
