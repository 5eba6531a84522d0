namespace LanviRix.Forms.Reports
{
    partial class frmReportRange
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
            this.pnTop = new System.Windows.Forms.Panel();
            this.tableLayoutPeriod = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnToday = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWeek = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnMonth = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDateRange = new DevExpress.XtraEditors.SimpleButton();
            this.lblToday = new System.Windows.Forms.Label();
            this.sbtnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.pnBody = new System.Windows.Forms.Panel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnTop.SuspendLayout();
            this.tableLayoutPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.tableLayoutPeriod);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1019, 60);
            this.pnTop.TabIndex = 0;
            // 
            // tableLayoutPeriod
            // 
            this.tableLayoutPeriod.ColumnCount = 8;
            this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPeriod.Controls.Add(this.sbtnToday, 0, 0);
            this.tableLayoutPeriod.Controls.Add(this.sbtnPrev, 1, 0);
            this.tableLayoutPeriod.Controls.Add(this.sbtnNext, 2, 0);
            this.tableLayoutPeriod.Controls.Add(this.sbtnWeek, 3, 0);
            this.tableLayoutPeriod.Controls.Add(this.sbtnMonth, 4, 0);
            this.tableLayoutPeriod.Controls.Add(this.sbtnDateRange, 5, 0);
            this.tableLayoutPeriod.Controls.Add(this.lblToday, 6, 0);
            this.tableLayoutPeriod.Controls.Add(this.sbtnPrint, 7, 0);
            this.tableLayoutPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPeriod.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPeriod.Name = "tableLayoutPeriod";
            this.tableLayoutPeriod.RowCount = 1;
            this.tableLayoutPeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPeriod.Size = new System.Drawing.Size(1019, 60);
            this.tableLayoutPeriod.TabIndex = 0;
            // 
            // sbtnToday
            // 
            this.sbtnToday.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtnToday.Appearance.Options.UseFont = true;
            this.sbtnToday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnToday.Name = "sbtnToday";
            this.sbtnToday.Text = "Today";
            this.sbtnToday.Click += new System.EventHandler(this.sbtnToday_Click);
            // 
            // sbtnPrev
            // 
            this.sbtnPrev.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnPrev.Appearance.Options.UseFont = true;
            this.sbtnPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnPrev.Name = "sbtnPrev";
            this.sbtnPrev.Text = "<";
            this.sbtnPrev.Click += new System.EventHandler(this.sbtnPrev_Click);
            // 
            // sbtnNext
            // 
            this.sbtnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnNext.Appearance.Options.UseFont = true;
            this.sbtnNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnNext.Name = "sbtnNext";
            this.sbtnNext.Text = ">";
            this.sbtnNext.Click += new System.EventHandler(this.sbtnNext_Click);
            // 
            // sbtnWeek
            // 
            this.sbtnWeek.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtnWeek.Appearance.Options.UseFont = true;
            this.sbtnWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnWeek.Name = "sbtnWeek";
            this.sbtnWeek.Text = "Week";
            this.sbtnWeek.Click += new System.EventHandler(this.sbtnWeek_Click);
            // 
            // sbtnMonth
            // 
            this.sbtnMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtnMonth.Appearance.Options.UseFont = true;
            this.sbtnMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnMonth.Name = "sbtnMonth";
            this.sbtnMonth.Text = "Month";
            this.sbtnMonth.Click += new System.EventHandler(this.sbtnMonth_Click);
            // 
            // sbtnDateRange
            // 
            this.sbtnDateRange.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtnDateRange.Appearance.Options.UseFont = true;
            this.sbtnDateRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnDateRange.Name = "sbtnDateRange";
            this.sbtnDateRange.Text = "Date Range";
            this.sbtnDateRange.Click += new System.EventHandler(this.sbtnDateRange_Click);
            // 
            // lblToday
            // 
            this.lblToday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToday.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblToday.Name = "lblToday";
            this.lblToday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sbtnPrint
            // 
            this.sbtnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtnPrint.Appearance.Options.UseFont = true;
            this.sbtnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnPrint.Name = "sbtnPrint";
            this.sbtnPrint.Text = "Print";
            this.sbtnPrint.Click += new System.EventHandler(this.sbtnPrint_Click);
            // 
            // pnBody
            // 
            this.pnBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnBody.Location = new System.Drawing.Point(0, 60);
            this.pnBody.Name = "pnBody";
            this.pnBody.Size = new System.Drawing.Size(1019, 573);
            this.pnBody.TabIndex = 1;
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(0, 633);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(1019, 40);
            this.lblTotal.TabIndex = 2;
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmReportRange
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1019, 673);
            this.Controls.Add(this.pnBody);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.pnTop);
            this.Name = "frmReportRange";
            this.Load += new System.EventHandler(this.frmReportRange_Load);
            this.pnTop.ResumeLayout(false);
            this.tableLayoutPeriod.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPeriod;
        private DevExpress.XtraEditors.SimpleButton sbtnToday;
        private DevExpress.XtraEditors.SimpleButton sbtnPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnNext;
        private DevExpress.XtraEditors.SimpleButton sbtnWeek;
        private DevExpress.XtraEditors.SimpleButton sbtnMonth;
        private DevExpress.XtraEditors.SimpleButton sbtnDateRange;
        private System.Windows.Forms.Label lblToday;
        private DevExpress.XtraEditors.SimpleButton sbtnPrint;
        protected System.Windows.Forms.Panel pnBody;
        protected System.Windows.Forms.Label lblTotal;
    }
}
