namespace LanviRix.Forms.Reports
{
    partial class frmSumary
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcSumary = new LanviRix.Helpers.MyGridControl();
            this.gvSumary = new LanviRix.Helpers.MyGridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEmployee = new LanviRix.Helpers.MyGridControl();
            this.gvEmployee = new LanviRix.Helpers.MyGridView();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colService = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTips = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefunds = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnActions = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnActualAmount = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCashInOut = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcSumary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSumary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployee)).BeginInit();
            this.pnActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcSumary
            // 
            this.gcSumary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSumary.MainView = this.gvSumary;
            this.gcSumary.Name = "gcSumary";
            this.gcSumary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSumary});
            // 
            // gvSumary
            // 
            this.gvSumary.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvSumary.Appearance.Row.Options.UseFont = true;
            this.gvSumary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colValue});
            this.gvSumary.GridControl = this.gcSumary;
            this.gvSumary.Name = "gvSumary";
            this.gvSumary.OptionsBehavior.Editable = false;
            this.gvSumary.OptionsView.ShowGroupPanel = false;
            this.gvSumary.RowHeight = 30;
            // 
            // colName
            // 
            this.colName.Caption = "Summary";
            this.colName.FieldName = "Key";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 250;
            // 
            // colValue
            // 
            this.colValue.Caption = "Amount";
            this.colValue.DisplayFormat.FormatString = "#,##0.00";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 1;
            this.colValue.Width = 150;
            // 
            // gcEmployee
            // 
            this.gcEmployee.Dock = System.Windows.Forms.DockStyle.Right;
            this.gcEmployee.MainView = this.gvEmployee;
            this.gcEmployee.Name = "gcEmployee";
            this.gcEmployee.Size = new System.Drawing.Size(560, 500);
            this.gcEmployee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmployee});
            // 
            // gvEmployee
            // 
            this.gvEmployee.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvEmployee.Appearance.Row.Options.UseFont = true;
            this.gvEmployee.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFullName,
            this.colProduct,
            this.colService,
            this.colTips,
            this.colRefunds,
            this.colTotal});
            this.gvEmployee.GridControl = this.gcEmployee;
            this.gvEmployee.Name = "gvEmployee";
            this.gvEmployee.OptionsBehavior.Editable = false;
            this.gvEmployee.OptionsView.ShowGroupPanel = false;
            this.gvEmployee.RowHeight = 30;
            // 
            // colFullName
            // 
            this.colFullName.Caption = "Technician";
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 0;
            this.colFullName.Width = 150;
            // 
            // colProduct
            // 
            this.colProduct.Caption = "Product";
            this.colProduct.DisplayFormat.FormatString = "#,##0.00";
            this.colProduct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProduct.FieldName = "Product";
            this.colProduct.Name = "colProduct";
            this.colProduct.Visible = true;
            this.colProduct.VisibleIndex = 1;
            // 
            // colService
            // 
            this.colService.Caption = "Service";
            this.colService.DisplayFormat.FormatString = "#,##0.00";
            this.colService.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colService.FieldName = "Service";
            this.colService.Name = "colService";
            this.colService.Visible = true;
            this.colService.VisibleIndex = 2;
            // 
            // colTips
            // 
            this.colTips.Caption = "Tip";
            this.colTips.DisplayFormat.FormatString = "#,##0.00";
            this.colTips.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTips.FieldName = "Tips";
            this.colTips.Name = "colTips";
            this.colTips.Visible = true;
            this.colTips.VisibleIndex = 3;
            // 
            // colRefunds
            // 
            this.colRefunds.Caption = "Refund";
            this.colRefunds.DisplayFormat.FormatString = "#,##0.00";
            this.colRefunds.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRefunds.FieldName = "Refunds";
            this.colRefunds.Name = "colRefunds";
            this.colRefunds.Visible = true;
            this.colRefunds.VisibleIndex = 4;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "#,##0.00";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 5;
            // 
            // pnActions
            // 
            this.pnActions.Controls.Add(this.sbtnActualAmount);
            this.pnActions.Controls.Add(this.sbtnCashInOut);
            this.pnActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnActions.Name = "pnActions";
            this.pnActions.Size = new System.Drawing.Size(1019, 56);
            // 
            // sbtnActualAmount
            // 
            this.sbtnActualAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtnActualAmount.Appearance.Options.UseFont = true;
            this.sbtnActualAmount.Name = "sbtnActualAmount";
            this.sbtnActualAmount.Size = new System.Drawing.Size(180, 50);
            this.sbtnActualAmount.Text = "Actual Amount";
            this.sbtnActualAmount.Click += new System.EventHandler(this.sbtnActualAmount_Click);
            // 
            // sbtnCashInOut
            // 
            this.sbtnCashInOut.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtnCashInOut.Appearance.Options.UseFont = true;
            this.sbtnCashInOut.Name = "sbtnCashInOut";
            this.sbtnCashInOut.Size = new System.Drawing.Size(180, 50);
            this.sbtnCashInOut.Text = "Cash In / Out";
            this.sbtnCashInOut.Click += new System.EventHandler(this.sbtnCashInOut_Click);
            // 
            // frmSumary
            // 
            this.pnBody.Controls.Add(this.gcSumary);
            this.pnBody.Controls.Add(this.gcEmployee);
            this.pnBody.Controls.Add(this.pnActions);
            this.Name = "frmSumary";
            this.Text = "Summary";
            ((System.ComponentModel.ISupportInitialize)(this.gcSumary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSumary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployee)).EndInit();
            this.pnActions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LanviRix.Helpers.MyGridControl gcSumary;
        private LanviRix.Helpers.MyGridView gvSumary;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private LanviRix.Helpers.MyGridControl gcEmployee;
        private LanviRix.Helpers.MyGridView gvEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colService;
        private DevExpress.XtraGrid.Columns.GridColumn colTips;
        private DevExpress.XtraGrid.Columns.GridColumn colRefunds;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private System.Windows.Forms.FlowLayoutPanel pnActions;
        private DevExpress.XtraEditors.SimpleButton sbtnActualAmount;
        private DevExpress.XtraEditors.SimpleButton sbtnCashInOut;
    }
}
