namespace LanviRix.Forms.Main
{
    partial class frmTickTurnDelete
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTickTurnDelete));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnX = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnHalf = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanel1.Controls.Add(this.sbtnX);
            this.flowLayoutPanel1.Controls.Add(this.sbtnHalf);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // sbtnX
            // 
            this.sbtnX.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnX.Appearance.Font")));
            this.sbtnX.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnX, "sbtnX");
            this.sbtnX.Name = "sbtnX";
            this.sbtnX.Click += new System.EventHandler(this.sbtnX_Click);
            // 
            // sbtnHalf
            // 
            this.sbtnHalf.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnHalf.Appearance.Font")));
            this.sbtnHalf.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnHalf, "sbtnHalf");
            this.sbtnHalf.Name = "sbtnHalf";
            this.sbtnHalf.Click += new System.EventHandler(this.sbtnHalf_Click);
            // 
            // sbtnDelete
            // 
            this.sbtnDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDelete.Appearance.Font")));
            this.sbtnDelete.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDelete, "sbtnDelete");
            this.sbtnDelete.Name = "sbtnDelete";
            this.sbtnDelete.Click += new System.EventHandler(this.sbtnDelete_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor")));
            this.sbtnClose.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor2")));
            this.sbtnClose.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BorderColor")));
            this.sbtnClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnClose.Appearance.Font")));
            this.sbtnClose.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.ForeColor")));
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseBorderColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnClose, "sbtnClose");
            this.sbtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sbtnDelete);
            this.panel1.Controls.Add(this.sbtnClose);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // frmTickTurnDelete
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmTickTurnDelete";
            this.Load += new System.EventHandler(this.frmTickTurnDelete_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbtnX;
        private DevExpress.XtraEditors.SimpleButton sbtnHalf;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.SimpleButton sbtnDelete;
        private System.Windows.Forms.Panel panel1;
    }
}
