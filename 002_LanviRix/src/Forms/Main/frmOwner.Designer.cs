namespace LanviRix.Forms.Main
{
    partial class frmOwner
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnVoidEditTicket = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRecall = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCheckGiftCard = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCustomers = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddServices = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddProducts = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddTechnician = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnReports = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnExpense = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTracker = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAppointEmployee = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOwner = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSupport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.Controls.Add(this.sbtnVoidEditTicket, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnRecall, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnCheckGiftCard, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnCustomers, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnAddServices, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnAddProducts, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnAddTechnician, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnReports, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbtnExpense, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbtnTracker, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbtnAppointEmployee, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbtnOwner, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbtnSupport, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbtnClose, 6, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(980, 160);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // sbtnVoidEditTicket
            // 
            this.sbtnVoidEditTicket.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnVoidEditTicket.Appearance.Options.UseFont = true;
            this.sbtnVoidEditTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnVoidEditTicket.Name = "sbtnVoidEditTicket";
            this.sbtnVoidEditTicket.TabIndex = 0;
            this.sbtnVoidEditTicket.Text = "Void/Edit\nTicket";
            this.sbtnVoidEditTicket.Click += new System.EventHandler(this.sbtnVoidEditTicket_Click);
            // 
            // sbtnRecall
            // 
            this.sbtnRecall.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnRecall.Appearance.Options.UseFont = true;
            this.sbtnRecall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnRecall.Name = "sbtnRecall";
            this.sbtnRecall.TabIndex = 1;
            this.sbtnRecall.Text = "Recall";
            this.sbtnRecall.Click += new System.EventHandler(this.sbtnRecall_Click);
            // 
            // sbtnCheckGiftCard
            // 
            this.sbtnCheckGiftCard.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnCheckGiftCard.Appearance.Options.UseFont = true;
            this.sbtnCheckGiftCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnCheckGiftCard.Name = "sbtnCheckGiftCard";
            this.sbtnCheckGiftCard.TabIndex = 2;
            this.sbtnCheckGiftCard.Text = "Check\nGift Card";
            this.sbtnCheckGiftCard.Click += new System.EventHandler(this.sbtnCheckGiftCard_Click);
            // 
            // sbtnCustomers
            // 
            this.sbtnCustomers.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnCustomers.Appearance.Options.UseFont = true;
            this.sbtnCustomers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnCustomers.Name = "sbtnCustomers";
            this.sbtnCustomers.TabIndex = 3;
            this.sbtnCustomers.Text = "Customers";
            this.sbtnCustomers.Click += new System.EventHandler(this.sbtnCustomers_Click);
            // 
            // sbtnAddServices
            // 
            this.sbtnAddServices.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnAddServices.Appearance.Options.UseFont = true;
            this.sbtnAddServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnAddServices.Name = "sbtnAddServices";
            this.sbtnAddServices.TabIndex = 4;
            this.sbtnAddServices.Text = "Services";
            this.sbtnAddServices.Click += new System.EventHandler(this.sbtnAddServices_Click);
            // 
            // sbtnAddProducts
            // 
            this.sbtnAddProducts.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnAddProducts.Appearance.Options.UseFont = true;
            this.sbtnAddProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnAddProducts.Name = "sbtnAddProducts";
            this.sbtnAddProducts.TabIndex = 5;
            this.sbtnAddProducts.Text = "Products";
            this.sbtnAddProducts.Click += new System.EventHandler(this.sbtnAddProducts_Click);
            // 
            // sbtnAddTechnician
            // 
            this.sbtnAddTechnician.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnAddTechnician.Appearance.Options.UseFont = true;
            this.sbtnAddTechnician.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnAddTechnician.Name = "sbtnAddTechnician";
            this.sbtnAddTechnician.TabIndex = 6;
            this.sbtnAddTechnician.Text = "Technicians";
            this.sbtnAddTechnician.Click += new System.EventHandler(this.sbtnAddTechnician_Click);
            // 
            // sbtnReports
            // 
            this.sbtnReports.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnReports.Appearance.Options.UseFont = true;
            this.sbtnReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnReports.Name = "sbtnReports";
            this.sbtnReports.TabIndex = 7;
            this.sbtnReports.Text = "Reports";
            this.sbtnReports.Click += new System.EventHandler(this.sbtnReports_Click);
            // 
            // sbtnExpense
            // 
            this.sbtnExpense.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnExpense.Appearance.Options.UseFont = true;
            this.sbtnExpense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnExpense.Name = "sbtnExpense";
            this.sbtnExpense.TabIndex = 8;
            this.sbtnExpense.Text = "Expense";
            this.sbtnExpense.Click += new System.EventHandler(this.sbtnExpense_Click);
            // 
            // sbtnTracker
            // 
            this.sbtnTracker.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnTracker.Appearance.Options.UseFont = true;
            this.sbtnTracker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnTracker.Name = "sbtnTracker";
            this.sbtnTracker.TabIndex = 9;
            this.sbtnTracker.Text = "Tracker";
            this.sbtnTracker.Click += new System.EventHandler(this.sbtnTracker_Click);
            // 
            // sbtnAppointEmployee
            // 
            this.sbtnAppointEmployee.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnAppointEmployee.Appearance.Options.UseFont = true;
            this.sbtnAppointEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnAppointEmployee.Name = "sbtnAppointEmployee";
            this.sbtnAppointEmployee.TabIndex = 10;
            this.sbtnAppointEmployee.Text = "Appointment\nEmployee";
            this.sbtnAppointEmployee.Click += new System.EventHandler(this.sbtnAppointEmployee_Click);
            // 
            // sbtnOwner
            // 
            this.sbtnOwner.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnOwner.Appearance.Options.UseFont = true;
            this.sbtnOwner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnOwner.Name = "sbtnOwner";
            this.sbtnOwner.TabIndex = 11;
            this.sbtnOwner.Text = "Owner";
            this.sbtnOwner.Click += new System.EventHandler(this.sbtnOwner_Click);
            // 
            // sbtnSupport
            // 
            this.sbtnSupport.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnSupport.Appearance.Options.UseFont = true;
            this.sbtnSupport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnSupport.Name = "sbtnSupport";
            this.sbtnSupport.TabIndex = 12;
            this.sbtnSupport.Text = "Support";
            this.sbtnSupport.Click += new System.EventHandler(this.sbtnSupport_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.TabIndex = 13;
            this.sbtnClose.Text = "Close";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // frmOwner
            // 
            this.ClientSize = new System.Drawing.Size(980, 160);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmOwner";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this.frmOwner_Deactivate);
            this.Load += new System.EventHandler(this.frmOwner_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbtnVoidEditTicket;
        private DevExpress.XtraEditors.SimpleButton sbtnRecall;
        private DevExpress.XtraEditors.SimpleButton sbtnCheckGiftCard;
        private DevExpress.XtraEditors.SimpleButton sbtnCustomers;
        private DevExpress.XtraEditors.SimpleButton sbtnAddServices;
        private DevExpress.XtraEditors.SimpleButton sbtnAddProducts;
        private DevExpress.XtraEditors.SimpleButton sbtnAddTechnician;
        private DevExpress.XtraEditors.SimpleButton sbtnReports;
        private DevExpress.XtraEditors.SimpleButton sbtnExpense;
        private DevExpress.XtraEditors.SimpleButton sbtnTracker;
        private DevExpress.XtraEditors.SimpleButton sbtnAppointEmployee;
        private DevExpress.XtraEditors.SimpleButton sbtnOwner;
        private DevExpress.XtraEditors.SimpleButton sbtnSupport;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
    }
}
