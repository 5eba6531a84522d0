namespace LanviRix.Forms.Reports
{
    partial class frmDiscount
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcDiscount = new LanviRix.Helpers.MyGridControl();
            this.gvDiscount = new LanviRix.Helpers.MyGridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTicket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTechnician = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscount)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDiscount
            // 
            this.gcDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDiscount.MainView = this.gvDiscount;
            this.gcDiscount.Name = "gcDiscount";
            this.gcDiscount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiscount});
            // 
            // gvDiscount
            // 
            this.gvDiscount.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvDiscount.Appearance.Row.Options.UseFont = true;
            this.gvDiscount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colTicket,
            this.colCustomer,
            this.colTechnician,
            this.colName,
            this.colType,
            this.colAmount});
            this.gvDiscount.GridControl = this.gcDiscount;
            this.gvDiscount.Name = "gvDiscount";
            this.gvDiscount.OptionsBehavior.Editable = false;
            this.gvDiscount.OptionsView.ShowGroupPanel = false;
            this.gvDiscount.RowHeight = 30;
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
            this.colDate.Width = 120;
            // 
            // colTicket
            // 
            this.colTicket.Caption = "Ticket";
            this.colTicket.FieldName = "Ticket";
            this.colTicket.Name = "colTicket";
            this.colTicket.Visible = true;
            this.colTicket.VisibleIndex = 1;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "Customer";
            this.colCustomer.FieldName = "Customer";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 2;
            this.colCustomer.Width = 150;
            // 
            // colTechnician
            // 
            this.colTechnician.Caption = "Technician";
            this.colTechnician.FieldName = "Technician";
            this.colTechnician.Name = "colTechnician";
            this.colTechnician.Visible = true;
            this.colTechnician.VisibleIndex = 3;
            this.colTechnician.Width = 150;
            // 
            // colName
            // 
            this.colName.Caption = "Discount";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 4;
            this.colName.Width = 200;
            // 
            // colType
            // 
            this.colType.Caption = "Type";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 5;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.DisplayFormat.FormatString = "#,##0.00";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            // 
            // frmDiscount
            // 
            this.pnBody.Controls.Add(this.gcDiscount);
            this.Name = "frmDiscount";
            this.Text = "Discount";
            ((System.ComponentModel.ISupportInitialize)(this.gcDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LanviRix.Helpers.MyGridControl gcDiscount;
        private LanviRix.Helpers.MyGridView gvDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colTechnician;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
    }
}
