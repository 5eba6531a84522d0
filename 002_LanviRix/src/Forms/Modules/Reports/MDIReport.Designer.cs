namespace LanviRix.Forms.Modules.Reports
{
    partial class MDIReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIReport));
            this.sbtnSalary = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTechTotal = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnExpense = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSumary = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnService = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnServiceEmployee = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnProduct = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTicketSalary = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnGiftCard = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.pnRight = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // sbtnSalary
            // 
            this.sbtnSalary.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSalary.Appearance.Font")));
            this.sbtnSalary.Appearance.Options.UseFont = true;
            this.sbtnSalary.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.sbtnSalary, "sbtnSalary");
            this.sbtnSalary.Name = "sbtnSalary";
            this.sbtnSalary.Click += new System.EventHandler(this.sbtnSalary_Click);
            // 
            // sbtnTechTotal
            // 
            this.sbtnTechTotal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTechTotal.Appearance.Font")));
            this.sbtnTechTotal.Appearance.Options.UseFont = true;
            this.sbtnTechTotal.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.sbtnTechTotal, "sbtnTechTotal");
            this.sbtnTechTotal.Name = "sbtnTechTotal";
            this.sbtnTechTotal.Click += new System.EventHandler(this.sbtnTechTotal_Click);
            // 
            // sbtnExpense
            // 
            this.sbtnExpense.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExpense.Appearance.Font")));
            this.sbtnExpense.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnExpense, "sbtnExpense");
            this.sbtnExpense.Name = "sbtnExpense";
            this.sbtnExpense.Click += new System.EventHandler(this.sbtnExpense_Click);
            // 
            // sbtnSumary
            // 
            this.sbtnSumary.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSumary.Appearance.Font")));
            this.sbtnSumary.Appearance.Options.UseFont = true;
            this.sbtnSumary.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.sbtnSumary, "sbtnSumary");
            this.sbtnSumary.Name = "sbtnSumary";
            this.sbtnSumary.Click += new System.EventHandler(this.sbtnSumary_Click);
            // 
            // sbtnService
            // 
            this.sbtnService.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnService.Appearance.Font")));
            this.sbtnService.Appearance.Options.UseFont = true;
            this.sbtnService.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.sbtnService, "sbtnService");
            this.sbtnService.Name = "sbtnService";
            this.sbtnService.Click += new System.EventHandler(this.sbtnService_Click);
            // 
            // sbtnServiceEmployee
            // 
            this.sbtnServiceEmployee.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnServiceEmployee.Appearance.Font")));
            this.sbtnServiceEmployee.Appearance.Options.UseFont = true;
            this.sbtnServiceEmployee.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.sbtnServiceEmployee, "sbtnServiceEmployee");
            this.sbtnServiceEmployee.Name = "sbtnServiceEmployee";
            this.sbtnServiceEmployee.Click += new System.EventHandler(this.sbtnServiceEmployee_Click);
            // 
            // sbtnProduct
            // 
            this.sbtnProduct.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnProduct.Appearance.Font")));
            this.sbtnProduct.Appearance.Options.UseFont = true;
            this.sbtnProduct.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.sbtnProduct, "sbtnProduct");
            this.sbtnProduct.Name = "sbtnProduct";
            this.sbtnProduct.Click += new System.EventHandler(this.sbtnProduct_Click);
            // 
            // sbtnDiscount
            // 
            this.sbtnDiscount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDiscount.Appearance.Font")));
            this.sbtnDiscount.Appearance.Options.UseFont = true;
            this.sbtnDiscount.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.sbtnDiscount, "sbtnDiscount");
            this.sbtnDiscount.Name = "sbtnDiscount";
            this.sbtnDiscount.Click += new System.EventHandler(this.sbtnDiscount_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnClose, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.sbtnExpense, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnSumary, 9, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnCustomer, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTechTotal, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnDiscount, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnSalary, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnProduct, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTicketSalary, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnServiceEmployee, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnService, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnGiftCard, 10, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // sbtnCustomer
            // 
            this.sbtnCustomer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnCustomer.Appearance.Font")));
            this.sbtnCustomer.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnCustomer, "sbtnCustomer");
            this.sbtnCustomer.Name = "sbtnCustomer";
            this.sbtnCustomer.Click += new System.EventHandler(this.sbtnCustomer_Click);
            // 
            // sbtnTicketSalary
            // 
            this.sbtnTicketSalary.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTicketSalary.Appearance.Font")));
            this.sbtnTicketSalary.Appearance.Options.UseFont = true;
            this.sbtnTicketSalary.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.sbtnTicketSalary, "sbtnTicketSalary");
            this.sbtnTicketSalary.Name = "sbtnTicketSalary";
            this.sbtnTicketSalary.Click += new System.EventHandler(this.sbtnTicketSalary_Click);
            // 
            // sbtnGiftCard
            // 
            this.sbtnGiftCard.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnGiftCard.Appearance.Font")));
            this.sbtnGiftCard.Appearance.Options.UseFont = true;
            this.sbtnGiftCard.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.sbtnGiftCard, "sbtnGiftCard");
            this.sbtnGiftCard.Name = "sbtnGiftCard";
            this.sbtnGiftCard.Click += new System.EventHandler(this.sbtnGiftCard_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor")));
            this.sbtnClose.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor2")));
            this.sbtnClose.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BorderColor")));
            this.sbtnClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnClose.Appearance.Font")));
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseBorderColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            resources.ApplyResources(this.sbtnClose, "sbtnClose");
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // pnRight
            // 
            this.pnRight.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.pnRight, "pnRight");
            this.pnRight.Name = "pnRight";
            // 
            // MDIReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IsMdiContainer = true;
            this.Name = "MDIReport";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDIReport_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pnRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton sbtnTechTotal;
        private DevExpress.XtraEditors.SimpleButton sbtnSalary;
        private DevExpress.XtraEditors.SimpleButton sbtnProduct;
        private DevExpress.XtraEditors.SimpleButton sbtnService;
        private DevExpress.XtraEditors.SimpleButton sbtnExpense;
        private DevExpress.XtraEditors.SimpleButton sbtnSumary;
        private DevExpress.XtraEditors.SimpleButton sbtnServiceEmployee;
        private DevExpress.XtraEditors.SimpleButton sbtnDiscount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private System.Windows.Forms.Panel pnRight;
        private DevExpress.XtraEditors.SimpleButton sbtnTicketSalary;
        private DevExpress.XtraEditors.SimpleButton sbtnCustomer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton sbtnGiftCard;
    }
}
