using System;
using System.Windows.Forms;
using LanviRix.Forms.Base;

namespace LanviRix.Forms.Tools
{
    /// <summary>
    /// On-screen keyboard for text of several lines (notes, descriptions), with the keys of
    /// frmKeyBoard and a New line key. The box starts from _textReturn; OK puts the text in
    /// _textReturn and sets _isOk, Close leaves both as they were.
    /// </summary>
    public partial class frmKeyBoardArea : frmBaseTool
    {
        public string _textReturn = "";
        public bool _isOk = false;

        public frmKeyBoardArea()
        {
            InitializeComponent();
            frmKeyBoard.AddKeys(pnlKeys, key_Click);
        }

        private void frmKeyBoardArea_Load(object sender, EventArgs e)
        {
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
            Type(frmKeyBoard.KeyText((Control)sender));
        }

        private void sbtnShift_CheckedChanged(object sender, EventArgs e)
        {
            frmKeyBoard.SetShift(pnlKeys, sbtnShift.Checked);
            txtText.Focus();
        }

        private void sbtnSpace_Click(object sender, EventArgs e)
        {
            Type(" ");
        }

        private void sbtnNewLine_Click(object sender, EventArgs e)
        {
            Type(Environment.NewLine);
        }

        private void sbtnBack_Click(object sender, EventArgs e)
        {
            int start = Math.Min(txtText.SelectionStart, txtText.Text.Length);
            int length = Math.Min(txtText.SelectionLength, txtText.Text.Length - start);
            if (length == 0 && start > 0)
            {
                // A line break is removed whole.
                bool crlf = start > 1 && txtText.Text.Substring(start - 2, 2) == "\r\n";
                start -= crlf ? 2 : 1;
                length = crlf ? 2 : 1;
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

        private void sbtnEnter_Click(object sender, EventArgs e)
        {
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
