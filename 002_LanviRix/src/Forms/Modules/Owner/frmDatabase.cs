/*
 * Edits the database connection kept in settings.txt. On load the file is read, decoded and split
 * into ordered key/value parts, and four of those parts fill the text boxes. Save puts the four
 * boxes back into the parts through SetPart, joins every part again in its original order, encodes
 * the text and overwrites the file. Keys the form does not show therefore survive the round trip
 * unchanged. Part and SetPart both match keys ignoring case.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using LanviRix.Forms.Base;
using Tai;
using Tai.Core.Utilities;

namespace LanviRix.Forms.Modules.Owner
{
    /// <summary>
    /// Database connection setup: shows the connection stored in settings.txt (server, database,
    /// user, password) and writes it back, Base64-encoded as the program and the restore program
    /// read it. The program uses a new connection from its next start.
    /// </summary>
    public class frmDatabase : frmBaseSmall
    {
        /// <summary>
        /// The parts of the stored connection string, in their order; parts other than the four
        /// shown are written back unchanged.
        /// </summary>
        List<KeyValuePair<string, string>> _parts = new List<KeyValuePair<string, string>>();

        public frmDatabase()
        {
            InitializeComponent();
        }

        private void frmDatabase_Load(object sender, EventArgs e)
        {
            try
            {
                // Two backslashes in a row become one, so a server name stored with a doubled
                // backslash shows with a single one.
                var connectionText = DirFile.ReadFile("\\settings.txt").GetString().DecryptBase64().Replace("\\\\", "\\");
                // Only pieces containing '=' are kept. The key is the text before the first '=',
                // trimmed; the value is everything after it, untrimmed. For example, "Data
                // Source=.\SQL" gives the key "Data Source" and the value ".\SQL".
                _parts = connectionText.Split(';').Where(i => i.Contains("="))
                    .Select(i => new KeyValuePair<string, string>(i.Substring(0, i.IndexOf('=')).Trim(), i.Substring(i.IndexOf('=') + 1)))
                    .ToList();
                txtServer.Text = Part("Data Source");
                txtDatabase.Text = Part("Initial Catalog");
                txtUser.Text = Part("User ID");
                txtPassword.Text = Part("Password");
            }
            catch (Exception ex)
            {
                // If reading or parsing fails, _parts keeps the empty list it started with, so a
                // later save writes only the four shown keys.
                WriteLog("Owner/frmDatabase", "Load", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        private string Part(string key)
        {
            // Returns the first part whose key matches, or an empty string when none does, so a
            // missing key shows as an empty box.
            return _parts.Where(i => i.Key.Equals(key, StringComparison.OrdinalIgnoreCase)).Select(i => i.Value).FirstOrDefault() ?? "";
        }

        private void SetPart(string key, string value)
        {
            // An existing key keeps its spelling and position, and only its value changes. A
            // missing key is appended at the end. When a key appears twice, only the first is
            // updated.
            var index = _parts.FindIndex(i => i.Key.Equals(key, StringComparison.OrdinalIgnoreCase));
            if (index >= 0)
                _parts[index] = new KeyValuePair<string, string>(_parts[index].Key, value);
            else
                _parts.Add(new KeyValuePair<string, string>(key, value));
        }

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            // Server and database are required after trimming; user and password may be empty.
            if (txtServer.Text.Trim().IsEmpty() || txtDatabase.Text.Trim().IsEmpty())
            {
                new frmOK("Please enter the server and the database name!", "").ShowDialog();
                return;
            }
            try
            {
                SetPart("Data Source", txtServer.Text.Trim());
                SetPart("Initial Catalog", txtDatabase.Text.Trim());
                SetPart("User ID", txtUser.Text.Trim());
                // The password is stored exactly as typed, without trimming, so leading or
                // trailing spaces are kept.
                SetPart("Password", txtPassword.Text);
                var connectionText = string.Join(";", _parts.Select(i => i.Key + "=" + i.Value));
                File.WriteAllText(DirFile.GetRootPath("\\settings.txt"), connectionText.EncryptBase64());
                // The log line names only the server and the database.
                WriteLog("Owner/frmDatabase", "Save", txtServer.Text.Trim() + " / " + txtDatabase.Text.Trim());
                new frmOK("Database settings saved. They are used from the next start of the program.", "").ShowDialog();
                // The form closes only after a successful write; on failure it stays open with the
                // entered values.
                Close();
            }
            catch (Exception ex)
            {
                WriteLog("Owner/frmDatabase", "Save", ex.ToAllMessages());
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
            txtServer = new TextEdit();
            txtDatabase = new TextEdit();
            txtUser = new TextEdit();
            txtPassword = new TextEdit();
            sbtnSave = new SimpleButton();
            sbtnClose = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)txtServer.Properties).BeginInit();
            ((ISupportInitialize)txtDatabase.Properties).BeginInit();
            ((ISupportInitialize)txtUser.Properties).BeginInit();
            ((ISupportInitialize)txtPassword.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(txtServer);
            layoutControl1.Controls.Add(txtDatabase);
            layoutControl1.Controls.Add(txtUser);
            layoutControl1.Controls.Add(txtPassword);
            layoutControl1.Controls.Add(sbtnSave);
            layoutControl1.Controls.Add(sbtnClose);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(520, 260);
            // 
            // txtServer
            // 
            txtServer.Name = "txtServer";
            txtServer.StyleController = layoutControl1;
            // 
            // txtDatabase
            // 
            txtDatabase.Name = "txtDatabase";
            txtDatabase.StyleController = layoutControl1;
            // 
            // txtUser
            // 
            txtUser.Name = "txtUser";
            txtUser.StyleController = layoutControl1;
            // 
            // txtPassword
            // 
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.StyleController = layoutControl1;
            // 
            // sbtnSave
            // 
            sbtnSave.Name = "sbtnSave";
            sbtnSave.StyleController = layoutControl1;
            sbtnSave.Text = "Save";
            sbtnSave.Click += new EventHandler(sbtnSave_Click);
            // 
            // sbtnClose
            // 
            sbtnClose.Name = "sbtnClose";
            sbtnClose.StyleController = layoutControl1;
            sbtnClose.Text = "Close";
            sbtnClose.Click += new EventHandler(sbtnClose_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, emptySpaceItem1, layoutControlItem6 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(520, 260);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtServer;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(500, 40);
            layoutControlItem1.Text = "Server Name";
            layoutControlItem1.TextSize = new Size(110, 16);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtDatabase;
            layoutControlItem2.Location = new Point(0, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(500, 40);
            layoutControlItem2.Text = "Database Name";
            layoutControlItem2.TextSize = new Size(110, 16);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtUser;
            layoutControlItem3.Location = new Point(0, 80);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(500, 40);
            layoutControlItem3.Text = "User";
            layoutControlItem3.TextSize = new Size(110, 16);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtPassword;
            layoutControlItem4.Location = new Point(0, 120);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(500, 40);
            layoutControlItem4.Text = "Password";
            layoutControlItem4.TextSize = new Size(110, 16);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = sbtnClose;
            layoutControlItem5.Location = new Point(0, 180);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(120, 60);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(120, 180);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(260, 60);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = sbtnSave;
            layoutControlItem6.Location = new Point(380, 180);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(120, 60);
            layoutControlItem6.TextVisible = false;
            // 
            // frmDatabase
            // 
            ClientSize = new Size(520, 260);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmDatabase";
            Text = "Database";
            Load += new EventHandler(frmDatabase_Load);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)txtServer.Properties).EndInit();
            ((ISupportInitialize)txtDatabase.Properties).EndInit();
            ((ISupportInitialize)txtUser.Properties).EndInit();
            ((ISupportInitialize)txtPassword.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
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
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit txtServer;
        private TextEdit txtDatabase;
        private TextEdit txtUser;
        private TextEdit txtPassword;
        private SimpleButton sbtnSave;
        private SimpleButton sbtnClose;
    }
}
