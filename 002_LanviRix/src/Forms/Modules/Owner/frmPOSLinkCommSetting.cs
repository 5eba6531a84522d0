/*
 * Reads the PAX connection fields from a KEY=value text file, and the enable flag from Globals,
 * when the form loads. On Save it writes the fields back in a fixed order and then stores the flag
 * through the config service. Nothing reaches disk or the config store until Save passes its
 * check, so closing discards edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using LanviRix.Forms.Base;
using Tai;

namespace LanviRix.Forms.Modules.Owner
{
    /// <summary>
    /// PAX terminal connection settings: writes commsetting.ini in the working folder, one
    /// KEY=value line each for CommType, IP, PORT, SERIALPORT, BAUDRATE and TIMEOUT, as the
    /// POSLinks forms read it in LoadComm; and the switch poslink_pax_enable ("enable" or "")
    /// that Globals.LoadConfig reads into POSLinkEnable.
    /// </summary>
    public class frmPOSLinkCommSetting : frmBaseSmall
    {
        /// <summary>
        /// This is a relative path, so both reading and writing resolve it against the process's
        /// current directory.
        /// </summary>
        const string CommFile = "commsetting.ini";

        public frmPOSLinkCommSetting()
        {
            InitializeComponent();
        }

        private void frmPOSLinkCommSetting_Load(object sender, EventArgs e)
        {
            chkEnable.Checked = Globals.POSLinkEnable;
            var values = new Dictionary<string, string>();
            if (File.Exists(CommFile))
            {
                foreach (var line in File.ReadAllLines(CommFile))
                {
                    int nIndex = line.IndexOf("=");
                    // A line with no '=' (index -1), or one that starts with '=' (index 0), is
                    // skipped.
                    if (nIndex > 0)
                        values[line.Substring(0, nIndex)] = line.Substring(nIndex + 1).Trim();
                }
            }
            // When the file or a key is missing, the type falls back to TCP and the other fields
            // stay blank.
            cboCommType.SelectedItem = values.ContainsKey("CommType") ? values["CommType"] : "TCP";
            txtIP.Text = values.ContainsKey("IP") ? values["IP"] : "";
            txtPort.Text = values.ContainsKey("PORT") ? values["PORT"] : "";
            txtSerialPort.Text = values.ContainsKey("SERIALPORT") ? values["SERIALPORT"] : "";
            txtBaudRate.Text = values.ContainsKey("BAUDRATE") ? values["BAUDRATE"] : "";
            txtTimeout.Text = values.ContainsKey("TIMEOUT") ? values["TIMEOUT"] : "";
        }

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            // Only the type is required; a blank IP, port or other field is written as an empty
            // value.
            if (cboCommType.Text.IsEmpty())
            {
                new frmOK("Please choose the connection type!", "").ShowDialog();
                return;
            }
            try
            {
                // This rewrites the whole file, so only these six keys remain after a save. The
                // file is written first: if writing throws, the flag is neither stored nor changed
                // in Globals.
                File.WriteAllLines(CommFile, new[]
                {
                    "CommType=" + cboCommType.Text,
                    "IP=" + txtIP.Text.Trim(),
                    "PORT=" + txtPort.Text.Trim(),
                    "SERIALPORT=" + txtSerialPort.Text.Trim(),
                    "BAUDRATE=" + txtBaudRate.Text.Trim(),
                    "TIMEOUT=" + txtTimeout.Text.Trim()
                });
                _Di._configService.InsertOrUpdate("poslink_pax_enable", Globals.Site, Globals.Lang, chkEnable.Checked ? "enable" : "");
                // This is set after the store call, so the in-memory flag changes only once the
                // stored value has been written without an exception.
                Globals.POSLinkEnable = chkEnable.Checked;
                new frmOK("Update PAX connection successfully!", "").ShowDialog();
                Close();
            }
            catch (Exception ex)
            {
                WriteLog("Owner/frmPOSLinkCommSetting", "Save", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            chkEnable = new CheckEdit();
            cboCommType = new ComboBoxEdit();
            txtIP = new TextEdit();
            txtPort = new TextEdit();
            txtSerialPort = new TextEdit();
            txtBaudRate = new TextEdit();
            txtTimeout = new TextEdit();
            sbtnClose = new SimpleButton();
            sbtnSave = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem9 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)chkEnable.Properties).BeginInit();
            ((ISupportInitialize)cboCommType.Properties).BeginInit();
            ((ISupportInitialize)txtIP.Properties).BeginInit();
            ((ISupportInitialize)txtPort.Properties).BeginInit();
            ((ISupportInitialize)txtSerialPort.Properties).BeginInit();
            ((ISupportInitialize)txtBaudRate.Properties).BeginInit();
            ((ISupportInitialize)txtTimeout.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem9).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(chkEnable);
            layoutControl1.Controls.Add(cboCommType);
            layoutControl1.Controls.Add(txtIP);
            layoutControl1.Controls.Add(txtPort);
            layoutControl1.Controls.Add(txtSerialPort);
            layoutControl1.Controls.Add(txtBaudRate);
            layoutControl1.Controls.Add(txtTimeout);
            layoutControl1.Controls.Add(sbtnClose);
            layoutControl1.Controls.Add(sbtnSave);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(540, 370);
            // 
            // chkEnable
            // 
            chkEnable.Name = "chkEnable";
            chkEnable.StyleController = layoutControl1;
            chkEnable.Properties.Caption = "Enable PAX terminal";
            // 
            // cboCommType
            // 
            cboCommType.Name = "cboCommType";
            cboCommType.StyleController = layoutControl1;
            cboCommType.Properties.Items.AddRange(new object[] { "TCP", "HTTP", "HTTPS", "SSL", "UART" });
            // 
            // txtIP
            // 
            txtIP.Name = "txtIP";
            txtIP.StyleController = layoutControl1;
            // 
            // txtPort
            // 
            txtPort.Name = "txtPort";
            txtPort.StyleController = layoutControl1;
            // 
            // txtSerialPort
            // 
            txtSerialPort.Name = "txtSerialPort";
            txtSerialPort.StyleController = layoutControl1;
            // 
            // txtBaudRate
            // 
            txtBaudRate.Name = "txtBaudRate";
            txtBaudRate.StyleController = layoutControl1;
            // 
            // txtTimeout
            // 
            txtTimeout.Name = "txtTimeout";
            txtTimeout.StyleController = layoutControl1;
            // 
            // sbtnClose
            // 
            sbtnClose.Name = "sbtnClose";
            sbtnClose.StyleController = layoutControl1;
            sbtnClose.Text = "Close";
            sbtnClose.Click += new EventHandler(sbtnClose_Click);
            // 
            // sbtnSave
            // 
            sbtnSave.Name = "sbtnSave";
            sbtnSave.StyleController = layoutControl1;
            sbtnSave.Text = "Save";
            sbtnSave.Click += new EventHandler(sbtnSave_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8, emptySpaceItem1, layoutControlItem9 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(540, 370);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = chkEnable;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(520, 40);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = cboCommType;
            layoutControlItem2.Location = new Point(0, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(520, 40);
            layoutControlItem2.Text = "Connection Type";
            layoutControlItem2.TextSize = new Size(120, 16);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtIP;
            layoutControlItem3.Location = new Point(0, 80);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(520, 40);
            layoutControlItem3.Text = "IP";
            layoutControlItem3.TextSize = new Size(120, 16);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtPort;
            layoutControlItem4.Location = new Point(0, 120);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(520, 40);
            layoutControlItem4.Text = "Port";
            layoutControlItem4.TextSize = new Size(120, 16);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txtSerialPort;
            layoutControlItem5.Location = new Point(0, 160);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(520, 40);
            layoutControlItem5.Text = "Serial Port";
            layoutControlItem5.TextSize = new Size(120, 16);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = txtBaudRate;
            layoutControlItem6.Location = new Point(0, 200);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(520, 40);
            layoutControlItem6.Text = "Baud Rate";
            layoutControlItem6.TextSize = new Size(120, 16);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txtTimeout;
            layoutControlItem7.Location = new Point(0, 240);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(520, 40);
            layoutControlItem7.Text = "Timeout (ms)";
            layoutControlItem7.TextSize = new Size(120, 16);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = sbtnClose;
            layoutControlItem8.Location = new Point(0, 290);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(120, 60);
            layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(120, 290);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(280, 60);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = sbtnSave;
            layoutControlItem9.Location = new Point(400, 290);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(120, 60);
            layoutControlItem9.TextVisible = false;
            // 
            // frmPOSLinkCommSetting
            // 
            ClientSize = new Size(540, 370);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmPOSLinkCommSetting";
            Text = "PAX Connection";
            Load += new EventHandler(frmPOSLinkCommSetting_Load);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)chkEnable.Properties).EndInit();
            ((ISupportInitialize)cboCommType.Properties).EndInit();
            ((ISupportInitialize)txtIP.Properties).EndInit();
            ((ISupportInitialize)txtPort.Properties).EndInit();
            ((ISupportInitialize)txtSerialPort.Properties).EndInit();
            ((ISupportInitialize)txtBaudRate.Properties).EndInit();
            ((ISupportInitialize)txtTimeout.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            ResumeLayout(false);
        }

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem9;
        private CheckEdit chkEnable;
        private ComboBoxEdit cboCommType;
        private TextEdit txtIP;
        private TextEdit txtPort;
        private TextEdit txtSerialPort;
        private TextEdit txtBaudRate;
        private TextEdit txtTimeout;
        private SimpleButton sbtnClose;
        private SimpleButton sbtnSave;
    }
}
