namespace LanviRix.Forms.Main
{
    partial class frmChangeStatusSignIn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeStatusSignIn));
            this.sbtnWorking = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTechnician = new DevExpress.XtraEditors.LabelControl();
            this.sbtnCheckout = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sbtnWorking
            // 
            this.sbtnWorking.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnWorking.Appearance.Font")));
            this.sbtnWorking.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnWorking, "sbtnWorking");
            this.sbtnWorking.Name = "sbtnWorking";
            this.sbtnWorking.Click += new System.EventHandler(this.sbtnWorking_Click);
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
            this.sbtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.sbtnClose, "sbtnClose");
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.sbtnWorking);
            this.flowLayoutPanel1.Controls.Add(this.sbtnCheckout);
            this.flowLayoutPanel1.Controls.Add(this.sbtnClose);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // lblTechnician
            // 
            this.lblTechnician.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblTechnician.Appearance.BackColor")));
            this.lblTechnician.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTechnician.Appearance.Font")));
            this.lblTechnician.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTechnician.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTechnician.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.lblTechnician, "lblTechnician");
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Paint += new System.Windows.Forms.PaintEventHandler(this.lblTechnician_Paint);
            // 
            // sbtnCheckout
            // 
            this.sbtnCheckout.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
            this.sbtnCheckout.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnCheckout, "sbtnCheckout");
            this.sbtnCheckout.Name = "sbtnCheckout";
            this.sbtnCheckout.Click += new System.EventHandler(this.sbtnCheckout_Click);
            // 
            // frmChangeStatusSignIn
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lblTechnician);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmChangeStatusSignIn";
            this.Load += new System.EventHandler(this.frmChangeStatusSignIn_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton sbtnWorking;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblTechnician;
        private DevExpress.XtraEditors.SimpleButton sbtnCheckout;
    }
}
