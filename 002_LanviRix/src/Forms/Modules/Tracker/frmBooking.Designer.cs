using Tai.Core.Domain.Employees;

namespace LanviRix.Forms.Modules.Tracker
{
    partial class frmBooking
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbtnToday = new DevExpress.XtraEditors.SimpleButton();
            this.lblDate = new System.Windows.Forms.Label();
            this.sbtnDayNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDayPrev = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flTicket = new System.Windows.Forms.Panel();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTechNext = new DevExpress.XtraEditors.SimpleButton();
            this.fLayoutEmployee = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnTechPrev = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbtnToday);
            this.layoutControl1.Controls.Add(this.lblDate);
            this.layoutControl1.Controls.Add(this.sbtnDayNext);
            this.layoutControl1.Controls.Add(this.sbtnDayPrev);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.sbtnClose);
            this.layoutControl1.Controls.Add(this.sbtnTechNext);
            this.layoutControl1.Controls.Add(this.fLayoutEmployee);
            this.layoutControl1.Controls.Add(this.sbtnTechPrev);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1278, 712);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sbtnToday
            // 
            this.sbtnToday.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnToday.Appearance.Options.UseFont = true;
            this.sbtnToday.Location = new System.Drawing.Point(448, 643);
            this.sbtnToday.MinimumSize = new System.Drawing.Size(0, 57);
            this.sbtnToday.Name = "sbtnToday";
            this.sbtnToday.Size = new System.Drawing.Size(143, 57);
            this.sbtnToday.StyleController = this.layoutControl1;
            this.sbtnToday.TabIndex = 44;
            this.sbtnToday.Text = "Today";
            this.sbtnToday.Click += new System.EventHandler(this.sbtnToday_Click);
            // 
            // lblDate
            // 
            this.lblDate.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblDate.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblDate.Location = new System.Drawing.Point(656, 643);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(230, 57);
            this.lblDate.TabIndex = 43;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sbtnDayNext
            // 
            this.sbtnDayNext.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnDayNext.Appearance.Options.UseFont = true;
            this.sbtnDayNext.Location = new System.Drawing.Point(890, 643);
            this.sbtnDayNext.MinimumSize = new System.Drawing.Size(57, 57);
            this.sbtnDayNext.Name = "sbtnDayNext";
            this.sbtnDayNext.Size = new System.Drawing.Size(57, 57);
            this.sbtnDayNext.StyleController = this.layoutControl1;
            this.sbtnDayNext.TabIndex = 42;
            this.sbtnDayNext.Text = ">>";
            this.sbtnDayNext.Click += new System.EventHandler(this.sbtnDayNext_Click);
            // 
            // sbtnDayPrev
            // 
            this.sbtnDayPrev.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnDayPrev.Appearance.Options.UseFont = true;
            this.sbtnDayPrev.Location = new System.Drawing.Point(595, 643);
            this.sbtnDayPrev.MinimumSize = new System.Drawing.Size(57, 57);
            this.sbtnDayPrev.Name = "sbtnDayPrev";
            this.sbtnDayPrev.Size = new System.Drawing.Size(57, 57);
            this.sbtnDayPrev.StyleController = this.layoutControl1;
            this.sbtnDayPrev.TabIndex = 40;
            this.sbtnDayPrev.Text = " <<";
            this.sbtnDayPrev.Click += new System.EventHandler(this.sbtnDayPrev_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.flTicket);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1098, 627);
            this.panel1.TabIndex = 38;
            // 
            // flTicket
            // 
            this.flTicket.BackgroundImage = global::LanviRix.Properties.Resources.bg_ticket;
            this.flTicket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flTicket.Dock = System.Windows.Forms.DockStyle.Left;
            this.flTicket.Location = new System.Drawing.Point(0, 0);
            this.flTicket.Name = "flTicket";
            this.flTicket.Size = new System.Drawing.Size(1095, 627);
            this.flTicket.TabIndex = 30;
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnClose.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.sbtnClose.Appearance.BorderColor = System.Drawing.Color.Red;
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtnClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseBorderColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbtnClose.Image = global::LanviRix.Properties.Resources.close;
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnClose.Location = new System.Drawing.Point(951, 643);
            this.sbtnClose.Margin = new System.Windows.Forms.Padding(1);
            this.sbtnClose.MaximumSize = new System.Drawing.Size(0, 57);
            this.sbtnClose.MinimumSize = new System.Drawing.Size(0, 57);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(159, 57);
            this.sbtnClose.StyleController = this.layoutControl1;
            this.sbtnClose.TabIndex = 37;
            this.sbtnClose.Text = "Exit";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // sbtnTechNext
            // 
            this.sbtnTechNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnTechNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTechNext.Location = new System.Drawing.Point(1114, 643);
            this.sbtnTechNext.MaximumSize = new System.Drawing.Size(0, 57);
            this.sbtnTechNext.MinimumSize = new System.Drawing.Size(0, 57);
            this.sbtnTechNext.Name = "sbtnTechNext";
            this.sbtnTechNext.Size = new System.Drawing.Size(152, 57);
            this.sbtnTechNext.StyleController = this.layoutControl1;
            this.sbtnTechNext.TabIndex = 28;
            this.sbtnTechNext.Text = " ";
            this.sbtnTechNext.Click += new System.EventHandler(this.sbtnTechNext_Click);
            // 
            // fLayoutEmployee
            // 
            this.fLayoutEmployee.Location = new System.Drawing.Point(1114, 73);
            this.fLayoutEmployee.Name = "fLayoutEmployee";
            this.fLayoutEmployee.Size = new System.Drawing.Size(152, 566);
            this.fLayoutEmployee.TabIndex = 27;
            // 
            // sbtnTechPrev
            // 
            this.sbtnTechPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnTechPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTechPrev.Location = new System.Drawing.Point(1114, 12);
            this.sbtnTechPrev.MaximumSize = new System.Drawing.Size(0, 57);
            this.sbtnTechPrev.MinimumSize = new System.Drawing.Size(0, 57);
            this.sbtnTechPrev.Name = "sbtnTechPrev";
            this.sbtnTechPrev.Size = new System.Drawing.Size(152, 57);
            this.sbtnTechPrev.StyleController = this.layoutControl1;
            this.sbtnTechPrev.TabIndex = 15;
            this.sbtnTechPrev.Text = " ";
            this.sbtnTechPrev.Click += new System.EventHandler(this.sbtnTechPrev_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem8,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1278, 712);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbtnClose;
            this.layoutControlItem5.Location = new System.Drawing.Point(939, 631);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(163, 61);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(163, 61);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(163, 61);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.panel1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1102, 631);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sbtnTechPrev;
            this.layoutControlItem1.Location = new System.Drawing.Point(1102, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(156, 61);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(156, 61);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(156, 61);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.fLayoutEmployee;
            this.layoutControlItem2.Location = new System.Drawing.Point(1102, 61);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(156, 570);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbtnTechNext;
            this.layoutControlItem3.Location = new System.Drawing.Point(1102, 631);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(156, 61);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(156, 61);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(156, 61);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbtnDayPrev;
            this.layoutControlItem7.Location = new System.Drawing.Point(583, 631);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(61, 61);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(61, 61);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(61, 61);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sbtnDayNext;
            this.layoutControlItem9.Location = new System.Drawing.Point(878, 631);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(61, 61);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(61, 61);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(61, 61);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lblDate;
            this.layoutControlItem10.Location = new System.Drawing.Point(644, 631);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(234, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(234, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(234, 61);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbtnToday;
            this.layoutControlItem8.Location = new System.Drawing.Point(436, 631);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(147, 61);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(147, 61);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(147, 61);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 631);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(436, 61);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1278, 712);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton sbtnTechPrev;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.FlowLayoutPanel fLayoutEmployee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton sbtnTechNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.Panel flTicket;
        private DevExpress.XtraEditors.SimpleButton sbtnDayPrev;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton sbtnDayNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.Label lblDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton sbtnToday;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
