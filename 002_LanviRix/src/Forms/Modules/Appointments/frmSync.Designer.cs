namespace LanviRix.Forms.Modules.Appointments
{
    partial class frmSync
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
            this.gcSync = new DevExpress.XtraGrid.GridControl();
            this.gvSync = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSync)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcSync
            // 
            this.gcSync.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSync.Location = new System.Drawing.Point(0, 0);
            this.gcSync.MainView = this.gvSync;
            this.gcSync.Name = "gcSync";
            this.gcSync.Size = new System.Drawing.Size(900, 480);
            this.gcSync.TabIndex = 0;
            this.gcSync.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSync});
            // 
            // gvSync
            // 
            this.gvSync.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvSync.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSync.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvSync.Appearance.Row.Options.UseFont = true;
            this.gvSync.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreatedDate,
            this.colContent,
            this.colName});
            this.gvSync.GridControl = this.gcSync;
            this.gvSync.Name = "gvSync";
            this.gvSync.OptionsBehavior.Editable = false;
            this.gvSync.OptionsView.RowAutoHeight = true;
            this.gvSync.OptionsView.ShowGroupPanel = false;
            this.gvSync.RowHeight = 40;
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.Caption = "Synced";
            this.colCreatedDate.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm tt";
            this.colCreatedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreatedDate.FieldName = "CreatedDate";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.Visible = true;
            this.colCreatedDate.VisibleIndex = 0;
            this.colCreatedDate.Width = 180;
            // 
            // colContent
            // 
            this.colContent.Caption = "Booking";
            this.colContent.FieldName = "Content";
            this.colContent.Name = "colContent";
            this.colContent.Visible = true;
            this.colContent.VisibleIndex = 1;
            this.colContent.Width = 460;
            // 
            // colName
            // 
            this.colName.Caption = "By";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 200;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.sbtnClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 480);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(900, 80);
            this.panelBottom.TabIndex = 1;
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Location = new System.Drawing.Point(720, 10);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(170, 60);
            this.sbtnClose.TabIndex = 2;
            this.sbtnClose.Text = "Close";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // frmSync
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.ControlBox = false;
            this.Controls.Add(this.gcSync);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSync";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Online Bookings";
            this.Load += new System.EventHandler(this.frmSync_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSync)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcSync;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSync;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
    }
}
