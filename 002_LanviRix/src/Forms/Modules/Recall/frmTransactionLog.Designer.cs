namespace LanviRix.Forms.Modules.Recall
{
    partial class frmTransactionLog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.gcRecall = new DevExpress.XtraGrid.GridControl();
            this.gvRecall = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTicket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRefund = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcRecall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecall)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.sbtnPrev);
            this.panelTop.Controls.Add(this.sbtnNext);
            this.panelTop.Controls.Add(this.sbtnSearch);
            this.panelTop.Controls.Add(this.lblDate);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1100, 70);
            // 
            // sbtnPrev
            // 
            this.sbtnPrev.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnPrev.Appearance.Options.UseFont = true;
            this.sbtnPrev.Location = new System.Drawing.Point(8, 8);
            this.sbtnPrev.Name = "sbtnPrev";
            this.sbtnPrev.Size = new System.Drawing.Size(60, 54);
            this.sbtnPrev.Text = "<";
            this.sbtnPrev.Click += new System.EventHandler(this.sbtnPrev_Click);
            // 
            // sbtnNext
            // 
            this.sbtnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnNext.Appearance.Options.UseFont = true;
            this.sbtnNext.Location = new System.Drawing.Point(76, 8);
            this.sbtnNext.Name = "sbtnNext";
            this.sbtnNext.Size = new System.Drawing.Size(60, 54);
            this.sbtnNext.Text = ">";
            this.sbtnNext.Click += new System.EventHandler(this.sbtnNext_Click);
            // 
            // sbtnSearch
            // 
            this.sbtnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnSearch.Appearance.Options.UseFont = true;
            this.sbtnSearch.Location = new System.Drawing.Point(144, 8);
            this.sbtnSearch.Name = "sbtnSearch";
            this.sbtnSearch.Size = new System.Drawing.Size(140, 54);
            this.sbtnSearch.Text = "Trans ID";
            this.sbtnSearch.Click += new System.EventHandler(this.sbtnSearch_Click);
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(300, 24);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(300, 23);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.sbtnPrint);
            this.panelBottom.Controls.Add(this.sbtnRefund);
            this.panelBottom.Controls.Add(this.sbtnClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1100, 70);
            // 
            // sbtnPrint
            // 
            this.sbtnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnPrint.Appearance.Options.UseFont = true;
            this.sbtnPrint.Location = new System.Drawing.Point(8, 8);
            this.sbtnPrint.Name = "sbtnPrint";
            this.sbtnPrint.Size = new System.Drawing.Size(150, 54);
            this.sbtnPrint.Text = "Reprint";
            this.sbtnPrint.Click += new System.EventHandler(this.sbtnPrint_Click);
            // 
            // sbtnRefund
            // 
            this.sbtnRefund.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnRefund.Appearance.Options.UseFont = true;
            this.sbtnRefund.Location = new System.Drawing.Point(166, 8);
            this.sbtnRefund.Name = "sbtnRefund";
            this.sbtnRefund.Size = new System.Drawing.Size(150, 54);
            this.sbtnRefund.Text = "Refund";
            this.sbtnRefund.Click += new System.EventHandler(this.sbtnRefund_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.Location = new System.Drawing.Point(324, 8);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(150, 54);
            this.sbtnClose.Text = "Exit";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // gcRecall
            // 
            this.gcRecall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRecall.MainView = this.gvRecall;
            this.gcRecall.Name = "gcRecall";
            this.gcRecall.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecall});
            // 
            // gvRecall
            // 
            this.gvRecall.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvRecall.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvRecall.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvRecall.Appearance.Row.Options.UseFont = true;
            this.gvRecall.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTicket,
            this.colTransID,
            this.colDate,
            this.colCheckOut,
            this.colCustomer,
            this.colEmployee,
            this.colPaymentType,
            this.colAmount,
            this.colTip,
            this.colDiscount,
            this.colTotal,
            this.colRefund,
            this.colStatus});
            this.gvRecall.GridControl = this.gcRecall;
            this.gvRecall.Name = "gvRecall";
            this.gvRecall.OptionsBehavior.Editable = false;
            this.gvRecall.OptionsView.ShowGroupPanel = false;
            this.gvRecall.RowHeight = 36;
            // 
            // colTicket
            // 
            this.colTicket.Caption = "Ticket";
            this.colTicket.FieldName = "Ticket";
            this.colTicket.Name = "colTicket";
            this.colTicket.Visible = true;
            this.colTicket.VisibleIndex = 0;
            this.colTicket.Width = 70;
            // 
            // colTransID
            // 
            this.colTransID.Caption = "Trans ID";
            this.colTransID.FieldName = "TransID";
            this.colTransID.Name = "colTransID";
            this.colTransID.Visible = true;
            this.colTransID.VisibleIndex = 1;
            this.colTransID.Width = 90;
            // 
            // colDate
            // 
            this.colDate.Caption = "Time";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 2;
            this.colDate.Width = 90;
            // 
            // colCheckOut
            // 
            this.colCheckOut.Caption = "Check Out";
            this.colCheckOut.FieldName = "CheckOut";
            this.colCheckOut.Name = "colCheckOut";
            this.colCheckOut.Visible = true;
            this.colCheckOut.VisibleIndex = 3;
            this.colCheckOut.Width = 90;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "Customer";
            this.colCustomer.FieldName = "Customer";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 4;
            this.colCustomer.Width = 160;
            // 
            // colEmployee
            // 
            this.colEmployee.Caption = "Technician";
            this.colEmployee.FieldName = "Employee";
            this.colEmployee.Name = "colEmployee";
            this.colEmployee.Visible = true;
            this.colEmployee.VisibleIndex = 5;
            this.colEmployee.Width = 160;
            // 
            // colPaymentType
            // 
            this.colPaymentType.Caption = "Payment";
            this.colPaymentType.FieldName = "PaymentType";
            this.colPaymentType.Name = "colPaymentType";
            this.colPaymentType.Visible = true;
            this.colPaymentType.VisibleIndex = 6;
            this.colPaymentType.Width = 120;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            this.colAmount.Width = 90;
            // 
            // colTip
            // 
            this.colTip.Caption = "Tip";
            this.colTip.FieldName = "Tip";
            this.colTip.Name = "colTip";
            this.colTip.Visible = true;
            this.colTip.VisibleIndex = 8;
            this.colTip.Width = 70;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "Discount";
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 9;
            this.colDiscount.Width = 80;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 10;
            this.colTotal.Width = 90;
            // 
            // colRefund
            // 
            this.colRefund.Caption = "Refund";
            this.colRefund.FieldName = "Refund";
            this.colRefund.Name = "colRefund";
            this.colRefund.Visible = true;
            this.colRefund.VisibleIndex = 11;
            this.colRefund.Width = 80;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 12;
            this.colStatus.Width = 90;
            // 
            // frmTransactionLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.ControlBox = false;
            this.Controls.Add(this.gcRecall);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransactionLog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recall";
            this.Load += new System.EventHandler(this.frmTransactionLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcRecall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecall)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraGrid.GridControl gcRecall;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecall;
        private DevExpress.XtraGrid.Columns.GridColumn colTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colTransID;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckOut;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentType;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTip;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colRefund;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.SimpleButton sbtnPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnNext;
        private DevExpress.XtraEditors.SimpleButton sbtnSearch;
        private DevExpress.XtraEditors.SimpleButton sbtnPrint;
        private DevExpress.XtraEditors.SimpleButton sbtnRefund;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.LabelControl lblDate;
    }
}
