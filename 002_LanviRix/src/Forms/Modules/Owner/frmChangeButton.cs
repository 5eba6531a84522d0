/*
 * Shows fourteen image buttons in a fixed dialog that has no control box. Every button shares one
 * click handler, which records the button's image in Globals, stores a matching name in the shared
 * config, writes that config to the current file path, and closes the dialog.
 */
using LanviRix.Forms.Base;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanviRix.Helpers;

using LanviRix.ModifyClass;
using DevExpress.XtraEditors;
using LanviRix.Properties;

namespace LanviRix.Forms.Modules.Owner
{
    public class frmChangeButton : Form
    {
        private ButtonChoose buttonChoose1;
        private ButtonChoose buttonChoose2;
        private ButtonChoose buttonChoose3;
        private ButtonChoose buttonChoose4;
        private ButtonChoose buttonChoose5;
        private ButtonChoose buttonChoose6;
        private ButtonChoose buttonChoose7;
        private ButtonChoose buttonChoose8;
        private ButtonChoose buttonChoose9;
        private ButtonChoose buttonChoose10;
        private ButtonChoose buttonChoose11;
        private ButtonChoose buttonChoose12;
        private ButtonChoose buttonChoose13;
        private ButtonChoose buttonChoose14;
        private System.ComponentModel.IContainer components = null;

        public frmChangeButton()
        {
            InitializeComponent();
        }

        void SaveButton(string buttonName)
        {
            
            Globals.dbConfig.ButtonBackground = buttonName;
            // The config is written before Close, so the choice is persisted before the form goes
            // away.
            FileSerializer.Serialize(Globals.currentFilePath, Globals.dbConfig);            
            Close();
        }

        private void ChooseButton_Click(object sender, EventArgs e)
        {
            // The cast assumes the handler is wired only to ButtonChoose controls; any other
            // sender throws InvalidCastException.
            LanviRix.ModifyClass.ButtonChoose btn = (LanviRix.ModifyClass.ButtonChoose)sender;
            // For example, "buttonChoose7" yields "7", so "btn_bg_7" is saved, matching that
            // button's resource image. Renaming a control changes the stored value.
            string buttonName = btn.Name.Replace("buttonChoose", "");

            Globals.ButtonBackgroundImage = btn.BackgroundImage;
            SaveButton("btn_bg_" + buttonName);
        }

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
            this.buttonChoose1 = new LanviRix.ModifyClass.ButtonChoose();
            this.buttonChoose2 = new LanviRix.ModifyClass.ButtonChoose();
            this.buttonChoose3 = new LanviRix.ModifyClass.ButtonChoose();
            this.buttonChoose4 = new LanviRix.ModifyClass.ButtonChoose();
            this.buttonChoose5 = new LanviRix.ModifyClass.ButtonChoose();
            this.buttonChoose6 = new LanviRix.ModifyClass.ButtonChoose();
            this.buttonChoose7 = new LanviRix.ModifyClass.ButtonChoose();
            this.buttonChoose8 = new LanviRix.ModifyClass.ButtonChoose();
            this.buttonChoose9 = new LanviRix.ModifyClass.ButtonChoose();
            this.buttonChoose10 = new LanviRix.ModifyClass.ButtonChoose();
            this.buttonChoose11 = new LanviRix.ModifyClass.ButtonChoose();
            this.buttonChoose12 = new LanviRix.ModifyClass.ButtonChoose();
            this.buttonChoose13 = new LanviRix.ModifyClass.ButtonChoose();
            this.buttonChoose14 = new LanviRix.ModifyClass.ButtonChoose();
            this.SuspendLayout();
            // 
            // buttonChoose1
            // 
            this.buttonChoose1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose1.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose1.Appearance.Options.UseBackColor = true;
            this.buttonChoose1.Appearance.Options.UseFont = true;
            this.buttonChoose1.Appearance.Options.UseForeColor = true;
            this.buttonChoose1.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_1;
            this.buttonChoose1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose1.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose1.InitButton = false;
            this.buttonChoose1.Location = new System.Drawing.Point(26, 28);
            this.buttonChoose1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose1.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose1.Name = "buttonChoose1";
            this.buttonChoose1.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose1.TabIndex = 0;
            this.buttonChoose1.Tag = "Choose";
            this.buttonChoose1.Text = "Choose";
            this.buttonChoose1.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // buttonChoose2
            // 
            this.buttonChoose2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose2.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose2.Appearance.Options.UseBackColor = true;
            this.buttonChoose2.Appearance.Options.UseFont = true;
            this.buttonChoose2.Appearance.Options.UseForeColor = true;
            this.buttonChoose2.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_2;
            this.buttonChoose2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose2.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose2.InitButton = false;
            this.buttonChoose2.Location = new System.Drawing.Point(243, 28);
            this.buttonChoose2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose2.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose2.Name = "buttonChoose2";
            this.buttonChoose2.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose2.TabIndex = 0;
            this.buttonChoose2.Tag = "Choose";
            this.buttonChoose2.Text = "Choose";
            this.buttonChoose2.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // buttonChoose3
            // 
            this.buttonChoose3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose3.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose3.Appearance.Options.UseBackColor = true;
            this.buttonChoose3.Appearance.Options.UseFont = true;
            this.buttonChoose3.Appearance.Options.UseForeColor = true;
            this.buttonChoose3.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_3;
            this.buttonChoose3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose3.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose3.InitButton = false;
            this.buttonChoose3.Location = new System.Drawing.Point(460, 28);
            this.buttonChoose3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose3.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose3.Name = "buttonChoose3";
            this.buttonChoose3.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose3.TabIndex = 0;
            this.buttonChoose3.Tag = "Choose";
            this.buttonChoose3.Text = "Choose";
            this.buttonChoose3.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // buttonChoose4
            // 
            this.buttonChoose4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose4.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose4.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose4.Appearance.Options.UseBackColor = true;
            this.buttonChoose4.Appearance.Options.UseFont = true;
            this.buttonChoose4.Appearance.Options.UseForeColor = true;
            this.buttonChoose4.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_4;
            this.buttonChoose4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose4.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose4.InitButton = false;
            this.buttonChoose4.Location = new System.Drawing.Point(677, 28);
            this.buttonChoose4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose4.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose4.Name = "buttonChoose4";
            this.buttonChoose4.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose4.TabIndex = 0;
            this.buttonChoose4.Tag = "Choose";
            this.buttonChoose4.Text = "Choose";
            this.buttonChoose4.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // buttonChoose5
            // 
            this.buttonChoose5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose5.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose5.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose5.Appearance.Options.UseBackColor = true;
            this.buttonChoose5.Appearance.Options.UseFont = true;
            this.buttonChoose5.Appearance.Options.UseForeColor = true;
            this.buttonChoose5.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_5;
            this.buttonChoose5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose5.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose5.InitButton = false;
            this.buttonChoose5.Location = new System.Drawing.Point(26, 114);
            this.buttonChoose5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose5.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose5.Name = "buttonChoose5";
            this.buttonChoose5.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose5.TabIndex = 0;
            this.buttonChoose5.Tag = "Choose";
            this.buttonChoose5.Text = "Choose";
            this.buttonChoose5.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // buttonChoose6
            // 
            this.buttonChoose6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose6.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose6.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose6.Appearance.Options.UseBackColor = true;
            this.buttonChoose6.Appearance.Options.UseFont = true;
            this.buttonChoose6.Appearance.Options.UseForeColor = true;
            this.buttonChoose6.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_6;
            this.buttonChoose6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose6.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose6.InitButton = false;
            this.buttonChoose6.Location = new System.Drawing.Point(243, 114);
            this.buttonChoose6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose6.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose6.Name = "buttonChoose6";
            this.buttonChoose6.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose6.TabIndex = 0;
            this.buttonChoose6.Tag = "Choose";
            this.buttonChoose6.Text = "Choose";
            this.buttonChoose6.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // buttonChoose7
            // 
            this.buttonChoose7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose7.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose7.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose7.Appearance.Options.UseBackColor = true;
            this.buttonChoose7.Appearance.Options.UseFont = true;
            this.buttonChoose7.Appearance.Options.UseForeColor = true;
            this.buttonChoose7.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_7;
            this.buttonChoose7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose7.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose7.InitButton = false;
            this.buttonChoose7.Location = new System.Drawing.Point(460, 114);
            this.buttonChoose7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose7.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose7.Name = "buttonChoose7";
            this.buttonChoose7.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose7.TabIndex = 0;
            this.buttonChoose7.Tag = "Choose";
            this.buttonChoose7.Text = "Choose";
            this.buttonChoose7.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // buttonChoose8
            // 
            this.buttonChoose8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose8.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose8.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose8.Appearance.Options.UseBackColor = true;
            this.buttonChoose8.Appearance.Options.UseFont = true;
            this.buttonChoose8.Appearance.Options.UseForeColor = true;
            this.buttonChoose8.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_8;
            this.buttonChoose8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose8.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose8.InitButton = false;
            this.buttonChoose8.Location = new System.Drawing.Point(677, 114);
            this.buttonChoose8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose8.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose8.Name = "buttonChoose8";
            this.buttonChoose8.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose8.TabIndex = 0;
            this.buttonChoose8.Tag = "Choose";
            this.buttonChoose8.Text = "Choose";
            this.buttonChoose8.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // buttonChoose9
            // 
            this.buttonChoose9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose9.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose9.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose9.Appearance.Options.UseBackColor = true;
            this.buttonChoose9.Appearance.Options.UseFont = true;
            this.buttonChoose9.Appearance.Options.UseForeColor = true;
            this.buttonChoose9.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_9;
            this.buttonChoose9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose9.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose9.InitButton = false;
            this.buttonChoose9.Location = new System.Drawing.Point(26, 201);
            this.buttonChoose9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose9.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose9.Name = "buttonChoose9";
            this.buttonChoose9.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose9.TabIndex = 0;
            this.buttonChoose9.Tag = "Choose";
            this.buttonChoose9.Text = "Choose";
            this.buttonChoose9.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // buttonChoose10
            // 
            this.buttonChoose10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose10.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose10.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose10.Appearance.Options.UseBackColor = true;
            this.buttonChoose10.Appearance.Options.UseFont = true;
            this.buttonChoose10.Appearance.Options.UseForeColor = true;
            this.buttonChoose10.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_10;
            this.buttonChoose10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose10.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose10.InitButton = false;
            this.buttonChoose10.Location = new System.Drawing.Point(243, 201);
            this.buttonChoose10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose10.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose10.Name = "buttonChoose10";
            this.buttonChoose10.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose10.TabIndex = 0;
            this.buttonChoose10.Tag = "Choose";
            this.buttonChoose10.Text = "Choose";
            this.buttonChoose10.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // buttonChoose11
            // 
            this.buttonChoose11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose11.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose11.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose11.Appearance.Options.UseBackColor = true;
            this.buttonChoose11.Appearance.Options.UseFont = true;
            this.buttonChoose11.Appearance.Options.UseForeColor = true;
            this.buttonChoose11.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_11;
            this.buttonChoose11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose11.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose11.InitButton = false;
            this.buttonChoose11.Location = new System.Drawing.Point(460, 201);
            this.buttonChoose11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose11.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose11.Name = "buttonChoose11";
            this.buttonChoose11.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose11.TabIndex = 0;
            this.buttonChoose11.Tag = "Choose";
            this.buttonChoose11.Text = "Choose";
            this.buttonChoose11.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // buttonChoose12
            // 
            this.buttonChoose12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose12.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose12.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose12.Appearance.Options.UseBackColor = true;
            this.buttonChoose12.Appearance.Options.UseFont = true;
            this.buttonChoose12.Appearance.Options.UseForeColor = true;
            this.buttonChoose12.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_12;
            this.buttonChoose12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose12.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose12.InitButton = false;
            this.buttonChoose12.Location = new System.Drawing.Point(677, 201);
            this.buttonChoose12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose12.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose12.Name = "buttonChoose12";
            this.buttonChoose12.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose12.TabIndex = 0;
            this.buttonChoose12.Tag = "Choose";
            this.buttonChoose12.Text = "Choose";
            this.buttonChoose12.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // buttonChoose13
            // 
            this.buttonChoose13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose13.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose13.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose13.Appearance.Options.UseBackColor = true;
            this.buttonChoose13.Appearance.Options.UseFont = true;
            this.buttonChoose13.Appearance.Options.UseForeColor = true;
            this.buttonChoose13.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_13;
            this.buttonChoose13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose13.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose13.InitButton = false;
            this.buttonChoose13.Location = new System.Drawing.Point(243, 288);
            this.buttonChoose13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose13.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose13.Name = "buttonChoose13";
            this.buttonChoose13.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose13.TabIndex = 0;
            this.buttonChoose13.Tag = "Choose";
            this.buttonChoose13.Text = "Choose";
            this.buttonChoose13.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // buttonChoose14
            // 
            this.buttonChoose14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonChoose14.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.buttonChoose14.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonChoose14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.buttonChoose14.Appearance.Options.UseBackColor = true;
            this.buttonChoose14.Appearance.Options.UseFont = true;
            this.buttonChoose14.Appearance.Options.UseForeColor = true;
            this.buttonChoose14.BackgroundImage = global::LanviRix.Properties.Resources.btn_bg_14;
            this.buttonChoose14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonChoose14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.buttonChoose14.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.buttonChoose14.InitButton = false;
            this.buttonChoose14.Location = new System.Drawing.Point(460, 288);
            this.buttonChoose14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonChoose14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonChoose14.Margin = new System.Windows.Forms.Padding(1);
            this.buttonChoose14.Name = "buttonChoose14";
            this.buttonChoose14.Size = new System.Drawing.Size(200, 70);
            this.buttonChoose14.TabIndex = 0;
            this.buttonChoose14.Tag = "Choose";
            this.buttonChoose14.Text = "Choose";
            this.buttonChoose14.Click += new System.EventHandler(this.ChooseButton_Click);
            // 
            // frmChangeButton
            // 
            this.ClientSize = new System.Drawing.Size(905, 384);
            this.ControlBox = false;
            this.Controls.Add(this.buttonChoose12);
            this.Controls.Add(this.buttonChoose14);
            this.Controls.Add(this.buttonChoose11);
            this.Controls.Add(this.buttonChoose8);
            this.Controls.Add(this.buttonChoose7);
            this.Controls.Add(this.buttonChoose13);
            this.Controls.Add(this.buttonChoose10);
            this.Controls.Add(this.buttonChoose4);
            this.Controls.Add(this.buttonChoose6);
            this.Controls.Add(this.buttonChoose9);
            this.Controls.Add(this.buttonChoose3);
            this.Controls.Add(this.buttonChoose5);
            this.Controls.Add(this.buttonChoose2);
            this.Controls.Add(this.buttonChoose1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeButton";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Button";
            this.ResumeLayout(false);
        }
    }
}
