namespace LanviRix.Forms.Modules.GiftCards
{
    partial class frmList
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.gcGiftCard = new DevExpress.XtraGrid.GridControl();
            this.gvGiftCard = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTechnician = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnImport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDeleteClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcGiftCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGiftCard)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.sbtnImport);
            this.panelTop.Controls.Add(this.sbtnDeleteClose);
            this.panelTop.Controls.Add(this.lblTotal);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1000, 70);
            // 
            // sbtnImport
            // 
            this.sbtnImport.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnImport.Appearance.Options.UseFont = true;
            this.sbtnImport.Location = new System.Drawing.Point(8, 8);
            this.sbtnImport.Name = "sbtnImport";
            this.sbtnImport.Size = new System.Drawing.Size(180, 54);
            this.sbtnImport.Text = "Import / Export";
            this.sbtnImport.Click += new System.EventHandler(this.sbtnImport_Click);
            // 
            // sbtnDeleteClose
            // 
            this.sbtnDeleteClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnDeleteClose.Appearance.Options.UseFont = true;
            this.sbtnDeleteClose.Location = new System.Drawing.Point(196, 8);
            this.sbtnDeleteClose.Name = "sbtnDeleteClose";
            this.sbtnDeleteClose.Size = new System.Drawing.Size(220, 54);
            this.sbtnDeleteClose.Text = "Delete Closed Cards";
            this.sbtnDeleteClose.Click += new System.EventHandler(this.sbtnDeleteClose_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new System.Drawing.Point(432, 24);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(300, 23);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.sbtnClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1000, 70);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.Location = new System.Drawing.Point(8, 8);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(150, 54);
            this.sbtnClose.Text = "Exit";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // gcGiftCard
            // 
            this.gcGiftCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGiftCard.MainView = this.gvGiftCard;
            this.gcGiftCard.Name = "gcGiftCard";
            this.gcGiftCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGiftCard});
            // 
            // gvGiftCard
            // 
            this.gvGiftCard.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvGiftCard.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvGiftCard.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvGiftCard.Appearance.Row.Options.UseFont = true;
            this.gvGiftCard.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colDate,
            this.colAmount,
            this.colUsed,
            this.colBalance,
            this.colCustomer,
            this.colTechnician});
            this.gvGiftCard.GridControl = this.gcGiftCard;
            this.gvGiftCard.Name = "gvGiftCard";
            this.gvGiftCard.OptionsBehavior.Editable = false;
            this.gvGiftCard.OptionsView.ShowGroupPanel = false;
            this.gvGiftCard.RowHeight = 36;
            // 
            // colCode
            // 
            this.colCode.Caption = "Gift Card";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 180;
            // 
            // colDate
            // 
            this.colDate.Caption = "Date";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 1;
            this.colDate.Width = 110;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            this.colAmount.Width = 100;
            // 
            // colUsed
            // 
            this.colUsed.Caption = "Used";
            this.colUsed.FieldName = "Used";
            this.colUsed.Name = "colUsed";
            this.colUsed.Visible = true;
            this.colUsed.VisibleIndex = 3;
            this.colUsed.Width = 100;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "Balance";
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 4;
            this.colBalance.Width = 100;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "Customer";
            this.colCustomer.FieldName = "Customer";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 5;
            this.colCustomer.Width = 180;
            // 
            // colTechnician
            // 
            this.colTechnician.Caption = "Sell by";
            this.colTechnician.FieldName = "Technician";
            this.colTechnician.Name = "colTechnician";
            this.colTechnician.Visible = true;
            this.colTechnician.VisibleIndex = 6;
            this.colTechnician.Width = 160;
            // 
            // frmList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.ControlBox = false;
            this.Controls.Add(this.gcGiftCard);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gift Cards";
            this.Load += new System.EventHandler(this.frmList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcGiftCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGiftCard)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraGrid.GridControl gcGiftCard;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGiftCard;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUsed;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colTechnician;
        private DevExpress.XtraEditors.SimpleButton sbtnImport;
        private DevExpress.XtraEditors.SimpleButton sbtnDeleteClose;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.LabelControl lblTotal;
    }
}
