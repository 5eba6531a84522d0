/*
 * Shows and edits three configuration values (store name, store address and print footer) for the
 * current site and language in rich text boxes. On load, the save button is enabled only when the
 * license role functions contain "store_info", and LoadConfig fetches the matching config rows in
 * one query and picks each value from that list. Clicking a text box opens an on-screen keyboard
 * whose result replaces the box's text. Saving writes the values through the config service,
 * copies them into Globals, shows a confirmation and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Tai;
using Tai.Core.Domain.Configs;

namespace LanviRix.Forms.Modules.Owner
{
    public class frmStoreInformation : frmBaseSmall
    {
        public frmStoreInformation()
        {
            InitializeComponent();

            WindownState();
            // Removes the window border; InitializeComponent has already set the form to open
            // maximized.
            FormBorderStyle = FormBorderStyle.None;
        }

        private void frmStoreInformation_Load(object sender, EventArgs e)
        {
            // Only the save button depends on the license check; the text boxes stay editable
            // either way.
            sbtnSave.Enabled = Globals.LisenceRoleFunction.Contains("store_info");

            LoadConfig();
        }

        public void LoadConfig()
        {
            var confs = new List<string>
            {
                "store_name",
                "store_address",
                "store_footer",
            };

            // One WHERE clause covers all three keys for the current site and language, and the
            // resulting list is handed to each GetContent call below. Site and language go through
            // SqlText first.
            var store = _Di._configService
                            .GetList(string.Format(" WHERE [Key] IN ( {0} ) AND [Site] = '{1}' AND [Lang] = '{2}' ", confs.JoinSQL(), SqlText(Globals.Site), SqlText(Globals.Lang)), "")
                            .ToList();

            rtxtStoreName.Text = _Di._configService.GetContent("store_name", Globals.Site, Globals.Lang, store);

            rtxtStoreAddress.Text = _Di._configService.GetContent("store_address", Globals.Site, Globals.Lang, store);

            rtxtPrintFooter.Text = _Di._configService.GetContent("store_footer", Globals.Site, Globals.Lang, store);
        }

        private static string SqlText(object value)
        {
            // Null stays null; otherwise every single quote is doubled, so O'Neil becomes O''Neil.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        public void popupKB(object sender, EventArgs e)
        {
            IsCloseForm("frmKeyBoardArea");
            var control = (Control)sender;
            // The three rich text boxes share this handler, and sender decides which box receives
            // the keyboard's returned text before focus goes back to it.
            control.Text = KeyboardTextArea(control.Text, false);
            control.Focus();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            if (rtxtStoreName.Enabled)
            {
                _Di._configService.InsertOrUpdate("store_name", Globals.Site, Globals.Lang, rtxtStoreName.Text, "");
                // Globals.StoreName is set to the same text that was just written.
                Globals.StoreName = rtxtStoreName.Text;
            }

            if (rtxtStoreName.Enabled)
            {
                _Di._configService.InsertOrUpdate("store_address", Globals.Site, Globals.Lang, rtxtStoreAddress.Text, "");
                Globals.StoreAddress = rtxtStoreAddress.Text;
            }

            if (rtxtStoreName.Enabled)
            {
                _Di._configService.InsertOrUpdate("store_footer", Globals.Site, Globals.Lang, rtxtPrintFooter.Text, "");
                Globals.PrintFooter = rtxtPrintFooter.Text;
            }

            // The confirmation dialog is modal, so the form closes only after the user dismisses
            // it.
            var f = new frmOK("Update store information successfully!", "");
            f.ShowDialog();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmStoreInformation));
            layoutControl1 = new LayoutControl();
            sbtnSave = new SimpleButton();
            sbtnClose = new SimpleButton();
            rtxtPrintFooter = new RichTextBox();
            rtxtStoreAddress = new RichTextBox();
            rtxtStoreName = new RichTextBox();
            layoutControlGroup1 = new LayoutControlGroup();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlItem4 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(sbtnSave);
            layoutControl1.Controls.Add(sbtnClose);
            layoutControl1.Controls.Add(rtxtPrintFooter);
            layoutControl1.Controls.Add(rtxtStoreAddress);
            layoutControl1.Controls.Add(rtxtStoreName);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            layoutControl1.Root = layoutControlGroup1;
            // 
            // sbtnSave
            // 
            sbtnSave.Appearance.BackColor = (Color)resources.GetObject("sbtnSave.Appearance.BackColor");
            sbtnSave.Appearance.BackColor2 = (Color)resources.GetObject("sbtnSave.Appearance.BackColor2");
            sbtnSave.Appearance.Font = (Font)resources.GetObject("sbtnSave.Appearance.Font");
            sbtnSave.Appearance.ForeColor = (Color)resources.GetObject("sbtnSave.Appearance.ForeColor");
            sbtnSave.Appearance.Options.UseBackColor = true;
            sbtnSave.Appearance.Options.UseFont = true;
            sbtnSave.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(sbtnSave, "sbtnSave");
            sbtnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            sbtnSave.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            sbtnSave.Name = "sbtnSave";
            sbtnSave.StyleController = layoutControl1;
            sbtnSave.Click += new EventHandler(sbtnSave_Click);
            // 
            // sbtnClose
            // 
            sbtnClose.Appearance.BackColor = (Color)resources.GetObject("sbtnClose.Appearance.BackColor");
            sbtnClose.Appearance.BackColor2 = (Color)resources.GetObject("sbtnClose.Appearance.BackColor2");
            sbtnClose.Appearance.BorderColor = (Color)resources.GetObject("sbtnClose.Appearance.BorderColor");
            sbtnClose.Appearance.Font = (Font)resources.GetObject("sbtnClose.Appearance.Font");
            sbtnClose.Appearance.ForeColor = (Color)resources.GetObject("sbtnClose.Appearance.ForeColor");
            sbtnClose.Appearance.Options.UseBackColor = true;
            sbtnClose.Appearance.Options.UseBorderColor = true;
            sbtnClose.Appearance.Options.UseFont = true;
            sbtnClose.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(sbtnClose, "sbtnClose");
            sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            sbtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            sbtnClose.Name = "sbtnClose";
            sbtnClose.StyleController = layoutControl1;
            sbtnClose.Click += new EventHandler(sbtnClose_Click);
            // 
            // rtxtPrintFooter
            // 
            resources.ApplyResources(rtxtPrintFooter, "rtxtPrintFooter");
            rtxtPrintFooter.Name = "rtxtPrintFooter";
            rtxtPrintFooter.Click += new EventHandler(popupKB);
            // 
            // rtxtStoreAddress
            // 
            resources.ApplyResources(rtxtStoreAddress, "rtxtStoreAddress");
            rtxtStoreAddress.Name = "rtxtStoreAddress";
            rtxtStoreAddress.Click += new EventHandler(popupKB);
            // 
            // rtxtStoreName
            // 
            resources.ApplyResources(rtxtStoreName, "rtxtStoreName");
            rtxtStoreName.Name = "rtxtStoreName";
            rtxtStoreName.Click += new EventHandler(popupKB);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                emptySpaceItem1,
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem5,
                emptySpaceItem2,
                layoutControlItem4
            });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(1035, 689);
            layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 560);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(1015, 45);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = (Font)resources.GetObject("layoutControlItem1.AppearanceItemCaption.Font");
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = rtxtStoreName;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1015, 124);
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new Size(94, 16);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Font = (Font)resources.GetObject("layoutControlItem2.AppearanceItemCaption.Font");
            layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem2.Control = rtxtStoreAddress;
            layoutControlItem2.Location = new Point(0, 124);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(1015, 130);
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new Size(94, 16);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.AppearanceItemCaption.Font = (Font)resources.GetObject("layoutControlItem3.AppearanceItemCaption.Font");
            layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem3.Control = rtxtPrintFooter;
            layoutControlItem3.Location = new Point(0, 254);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(1015, 306);
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem3.TextSize = new Size(94, 16);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = sbtnSave;
            layoutControlItem5.Location = new Point(889, 605);
            layoutControlItem5.MaxSize = new Size(126, 64);
            layoutControlItem5.MinSize = new Size(126, 64);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(126, 64);
            layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(137, 605);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(752, 64);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = sbtnClose;
            layoutControlItem4.Location = new Point(0, 605);
            layoutControlItem4.MaxSize = new Size(137, 54);
            layoutControlItem4.MinSize = new Size(137, 54);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(137, 64);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // frmStoreInformation
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "frmStoreInformation";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(frmStoreInformation_Load);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ResumeLayout(false);
        }

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private RichTextBox rtxtStoreAddress;
        private RichTextBox rtxtStoreName;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private RichTextBox rtxtPrintFooter;
        private LayoutControlItem layoutControlItem3;
        private SimpleButton sbtnSave;
        private SimpleButton sbtnClose;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private IContainer components = null;
    }
}
