// Stand-in for DevExpress.XtraEditors.LabelControl and GroupControl (DevExpress WinForms
// controls). This is a stand-in, not the vendor library. LabelControl draws its text with its
// Appearance (font, colours, alignment, wrapping) in the size the designer gave it (AutoSizeMode is
// kept without effect). GroupControl is a panel with a caption bar showing its Text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Control
    {
        readonly AppearanceApplier applier;
        BorderStyles borderStyle;

        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            applier = new AppearanceApplier(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { applier.Apply(Appearance); Invalidate(); };
        }

        public AppearanceObject Appearance { get; }

        /// <summary>The layout control whose look the label follows (kept, no effect here).</summary>
        public object StyleController { get; set; }

        public LabelAutoSizeMode AutoSizeMode { get; set; }

        /// <summary>
        /// Any style other than NoBorder or Default draws the same one-pixel ControlDark line and
        /// insets the text by two pixels, while DevExpress draws each border style in its own way.
        /// </summary>
        public BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; Invalidate(); }
        }

        TextFormatFlags GetFlags()
        {
            TextOptions options = Appearance.TextOptions;
            bool useOptions = Appearance.Options.UseTextOptions;
            HorzAlignment h = useOptions ? options.HAlignment : HorzAlignment.Default;
            VertAlignment v = useOptions ? options.VAlignment : VertAlignment.Default;
            TextFormatFlags flags = TextFormatFlags.NoPrefix;
            flags |= h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            flags |= v == VertAlignment.Center ? TextFormatFlags.VerticalCenter : v == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.Top;
            if (useOptions && options.WordWrap == WordWrap.Wrap) flags |= TextFormatFlags.WordBreak;
            else flags |= TextFormatFlags.SingleLine;
            return flags;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = ClientRectangle;
            if (borderStyle != BorderStyles.NoBorder && borderStyle != BorderStyles.Default)
            {
                ControlPaint.DrawBorder(e.Graphics, bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                bounds.Inflate(-2, -2);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, bounds, Enabled ? ForeColor : SystemColors.GrayText, GetFlags());
        }
    }

    public class GroupControl : Panel, ISupportInitialize
    {
        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
        }

        public AppearanceObject AppearanceCaption { get; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get => base.Text;
            set { base.Text = value; Invalidate(); }
        }

        /// <summary>
        /// The caption bar is always along the top and is as tall as the caption font plus six
        /// pixels, unlike DevExpress, whose GroupControl can place it on another side through
        /// CaptionLocation.
        /// </summary>
        int CaptionHeight => CaptionFont.Height + 6;

        Font CaptionFont => AppearanceCaption.Options.UseFont ? AppearanceCaption.GetFont() : Font;

        /// <summary>Docked children fill the area under the caption bar.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(r.X + 2, r.Y + CaptionHeight, Math.Max(0, r.Width - 4), Math.Max(0, r.Height - CaptionHeight - 2));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            Color back = AppearanceCaption.Options.UseBackColor ? AppearanceCaption.BackColor : SystemColors.ControlLight;
            using (SolidBrush brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, caption);
            HorzAlignment h = AppearanceCaption.Options.UseTextOptions ? AppearanceCaption.TextOptions.HAlignment : HorzAlignment.Default;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis
                | (h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            Color fore = AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, Rectangle.Inflate(caption, -4, 0), fore, flags);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        public void BeginInit() { }

        public void EndInit() { PerformLayout(); }
    }
}
