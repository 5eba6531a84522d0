// Stand-in for DevExpress.XtraEditors.CheckEdit (DevExpress WinForms editors).
// This is a stand-in, not the vendor library: a self-drawn check box (or radio button, or the
// Properties.PictureChecked / PictureUnchecked images) with Properties.Caption beside it. A click or
// the space bar toggles Checked unless ReadOnly; Checked and EditValue (bool) follow each other and
// CheckedChanged / EditValueChanged are raised. Check edits of one parent with the same
// Properties.RadioGroupIndex (not -1) form a radio group: checking one unchecks the others, and a
// click on the checked one leaves it checked.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick, true);
            base.EditValue = false;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        protected override bool DrawsBorder => false;

        /// <summary>Whether the user may change the check (Properties.ReadOnly).</summary>
        public bool ReadOnly
        {
            get => Properties.ReadOnly;
            set => Properties.ReadOnly = value;
        }

        public bool AutoSizeInLayoutControl { get; set; }

        public bool Checked
        {
            get => EditValue is bool b && b;
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value is bool ? value : (object)(value != null && !(value is DBNull) && Convert.ToBoolean(value));
        }

        public event EventHandler CheckedChanged;

        protected virtual void OnCheckedChanged(EventArgs e) => CheckedChanged?.Invoke(this, e);

        protected override void OnEditValueChanged(EventArgs e)
        {
            if (Checked) UncheckRadioGroup();
            Invalidate();
            OnCheckedChanged(EventArgs.Empty);
            base.OnEditValueChanged(e);
        }

        void UncheckRadioGroup()
        {
            int group = Properties.RadioGroupIndex;
            if (group < 0 || Parent == null) return;
            foreach (Control sibling in Parent.Controls)
                if (sibling != this && sibling is CheckEdit other && other.Properties.RadioGroupIndex == group && other.Checked)
                    other.Checked = false;
        }

        /// <summary>The caption is the editor's text.</summary>
        public override string Text
        {
            get => Properties.Caption;
            set => Properties.Caption = value;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            OnTextChanged(EventArgs.Empty);
        }

        void Toggle()
        {
            if (Properties.ReadOnly) return;
            if (Properties.RadioGroupIndex >= 0 && Checked) return;
            Checked = !Checked;
        }

        protected override void OnClick(EventArgs e)
        {
            Toggle();
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (CanFocus) Focus();
            base.OnMouseDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space) Toggle();
            base.OnKeyUp(e);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }

        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            RepositoryItemCheckEdit p = Properties;
            Image picture = p.CheckStyle == CheckStyles.UserDefined ? (Checked ? p.PictureChecked : p.PictureUnchecked) : null;
            Size glyph = picture != null ? picture.Size : new Size(13, 13);
            Rectangle glyphBounds = new Rectangle(2, (Height - glyph.Height) / 2, glyph.Width, glyph.Height);
            if (picture != null) e.Graphics.DrawImage(picture, glyphBounds);
            else
            {
                ButtonState state = (Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive) | ButtonState.Flat;
                if (p.CheckStyle == CheckStyles.Radio) ControlPaint.DrawRadioButton(e.Graphics, glyphBounds, state);
                else ControlPaint.DrawCheckBox(e.Graphics, glyphBounds, state);
            }

            Rectangle textBounds = new Rectangle(glyphBounds.Right + 4, 0, Math.Max(0, Width - glyphBounds.Right - 6), Height);
            HorzAlignment h = AppearanceApplier.HAlignment(GetAppearanceChain());
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix
                | (h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            Color fore = Enabled ? ForeColor : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, p.Caption, Font, textBounds, fore, flags);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(textBounds, 0, -2));
        }
    }
}
