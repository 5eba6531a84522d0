// Stand-in for DevExpress.XtraEditors.TextEdit and MemoEdit (DevExpress WinForms editors).
// This is a stand-in, not the vendor library: a TextBox hosted in a BaseEdit. Text and EditValue
// follow each other (typing sets EditValue to the text and raises EditValueChanged); Properties
// ReadOnly, MaxLength, PasswordChar, UseSystemPasswordChar and the mask are put on the TextBox.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        int syncing;
        string lastValidText = string.Empty;

        public TextEdit()
        {
            SetInnerControl(CreateInnerEditor());
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        /// <summary>The hosted control; a TextBox here, editors with a list or a picker host another.</summary>
        protected virtual Control CreateInnerEditor() => CreateTextBox(false);

        internal Control CreateTextBox(bool masked)
        {
            TextBoxBase box;
            if (masked) box = new MaskedTextBox { TextMaskFormat = MaskFormat.IncludeLiterals };
            else box = new TextBox();
            box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            box.TextChanged += (s, e) => OnInnerTextChanged();
            box.KeyPress += InnerKeyPress;
            box.Validating += InnerValidating;
            return box;
        }

        #region text and value

        public override string Text
        {
            get => InnerControl != null ? InnerControl.Text : string.Empty;
            set { if (InnerControl != null) InnerControl.Text = value ?? string.Empty; }
        }

        /// <summary>The value typed as text becomes (a string here; a colour, date ... in the derived editors).</summary>
        protected virtual object ParseEditValue(string text) => text;

        /// <summary>The text shown for a value.</summary>
        protected virtual string FormatEditValue(object value) => value == null || value is DBNull ? string.Empty : Properties.GetDisplayText(value);

        protected override void UpdateInnerFromEditValue()
        {
            if (InnerControl == null) return;
            syncing++;
            try
            {
                InnerControl.Text = FormatEditValue(EditValue);
                lastValidText = InnerControl.Text;
            }
            finally { syncing--; }
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>The user (or code through Text) changed the hosted control's text.</summary>
        protected virtual void OnInnerTextChanged()
        {
            if (syncing > 0) return;
            SetEditValue(ParseEditValue(InnerControl.Text), false);
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>True while EditValue is being shown in the hosted control.</summary>
        protected bool IsSyncing => syncing > 0;

        protected void BeginSync() { syncing++; }

        protected void EndSync() { syncing--; }

        public int SelectionStart
        {
            get
            {
                if (InnerControl is TextBoxBase box) return box.SelectionStart;
                if (InnerControl is ComboBox combo) return combo.SelectionStart;
                return 0;
            }
            set
            {
                if (InnerControl is TextBoxBase box) box.SelectionStart = value;
                else if (InnerControl is ComboBox combo) combo.SelectionStart = value;
            }
        }

        public int SelectionLength
        {
            get
            {
                if (InnerControl is TextBoxBase box) return box.SelectionLength;
                if (InnerControl is ComboBox combo) return combo.SelectionLength;
                return 0;
            }
            set
            {
                if (InnerControl is TextBoxBase box) box.SelectionLength = value;
                else if (InnerControl is ComboBox combo) combo.SelectionLength = value;
            }
        }

        public void Select(int start, int length)
        {
            if (InnerControl is TextBoxBase box) box.Select(start, length);
            else if (InnerControl is ComboBox combo) combo.Select(start, length);
        }

        public void SelectAll()
        {
            if (InnerControl is TextBoxBase box) box.SelectAll();
            else if (InnerControl is ComboBox combo) combo.SelectAll();
        }

        #endregion

        #region properties

        protected override void OnPropertiesChanged()
        {
            ApplyProperties();
            base.OnPropertiesChanged();
        }

        /// <summary>Puts ReadOnly, MaxLength, the password character and the mask on the hosted control.</summary>
        protected virtual void ApplyProperties()
        {
            RepositoryItemTextEdit p = Properties;
            if (InnerControl is TextBoxBase)
            {
                bool wantMasked = p.Mask.MaskType == MaskType.Simple && p.Mask.EditMask.Length > 0;
                if (wantMasked != InnerControl is MaskedTextBox)
                {
                    string text = InnerControl.Text;
                    SetInnerControl(CreateTextBox(wantMasked));
                    syncing++;
                    try
                    {
                        if (wantMasked) ((MaskedTextBox)InnerControl).Mask = ToMaskedTextBoxMask(p.Mask.EditMask);
                        InnerControl.Text = text;
                    }
                    finally { syncing--; }
                }
            }
            if (InnerControl is TextBoxBase textBox)
            {
                textBox.ReadOnly = p.ReadOnly;
                if (p.MaxLength > 0) textBox.MaxLength = p.MaxLength;
                else if (textBox is TextBox) textBox.MaxLength = 32767;
            }
            if (InnerControl is TextBox plain)
            {
                plain.UseSystemPasswordChar = p.UseSystemPasswordChar;
                if (!p.UseSystemPasswordChar) plain.PasswordChar = p.PasswordChar;
                HorzAlignment h = AppearanceApplier.HAlignment(GetAppearanceChain());
                plain.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
            if (InnerControl is MaskedTextBox masked)
            {
                string mask = ToMaskedTextBoxMask(p.Mask.EditMask);
                if (masked.Mask != mask) masked.Mask = mask;
                masked.BeepOnError = p.Mask.BeepOnError;
                masked.HidePromptOnLeave = !p.Mask.ShowPlaceHolders;
                masked.PasswordChar = p.PasswordChar;
                masked.UseSystemPasswordChar = p.UseSystemPasswordChar;
            }
            LayoutInner();
        }

        /// <summary>
        /// A Simple mask in the MaskedTextBox syntax. The two agree on 0 9 # L A a C \ &lt; &gt; and
        /// literals; an optional letter is 'l' here and '?' there.
        /// </summary>
        static string ToMaskedTextBoxMask(string editMask)
        {
            StringBuilder mask = new StringBuilder(editMask.Length);
            for (int i = 0; i < editMask.Length; i++)
            {
                char c = editMask[i];
                if (c == '\\' && i + 1 < editMask.Length) { mask.Append(c).Append(editMask[++i]); continue; }
                mask.Append(c == 'l' ? '?' : c);
            }
            return mask.ToString();
        }

        /// <summary>A Numeric mask lets only a number be typed.</summary>
        void InnerKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.Handled || char.IsControl(e.KeyChar) || Properties.ReadOnly) return;
            if (Properties.Mask.MaskType != MaskType.Numeric) return;
            NumberFormatInfo number = CultureInfo.CurrentCulture.NumberFormat;
            TextBoxBase box = (TextBoxBase)sender;
            string text = box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.KeyChar.ToString());
            // "d", "n0", "f0", "c0" and custom masks without a point take whole numbers only.
            string m = Properties.Mask.EditMask;
            bool allowDecimals = !(m.StartsWith("d", StringComparison.OrdinalIgnoreCase) || Regex.IsMatch(m, "^[nfcNFC]0$") || (m.Length > 2 && !m.Contains(".")));
            string pattern = "^" + Regex.Escape(number.NegativeSign) + "?[0-9]*"
                + (allowDecimals ? "(" + Regex.Escape(number.NumberDecimalSeparator) + "[0-9]*)?" : string.Empty) + "$";
            if (!Regex.IsMatch(text, pattern))
            {
                e.Handled = true;
                if (Properties.Mask.BeepOnError) System.Media.SystemSounds.Beep.Play();
            }
        }

        /// <summary>A RegEx/Regular mask: text that does not match the whole expression is put back to the last good text.</summary>
        void InnerValidating(object sender, CancelEventArgs e)
        {
            MaskProperties mask = Properties.Mask;
            if ((mask.MaskType != MaskType.RegEx && mask.MaskType != MaskType.Regular) || mask.EditMask.Length == 0) return;
            string text = InnerControl.Text;
            if (text.Length == 0 || Regex.IsMatch(text, "^(?:" + mask.EditMask + ")$"))
            {
                lastValidText = text;
                return;
            }
            if (mask.BeepOnError) System.Media.SystemSounds.Beep.Play();
            InnerControl.Text = lastValidText;
        }

        #endregion
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override Control CreateInnerEditor()
        {
            TextBox box = (TextBox)CreateTextBox(false);
            box.Multiline = true;
            box.AcceptsReturn = true;
            box.WordWrap = true;
            box.ScrollBars = ScrollBars.Vertical;
            return box;
        }

        protected override bool InnerKeepsHeight => false;
    }
}
