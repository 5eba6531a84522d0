namespace LanviRix.Forms.Modules.Orders
{
    partial class frmVoidTicket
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
            this.gcTicket = new DevExpress.XtraGrid.GridControl();
            this.gvTicket = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTicket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCloseTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCloseBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnVoid = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRefund = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRefundNoTicket = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPayment = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcTicket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTicket)).BeginInit();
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
            this.panelTop.Size = new System.Drawing.Size(1000, 70);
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
            this.panelBottom.Controls.Add(this.sbtnEdit);
            this.panelBottom.Controls.Add(this.sbtnVoid);
            this.panelBottom.Controls.Add(this.sbtnRefund);
            this.panelBottom.Controls.Add(this.sbtnRefundNoTicket);
            this.panelBottom.Controls.Add(this.sbtnPayment);
            this.panelBottom.Controls.Add(this.sbtnClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1000, 70);
            // 
            // sbtnEdit
            // 
            this.sbtnEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnEdit.Appearance.Options.UseFont = true;
            this.sbtnEdit.Location = new System.Drawing.Point(8, 8);
            this.sbtnEdit.Name = "sbtnEdit";
            this.sbtnEdit.Size = new System.Drawing.Size(130, 54);
            this.sbtnEdit.Text = "Edit";
            this.sbtnEdit.Click += new System.EventHandler(this.sbtnEdit_Click);
            // 
            // sbtnVoid
            // 
            this.sbtnVoid.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnVoid.Appearance.Options.UseFont = true;
            this.sbtnVoid.Location = new System.Drawing.Point(146, 8);
            this.sbtnVoid.Name = "sbtnVoid";
            this.sbtnVoid.Size = new System.Drawing.Size(130, 54);
            this.sbtnVoid.Text = "Void";
            this.sbtnVoid.Click += new System.EventHandler(this.sbtnVoid_Click);
            // 
            // sbtnRefund
            // 
            this.sbtnRefund.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnRefund.Appearance.Options.UseFont = true;
            this.sbtnRefund.Location = new System.Drawing.Point(284, 8);
            this.sbtnRefund.Name = "sbtnRefund";
            this.sbtnRefund.Size = new System.Drawing.Size(130, 54);
            this.sbtnRefund.Text = "Refund";
            this.sbtnRefund.Click += new System.EventHandler(this.sbtnRefund_Click);
            // 
            // sbtnRefundNoTicket
            // 
            this.sbtnRefundNoTicket.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnRefundNoTicket.Appearance.Options.UseFont = true;
            this.sbtnRefundNoTicket.Location = new System.Drawing.Point(422, 8);
            this.sbtnRefundNoTicket.Name = "sbtnRefundNoTicket";
            this.sbtnRefundNoTicket.Size = new System.Drawing.Size(190, 54);
            this.sbtnRefundNoTicket.Text = "Refund No Ticket";
            this.sbtnRefundNoTicket.Click += new System.EventHandler(this.sbtnRefundNoTicket_Click);
            // 
            // sbtnPayment
            // 
            this.sbtnPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnPayment.Appearance.Options.UseFont = true;
            this.sbtnPayment.Location = new System.Drawing.Point(620, 8);
            this.sbtnPayment.Name = "sbtnPayment";
            this.sbtnPayment.Size = new System.Drawing.Size(170, 54);
            this.sbtnPayment.Text = "Payment Type";
            this.sbtnPayment.Click += new System.EventHandler(this.sbtnPayment_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.Location = new System.Drawing.Point(798, 8);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(130, 54);
            this.sbtnClose.Text = "Exit";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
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
            this.gvTicket.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvTicket.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvTicket.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gvTicket.Appearance.Row.Options.UseFont = true;
            this.gvTicket.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTicket,
            this.colTransID,
            this.colOpenTime,
            this.colOpenBy,
            this.colCloseTime,
            this.colCloseBy,
            this.colAmount,
            this.colStatus,
            this.colEditBy});
            this.gvTicket.GridControl = this.gcTicket;
            this.gvTicket.Name = "gvTicket";
            this.gvTicket.OptionsBehavior.Editable = false;
            this.gvTicket.OptionsView.ShowGroupPanel = false;
            this.gvTicket.RowHeight = 36;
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
            // colOpenTime
            // 
            this.colOpenTime.Caption = "Open";
            this.colOpenTime.FieldName = "OpenTime";
            this.colOpenTime.Name = "colOpenTime";
            this.colOpenTime.Visible = true;
            this.colOpenTime.VisibleIndex = 2;
            this.colOpenTime.Width = 100;
            // 
            // colOpenBy
            // 
            this.colOpenBy.Caption = "Open By";
            this.colOpenBy.FieldName = "OpenBy";
            this.colOpenBy.Name = "colOpenBy";
            this.colOpenBy.Visible = true;
            this.colOpenBy.VisibleIndex = 3;
            this.colOpenBy.Width = 150;
            // 
            // colCloseTime
            // 
            this.colCloseTime.Caption = "Close";
            this.colCloseTime.FieldName = "CloseTime";
            this.colCloseTime.Name = "colCloseTime";
            this.colCloseTime.Visible = true;
            this.colCloseTime.VisibleIndex = 4;
            this.colCloseTime.Width = 100;
            // 
            // colCloseBy
            // 
            this.colCloseBy.Caption = "Close By";
            this.colCloseBy.FieldName = "CloseBy";
            this.colCloseBy.Name = "colCloseBy";
            this.colCloseBy.Visible = true;
            this.colCloseBy.VisibleIndex = 5;
            this.colCloseBy.Width = 150;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            this.colAmount.Width = 100;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 7;
            this.colStatus.Width = 100;
            // 
            // colEditBy
            // 
            this.colEditBy.Caption = "Edit By";
            this.colEditBy.FieldName = "EditBy";
            this.colEditBy.Name = "colEditBy";
            this.colEditBy.Visible = true;
            this.colEditBy.VisibleIndex = 8;
            this.colEditBy.Width = 150;
            // 
            // frmVoidTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.ControlBox = false;
            this.Controls.Add(this.gcTicket);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVoidTicket";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Void / Edit Ticket";
            this.Load += new System.EventHandler(this.frmVoidTicket_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTicket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTicket)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraGrid.GridControl gcTicket;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colTransID;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCloseTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCloseBy;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colEditBy;
        private DevExpress.XtraEditors.SimpleButton sbtnPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnNext;
        private DevExpress.XtraEditors.SimpleButton sbtnSearch;
        private DevExpress.XtraEditors.SimpleButton sbtnEdit;
        private DevExpress.XtraEditors.SimpleButton sbtnVoid;
        private DevExpress.XtraEditors.SimpleButton sbtnRefund;
        private DevExpress.XtraEditors.SimpleButton sbtnRefundNoTicket;
        private DevExpress.XtraEditors.SimpleButton sbtnPayment;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.LabelControl lblDate;
    }
}
