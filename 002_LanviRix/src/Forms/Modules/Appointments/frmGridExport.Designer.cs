namespace LanviRix.Forms.Modules.Appointments
{
    partial class frmGridExport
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
            this.gcAppointment = new DevExpress.XtraGrid.GridControl();
            this.gvAppointment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTechnician = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop = new System.Windows.Forms.Panel();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.sbtnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.sbtnExport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcAppointment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAppointment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcAppointment
            // 
            this.gcAppointment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAppointment.Location = new System.Drawing.Point(0, 70);
            this.gcAppointment.MainView = this.gvAppointment;
            this.gcAppointment.Name = "gcAppointment";
            this.gcAppointment.Size = new System.Drawing.Size(900, 410);
            this.gcAppointment.TabIndex = 0;
            this.gcAppointment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAppointment});
            // 
            // gvAppointment
            // 
            this.gvAppointment.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvAppointment.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvAppointment.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvAppointment.Appearance.Row.Options.UseFont = true;
            this.gvAppointment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colEnd,
            this.colCustomer,
            this.colPhone,
            this.colTechnician,
            this.colServices,
            this.colStatus});
            this.gvAppointment.GridControl = this.gcAppointment;
            this.gvAppointment.Name = "gvAppointment";
            this.gvAppointment.OptionsBehavior.Editable = false;
            this.gvAppointment.OptionsView.RowAutoHeight = true;
            this.gvAppointment.OptionsView.ShowGroupPanel = false;
            this.gvAppointment.RowHeight = 40;
            // 
            // colDate
            // 
            this.colDate.Caption = "Date";
            this.colDate.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm tt";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "StartDate";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 160;
            // 
            // colEnd
            // 
            this.colEnd.Caption = "End";
            this.colEnd.DisplayFormat.FormatString = "hh:mm tt";
            this.colEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEnd.FieldName = "EndDate";
            this.colEnd.Name = "colEnd";
            this.colEnd.Visible = true;
            this.colEnd.VisibleIndex = 1;
            this.colEnd.Width = 90;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "Customer";
            this.colCustomer.FieldName = "Customer";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 2;
            this.colCustomer.Width = 160;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "Phone";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 3;
            this.colPhone.Width = 120;
            // 
            // colTechnician
            // 
            this.colTechnician.Caption = "Technician";
            this.colTechnician.FieldName = "Technician";
            this.colTechnician.Name = "colTechnician";
            this.colTechnician.Visible = true;
            this.colTechnician.VisibleIndex = 4;
            this.colTechnician.Width = 140;
            // 
            // colServices
            // 
            this.colServices.Caption = "Services";
            this.colServices.FieldName = "Services";
            this.colServices.Name = "colServices";
            this.colServices.Visible = true;
            this.colServices.VisibleIndex = 5;
            this.colServices.Width = 220;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 6;
            this.colStatus.Width = 110;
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
            this.panelBottom.Controls.Add(this.sbtnExport);
            this.panelBottom.Controls.Add(this.sbtnClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 480);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(900, 80);
            this.panelBottom.TabIndex = 5;
            // 
            // sbtnExport
            // 
            this.sbtnExport.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.sbtnExport.Appearance.Options.UseFont = true;
            this.sbtnExport.Location = new System.Drawing.Point(540, 10);
            this.sbtnExport.Name = "sbtnExport";
            this.sbtnExport.Size = new System.Drawing.Size(170, 60);
            this.sbtnExport.TabIndex = 6;
            this.sbtnExport.Text = "Export";
            this.sbtnExport.Click += new System.EventHandler(this.sbtnExport_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Location = new System.Drawing.Point(720, 10);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(170, 60);
            this.sbtnClose.TabIndex = 7;
            this.sbtnClose.Text = "Close";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // frmGridExport
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.ControlBox = false;
            this.Controls.Add(this.gcAppointment);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmGridExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export Appointments";
            this.Load += new System.EventHandler(this.frmGridExport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcAppointment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAppointment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcAppointment;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAppointment;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colTechnician;
        private DevExpress.XtraGrid.Columns.GridColumn colServices;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private System.Windows.Forms.Panel panelTop;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.SimpleButton sbtnSearch;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnExport;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
    }
}
