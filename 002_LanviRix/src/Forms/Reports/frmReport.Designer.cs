namespace LanviRix.Forms.Reports
{
    partial class frmReport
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

        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbtnMonth = new DevExpress.XtraEditors.CheckButton();
            this.cbtnToday = new DevExpress.XtraEditors.CheckButton();
            this.cbtnWeek = new DevExpress.XtraEditors.CheckButton();
            this.sbtnMonthNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWeekNext = new DevExpress.XtraEditors.SimpleButton();
            this.cbtnDay = new DevExpress.XtraEditors.CheckButton();
            this.sbtnMonthPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDayPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWeekPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDayNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbtnMonth);
            this.panel2.Controls.Add(this.cbtnToday);
            this.panel2.Controls.Add(this.cbtnWeek);
            this.panel2.Controls.Add(this.sbtnMonthNext);
            this.panel2.Controls.Add(this.sbtnWeekNext);
            this.panel2.Controls.Add(this.cbtnDay);
            this.panel2.Controls.Add(this.sbtnMonthPrev);
            this.panel2.Controls.Add(this.sbtnDayPrev);
            this.panel2.Controls.Add(this.sbtnWeekPrev);
            this.panel2.Controls.Add(this.sbtnDayNext);
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 711);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1060, 48);
            this.panel2.TabIndex = 1;
            // 
            // cbtnMonth
            // 
            this.cbtnMonth.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.cbtnMonth.Appearance.Options.UseFont = true;
            this.cbtnMonth.Location = new System.Drawing.Point(580, 2);
            this.cbtnMonth.Name = "cbtnMonth";
            this.cbtnMonth.Size = new System.Drawing.Size(75, 43);
            this.cbtnMonth.TabIndex = 19;
            this.cbtnMonth.Text = "Month";
            this.cbtnMonth.CheckedChanged += new System.EventHandler(this.cbtnMonth_CheckedChanged);
            // 
            // cbtnToday
            // 
            this.cbtnToday.Appearance.Font = new System.Drawing.Font("Arial", 12F);
            this.cbtnToday.Appearance.Options.UseFont = true;
            this.cbtnToday.Location = new System.Drawing.Point(3, 2);
            this.cbtnToday.Name = "cbtnToday";
            this.cbtnToday.Size = new System.Drawing.Size(149, 43);
            this.cbtnToday.TabIndex = 22;
            this.cbtnToday.Text = "Today";
            this.cbtnToday.CheckedChanged += new System.EventHandler(this.cbtnToday_CheckedChanged);
            // 
            // cbtnWeek
            // 
            this.cbtnWeek.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.cbtnWeek.Appearance.Options.UseFont = true;
            this.cbtnWeek.Location = new System.Drawing.Point(395, 2);
            this.cbtnWeek.Name = "cbtnWeek";
            this.cbtnWeek.Size = new System.Drawing.Size(75, 43);
            this.cbtnWeek.TabIndex = 20;
            this.cbtnWeek.Text = "Week";
            this.cbtnWeek.CheckedChanged += new System.EventHandler(this.cbtnWeek_CheckedChanged);
            // 
            // sbtnMonthNext
            // 
            this.sbtnMonthNext.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnMonthNext.Appearance.Options.UseFont = true;
            this.sbtnMonthNext.Location = new System.Drawing.Point(656, 2);
            this.sbtnMonthNext.Name = "sbtnMonthNext";
            this.sbtnMonthNext.Size = new System.Drawing.Size(51, 43);
            this.sbtnMonthNext.TabIndex = 13;
            this.sbtnMonthNext.Text = ">>";
            this.sbtnMonthNext.Click += new System.EventHandler(this.sbtnMonthNext_Click);
            // 
            // sbtnWeekNext
            // 
            this.sbtnWeekNext.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnWeekNext.Appearance.Options.UseFont = true;
            this.sbtnWeekNext.Location = new System.Drawing.Point(471, 2);
            this.sbtnWeekNext.Name = "sbtnWeekNext";
            this.sbtnWeekNext.Size = new System.Drawing.Size(51, 43);
            this.sbtnWeekNext.TabIndex = 14;
            this.sbtnWeekNext.Text = ">>";
            this.sbtnWeekNext.Click += new System.EventHandler(this.sbtnWeekNext_Click);
            // 
            // cbtnDay
            // 
            this.cbtnDay.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.cbtnDay.Appearance.Options.UseFont = true;
            this.cbtnDay.Location = new System.Drawing.Point(210, 2);
            this.cbtnDay.Name = "cbtnDay";
            this.cbtnDay.Size = new System.Drawing.Size(75, 43);
            this.cbtnDay.TabIndex = 21;
            this.cbtnDay.Text = "Day";
            this.cbtnDay.Click += new System.EventHandler(this.cbtnDay_CheckedChanged);
            // 
            // sbtnMonthPrev
            // 
            this.sbtnMonthPrev.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnMonthPrev.Appearance.Options.UseFont = true;
            this.sbtnMonthPrev.Location = new System.Drawing.Point(528, 2);
            this.sbtnMonthPrev.Name = "sbtnMonthPrev";
            this.sbtnMonthPrev.Size = new System.Drawing.Size(51, 43);
            this.sbtnMonthPrev.TabIndex = 15;
            this.sbtnMonthPrev.Text = "<<";
            this.sbtnMonthPrev.Click += new System.EventHandler(this.sbtnMonthPrev_Click);
            // 
            // sbtnDayPrev
            // 
            this.sbtnDayPrev.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnDayPrev.Appearance.Options.UseFont = true;
            this.sbtnDayPrev.Location = new System.Drawing.Point(158, 2);
            this.sbtnDayPrev.Name = "sbtnDayPrev";
            this.sbtnDayPrev.Size = new System.Drawing.Size(51, 43);
            this.sbtnDayPrev.TabIndex = 16;
            this.sbtnDayPrev.Text = "<<";
            this.sbtnDayPrev.Click += new System.EventHandler(this.sbtnDayPrev_Click);
            // 
            // sbtnWeekPrev
            // 
            this.sbtnWeekPrev.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnWeekPrev.Appearance.Options.UseFont = true;
            this.sbtnWeekPrev.Location = new System.Drawing.Point(343, 2);
            this.sbtnWeekPrev.Name = "sbtnWeekPrev";
            this.sbtnWeekPrev.Size = new System.Drawing.Size(51, 43);
            this.sbtnWeekPrev.TabIndex = 17;
            this.sbtnWeekPrev.Text = "<<";
            this.sbtnWeekPrev.Click += new System.EventHandler(this.sbtnWeekPrev_Click);
            // 
            // sbtnDayNext
            // 
            this.sbtnDayNext.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnDayNext.Appearance.Options.UseFont = true;
            this.sbtnDayNext.Location = new System.Drawing.Point(286, 2);
            this.sbtnDayNext.Name = "sbtnDayNext";
            this.sbtnDayNext.Size = new System.Drawing.Size(51, 43);
            this.sbtnDayNext.TabIndex = 18;
            this.sbtnDayNext.Text = ">>";
            this.sbtnDayNext.Click += new System.EventHandler(this.sbtnDayNext_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Location = new System.Drawing.Point(927, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(133, 48);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.webBrowser1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.webBrowser2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1060, 711);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 3);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(294, 705);
            this.webBrowser1.TabIndex = 0;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.Location = new System.Drawing.Point(303, 3);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(1035, 705);
            this.webBrowser2.TabIndex = 1;
            // 
            // frmReport
            // 
            this.ClientSize = new System.Drawing.Size(1060, 759);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel2);
            this.Name = "frmReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmReport";
            this.Load += new System.EventHandler(this.frmReport_Load);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.CheckButton cbtnMonth;
        private DevExpress.XtraEditors.CheckButton cbtnToday;
        private DevExpress.XtraEditors.CheckButton cbtnWeek;
        private DevExpress.XtraEditors.SimpleButton sbtnMonthNext;
        private DevExpress.XtraEditors.SimpleButton sbtnWeekNext;
        private DevExpress.XtraEditors.CheckButton cbtnDay;
        private DevExpress.XtraEditors.SimpleButton sbtnMonthPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnDayPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnWeekPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnDayNext;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.WebBrowser webBrowser2;
    }
}
