namespace LanviRix.Forms
{
    partial class frmYesNoApp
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
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.sbtnToday = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAll = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblMessage.Appearance.Options.UseFont = true;
            this.lblMessage.Appearance.Options.UseTextOptions = true;
            this.lblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(456, 104);
            this.lblMessage.TabIndex = 3;
            // 
            // sbtnToday
            // 
            this.sbtnToday.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.sbtnToday.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnToday.Appearance.Options.UseFont = true;
            this.sbtnToday.Location = new System.Drawing.Point(12, 126);
            this.sbtnToday.Name = "sbtnToday";
            this.sbtnToday.Size = new System.Drawing.Size(148, 48);
            this.sbtnToday.TabIndex = 0;
            this.sbtnToday.Text = "Only this";
            this.sbtnToday.Click += new System.EventHandler(this.sbtnToday_Click);
            // 
            // sbtnAll
            // 
            this.sbtnAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.sbtnAll.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnAll.Appearance.Options.UseFont = true;
            this.sbtnAll.Location = new System.Drawing.Point(166, 126);
            this.sbtnAll.Name = "sbtnAll";
            this.sbtnAll.Size = new System.Drawing.Size(148, 48);
            this.sbtnAll.TabIndex = 1;
            this.sbtnAll.Text = "All";
            this.sbtnAll.Click += new System.EventHandler(this.sbtnAll_Click);
            // 
            // sbtnCancel
            // 
            this.sbtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.sbtnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnCancel.Appearance.Options.UseFont = true;
            this.sbtnCancel.Location = new System.Drawing.Point(320, 126);
            this.sbtnCancel.Name = "sbtnCancel";
            this.sbtnCancel.Size = new System.Drawing.Size(148, 48);
            this.sbtnCancel.TabIndex = 2;
            this.sbtnCancel.Text = "Cancel";
            this.sbtnCancel.Click += new System.EventHandler(this.sbtnCancel_Click);
            // 
            // frmYesNoApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnCancel;
            this.ClientSize = new System.Drawing.Size(480, 186);
            this.Controls.Add(this.sbtnCancel);
            this.Controls.Add(this.sbtnAll);
            this.Controls.Add(this.sbtnToday);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmYesNoApp";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmYesNoApp_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.SimpleButton sbtnToday;
        private DevExpress.XtraEditors.SimpleButton sbtnAll;
        private DevExpress.XtraEditors.SimpleButton sbtnCancel;
    }
}
