namespace LanviRix.Forms.Modules.Appointments
{
    partial class frmTurnUndo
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
            this.gcUndo = new DevExpress.XtraGrid.GridControl();
            this.gvUndo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChoose = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sbtnUndo = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcUndo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUndo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcUndo
            // 
            this.gcUndo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUndo.Location = new System.Drawing.Point(0, 0);
            this.gcUndo.MainView = this.gvUndo;
            this.gcUndo.Name = "gcUndo";
            this.gcUndo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcUndo.Size = new System.Drawing.Size(744, 361);
            this.gcUndo.TabIndex = 0;
            this.gcUndo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUndo});
            // 
            // gvUndo
            // 
            this.gvUndo.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvUndo.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvUndo.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvUndo.Appearance.Row.Options.UseFont = true;
            this.gvUndo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChoose,
            this.colCreatedDate,
            this.colCustomer,
            this.colPhone,
            this.colEmployeeName});
            this.gvUndo.GridControl = this.gcUndo;
            this.gvUndo.Name = "gvUndo";
            this.gvUndo.OptionsView.ShowGroupPanel = false;
            this.gvUndo.RowHeight = 40;
            // 
            // colChoose
            // 
            this.colChoose.Caption = " ";
            this.colChoose.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colChoose.FieldName = "Choose";
            this.colChoose.Name = "colChoose";
            this.colChoose.Visible = true;
            this.colChoose.VisibleIndex = 0;
            this.colChoose.Width = 50;
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.Caption = "Time";
            this.colCreatedDate.DisplayFormat.FormatString = "hh:mm tt";
            this.colCreatedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreatedDate.FieldName = "CreatedDate";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.OptionsColumn.AllowEdit = false;
            this.colCreatedDate.Visible = true;
            this.colCreatedDate.VisibleIndex = 1;
            this.colCreatedDate.Width = 110;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "Customer";
            this.colCustomer.FieldName = "Customer";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.OptionsColumn.AllowEdit = false;
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 2;
            this.colCustomer.Width = 220;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "Phone";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 3;
            this.colPhone.Width = 150;
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.Caption = "Technician";
            this.colEmployeeName.FieldName = "EmployeeName";
            this.colEmployeeName.Name = "colEmployeeName";
            this.colEmployeeName.OptionsColumn.AllowEdit = false;
            this.colEmployeeName.Visible = true;
            this.colEmployeeName.VisibleIndex = 4;
            this.colEmployeeName.Width = 200;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sbtnUndo);
            this.panel1.Controls.Add(this.sbtnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 361);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(744, 80);
            this.panel1.TabIndex = 1;
            // 
            // sbtnUndo
            // 
            this.sbtnUndo.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.sbtnUndo.Appearance.Options.UseFont = true;
            this.sbtnUndo.Location = new System.Drawing.Point(372, 10);
            this.sbtnUndo.Name = "sbtnUndo";
            this.sbtnUndo.Size = new System.Drawing.Size(180, 60);
            this.sbtnUndo.TabIndex = 0;
            this.sbtnUndo.Text = "Undo";
            this.sbtnUndo.Click += new System.EventHandler(this.sbtnUndo_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Location = new System.Drawing.Point(560, 10);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(180, 60);
            this.sbtnClose.TabIndex = 1;
            this.sbtnClose.Text = "Close";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // frmTurnUndo
            // 
            this.ClientSize = new System.Drawing.Size(744, 441);
            this.ControlBox = false;
            this.Controls.Add(this.gcUndo);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmTurnUndo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Undo Waiting List";
            this.Load += new System.EventHandler(this.frmTurnUndo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcUndo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUndo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcUndo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUndo;
        private DevExpress.XtraGrid.Columns.GridColumn colChoose;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton sbtnUndo;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
    }
}
