namespace LanviRix.Forms.Reports
{
    partial class frmTicket
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcTicket = new LanviRix.Helpers.MyGridControl();
            this.gvTicket = new LanviRix.Helpers.MyGridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTicket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmloyee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcTicket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTicket)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTicket
            // 
            this.gcTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTicket.MainView = this.gvTicket;
            this.gcTicket.Name = "gcTicket";
            this.gcTicket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTicket});
            // 
            // gvTicket
            // 
            this.gvTicket.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvTicket.Appearance.Row.Options.UseFont = true;
            this.gvTicket.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colTicket,
            this.colTo,
            this.colEmloyee,
            this.colTotal,
            this.colPaymentType});
            this.gvTicket.GridControl = this.gcTicket;
            this.gvTicket.Name = "gvTicket";
            this.gvTicket.OptionsBehavior.Editable = false;
            this.gvTicket.OptionsView.ShowGroupPanel = false;
            this.gvTicket.RowHeight = 30;
            // 
            // colDate
            // 
            this.colDate.Caption = "Date";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 160;
            // 
            // colTicket
            // 
            this.colTicket.Caption = "Ticket";
            this.colTicket.FieldName = "Ticket";
            this.colTicket.Name = "colTicket";
            this.colTicket.Visible = true;
            this.colTicket.VisibleIndex = 1;
            // 
            // colTo
            // 
            this.colTo.Caption = "Customer";
            this.colTo.FieldName = "To";
            this.colTo.Name = "colTo";
            this.colTo.Visible = true;
            this.colTo.VisibleIndex = 2;
            this.colTo.Width = 150;
            // 
            // colEmloyee
            // 
            this.colEmloyee.Caption = "Technician";
            this.colEmloyee.FieldName = "Emloyee";
            this.colEmloyee.Name = "colEmloyee";
            this.colEmloyee.Visible = true;
            this.colEmloyee.VisibleIndex = 3;
            this.colEmloyee.Width = 200;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "#,##0.00";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 4;
            // 
            // colPaymentType
            // 
            this.colPaymentType.Caption = "Payment";
            this.colPaymentType.FieldName = "PaymentType";
            this.colPaymentType.Name = "colPaymentType";
            this.colPaymentType.Visible = true;
            this.colPaymentType.VisibleIndex = 5;
            // 
            // frmTicket
            // 
            this.pnBody.Controls.Add(this.gcTicket);
            this.Name = "frmTicket";
            this.Text = "Ticket";
            ((System.ComponentModel.ISupportInitialize)(this.gcTicket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTicket)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LanviRix.Helpers.MyGridControl gcTicket;
        private LanviRix.Helpers.MyGridView gvTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colTo;
        private DevExpress.XtraGrid.Columns.GridColumn colEmloyee;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentType;
    }
}
