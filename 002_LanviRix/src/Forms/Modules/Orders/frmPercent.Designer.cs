namespace LanviRix.Forms.Modules.Orders
{
    partial class frmPercent
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.pnlButtonSugest = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtn7 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn8 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn9 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn5 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn6 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn3 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDot = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn0 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClearAll = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClear = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEnter = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPercent5 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPercent10 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPercent15 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPercent20 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPercent25 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            this.pnlButtonSugest.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Location = new System.Drawing.Point(10, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(426, 42);
            this.lblTitle.TabIndex = 0;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(10, 56);
            this.txtValue.Name = "txtValue";
            this.txtValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.txtValue.Properties.Appearance.Options.UseFont = true;
            this.txtValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtValue.Size = new System.Drawing.Size(230, 44);
            this.txtValue.TabIndex = 1;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // sbtn7
            // 
            this.sbtn7.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn7.Appearance.Options.UseFont = true;
            this.sbtn7.Location = new System.Drawing.Point(10, 108);
            this.sbtn7.Name = "sbtn7";
            this.sbtn7.Size = new System.Drawing.Size(98, 66);
            this.sbtn7.TabIndex = 2;
            this.sbtn7.TabStop = false;
            this.sbtn7.Text = "7";
            this.sbtn7.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn8
            // 
            this.sbtn8.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn8.Appearance.Options.UseFont = true;
            this.sbtn8.Location = new System.Drawing.Point(114, 108);
            this.sbtn8.Name = "sbtn8";
            this.sbtn8.Size = new System.Drawing.Size(98, 66);
            this.sbtn8.TabIndex = 3;
            this.sbtn8.TabStop = false;
            this.sbtn8.Text = "8";
            this.sbtn8.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn9
            // 
            this.sbtn9.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn9.Appearance.Options.UseFont = true;
            this.sbtn9.Location = new System.Drawing.Point(218, 108);
            this.sbtn9.Name = "sbtn9";
            this.sbtn9.Size = new System.Drawing.Size(98, 66);
            this.sbtn9.TabIndex = 4;
            this.sbtn9.TabStop = false;
            this.sbtn9.Text = "9";
            this.sbtn9.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn4
            // 
            this.sbtn4.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn4.Appearance.Options.UseFont = true;
            this.sbtn4.Location = new System.Drawing.Point(10, 180);
            this.sbtn4.Name = "sbtn4";
            this.sbtn4.Size = new System.Drawing.Size(98, 66);
            this.sbtn4.TabIndex = 5;
            this.sbtn4.TabStop = false;
            this.sbtn4.Text = "4";
            this.sbtn4.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn5
            // 
            this.sbtn5.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn5.Appearance.Options.UseFont = true;
            this.sbtn5.Location = new System.Drawing.Point(114, 180);
            this.sbtn5.Name = "sbtn5";
            this.sbtn5.Size = new System.Drawing.Size(98, 66);
            this.sbtn5.TabIndex = 6;
            this.sbtn5.TabStop = false;
            this.sbtn5.Text = "5";
            this.sbtn5.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn6
            // 
            this.sbtn6.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn6.Appearance.Options.UseFont = true;
            this.sbtn6.Location = new System.Drawing.Point(218, 180);
            this.sbtn6.Name = "sbtn6";
            this.sbtn6.Size = new System.Drawing.Size(98, 66);
            this.sbtn6.TabIndex = 7;
            this.sbtn6.TabStop = false;
            this.sbtn6.Text = "6";
            this.sbtn6.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn1
            // 
            this.sbtn1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn1.Appearance.Options.UseFont = true;
            this.sbtn1.Location = new System.Drawing.Point(10, 252);
            this.sbtn1.Name = "sbtn1";
            this.sbtn1.Size = new System.Drawing.Size(98, 66);
            this.sbtn1.TabIndex = 8;
            this.sbtn1.TabStop = false;
            this.sbtn1.Text = "1";
            this.sbtn1.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn2
            // 
            this.sbtn2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn2.Appearance.Options.UseFont = true;
            this.sbtn2.Location = new System.Drawing.Point(114, 252);
            this.sbtn2.Name = "sbtn2";
            this.sbtn2.Size = new System.Drawing.Size(98, 66);
            this.sbtn2.TabIndex = 9;
            this.sbtn2.TabStop = false;
            this.sbtn2.Text = "2";
            this.sbtn2.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn3
            // 
            this.sbtn3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn3.Appearance.Options.UseFont = true;
            this.sbtn3.Location = new System.Drawing.Point(218, 252);
            this.sbtn3.Name = "sbtn3";
            this.sbtn3.Size = new System.Drawing.Size(98, 66);
            this.sbtn3.TabIndex = 10;
            this.sbtn3.TabStop = false;
            this.sbtn3.Text = "3";
            this.sbtn3.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtnDot
            // 
            this.sbtnDot.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnDot.Appearance.Options.UseFont = true;
            this.sbtnDot.Location = new System.Drawing.Point(10, 324);
            this.sbtnDot.Name = "sbtnDot";
            this.sbtnDot.Size = new System.Drawing.Size(98, 66);
            this.sbtnDot.TabIndex = 11;
            this.sbtnDot.TabStop = false;
            this.sbtnDot.Text = ".";
            this.sbtnDot.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn0
            // 
            this.sbtn0.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn0.Appearance.Options.UseFont = true;
            this.sbtn0.Location = new System.Drawing.Point(114, 324);
            this.sbtn0.Name = "sbtn0";
            this.sbtn0.Size = new System.Drawing.Size(98, 66);
            this.sbtn0.TabIndex = 12;
            this.sbtn0.TabStop = false;
            this.sbtn0.Text = "0";
            this.sbtn0.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtnClearAll
            // 
            this.sbtnClearAll.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnClearAll.Appearance.Options.UseFont = true;
            this.sbtnClearAll.Location = new System.Drawing.Point(218, 324);
            this.sbtnClearAll.Name = "sbtnClearAll";
            this.sbtnClearAll.Size = new System.Drawing.Size(98, 66);
            this.sbtnClearAll.TabIndex = 13;
            this.sbtnClearAll.TabStop = false;
            this.sbtnClearAll.Text = "Clear";
            this.sbtnClearAll.Click += new System.EventHandler(this.sbtnClearAll_Click);
            // 
            // sbtnClear
            // 
            this.sbtnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.sbtnClear.Appearance.Options.UseFont = true;
            this.sbtnClear.Location = new System.Drawing.Point(246, 56);
            this.sbtnClear.Name = "sbtnClear";
            this.sbtnClear.Size = new System.Drawing.Size(70, 44);
            this.sbtnClear.TabIndex = 14;
            this.sbtnClear.TabStop = false;
            this.sbtnClear.Text = "Back";
            this.sbtnClear.Click += new System.EventHandler(this.sbtnClear_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.Location = new System.Drawing.Point(10, 396);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(150, 66);
            this.sbtnClose.TabIndex = 15;
            this.sbtnClose.TabStop = false;
            this.sbtnClose.Text = "Close";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // sbtnEnter
            // 
            this.sbtnEnter.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnEnter.Appearance.Options.UseFont = true;
            this.sbtnEnter.Location = new System.Drawing.Point(166, 396);
            this.sbtnEnter.Name = "sbtnEnter";
            this.sbtnEnter.Size = new System.Drawing.Size(150, 66);
            this.sbtnEnter.TabIndex = 16;
            this.sbtnEnter.TabStop = false;
            this.sbtnEnter.Text = "Enter";
            this.sbtnEnter.Click += new System.EventHandler(this.sbtnEnter_Click);
            // 
            // sbtnPercent5
            // 
            this.sbtnPercent5.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnPercent5.Appearance.Options.UseFont = true;
            this.sbtnPercent5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.sbtnPercent5.Tag = "5";
            this.sbtnPercent5.Location = new System.Drawing.Point(0, 0);
            this.sbtnPercent5.Name = "sbtnPercent5";
            this.sbtnPercent5.Size = new System.Drawing.Size(104, 62);
            this.sbtnPercent5.TabIndex = 17;
            this.sbtnPercent5.TabStop = false;
            this.sbtnPercent5.Text = "5%";
            this.sbtnPercent5.Click += new System.EventHandler(this.sbtnPercent_Click);
            // 
            // sbtnPercent10
            // 
            this.sbtnPercent10.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnPercent10.Appearance.Options.UseFont = true;
            this.sbtnPercent10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.sbtnPercent10.Tag = "10";
            this.sbtnPercent10.Location = new System.Drawing.Point(0, 0);
            this.sbtnPercent10.Name = "sbtnPercent10";
            this.sbtnPercent10.Size = new System.Drawing.Size(104, 62);
            this.sbtnPercent10.TabIndex = 18;
            this.sbtnPercent10.TabStop = false;
            this.sbtnPercent10.Text = "10%";
            this.sbtnPercent10.Click += new System.EventHandler(this.sbtnPercent_Click);
            // 
            // sbtnPercent15
            // 
            this.sbtnPercent15.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnPercent15.Appearance.Options.UseFont = true;
            this.sbtnPercent15.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.sbtnPercent15.Tag = "15";
            this.sbtnPercent15.Location = new System.Drawing.Point(0, 0);
            this.sbtnPercent15.Name = "sbtnPercent15";
            this.sbtnPercent15.Size = new System.Drawing.Size(104, 62);
            this.sbtnPercent15.TabIndex = 19;
            this.sbtnPercent15.TabStop = false;
            this.sbtnPercent15.Text = "15%";
            this.sbtnPercent15.Click += new System.EventHandler(this.sbtnPercent_Click);
            // 
            // sbtnPercent20
            // 
            this.sbtnPercent20.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnPercent20.Appearance.Options.UseFont = true;
            this.sbtnPercent20.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.sbtnPercent20.Tag = "20";
            this.sbtnPercent20.Location = new System.Drawing.Point(0, 0);
            this.sbtnPercent20.Name = "sbtnPercent20";
            this.sbtnPercent20.Size = new System.Drawing.Size(104, 62);
            this.sbtnPercent20.TabIndex = 20;
            this.sbtnPercent20.TabStop = false;
            this.sbtnPercent20.Text = "20%";
            this.sbtnPercent20.Click += new System.EventHandler(this.sbtnPercent_Click);
            // 
            // sbtnPercent25
            // 
            this.sbtnPercent25.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnPercent25.Appearance.Options.UseFont = true;
            this.sbtnPercent25.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.sbtnPercent25.Tag = "25";
            this.sbtnPercent25.Location = new System.Drawing.Point(0, 0);
            this.sbtnPercent25.Name = "sbtnPercent25";
            this.sbtnPercent25.Size = new System.Drawing.Size(104, 62);
            this.sbtnPercent25.TabIndex = 21;
            this.sbtnPercent25.TabStop = false;
            this.sbtnPercent25.Text = "25%";
            this.sbtnPercent25.Click += new System.EventHandler(this.sbtnPercent_Click);
            // 
            // pnlButtonSugest
            // 
            this.pnlButtonSugest.Controls.Add(this.sbtnPercent5);
            this.pnlButtonSugest.Controls.Add(this.sbtnPercent10);
            this.pnlButtonSugest.Controls.Add(this.sbtnPercent15);
            this.pnlButtonSugest.Controls.Add(this.sbtnPercent20);
            this.pnlButtonSugest.Controls.Add(this.sbtnPercent25);
            this.pnlButtonSugest.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlButtonSugest.Location = new System.Drawing.Point(330, 108);
            this.pnlButtonSugest.Name = "pnlButtonSugest";
            this.pnlButtonSugest.Size = new System.Drawing.Size(106, 354);
            this.pnlButtonSugest.TabIndex = 22;
            // 
            // frmPercent
            // 
            this.AcceptButton = this.sbtnEnter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 472);
            this.ControlBox = false;
            this.Controls.Add(this.pnlButtonSugest);
            this.Controls.Add(this.sbtnEnter);
            this.Controls.Add(this.sbtnClose);
            this.Controls.Add(this.sbtnClear);
            this.Controls.Add(this.sbtnClearAll);
            this.Controls.Add(this.sbtn0);
            this.Controls.Add(this.sbtnDot);
            this.Controls.Add(this.sbtn3);
            this.Controls.Add(this.sbtn2);
            this.Controls.Add(this.sbtn1);
            this.Controls.Add(this.sbtn6);
            this.Controls.Add(this.sbtn5);
            this.Controls.Add(this.sbtn4);
            this.Controls.Add(this.sbtn9);
            this.Controls.Add(this.sbtn8);
            this.Controls.Add(this.sbtn7);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPercent";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmPercent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            this.pnlButtonSugest.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.TextEdit txtValue;
        public System.Windows.Forms.FlowLayoutPanel pnlButtonSugest;
        private DevExpress.XtraEditors.SimpleButton sbtn7;
        private DevExpress.XtraEditors.SimpleButton sbtn8;
        private DevExpress.XtraEditors.SimpleButton sbtn9;
        private DevExpress.XtraEditors.SimpleButton sbtn4;
        private DevExpress.XtraEditors.SimpleButton sbtn5;
        private DevExpress.XtraEditors.SimpleButton sbtn6;
        private DevExpress.XtraEditors.SimpleButton sbtn1;
        private DevExpress.XtraEditors.SimpleButton sbtn2;
        private DevExpress.XtraEditors.SimpleButton sbtn3;
        private DevExpress.XtraEditors.SimpleButton sbtnDot;
        private DevExpress.XtraEditors.SimpleButton sbtn0;
        private DevExpress.XtraEditors.SimpleButton sbtnClearAll;
        private DevExpress.XtraEditors.SimpleButton sbtnClear;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.SimpleButton sbtnEnter;
        private DevExpress.XtraEditors.SimpleButton sbtnPercent5;
        private DevExpress.XtraEditors.SimpleButton sbtnPercent10;
        private DevExpress.XtraEditors.SimpleButton sbtnPercent15;
        private DevExpress.XtraEditors.SimpleButton sbtnPercent20;
        private DevExpress.XtraEditors.SimpleButton sbtnPercent25;
    }
}
