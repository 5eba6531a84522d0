/*
 * Shows the pay-display settings saved in Globals.CloverConfig and lets the user test them. On
 * load, one label lists the display type and the connection identifiers, and the status label is
 * cleared. The test button pings the saved endpoint with the saved access token, device ID and POS
 * name, then writes the result to the status label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using LanviRix.Forms.Base;
using LanviRix.Helpers.CloverApi;

namespace LanviRix.Forms.Modules.Owner.Clover
{
    /// <summary>
    /// Settings of the pay display as saved (Globals.CloverConfig): the device it reaches and a
    /// test of that connection.
    /// </summary>
    public class frmCloverSettings : frmBaseSmall
    {
        public frmCloverSettings()
        {
            InitializeComponent();
        }

        private void frmCloverSettings_Load(object sender, EventArgs e)
        {
            var config = Globals.CloverConfig;
            // IsUSBPayDisplay picks "USB" or "Network", and each \n puts one field on its own
            // line. AccessToken is not listed.
            lblSettings.Text = string.Format("Display: {0}\nEndpoint: {1}\nApp ID (RAID): {2}\nApplication ID: {3}\nPOS Name: {4}\nSerial Number: {5}\nDevice ID: {6}",
                config.IsUSBPayDisplay ? "USB" : "Network", config.WsEndpoint, config.WsRaid, config.WsAppID, config.WsPosName, config.WsSerialNumber, config.DeviceID);
            lblState.Text = "";
        }

        private async void sbtnTest_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the ping is awaited, so a second click cannot start
            // another ping alongside it.
            sbtnTest.Enabled = false;
            var config = Globals.CloverConfig;
            var state = await CloverRestPayDisplayApi.Ping(config.WsEndpoint, config.AccessToken, config.DeviceID, config.WsPosName);
            // On success the text is "Connected: " followed by the returned data; on failure the
            // returned data is shown alone.
            lblState.Text = state.success ? $"Connected: {state.data}" : state.data;
            sbtnTest.Enabled = true;
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            lblSettings = new LabelControl();
            lblState = new LabelControl();
            sbtnTest = new SimpleButton();
            sbtnClose = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(lblSettings);
            layoutControl1.Controls.Add(lblState);
            layoutControl1.Controls.Add(sbtnTest);
            layoutControl1.Controls.Add(sbtnClose);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(520, 320);
            // 
            // lblSettings
            // 
            lblSettings.Appearance.Font = new Font("Tahoma", 11F);
            lblSettings.Appearance.Options.UseFont = true;
            lblSettings.Name = "lblSettings";
            // 
            // lblState
            // 
            lblState.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            lblState.Appearance.Options.UseFont = true;
            lblState.Name = "lblState";
            // 
            // sbtnTest
            // 
            sbtnTest.Name = "sbtnTest";
            sbtnTest.Text = "Test Connection";
            sbtnTest.Click += new EventHandler(sbtnTest_Click);
            // 
            // sbtnClose
            // 
            sbtnClose.Name = "sbtnClose";
            sbtnClose.Text = "Close";
            sbtnClose.Click += new EventHandler(sbtnClose_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, emptySpaceItem1, layoutControlItem4 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(520, 320);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = lblSettings;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(500, 170);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = lblState;
            layoutControlItem2.Location = new Point(0, 170);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(500, 80);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = sbtnTest;
            layoutControlItem3.Location = new Point(0, 250);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(160, 50);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(160, 250);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(220, 50);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = sbtnClose;
            layoutControlItem4.Location = new Point(380, 250);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(120, 50);
            layoutControlItem4.TextVisible = false;
            // 
            // frmCloverSettings
            // 
            ClientSize = new Size(520, 320);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmCloverSettings";
            Text = "Clover Settings";
            Load += new EventHandler(frmCloverSettings_Load);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private LabelControl lblSettings;
        private LabelControl lblState;
        private SimpleButton sbtnTest;
        private SimpleButton sbtnClose;
    }
}
