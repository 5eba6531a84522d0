namespace LanviRix.Forms.Reports
{
    partial class frmSalary
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcSalary = new LanviRix.Helpers.MyGridControl();
            this.gvSalary = new LanviRix.Helpers.MyGridView();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayrollTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalary)).BeginInit();
            this.SuspendLayout();
            // 
            // gcSalary
            // 
            this.gcSalary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSalary.MainView = this.gvSalary;
            this.gcSalary.Name = "gcSalary";
            this.gcSalary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalary});
            // 
            // gvSalary
            // 
            this.gvSalary.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvSalary.Appearance.Row.Options.UseFont = true;
            this.gvSalary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmployeeName,
            this.colDate1,
            this.colTotal1,
            this.colDate2,
            this.colTotal2,
            this.colDate3,
            this.colTotal3,
            this.colDate4,
            this.colTotal4,
            this.colDate5,
            this.colTotal5,
            this.colDate6,
            this.colTotal6,
            this.colPayrollTotal});
            this.gvSalary.GridControl = this.gcSalary;
            this.gvSalary.Name = "gvSalary";
            this.gvSalary.OptionsBehavior.Editable = false;
            this.gvSalary.OptionsView.ShowGroupPanel = false;
            this.gvSalary.RowHeight = 30;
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
            // colDate1
            // 
            this.colDate1.Caption = "Paid Period";
            this.colDate1.FieldName = "Date1";
            this.colDate1.Name = "colDate1";
            this.colDate1.Visible = true;
            this.colDate1.VisibleIndex = 1;
            // 
            // colTotal1
            // 
            this.colTotal1.Caption = "Total";
            this.colTotal1.DisplayFormat.FormatString = "#,##0.00";
            this.colTotal1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal1.FieldName = "Total1";
            this.colTotal1.Name = "colTotal1";
            this.colTotal1.Visible = true;
            this.colTotal1.VisibleIndex = 2;
            // 
            // colDate2
            // 
            this.colDate2.Caption = "Paid Period";
            this.colDate2.FieldName = "Date2";
            this.colDate2.Name = "colDate2";
            this.colDate2.Visible = true;
            this.colDate2.VisibleIndex = 3;
            // 
            // colTotal2
            // 
            this.colTotal2.Caption = "Total";
            this.colTotal2.DisplayFormat.FormatString = "#,##0.00";
            this.colTotal2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal2.FieldName = "Total2";
            this.colTotal2.Name = "colTotal2";
            this.colTotal2.Visible = true;
            this.colTotal2.VisibleIndex = 4;
            // 
            // colDate3
            // 
            this.colDate3.Caption = "Paid Period";
            this.colDate3.FieldName = "Date3";
            this.colDate3.Name = "colDate3";
            this.colDate3.Visible = true;
            this.colDate3.VisibleIndex = 5;
            // 
            // colTotal3
            // 
            this.colTotal3.Caption = "Total";
            this.colTotal3.DisplayFormat.FormatString = "#,##0.00";
            this.colTotal3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal3.FieldName = "Total3";
            this.colTotal3.Name = "colTotal3";
            this.colTotal3.Visible = true;
            this.colTotal3.VisibleIndex = 6;
            // 
            // colDate4
            // 
            this.colDate4.Caption = "Paid Period";
            this.colDate4.FieldName = "Date4";
            this.colDate4.Name = "colDate4";
            this.colDate4.Visible = true;
            this.colDate4.VisibleIndex = 7;
            // 
            // colTotal4
            // 
            this.colTotal4.Caption = "Total";
            this.colTotal4.DisplayFormat.FormatString = "#,##0.00";
            this.colTotal4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal4.FieldName = "Total4";
            this.colTotal4.Name = "colTotal4";
            this.colTotal4.Visible = true;
            this.colTotal4.VisibleIndex = 8;
            // 
            // colDate5
            // 
            this.colDate5.Caption = "Paid Period";
            this.colDate5.FieldName = "Date5";
            this.colDate5.Name = "colDate5";
            this.colDate5.Visible = true;
            this.colDate5.VisibleIndex = 9;
            // 
            // colTotal5
            // 
            this.colTotal5.Caption = "Total";
            this.colTotal5.DisplayFormat.FormatString = "#,##0.00";
            this.colTotal5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal5.FieldName = "Total5";
            this.colTotal5.Name = "colTotal5";
            this.colTotal5.Visible = true;
            this.colTotal5.VisibleIndex = 10;
            // 
            // colDate6
            // 
            this.colDate6.Caption = "Paid Period";
            this.colDate6.FieldName = "Date6";
            this.colDate6.Name = "colDate6";
            this.colDate6.Visible = true;
            this.colDate6.VisibleIndex = 11;
            // 
            // colTotal6
            // 
            this.colTotal6.Caption = "Total";
            this.colTotal6.DisplayFormat.FormatString = "#,##0.00";
            this.colTotal6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal6.FieldName = "Total6";
            this.colTotal6.Name = "colTotal6";
            this.colTotal6.Visible = true;
            this.colTotal6.VisibleIndex = 12;
            // 
            // colPayrollTotal
            // 
            this.colPayrollTotal.Caption = "Total Paid";
            this.colPayrollTotal.DisplayFormat.FormatString = "#,##0.00";
            this.colPayrollTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayrollTotal.FieldName = "PayrollTotal";
            this.colPayrollTotal.Name = "colPayrollTotal";
            this.colPayrollTotal.Visible = true;
            this.colPayrollTotal.VisibleIndex = 13;
            // 
            // frmSalary
            // 
            this.pnBody.Controls.Add(this.gcSalary);
            this.Name = "frmSalary";
            this.Text = "Technician Payroll";
            ((System.ComponentModel.ISupportInitialize)(this.gcSalary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LanviRix.Helpers.MyGridControl gcSalary;
        private LanviRix.Helpers.MyGridView gvSalary;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn colDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal2;
        private DevExpress.XtraGrid.Columns.GridColumn colDate3;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal3;
        private DevExpress.XtraGrid.Columns.GridColumn colDate4;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal4;
        private DevExpress.XtraGrid.Columns.GridColumn colDate5;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal5;
        private DevExpress.XtraGrid.Columns.GridColumn colDate6;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal6;
        private DevExpress.XtraGrid.Columns.GridColumn colPayrollTotal;
    }
}
