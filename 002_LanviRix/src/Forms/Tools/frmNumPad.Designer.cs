namespace LanviRix.Forms.Tools
{
    partial class frmNumPad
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
            this.sbtnBack = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEnter = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // sbtn7
            // 
            this.sbtn7.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn7.Appearance.Options.UseFont = true;
            this.sbtn7.Location = new System.Drawing.Point(8, 8);
            this.sbtn7.Name = "sbtn7";
            this.sbtn7.Size = new System.Drawing.Size(70, 60);
            this.sbtn7.TabIndex = 0;
            this.sbtn7.TabStop = false;
            this.sbtn7.Tag = "7";
            this.sbtn7.Text = "7";
            this.sbtn7.Click += new System.EventHandler(this.key_Click);
            // 
            // sbtn8
            // 
            this.sbtn8.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn8.Appearance.Options.UseFont = true;
            this.sbtn8.Location = new System.Drawing.Point(84, 8);
            this.sbtn8.Name = "sbtn8";
            this.sbtn8.Size = new System.Drawing.Size(70, 60);
            this.sbtn8.TabIndex = 1;
            this.sbtn8.TabStop = false;
            this.sbtn8.Tag = "8";
            this.sbtn8.Text = "8";
            this.sbtn8.Click += new System.EventHandler(this.key_Click);
            // 
            // sbtn9
            // 
            this.sbtn9.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn9.Appearance.Options.UseFont = true;
            this.sbtn9.Location = new System.Drawing.Point(160, 8);
            this.sbtn9.Name = "sbtn9";
            this.sbtn9.Size = new System.Drawing.Size(70, 60);
            this.sbtn9.TabIndex = 2;
            this.sbtn9.TabStop = false;
            this.sbtn9.Tag = "9";
            this.sbtn9.Text = "9";
            this.sbtn9.Click += new System.EventHandler(this.key_Click);
            // 
            // sbtn4
            // 
            this.sbtn4.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn4.Appearance.Options.UseFont = true;
            this.sbtn4.Location = new System.Drawing.Point(8, 74);
            this.sbtn4.Name = "sbtn4";
            this.sbtn4.Size = new System.Drawing.Size(70, 60);
            this.sbtn4.TabIndex = 3;
            this.sbtn4.TabStop = false;
            this.sbtn4.Tag = "4";
            this.sbtn4.Text = "4";
            this.sbtn4.Click += new System.EventHandler(this.key_Click);
            // 
            // sbtn5
            // 
            this.sbtn5.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn5.Appearance.Options.UseFont = true;
            this.sbtn5.Location = new System.Drawing.Point(84, 74);
            this.sbtn5.Name = "sbtn5";
            this.sbtn5.Size = new System.Drawing.Size(70, 60);
            this.sbtn5.TabIndex = 4;
            this.sbtn5.TabStop = false;
            this.sbtn5.Tag = "5";
            this.sbtn5.Text = "5";
            this.sbtn5.Click += new System.EventHandler(this.key_Click);
            // 
            // sbtn6
            // 
            this.sbtn6.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn6.Appearance.Options.UseFont = true;
            this.sbtn6.Location = new System.Drawing.Point(160, 74);
            this.sbtn6.Name = "sbtn6";
            this.sbtn6.Size = new System.Drawing.Size(70, 60);
            this.sbtn6.TabIndex = 5;
            this.sbtn6.TabStop = false;
            this.sbtn6.Tag = "6";
            this.sbtn6.Text = "6";
            this.sbtn6.Click += new System.EventHandler(this.key_Click);
            // 
            // sbtn1
            // 
            this.sbtn1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn1.Appearance.Options.UseFont = true;
            this.sbtn1.Location = new System.Drawing.Point(8, 140);
            this.sbtn1.Name = "sbtn1";
            this.sbtn1.Size = new System.Drawing.Size(70, 60);
            this.sbtn1.TabIndex = 6;
            this.sbtn1.TabStop = false;
            this.sbtn1.Tag = "1";
            this.sbtn1.Text = "1";
            this.sbtn1.Click += new System.EventHandler(this.key_Click);
            // 
            // sbtn2
            // 
            this.sbtn2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn2.Appearance.Options.UseFont = true;
            this.sbtn2.Location = new System.Drawing.Point(84, 140);
            this.sbtn2.Name = "sbtn2";
            this.sbtn2.Size = new System.Drawing.Size(70, 60);
            this.sbtn2.TabIndex = 7;
            this.sbtn2.TabStop = false;
            this.sbtn2.Tag = "2";
            this.sbtn2.Text = "2";
            this.sbtn2.Click += new System.EventHandler(this.key_Click);
            // 
            // sbtn3
            // 
            this.sbtn3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn3.Appearance.Options.UseFont = true;
            this.sbtn3.Location = new System.Drawing.Point(160, 140);
            this.sbtn3.Name = "sbtn3";
            this.sbtn3.Size = new System.Drawing.Size(70, 60);
            this.sbtn3.TabIndex = 8;
            this.sbtn3.TabStop = false;
            this.sbtn3.Tag = "3";
            this.sbtn3.Text = "3";
            this.sbtn3.Click += new System.EventHandler(this.key_Click);
            // 
            // sbtnDot
            // 
            this.sbtnDot.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnDot.Appearance.Options.UseFont = true;
            this.sbtnDot.Location = new System.Drawing.Point(8, 206);
            this.sbtnDot.Name = "sbtnDot";
            this.sbtnDot.Size = new System.Drawing.Size(70, 60);
            this.sbtnDot.TabIndex = 9;
            this.sbtnDot.TabStop = false;
            this.sbtnDot.Tag = ".";
            this.sbtnDot.Text = ".";
            this.sbtnDot.Click += new System.EventHandler(this.key_Click);
            // 
            // sbtn0
            // 
            this.sbtn0.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtn0.Appearance.Options.UseFont = true;
            this.sbtn0.Location = new System.Drawing.Point(84, 206);
            this.sbtn0.Name = "sbtn0";
            this.sbtn0.Size = new System.Drawing.Size(70, 60);
            this.sbtn0.TabIndex = 10;
            this.sbtn0.TabStop = false;
            this.sbtn0.Tag = "0";
            this.sbtn0.Text = "0";
            this.sbtn0.Click += new System.EventHandler(this.key_Click);
            // 
            // sbtnBack
            // 
            this.sbtnBack.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.sbtnBack.Appearance.Options.UseFont = true;
            this.sbtnBack.Location = new System.Drawing.Point(160, 206);
            this.sbtnBack.Name = "sbtnBack";
            this.sbtnBack.Size = new System.Drawing.Size(70, 60);
            this.sbtnBack.TabIndex = 11;
            this.sbtnBack.TabStop = false;
            this.sbtnBack.Tag = "{BACKSPACE}";
            this.sbtnBack.Text = "Back";
            this.sbtnBack.Click += new System.EventHandler(this.key_Click);
            // 
            // sbtnEnter
            // 
            this.sbtnEnter.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnEnter.Appearance.Options.UseFont = true;
            this.sbtnEnter.Location = new System.Drawing.Point(8, 272);
            this.sbtnEnter.Name = "sbtnEnter";
            this.sbtnEnter.Size = new System.Drawing.Size(146, 60);
            this.sbtnEnter.TabIndex = 12;
            this.sbtnEnter.TabStop = false;
            this.sbtnEnter.Tag = "{ENTER}";
            this.sbtnEnter.Text = "Enter";
            this.sbtnEnter.Click += new System.EventHandler(this.key_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.Location = new System.Drawing.Point(160, 272);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(70, 60);
            this.sbtnClose.TabIndex = 13;
            this.sbtnClose.TabStop = false;
            this.sbtnClose.Tag = "";
            this.sbtnClose.Text = "Close";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // frmNumPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(238, 340);
            this.Controls.Add(this.sbtnClose);
            this.Controls.Add(this.sbtnEnter);
            this.Controls.Add(this.sbtnBack);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNumPad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Numpad";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmNumPad_Load);
            this.ResumeLayout(false);

        }

        #endregion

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
        private DevExpress.XtraEditors.SimpleButton sbtnBack;
        private DevExpress.XtraEditors.SimpleButton sbtnEnter;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
    }
}
