namespace LanviRix.Forms.Modules.POSLinks {
	partial class frmBatchClose {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
			this.SuspendLayout();
			// 
			// progressPanel1
			// 
			this.progressPanel1.AnimationAcceleration = 10F;
			this.progressPanel1.AnimationElementCount = 10;
			this.progressPanel1.AnimationSpeed = 4F;
			this.progressPanel1.AnimationToTextDistance = 5;
			this.progressPanel1.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.progressPanel1.Appearance.Options.UseBackColor = true;
			this.progressPanel1.Appearance.Options.UseTextOptions = true;
			this.progressPanel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.progressPanel1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F);
			this.progressPanel1.AppearanceCaption.Options.UseFont = true;
			this.progressPanel1.AppearanceCaption.Options.UseTextOptions = true;
			this.progressPanel1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.progressPanel1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Tahoma", 10F);
			this.progressPanel1.AppearanceDescription.Options.UseFont = true;
			this.progressPanel1.AppearanceDescription.Options.UseTextOptions = true;
			this.progressPanel1.AppearanceDescription.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.progressPanel1.AppearanceDescription.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.progressPanel1.Caption = "POSLink Is Processing";
			this.progressPanel1.CaptionToDescriptionDistance = 2;
			this.progressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.progressPanel1.Description = "Please waiting...";
			this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.progressPanel1.LineAnimationElementHeight = 15;
			this.progressPanel1.Location = new System.Drawing.Point(3, 3);
			this.progressPanel1.Name = "progressPanel1";
			this.progressPanel1.Size = new System.Drawing.Size(370, 103);
			this.progressPanel1.TabIndex = 1;
			this.progressPanel1.Text = "progressPanel1";
			this.progressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.LineTwo;
			// 
			// frmBatchClose
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ClientSize = new System.Drawing.Size(376, 109);
			this.ControlBox = false;
			this.Controls.Add(this.progressPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmBatchClose";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Connect to Pax Device";
			this.Load += new System.EventHandler(this.frmBatchClose_Load);
			this.ResumeLayout(false);

        }

        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
		#endregion
	}
}
