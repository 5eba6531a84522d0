namespace LanviRix.Forms
{
    partial class frmYesNo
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
            this.sbtnYes = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNo = new DevExpress.XtraEditors.SimpleButton();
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
            this.lblMessage.Size = new System.Drawing.Size(396, 104);
            this.lblMessage.TabIndex = 2;
            // 
            // sbtnYes
            // 
            this.sbtnYes.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.sbtnYes.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnYes.Appearance.Options.UseFont = true;
            this.sbtnYes.Location = new System.Drawing.Point(54, 126);
            this.sbtnYes.Name = "sbtnYes";
            this.sbtnYes.Size = new System.Drawing.Size(150, 48);
            this.sbtnYes.TabIndex = 0;
            this.sbtnYes.Text = "Yes";
            this.sbtnYes.Click += new System.EventHandler(this.sbtnYes_Click);
            // 
            // sbtnNo
            // 
            this.sbtnNo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.sbtnNo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnNo.Appearance.Options.UseFont = true;
            this.sbtnNo.Location = new System.Drawing.Point(216, 126);
            this.sbtnNo.Name = "sbtnNo";
            this.sbtnNo.Size = new System.Drawing.Size(150, 48);
            this.sbtnNo.TabIndex = 1;
            this.sbtnNo.Text = "No";
            this.sbtnNo.Click += new System.EventHandler(this.sbtnNo_Click);
            // 
            // frmYesNo
            // 
            this.AcceptButton = this.sbtnYes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnNo;
            this.ClientSize = new System.Drawing.Size(420, 186);
            this.Controls.Add(this.sbtnNo);
            this.Controls.Add(this.sbtnYes);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmYesNo";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmYesNo_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.SimpleButton sbtnYes;
        private DevExpress.XtraEditors.SimpleButton sbtnNo;
    }
}
