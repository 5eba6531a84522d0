/*
 * Loads and saves the store's SMTP settings as nine config entries keyed by Globals.Site and
 * Globals.Lang. On load, one query fetches every config whose key starts with "smtp_", and each
 * editor is then filled from that list through GetContent instead of running a query per key. Save
 * checks the server and port, writes each key with its own InsertOrUpdate call, and closes the
 * form only after every write returns. Any exception is logged and shown, and the form stays open
 * with the typed values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using LanviRix.Forms.Base;
using Tai;
using Tai.Core.Domain.Configs;

namespace LanviRix.Forms.Modules.Owner
{
    /// <summary>
    /// SMTP settings of the store (config keys smtp_*, for Globals.Site and Globals.Lang), as
    /// Customers/frmSendMail and the summary mail read them: flags are stored as "true"/"false".
    /// </summary>
    public class frmSMTP : frmBaseSmall
    {
        public frmSMTP()
        {
            InitializeComponent();
        }

        private void frmSMTP_Load(object sender, EventArgs e)
        {
            // The Key != null test keeps StartsWith from running on a null key. The resulting list
            // is passed to every GetContent call below, so all nine reads share this one fetch.
            List<Config> configs = _Di._configService.GetList(i => i.Key != null && i.Key.StartsWith("smtp_")).ToList();
            txtServer.Text = _Di._configService.GetContent("smtp_server", Globals.Site, Globals.Lang, configs);
            txtPort.Text = _Di._configService.GetContent("smtp_port", Globals.Site, Globals.Lang, configs);
            txtUsername.Text = _Di._configService.GetContent("smtp_username", Globals.Site, Globals.Lang, configs);
            txtPassword.Text = _Di._configService.GetContent("smtp_password", Globals.Site, Globals.Lang, configs);
            txtEmail.Text = _Di._configService.GetContent("smtp_email", Globals.Site, Globals.Lang, configs);
            txtDisplayName.Text = _Di._configService.GetContent("smtp_displayname", Globals.Site, Globals.Lang, configs);
            txtEmailTo.Text = _Di._configService.GetContent("smtp_email_to", Globals.Site, Globals.Lang, configs);
            // A box is checked only when the stored text is exactly lowercase "true"; "True" or
            // "1" leave it clear. That matches the values Save writes.
            chkSSL.Checked = _Di._configService.GetContent("smtp_ssl", Globals.Site, Globals.Lang, configs).Equals("true");
            chkDefaultCredentials.Checked = _Di._configService.GetContent("smtp_usedefaultcredentials", Globals.Site, Globals.Lang, configs).Equals("true");
        }

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            // Example: a non-empty server with port "abc" fails the IsNumber check, and an empty
            // server fails even with port 25. In both cases nothing is written.
            if (txtServer.Text.Trim().IsEmpty() || !txtPort.Text.Trim().IsNumber())
            {
                new frmOK("Please enter the SMTP server and a port number!", "").ShowDialog();
                return;
            }
            // Each key is written by a separate call. A failure partway leaves the earlier keys
            // saved and the later ones unchanged.
            try
            {
                _Di._configService.InsertOrUpdate("smtp_server", Globals.Site, Globals.Lang, txtServer.Text.Trim());
                _Di._configService.InsertOrUpdate("smtp_port", Globals.Site, Globals.Lang, txtPort.Text.Trim());
                _Di._configService.InsertOrUpdate("smtp_username", Globals.Site, Globals.Lang, txtUsername.Text.Trim());
                // The password is stored untrimmed, so leading or trailing spaces stay as typed.
                // Every other text field is trimmed.
                _Di._configService.InsertOrUpdate("smtp_password", Globals.Site, Globals.Lang, txtPassword.Text);
                _Di._configService.InsertOrUpdate("smtp_email", Globals.Site, Globals.Lang, txtEmail.Text.Trim());
                _Di._configService.InsertOrUpdate("smtp_displayname", Globals.Site, Globals.Lang, txtDisplayName.Text.Trim());
                _Di._configService.InsertOrUpdate("smtp_email_to", Globals.Site, Globals.Lang, txtEmailTo.Text.Trim());
                _Di._configService.InsertOrUpdate("smtp_ssl", Globals.Site, Globals.Lang, chkSSL.Checked ? "true" : "false");
                _Di._configService.InsertOrUpdate("smtp_usedefaultcredentials", Globals.Site, Globals.Lang, chkDefaultCredentials.Checked ? "true" : "false");
                new frmOK("Update SMTP settings successfully!", "").ShowDialog();
                // Close is reached only when all nine writes completed; an exception jumps to the
                // catch and the form stays open.
                Close();
            }
            catch (Exception ex)
            {
                WriteLog("Owner/frmSMTP", "Save", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds a single column of labelled editors, each 40 pixels tall, with the two checkboxes
        /// side by side. Close and Save sit at the bottom with a spacer between them. It also wires
        /// the Load and Click handlers, so frmSMTP_Load runs only because of the Load hookup here.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            txtServer = new TextEdit();
            txtPort = new TextEdit();
            chkSSL = new CheckEdit();
            chkDefaultCredentials = new CheckEdit();
            txtUsername = new TextEdit();
            txtPassword = new TextEdit();
            txtEmail = new TextEdit();
            txtDisplayName = new TextEdit();
            txtEmailTo = new TextEdit();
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
            layoutControlItem9 = new LayoutControlItem();
            layoutControlItem10 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem11 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)txtServer.Properties).BeginInit();
            ((ISupportInitialize)txtPort.Properties).BeginInit();
            ((ISupportInitialize)chkSSL.Properties).BeginInit();
            ((ISupportInitialize)chkDefaultCredentials.Properties).BeginInit();
            ((ISupportInitialize)txtUsername.Properties).BeginInit();
            ((ISupportInitialize)txtPassword.Properties).BeginInit();
            ((ISupportInitialize)txtEmail.Properties).BeginInit();
            ((ISupportInitialize)txtDisplayName.Properties).BeginInit();
            ((ISupportInitialize)txtEmailTo.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)layoutControlItem9).BeginInit();
            ((ISupportInitialize)layoutControlItem10).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem11).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(txtServer);
            layoutControl1.Controls.Add(txtPort);
            layoutControl1.Controls.Add(chkSSL);
            layoutControl1.Controls.Add(chkDefaultCredentials);
            layoutControl1.Controls.Add(txtUsername);
            layoutControl1.Controls.Add(txtPassword);
            layoutControl1.Controls.Add(txtEmail);
            layoutControl1.Controls.Add(txtDisplayName);
            layoutControl1.Controls.Add(txtEmailTo);
            layoutControl1.Controls.Add(sbtnClose);
            layoutControl1.Controls.Add(sbtnSave);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(540, 410);
            // 
            // txtServer
            // 
            txtServer.Name = "txtServer";
            txtServer.StyleController = layoutControl1;
            // 
            // txtPort
            // 
            txtPort.Name = "txtPort";
            txtPort.StyleController = layoutControl1;
            // 
            // chkSSL
            // 
            chkSSL.Name = "chkSSL";
            chkSSL.StyleController = layoutControl1;
            chkSSL.Properties.Caption = "Use SSL";
            // 
            // chkDefaultCredentials
            // 
            chkDefaultCredentials.Name = "chkDefaultCredentials";
            chkDefaultCredentials.StyleController = layoutControl1;
            chkDefaultCredentials.Properties.Caption = "Use default credentials";
            // 
            // txtUsername
            // 
            txtUsername.Name = "txtUsername";
            txtUsername.StyleController = layoutControl1;
            // 
            // txtPassword
            // 
            txtPassword.Name = "txtPassword";
            txtPassword.StyleController = layoutControl1;
            txtPassword.Properties.PasswordChar = '*';
            // 
            // txtEmail
            // 
            txtEmail.Name = "txtEmail";
            txtEmail.StyleController = layoutControl1;
            // 
            // txtDisplayName
            // 
            txtDisplayName.Name = "txtDisplayName";
            txtDisplayName.StyleController = layoutControl1;
            // 
            // txtEmailTo
            // 
            txtEmailTo.Name = "txtEmailTo";
            txtEmailTo.StyleController = layoutControl1;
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
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlItem9, layoutControlItem10, emptySpaceItem1, layoutControlItem11 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(540, 410);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtServer;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(520, 40);
            layoutControlItem1.Text = "SMTP Server";
            layoutControlItem1.TextSize = new Size(120, 16);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtPort;
            layoutControlItem2.Location = new Point(0, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(520, 40);
            layoutControlItem2.Text = "Port";
            layoutControlItem2.TextSize = new Size(120, 16);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = chkSSL;
            layoutControlItem3.Location = new Point(0, 80);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(260, 40);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = chkDefaultCredentials;
            layoutControlItem4.Location = new Point(260, 80);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(260, 40);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txtUsername;
            layoutControlItem5.Location = new Point(0, 120);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(520, 40);
            layoutControlItem5.Text = "User Name";
            layoutControlItem5.TextSize = new Size(120, 16);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = txtPassword;
            layoutControlItem6.Location = new Point(0, 160);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(520, 40);
            layoutControlItem6.Text = "Password";
            layoutControlItem6.TextSize = new Size(120, 16);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txtEmail;
            layoutControlItem7.Location = new Point(0, 200);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(520, 40);
            layoutControlItem7.Text = "Send From (Email)";
            layoutControlItem7.TextSize = new Size(120, 16);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = txtDisplayName;
            layoutControlItem8.Location = new Point(0, 240);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(520, 40);
            layoutControlItem8.Text = "Display Name";
            layoutControlItem8.TextSize = new Size(120, 16);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = txtEmailTo;
            layoutControlItem9.Location = new Point(0, 280);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(520, 40);
            layoutControlItem9.Text = "Summary To (Email)";
            layoutControlItem9.TextSize = new Size(120, 16);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = sbtnClose;
            layoutControlItem10.Location = new Point(0, 330);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(120, 60);
            layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(120, 330);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(280, 60);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = sbtnSave;
            layoutControlItem11.Location = new Point(400, 330);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(120, 60);
            layoutControlItem11.TextVisible = false;
            // 
            // frmSMTP
            // 
            ClientSize = new Size(540, 410);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmSMTP";
            Text = "SMTP Settings";
            Load += new EventHandler(frmSMTP_Load);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)txtServer.Properties).EndInit();
            ((ISupportInitialize)txtPort.Properties).EndInit();
            ((ISupportInitialize)chkSSL.Properties).EndInit();
            ((ISupportInitialize)chkDefaultCredentials.Properties).EndInit();
            ((ISupportInitialize)txtUsername.Properties).EndInit();
            ((ISupportInitialize)txtPassword.Properties).EndInit();
            ((ISupportInitialize)txtEmail.Properties).EndInit();
            ((ISupportInitialize)txtDisplayName.Properties).EndInit();
            ((ISupportInitialize)txtEmailTo.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            ((ISupportInitialize)layoutControlItem10).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem11).EndInit();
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
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem11;
        private TextEdit txtServer;
        private TextEdit txtPort;
        private CheckEdit chkSSL;
        private CheckEdit chkDefaultCredentials;
        private TextEdit txtUsername;
        private TextEdit txtPassword;
        private TextEdit txtEmail;
        private TextEdit txtDisplayName;
        private TextEdit txtEmailTo;
        private SimpleButton sbtnClose;
        private SimpleButton sbtnSave;
    }
}
