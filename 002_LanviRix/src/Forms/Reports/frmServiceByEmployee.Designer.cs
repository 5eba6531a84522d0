namespace LanviRix.Forms.Reports
{
    partial class frmServiceByEmployee
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcService = new LanviRix.Helpers.MyGridControl();
            this.gvService = new LanviRix.Helpers.MyGridView();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvService)).BeginInit();
            this.SuspendLayout();
            // 
            // gcService
            // 
            this.gcService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcService.MainView = this.gvService;
            this.gcService.Name = "gcService";
            this.gcService.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvService});
            // 
            // gvService
            // 
            this.gvService.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvService.Appearance.Row.Options.UseFont = true;
            this.gvService.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmployeeName,
            this.colName,
            this.colCategory,
            this.colSold,
            this.colTotalPrice,
            this.colTotalCost,
            this.colTotal});
            this.gvService.GridControl = this.gcService;
            this.gvService.Name = "gvService";
            this.gvService.OptionsBehavior.Editable = false;
            this.gvService.OptionsView.ShowGroupPanel = false;
            this.gvService.RowHeight = 30;
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.Caption = "Technician Name";
            this.colEmployeeName.FieldName = "EmployeeName";
            this.colEmployeeName.Name = "colEmployeeName";
            this.colEmployeeName.Visible = true;
            this.colEmployeeName.VisibleIndex = 0;
            this.colEmployeeName.Width = 150;
            // 
            // colName
            // 
            this.colName.Caption = "Service";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 200;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 2;
            this.colCategory.Width = 150;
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
            this.colTotalPrice.Caption = "Service Sell";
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
            this.colTotal.Caption = "Service After Cost";
            this.colTotal.DisplayFormat.FormatString = "#,##0.00";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 6;
            // 
            // frmServiceByEmployee
            // 
            this.pnBody.Controls.Add(this.gcService);
            this.Name = "frmServiceByEmployee";
            this.Text = "Service Sell by Technician";
            ((System.ComponentModel.ISupportInitialize)(this.gcService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvService)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LanviRix.Helpers.MyGridControl gcService;
        private LanviRix.Helpers.MyGridView gvService;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSold;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
    }
}
