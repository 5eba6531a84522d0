namespace LanviRix.Forms.Tools
{
    partial class frmKeyBoardArea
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
            this.txtText = new DevExpress.XtraEditors.MemoEdit();
            this.pnlKeys = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnShift = new DevExpress.XtraEditors.CheckButton();
            this.sbtnSpace = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNewLine = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBack = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClear = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEnter = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtText
            // 
            this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtText.Location = new System.Drawing.Point(10, 8);
            this.txtText.Name = "txtText";
            this.txtText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtText.Properties.Appearance.Options.UseFont = true;
            this.txtText.Size = new System.Drawing.Size(1004, 100);
            this.txtText.TabIndex = 1;
            // 
            // pnlKeys
            // 
            this.pnlKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlKeys.Location = new System.Drawing.Point(10, 114);
            this.pnlKeys.Name = "pnlKeys";
            this.pnlKeys.Size = new System.Drawing.Size(1004, 232);
            this.pnlKeys.TabIndex = 2;
            // 
            // sbtnShift
            // 
            this.sbtnShift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbtnShift.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnShift.Appearance.Options.UseFont = true;
            this.sbtnShift.Location = new System.Drawing.Point(10, 352);
            this.sbtnShift.Name = "sbtnShift";
            this.sbtnShift.Size = new System.Drawing.Size(110, 52);
            this.sbtnShift.TabIndex = 3;
            this.sbtnShift.TabStop = false;
            this.sbtnShift.Text = "Shift";
            this.sbtnShift.CheckedChanged += new System.EventHandler(this.sbtnShift_CheckedChanged);
            // 
            // sbtnSpace
            // 
            this.sbtnSpace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnSpace.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnSpace.Appearance.Options.UseFont = true;
            this.sbtnSpace.Location = new System.Drawing.Point(126, 352);
            this.sbtnSpace.Name = "sbtnSpace";
            this.sbtnSpace.Size = new System.Drawing.Size(300, 52);
            this.sbtnSpace.TabIndex = 4;
            this.sbtnSpace.TabStop = false;
            this.sbtnSpace.Text = "Space";
            this.sbtnSpace.Click += new System.EventHandler(this.sbtnSpace_Click);
            // 
            // sbtnNewLine
            // 
            this.sbtnNewLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnNewLine.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnNewLine.Appearance.Options.UseFont = true;
            this.sbtnNewLine.Location = new System.Drawing.Point(432, 352);
            this.sbtnNewLine.Name = "sbtnNewLine";
            this.sbtnNewLine.Size = new System.Drawing.Size(120, 52);
            this.sbtnNewLine.TabIndex = 5;
            this.sbtnNewLine.TabStop = false;
            this.sbtnNewLine.Text = "New line";
            this.sbtnNewLine.Click += new System.EventHandler(this.sbtnNewLine_Click);
            // 
            // sbtnBack
            // 
            this.sbtnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnBack.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnBack.Appearance.Options.UseFont = true;
            this.sbtnBack.Location = new System.Drawing.Point(558, 352);
            this.sbtnBack.Name = "sbtnBack";
            this.sbtnBack.Size = new System.Drawing.Size(100, 52);
            this.sbtnBack.TabIndex = 6;
            this.sbtnBack.TabStop = false;
            this.sbtnBack.Text = "Back";
            this.sbtnBack.Click += new System.EventHandler(this.sbtnBack_Click);
            // 
            // sbtnClear
            // 
            this.sbtnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnClear.Appearance.Options.UseFont = true;
            this.sbtnClear.Location = new System.Drawing.Point(664, 352);
            this.sbtnClear.Name = "sbtnClear";
            this.sbtnClear.Size = new System.Drawing.Size(100, 52);
            this.sbtnClear.TabIndex = 7;
            this.sbtnClear.TabStop = false;
            this.sbtnClear.Text = "Clear";
            this.sbtnClear.Click += new System.EventHandler(this.sbtnClear_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.Location = new System.Drawing.Point(770, 352);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(118, 52);
            this.sbtnClose.TabIndex = 8;
            this.sbtnClose.TabStop = false;
            this.sbtnClose.Text = "Close";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // sbtnEnter
            // 
            this.sbtnEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnEnter.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnEnter.Appearance.Options.UseFont = true;
            this.sbtnEnter.Location = new System.Drawing.Point(894, 352);
            this.sbtnEnter.Name = "sbtnEnter";
            this.sbtnEnter.Size = new System.Drawing.Size(120, 52);
            this.sbtnEnter.TabIndex = 9;
            this.sbtnEnter.TabStop = false;
            this.sbtnEnter.Text = "OK";
            this.sbtnEnter.Click += new System.EventHandler(this.sbtnEnter_Click);
            // 
            // frmKeyBoardArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 414);
            this.ControlBox = false;
            this.Controls.Add(this.sbtnEnter);
            this.Controls.Add(this.sbtnClose);
            this.Controls.Add(this.sbtnClear);
            this.Controls.Add(this.sbtnBack);
            this.Controls.Add(this.sbtnNewLine);
            this.Controls.Add(this.sbtnSpace);
            this.Controls.Add(this.sbtnShift);
            this.Controls.Add(this.pnlKeys);
            this.Controls.Add(this.txtText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmKeyBoardArea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmKeyBoardArea_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit txtText;
        private System.Windows.Forms.FlowLayoutPanel pnlKeys;
        private DevExpress.XtraEditors.CheckButton sbtnShift;
        private DevExpress.XtraEditors.SimpleButton sbtnSpace;
        private DevExpress.XtraEditors.SimpleButton sbtnNewLine;
        private DevExpress.XtraEditors.SimpleButton sbtnBack;
        private DevExpress.XtraEditors.SimpleButton sbtnClear;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.SimpleButton sbtnEnter;
    }
}
