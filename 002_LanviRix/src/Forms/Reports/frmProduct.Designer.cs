namespace LanviRix.Forms.Reports
{
    partial class frmProduct
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcProduct = new LanviRix.Helpers.MyGridControl();
            this.gvProduct = new LanviRix.Helpers.MyGridView();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnActions = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnByProduct = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnByCategory = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProduct)).BeginInit();
            this.pnActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcProduct
            // 
            this.gcProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProduct.MainView = this.gvProduct;
            this.gcProduct.Name = "gcProduct";
            this.gcProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProduct});
            // 
            // gvProduct
            // 
            this.gvProduct.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvProduct.Appearance.Row.Options.UseFont = true;
            this.gvProduct.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategory,
            this.colName,
            this.colPrice,
            this.colSold,
            this.colTotalPrice,
            this.colTotalCost,
            this.colTotal,
            this.colInventory,
            this.colUnit});
            this.gvProduct.GridControl = this.gcProduct;
            this.gvProduct.Name = "gvProduct";
            this.gvProduct.OptionsBehavior.Editable = false;
            this.gvProduct.OptionsView.ShowGroupPanel = false;
            this.gvProduct.RowHeight = 30;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 0;
            this.colCategory.Width = 150;
            // 
            // colName
            // 
            this.colName.Caption = "Product";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 200;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.DisplayFormat.FormatString = "#,##0.00";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            // 
            // colSold
            // 
            this.colSold.Caption = "Sold";
            this.colSold.FieldName = "Sold";
            this.colSold.Name = "colSold";
            this.colSold.Visible = true;
            this.colSold.VisibleIndex = 3;
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.Caption = "Product Sale";
            this.colTotalPrice.DisplayFormat.FormatString = "#,##0.00";
            this.colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 4;
            // 
            // colTotalCost
            // 
            this.colTotalCost.Caption = "Cost";
            this.colTotalCost.DisplayFormat.FormatString = "#,##0.00";
            this.colTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost.FieldName = "TotalCost";
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 5;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "#,##0.00";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 6;
            // 
            // colInventory
            // 
            this.colInventory.Caption = "Inventory";
            this.colInventory.FieldName = "Inventory";
            this.colInventory.Name = "colInventory";
            this.colInventory.Visible = true;
            this.colInventory.VisibleIndex = 7;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Unit";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 8;
            // 
            // pnActions
            // 
            this.pnActions.Controls.Add(this.sbtnByProduct);
            this.pnActions.Controls.Add(this.sbtnByCategory);
            this.pnActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnActions.Name = "pnActions";
            this.pnActions.Size = new System.Drawing.Size(1019, 56);
            // 
            // sbtnByProduct
            // 
            this.sbtnByProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtnByProduct.Appearance.Options.UseFont = true;
            this.sbtnByProduct.Name = "sbtnByProduct";
            this.sbtnByProduct.Size = new System.Drawing.Size(180, 50);
            this.sbtnByProduct.Text = "By Product";
            this.sbtnByProduct.Click += new System.EventHandler(this.sbtnByProduct_Click);
            // 
            // sbtnByCategory
            // 
            this.sbtnByCategory.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtnByCategory.Appearance.Options.UseFont = true;
            this.sbtnByCategory.Name = "sbtnByCategory";
            this.sbtnByCategory.Size = new System.Drawing.Size(180, 50);
            this.sbtnByCategory.Text = "By Category";
            this.sbtnByCategory.Click += new System.EventHandler(this.sbtnByCategory_Click);
            // 
            // frmProduct
            // 
            this.pnBody.Controls.Add(this.gcProduct);
            this.pnBody.Controls.Add(this.pnActions);
            this.Name = "frmProduct";
            this.Text = "Product";
            ((System.ComponentModel.ISupportInitialize)(this.gcProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProduct)).EndInit();
            this.pnActions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LanviRix.Helpers.MyGridControl gcProduct;
        private LanviRix.Helpers.MyGridView gvProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSold;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private System.Windows.Forms.FlowLayoutPanel pnActions;
        private DevExpress.XtraEditors.SimpleButton sbtnByProduct;
        private DevExpress.XtraEditors.SimpleButton sbtnByCategory;
    }
}
