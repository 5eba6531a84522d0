namespace LanviRix.Forms.Modules.Appointments
{
    partial class frmFilterAppointment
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
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTechnician = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.sbtnNew = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcAppointment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAppointment)).BeginInit();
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
            this.colId,
            this.colDate,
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
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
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
            this.colDate.Width = 170;
            // 
            // colTechnician
            // 
            this.colTechnician.Caption = "Technician";
            this.colTechnician.FieldName = "Technician";
            this.colTechnician.Name = "colTechnician";
            this.colTechnician.Visible = true;
            this.colTechnician.VisibleIndex = 1;
            this.colTechnician.Width = 170;
            // 
            // colServices
            // 
            this.colServices.Caption = "Services";
            this.colServices.FieldName = "Services";
            this.colServices.Name = "colServices";
            this.colServices.Visible = true;
            this.colServices.VisibleIndex = 2;
            this.colServices.Width = 300;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 3;
            this.colStatus.Width = 140;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblCustomer);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(900, 70);
            this.panelTop.TabIndex = 1;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustomer.Location = new System.Drawing.Point(10, 10);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(880, 50);
            this.lblCustomer.TabIndex = 2;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.sbtnNew);
            this.panelBottom.Controls.Add(this.sbtnEdit);
            this.panelBottom.Controls.Add(this.sbtnDelete);
            this.panelBottom.Controls.Add(this.sbtnClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 480);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(900, 80);
            this.panelBottom.TabIndex = 3;
            // 
            // sbtnNew
            // 
            this.sbtnNew.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.sbtnNew.Appearance.Options.UseFont = true;
            this.sbtnNew.Location = new System.Drawing.Point(10, 10);
            this.sbtnNew.Name = "sbtnNew";
            this.sbtnNew.Size = new System.Drawing.Size(170, 60);
            this.sbtnNew.TabIndex = 4;
            this.sbtnNew.Text = "New Booking";
            this.sbtnNew.Click += new System.EventHandler(this.sbtnNew_Click);
            // 
            // sbtnEdit
            // 
            this.sbtnEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.sbtnEdit.Appearance.Options.UseFont = true;
            this.sbtnEdit.Location = new System.Drawing.Point(190, 10);
            this.sbtnEdit.Name = "sbtnEdit";
            this.sbtnEdit.Size = new System.Drawing.Size(170, 60);
            this.sbtnEdit.TabIndex = 5;
            this.sbtnEdit.Text = "Edit";
            this.sbtnEdit.Click += new System.EventHandler(this.sbtnEdit_Click);
            // 
            // sbtnDelete
            // 
            this.sbtnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.sbtnDelete.Appearance.Options.UseFont = true;
            this.sbtnDelete.Location = new System.Drawing.Point(370, 10);
            this.sbtnDelete.Name = "sbtnDelete";
            this.sbtnDelete.Size = new System.Drawing.Size(170, 60);
            this.sbtnDelete.TabIndex = 6;
            this.sbtnDelete.Text = "Delete";
            this.sbtnDelete.Click += new System.EventHandler(this.sbtnDelete_Click);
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
            // frmFilterAppointment
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.ControlBox = false;
            this.Controls.Add(this.gcAppointment);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmFilterAppointment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer Appointments";
            this.Load += new System.EventHandler(this.frmFilterAppointment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcAppointment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAppointment)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcAppointment;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAppointment;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTechnician;
        private DevExpress.XtraGrid.Columns.GridColumn colServices;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnNew;
        private DevExpress.XtraEditors.SimpleButton sbtnEdit;
        private DevExpress.XtraEditors.SimpleButton sbtnDelete;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
    }
}
