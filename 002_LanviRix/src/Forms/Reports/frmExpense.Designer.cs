namespace LanviRix.Forms.Reports
{
    partial class frmExpense
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcExpense = new LanviRix.Helpers.MyGridControl();
            this.gvExpense = new LanviRix.Helpers.MyGridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcExpense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExpense)).BeginInit();
            this.SuspendLayout();
            // 
            // gcExpense
            // 
            this.gcExpense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcExpense.MainView = this.gvExpense;
            this.gcExpense.Name = "gcExpense";
            this.gcExpense.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExpense});
            // 
            // gvExpense
            // 
            this.gvExpense.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvExpense.Appearance.Row.Options.UseFont = true;
            this.gvExpense.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colName,
            this.colPrice});
            this.gvExpense.GridControl = this.gcExpense;
            this.gvExpense.Name = "gvExpense";
            this.gvExpense.OptionsBehavior.Editable = false;
            this.gvExpense.OptionsView.ShowGroupPanel = false;
            this.gvExpense.RowHeight = 30;
            // 
            // colDate
            // 
            this.colDate.Caption = "Date";
            this.colDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 150;
            // 
            // colName
            // 
            this.colName.Caption = "Expense";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 300;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Amount";
            this.colPrice.DisplayFormat.FormatString = "#,##0.00";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            // 
            // frmExpense
            // 
            this.pnBody.Controls.Add(this.gcExpense);
            this.Name = "frmExpense";
            this.Text = "Expense";
            ((System.ComponentModel.ISupportInitialize)(this.gcExpense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExpense)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LanviRix.Helpers.MyGridControl gcExpense;
        private LanviRix.Helpers.MyGridView gvExpense;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
    }
}
