namespace LanviRix.Forms.Modules.Orders
{
    partial class frmRefundOther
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
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.tlpOther = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnPayCheck = new DevExpress.XtraEditors.SimpleButton();
            this.tlpOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnClose.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbtnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnClose.Location = new System.Drawing.Point(1, 356);
            this.sbtnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnClose.Margin = new System.Windows.Forms.Padding(1);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(193, 70);
            this.sbtnClose.TabIndex = 0;
            this.sbtnClose.Text = "Exit";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // tlpOther
            // 
            this.tlpOther.ColumnCount = 3;
            this.tlpOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpOther.Controls.Add(this.sbtnClose, 0, 5);
            this.tlpOther.Controls.Add(this.sbtnPayCheck, 0, 0);
            this.tlpOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOther.Location = new System.Drawing.Point(5, 5);
            this.tlpOther.Name = "tlpOther";
            this.tlpOther.RowCount = 6;
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpOther.Size = new System.Drawing.Size(586, 427);
            this.tlpOther.TabIndex = 6;
            // 
            // sbtnPayCheck
            // 
            this.sbtnPayCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.sbtnPayCheck.Appearance.Options.UseFont = true;
            this.sbtnPayCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtnPayCheck.Location = new System.Drawing.Point(3, 3);
            this.sbtnPayCheck.Name = "sbtnPayCheck";
            this.sbtnPayCheck.Size = new System.Drawing.Size(189, 65);
            this.sbtnPayCheck.TabIndex = 1;
            this.sbtnPayCheck.Text = "Check";
            this.sbtnPayCheck.Click += new System.EventHandler(this.sbtnPayCheck_Click);
            // 
            // frmRefundOther
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 437);
            this.ControlBox = false;
            this.Controls.Add(this.tlpOther);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRefundOther";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmRefundOther_Load);
            this.tlpOther.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private System.Windows.Forms.TableLayoutPanel tlpOther;
        private DevExpress.XtraEditors.SimpleButton sbtnPayCheck;




    }
}
