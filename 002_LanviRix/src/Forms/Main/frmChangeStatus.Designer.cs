namespace LanviRix.Forms.Main
{
    partial class frmChangeStatus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeStatus));
            this.sbtnTurnIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWorking = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRequest = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTechnician = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sbtnTurnIn
            // 
            this.sbtnTurnIn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTurnIn.Appearance.Font")));
            this.sbtnTurnIn.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTurnIn, "sbtnTurnIn");
            this.sbtnTurnIn.Name = "sbtnTurnIn";
            this.sbtnTurnIn.Click += new System.EventHandler(this.sbtnTurnIn_Click);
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
            // sbtnRequest
            // 
            this.sbtnRequest.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnRequest.Appearance.Font")));
            this.sbtnRequest.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnRequest, "sbtnRequest");
            this.sbtnRequest.Name = "sbtnRequest";
            this.sbtnRequest.Click += new System.EventHandler(this.sbtnRequest_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.sbtnTurnIn);
            this.flowLayoutPanel1.Controls.Add(this.sbtnRequest);
            this.flowLayoutPanel1.Controls.Add(this.sbtnWorking);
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
            this.lblTechnician.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.lblTechnician, "lblTechnician");
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Paint += new System.Windows.Forms.PaintEventHandler(this.lblTechnician_Paint);
            // 
            // frmChangeStatus
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lblTechnician);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmChangeStatus";
            this.Load += new System.EventHandler(this.frmChangeStatus_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
        private DevExpress.XtraEditors.SimpleButton sbtnTurnIn;
        private DevExpress.XtraEditors.SimpleButton sbtnWorking;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.SimpleButton sbtnRequest;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblTechnician;
    }
}
