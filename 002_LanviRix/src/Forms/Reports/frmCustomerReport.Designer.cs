namespace LanviRix.Forms.Reports
{
    partial class frmCustomerReport
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcCustomer = new LanviRix.Helpers.MyGridControl();
            this.gvCustomer = new LanviRix.Helpers.MyGridView();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colService = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRedeem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReward = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).BeginInit();
            this.SuspendLayout();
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
            this.colCustomer,
            this.colCell,
            this.colProduct,
            this.colService,
            this.colRedeem,
            this.colAmount,
            this.colReward});
            this.gvCustomer.GridControl = this.gcCustomer;
            this.gvCustomer.Name = "gvCustomer";
            this.gvCustomer.OptionsBehavior.Editable = false;
            this.gvCustomer.OptionsView.ShowGroupPanel = false;
            this.gvCustomer.RowHeight = 30;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "Customer";
            this.colCustomer.FieldName = "Customer";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 0;
            this.colCustomer.Width = 200;
            // 
            // colCell
            // 
            this.colCell.Caption = "Cell";
            this.colCell.FieldName = "Cell";
            this.colCell.Name = "colCell";
            this.colCell.Visible = true;
            this.colCell.VisibleIndex = 1;
            this.colCell.Width = 150;
            // 
            // colProduct
            // 
            this.colProduct.Caption = "Product";
            this.colProduct.FieldName = "Product";
            this.colProduct.Name = "colProduct";
            this.colProduct.Visible = true;
            this.colProduct.VisibleIndex = 2;
            // 
            // colService
            // 
            this.colService.Caption = "Service";
            this.colService.FieldName = "Service";
            this.colService.Name = "colService";
            this.colService.Visible = true;
            this.colService.VisibleIndex = 3;
            // 
            // colRedeem
            // 
            this.colRedeem.Caption = "Redeem";
            this.colRedeem.FieldName = "Redeem";
            this.colRedeem.Name = "colRedeem";
            this.colRedeem.Visible = true;
            this.colRedeem.VisibleIndex = 4;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            // 
            // colReward
            // 
            this.colReward.Caption = "Reward";
            this.colReward.FieldName = "Reward";
            this.colReward.Name = "colReward";
            this.colReward.Visible = true;
            this.colReward.VisibleIndex = 6;
            // 
            // frmCustomerReport
            // 
            this.pnBody.Controls.Add(this.gcCustomer);
            this.Name = "frmCustomer";
            this.Text = "Customer";
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LanviRix.Helpers.MyGridControl gcCustomer;
        private LanviRix.Helpers.MyGridView gvCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colCell;
        private DevExpress.XtraGrid.Columns.GridColumn colProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colService;
        private DevExpress.XtraGrid.Columns.GridColumn colRedeem;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colReward;
    }
}
