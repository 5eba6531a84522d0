using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanviRix.Forms.Base;

namespace LanviRix.Forms.Tools
{
    /// <summary>
    /// On-screen keyboard for one line of text. The box starts from _textReturn under the title
    /// _title; every change is passed to OnDataAvailable (the sender is the text), so a caller can
    /// show it live in its own box. Enter gives that box back the starting text, puts the text in
    /// _textReturn and sets _isOk; Close leaves both as they were. The caller places it (Location,
    /// Width) at the foot of its form.
    /// </summary>
    public partial class frmKeyBoard : frmBaseTool
    {
        public string _textReturn = "";
        public string _title = "";
        public bool _isOk = false;

        /// <summary>Raised on every change of the text, with the text as sender.</summary>
        public event EventHandler OnDataAvailable;

        /// <summary>The letter and sign keys, one string a row; Shift and the keys below are in the designer.</summary>
        private static readonly string[] KeyRows = { "1234567890-", "qwertyuiop/", "asdfghjkl'&", "zxcvbnm,.@#" };

        public frmKeyBoard()
        {
            InitializeComponent();
            AddKeys(pnlKeys, key_Click);
        }

        /// <summary>
        /// Puts one button a key on the panel, row after row; the key's text is what it types.
        /// </summary>
        internal static void AddKeys(FlowLayoutPanel panel, EventHandler click)
        {
            panel.SuspendLayout();
            foreach (string row in KeyRows)
            {
                SimpleButton last = null;
                foreach (char c in row)
                {
                    last = new SimpleButton
                    {
                        Text = c == '&' ? "&&" : c.ToString(),
                        Tag = c.ToString(),
                        Size = new Size(84, 52),
                        Margin = new System.Windows.Forms.Padding(3),
                        TabStop = false
                    };
                    last.Appearance.Font = new Font("Tahoma", 14F, FontStyle.Bold);
                    last.Appearance.Options.UseFont = true;
                    last.Click += click;
                    panel.Controls.Add(last);
                }
                panel.SetFlowBreak(last, true);
            }
            panel.ResumeLayout();
        }

        /// <summary>Shows the letter keys in capitals or not; what a key types follows its text.</summary>
        internal static void SetShift(FlowLayoutPanel panel, bool shift)
        {
            foreach (Control key in panel.Controls)
            {
                string c = key.Tag as string;
                if (c == null || !char.IsLetter(c, 0)) continue;
                key.Text = shift ? c.ToUpper() : c;
            }
        }

        /// <summary>The text a key types: its Tag, upper-cased when its text shows a capital.</summary>
        internal static string KeyText(Control key)
        {
            string c = (key.Tag as string) ?? key.Text;
            return key.Text == c.ToUpper() ? c.ToUpper() : c;
        }

        private void frmKeyBoard_Load(object sender, EventArgs e)
        {
            lblTitle.Text = _title;
            txtText.Text = _textReturn ?? "";
            txtText.Focus();
            txtText.SelectionStart = txtText.Text.Length;
        }

        /// <summary>Types at the caret, replacing any selected text.</summary>
        private void Type(string text)
        {
            int start = Math.Min(txtText.SelectionStart, txtText.Text.Length);
            int length = Math.Min(txtText.SelectionLength, txtText.Text.Length - start);
            txtText.Text = txtText.Text.Remove(start, length).Insert(start, text);
            txtText.Focus();
            txtText.SelectionStart = start + text.Length;
        }

        private void key_Click(object sender, EventArgs e)
        {
            Type(KeyText((Control)sender));
        }

        private void sbtnShift_CheckedChanged(object sender, EventArgs e)
        {
            SetShift(pnlKeys, sbtnShift.Checked);
            txtText.Focus();
        }

        private void sbtnSpace_Click(object sender, EventArgs e)
        {
            Type(" ");
        }

        private void sbtnBack_Click(object sender, EventArgs e)
        {
            int start = Math.Min(txtText.SelectionStart, txtText.Text.Length);
            int length = Math.Min(txtText.SelectionLength, txtText.Text.Length - start);
            if (length == 0 && start > 0)
            {
                start--;
                length = 1;
            }
            txtText.Text = txtText.Text.Remove(start, length);
            txtText.Focus();
            txtText.SelectionStart = start;
        }

        private void sbtnClear_Click(object sender, EventArgs e)
        {
            txtText.Text = "";
            txtText.Focus();
        }

        private void txtText_EditValueChanged(object sender, EventArgs e)
        {
            OnDataAvailable?.Invoke(txtText.Text, EventArgs.Empty);
        }

        private void sbtnEnter_Click(object sender, EventArgs e)
        {
            // The caller's box gets back the text it started from: while this dialog is modal its
            // form reads as disabled (Mono), so a change handler there that checks Enabled drops the
            // live text, and only a change made by the opener's setting of the returned text is taken.
            OnDataAvailable?.Invoke(_textReturn, EventArgs.Empty);
            _textReturn = txtText.Text;
            _isOk = true;
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
