namespace LanviRix.Forms.Reports
{
    partial class frmPayroll
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcPayroll = new LanviRix.Helpers.MyGridControl();
            this.gvPayroll = new LanviRix.Helpers.MyGridView();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalService = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAfterCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaryPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalTips = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipsEarned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductBonus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalHour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinSalaryDayHour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBonusAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnActions = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnPaid = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcPayroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayroll)).BeginInit();
            this.pnActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcPayroll
            // 
            this.gcPayroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPayroll.MainView = this.gvPayroll;
            this.gcPayroll.Name = "gcPayroll";
            this.gcPayroll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPayroll});
            // 
            // gvPayroll
            // 
            this.gvPayroll.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvPayroll.Appearance.Row.Options.UseFont = true;
            this.gvPayroll.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmployeeName,
            this.colTotalService,
            this.colTotalCost,
            this.colTotalAfterCost,
            this.colTotalDiscount,
            this.colRefund,
            this.colSalaryPercent,
            this.colSalary,
            this.colTotalTips,
            this.colTipPercent,
            this.colTipsEarned,
            this.colProductBonus,
            this.colTotalDay,
            this.colTotalHour,
            this.colMinSalaryDayHour,
            this.colCheckAmount,
            this.colBonusAmount,
            this.colTotal});
            this.gvPayroll.GridControl = this.gcPayroll;
            this.gvPayroll.Name = "gvPayroll";
            this.gvPayroll.OptionsBehavior.Editable = false;
            this.gvPayroll.OptionsView.ShowGroupPanel = false;
            this.gvPayroll.RowHeight = 30;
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
            // colTotalService
            // 
            this.colTotalService.Caption = "Service Sell";
            this.colTotalService.DisplayFormat.FormatString = "#,##0.00";
            this.colTotalService.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalService.FieldName = "TotalService";
            this.colTotalService.Name = "colTotalService";
            this.colTotalService.Visible = true;
            this.colTotalService.VisibleIndex = 1;
            // 
            // colTotalCost
            // 
            this.colTotalCost.Caption = "Cost";
            this.colTotalCost.DisplayFormat.FormatString = "#,##0.00";
            this.colTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost.FieldName = "TotalCost";
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 2;
            // 
            // colTotalAfterCost
            // 
            this.colTotalAfterCost.Caption = "Service After Cost";
            this.colTotalAfterCost.DisplayFormat.FormatString = "#,##0.00";
            this.colTotalAfterCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalAfterCost.FieldName = "TotalAfterCost";
            this.colTotalAfterCost.Name = "colTotalAfterCost";
            this.colTotalAfterCost.Visible = true;
            this.colTotalAfterCost.VisibleIndex = 3;
            // 
            // colTotalDiscount
            // 
            this.colTotalDiscount.Caption = "Discount";
            this.colTotalDiscount.DisplayFormat.FormatString = "#,##0.00";
            this.colTotalDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalDiscount.FieldName = "TotalDiscount";
            this.colTotalDiscount.Name = "colTotalDiscount";
            this.colTotalDiscount.Visible = true;
            this.colTotalDiscount.VisibleIndex = 4;
            // 
            // colRefund
            // 
            this.colRefund.Caption = "Refund";
            this.colRefund.DisplayFormat.FormatString = "#,##0.00";
            this.colRefund.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRefund.FieldName = "Refund";
            this.colRefund.Name = "colRefund";
            this.colRefund.Visible = true;
            this.colRefund.VisibleIndex = 5;
            // 
            // colSalaryPercent
            // 
            this.colSalaryPercent.Caption = "Commission %";
            this.colSalaryPercent.DisplayFormat.FormatString = "#,##0.00";
            this.colSalaryPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaryPercent.FieldName = "SalaryPercent";
            this.colSalaryPercent.Name = "colSalaryPercent";
            this.colSalaryPercent.Visible = true;
            this.colSalaryPercent.VisibleIndex = 6;
            // 
            // colSalary
            // 
            this.colSalary.Caption = "Service Earned";
            this.colSalary.DisplayFormat.FormatString = "#,##0.00";
            this.colSalary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalary.FieldName = "Salary";
            this.colSalary.Name = "colSalary";
            this.colSalary.Visible = true;
            this.colSalary.VisibleIndex = 7;
            // 
            // colTotalTips
            // 
            this.colTotalTips.Caption = "Tip";
            this.colTotalTips.DisplayFormat.FormatString = "#,##0.00";
            this.colTotalTips.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalTips.FieldName = "TotalTips";
            this.colTotalTips.Name = "colTotalTips";
            this.colTotalTips.Visible = true;
            this.colTotalTips.VisibleIndex = 8;
            // 
            // colTipPercent
            // 
            this.colTipPercent.Caption = "Tip Fee %";
            this.colTipPercent.DisplayFormat.FormatString = "#,##0.00";
            this.colTipPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTipPercent.FieldName = "TipPercent";
            this.colTipPercent.Name = "colTipPercent";
            this.colTipPercent.Visible = true;
            this.colTipPercent.VisibleIndex = 9;
            // 
            // colTipsEarned
            // 
            this.colTipsEarned.Caption = "Tip Earned";
            this.colTipsEarned.DisplayFormat.FormatString = "#,##0.00";
            this.colTipsEarned.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTipsEarned.FieldName = "TipsEarned";
            this.colTipsEarned.Name = "colTipsEarned";
            this.colTipsEarned.Visible = true;
            this.colTipsEarned.VisibleIndex = 10;
            // 
            // colProductBonus
            // 
            this.colProductBonus.Caption = "Product Earned";
            this.colProductBonus.DisplayFormat.FormatString = "#,##0.00";
            this.colProductBonus.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductBonus.FieldName = "ProductBonus";
            this.colProductBonus.Name = "colProductBonus";
            this.colProductBonus.Visible = true;
            this.colProductBonus.VisibleIndex = 11;
            // 
            // colTotalDay
            // 
            this.colTotalDay.Caption = "Day";
            this.colTotalDay.FieldName = "TotalDay";
            this.colTotalDay.Name = "colTotalDay";
            this.colTotalDay.Visible = true;
            this.colTotalDay.VisibleIndex = 12;
            // 
            // colTotalHour
            // 
            this.colTotalHour.Caption = "Hour";
            this.colTotalHour.FieldName = "TotalHour";
            this.colTotalHour.Name = "colTotalHour";
            this.colTotalHour.Visible = true;
            this.colTotalHour.VisibleIndex = 13;
            // 
            // colMinSalaryDayHour
            // 
            this.colMinSalaryDayHour.Caption = "Day / Hour Pay";
            this.colMinSalaryDayHour.DisplayFormat.FormatString = "#,##0.00";
            this.colMinSalaryDayHour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMinSalaryDayHour.FieldName = "MinSalaryDayHour";
            this.colMinSalaryDayHour.Name = "colMinSalaryDayHour";
            this.colMinSalaryDayHour.Visible = true;
            this.colMinSalaryDayHour.VisibleIndex = 14;
            // 
            // colCheckAmount
            // 
            this.colCheckAmount.Caption = "Check";
            this.colCheckAmount.DisplayFormat.FormatString = "#,##0.00";
            this.colCheckAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCheckAmount.FieldName = "CheckAmount";
            this.colCheckAmount.Name = "colCheckAmount";
            this.colCheckAmount.Visible = true;
            this.colCheckAmount.VisibleIndex = 15;
            // 
            // colBonusAmount
            // 
            this.colBonusAmount.Caption = "Bonus";
            this.colBonusAmount.DisplayFormat.FormatString = "#,##0.00";
            this.colBonusAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBonusAmount.FieldName = "BonusAmount";
            this.colBonusAmount.Name = "colBonusAmount";
            this.colBonusAmount.Visible = true;
            this.colBonusAmount.VisibleIndex = 16;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total Paid";
            this.colTotal.DisplayFormat.FormatString = "#,##0.00";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 17;
            // 
            // pnActions
            // 
            this.pnActions.Controls.Add(this.sbtnPaid);
            this.pnActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnActions.Name = "pnActions";
            this.pnActions.Size = new System.Drawing.Size(1019, 56);
            // 
            // sbtnPaid
            // 
            this.sbtnPaid.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtnPaid.Appearance.Options.UseFont = true;
            this.sbtnPaid.Name = "sbtnPaid";
            this.sbtnPaid.Size = new System.Drawing.Size(180, 50);
            this.sbtnPaid.Text = "Paid Period";
            this.sbtnPaid.Click += new System.EventHandler(this.sbtnPaid_Click);
            // 
            // frmPayroll
            // 
            this.pnBody.Controls.Add(this.gcPayroll);
            this.pnBody.Controls.Add(this.pnActions);
            this.Name = "frmPayroll";
            this.Text = "Payroll";
            ((System.ComponentModel.ISupportInitialize)(this.gcPayroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayroll)).EndInit();
            this.pnActions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LanviRix.Helpers.MyGridControl gcPayroll;
        private LanviRix.Helpers.MyGridView gvPayroll;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalService;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAfterCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colRefund;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaryPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colSalary;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalTips;
        private DevExpress.XtraGrid.Columns.GridColumn colTipPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colTipsEarned;
        private DevExpress.XtraGrid.Columns.GridColumn colProductBonus;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDay;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalHour;
        private DevExpress.XtraGrid.Columns.GridColumn colMinSalaryDayHour;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBonusAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private System.Windows.Forms.FlowLayoutPanel pnActions;
        private DevExpress.XtraEditors.SimpleButton sbtnPaid;
    }
}
