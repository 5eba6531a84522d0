namespace LanviRix.Forms.Reports
{
    partial class frmGiftCard
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcGiftCard = new LanviRix.Helpers.MyGridControl();
            this.gvGiftCard = new LanviRix.Helpers.MyGridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTechnician = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcGiftCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGiftCard)).BeginInit();
            this.SuspendLayout();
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
            this.gvGiftCard.RowHeight = 30;
            // 
            // colCode
            // 
            this.colCode.Caption = "Code";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 150;
            // 
            // colDate
            // 
            this.colDate.Caption = "Date";
            this.colDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 1;
            this.colDate.Width = 120;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.DisplayFormat.FormatString = "#,##0.00";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            // 
            // colUsed
            // 
            this.colUsed.Caption = "Used";
            this.colUsed.DisplayFormat.FormatString = "#,##0.00";
            this.colUsed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUsed.FieldName = "Used";
            this.colUsed.Name = "colUsed";
            this.colUsed.Visible = true;
            this.colUsed.VisibleIndex = 3;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "Balance";
            this.colBalance.DisplayFormat.FormatString = "#,##0.00";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 4;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "Customer";
            this.colCustomer.FieldName = "Customer";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 5;
            this.colCustomer.Width = 150;
            // 
            // colTechnician
            // 
            this.colTechnician.Caption = "Technician";
            this.colTechnician.FieldName = "Technician";
            this.colTechnician.Name = "colTechnician";
            this.colTechnician.Visible = true;
            this.colTechnician.VisibleIndex = 6;
            this.colTechnician.Width = 150;
            // 
            // frmGiftCard
            // 
            this.pnBody.Controls.Add(this.gcGiftCard);
            this.Name = "frmGiftCard";
            this.Text = "Gift Card";
            ((System.ComponentModel.ISupportInitialize)(this.gcGiftCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGiftCard)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LanviRix.Helpers.MyGridControl gcGiftCard;
        private LanviRix.Helpers.MyGridView gvGiftCard;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUsed;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colTechnician;
    }
}
