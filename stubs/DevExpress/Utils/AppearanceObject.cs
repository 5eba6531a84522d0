// Stand-in for DevExpress (DevExpress.Utils appearance objects): not the vendor's library.
// An appearance holds the colours, font and text layout a control draws with; setting a value
// turns its Options.Use* flag on. Controls of the stand-in read it and listen to Changed.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        private bool useFont, useForeColor, useBackColor, useBorderColor, useTextOptions, useImage;
        internal event EventHandler Changed;

        private void Set(ref bool field, bool value)
        {
            if (field == value) return;
            field = value;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public bool UseFont { get { return useFont; } set { Set(ref useFont, value); } }
        public bool UseForeColor { get { return useForeColor; } set { Set(ref useForeColor, value); } }
        public bool UseBackColor { get { return useBackColor; } set { Set(ref useBackColor, value); } }
        public bool UseBorderColor { get { return useBorderColor; } set { Set(ref useBorderColor, value); } }
        public bool UseTextOptions { get { return useTextOptions; } set { Set(ref useTextOptions, value); } }
        public bool UseImage { get { return useImage; } set { Set(ref useImage, value); } }
    }

    public class TextOptions
    {
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;
        private Trimming trimming;
        internal event EventHandler Changed;

        public TextOptions() { }

        internal TextOptions(HorzAlignment h, VertAlignment v, WordWrap w, Trimming t)
        {
            hAlignment = h; vAlignment = v; wordWrap = w; trimming = t;
        }

        private static readonly TextOptions multiLine = new TextOptions(HorzAlignment.Near, VertAlignment.Top, WordWrap.Wrap, Trimming.Word);
        private static readonly TextOptions centeredWithEllipsis = new TextOptions(HorzAlignment.Center, VertAlignment.Center, WordWrap.NoWrap, Trimming.EllipsisCharacter);

        /// <summary>Top-left, wrapped text.</summary>
        public static TextOptions DefaultOptionsMultiLine { get { return multiLine; } }

        /// <summary>Centred on one line, cut with an ellipsis.</summary>
        public static TextOptions DefaultOptionsCenteredWithEllipsis { get { return centeredWithEllipsis; } }

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; OnChanged(); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; OnChanged(); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; OnChanged(); } }
        public Trimming Trimming { get { return trimming; } set { trimming = value; OnChanged(); } }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public StringFormat GetStringFormat() { return GetStringFormat(null); }

        /// <summary>A StringFormat for these options; a Default value is taken from <paramref name="defaultOptions"/>.</summary>
        public StringFormat GetStringFormat(TextOptions defaultOptions)
        {
            HorzAlignment h = hAlignment == HorzAlignment.Default && defaultOptions != null ? defaultOptions.hAlignment : hAlignment;
            VertAlignment v = vAlignment == VertAlignment.Default && defaultOptions != null ? defaultOptions.vAlignment : vAlignment;
            WordWrap w = wordWrap == WordWrap.Default && defaultOptions != null ? defaultOptions.wordWrap : wordWrap;
            Trimming t = trimming == Trimming.Default && defaultOptions != null ? defaultOptions.trimming : trimming;

            StringFormat format = new StringFormat();
            format.Alignment = ToAlignment(h);
            format.LineAlignment = v == VertAlignment.Top ? StringAlignment.Near : v == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (w != WordWrap.Wrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            format.Trimming = ToTrimming(t);
            return format;
        }

        internal static StringAlignment ToAlignment(HorzAlignment h)
        {
            return h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
        }

        private static StringTrimming ToTrimming(Trimming t)
        {
            switch (t)
            {
                case Trimming.None: return StringTrimming.None;
                case Trimming.Word: return StringTrimming.Word;
                case Trimming.EllipsisCharacter: return StringTrimming.EllipsisCharacter;
                case Trimming.EllipsisWord: return StringTrimming.EllipsisWord;
                case Trimming.EllipsisPath: return StringTrimming.EllipsisPath;
                default: return StringTrimming.Character;
            }
        }
    }

    public class AppearanceObject
    {
        private Font font;
        private Color foreColor, backColor, backColor2, borderColor;
        private Image image;
        private int fontSizeDelta;
        private FontStyle fontStyleDelta;
        private LinearGradientMode gradientMode = LinearGradientMode.Horizontal;
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textOptions = new TextOptions();

        /// <summary>Raised when any value (or Options / TextOptions flag) changes.</summary>
        internal event EventHandler Changed;

        public AppearanceObject()
        {
            options.Changed += (s, e) => OnChanged();
            textOptions.Changed += (s, e) => OnChanged();
        }

        /// <summary>
        /// The Changed event this raises is internal in this stub, so only code in the same
        /// assembly can subscribe; DevExpress declares AppearanceObject.Changed public.
        /// </summary>
        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }

        /// <summary>The font set here, or the default control font.</summary>
        public Font Font
        {
            get { return font ?? System.Windows.Forms.Control.DefaultFont; }
            set { font = value; options.UseFont = value != null; OnChanged(); }
        }

        public Color ForeColor { get { return foreColor; } set { foreColor = value; options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; options.UseImage = value != null; OnChanged(); } }
        public int FontSizeDelta { get { return fontSizeDelta; } set { fontSizeDelta = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get { return fontStyleDelta; } set { fontStyleDelta = value; OnChanged(); } }

        /// <summary>Font with FontSizeDelta / FontStyleDelta applied (what a control draws with).</summary>
        internal Font GetFont()
        {
            // GetFont is internal in this stub, so callers outside this assembly cannot reach it;
            // DevExpress exposes AppearanceObject.GetFont publicly.
            Font f = Font;
            if (fontSizeDelta == 0 && fontStyleDelta == FontStyle.Regular) return f;
            return new Font(f.FontFamily, Math.Max(1f, f.Size + fontSizeDelta), f.Style | fontStyleDelta, f.Unit);
        }

        public Brush GetForeBrush(GraphicsCache cache)
        {
            Color c = foreColor.IsEmpty ? SystemColors.ControlText : foreColor;
            return cache != null ? cache.GetSolidBrush(c) : new SolidBrush(c);
        }

        public StringFormat GetStringFormat() { return textOptions.GetStringFormat(); }

        public StringFormat GetStringFormat(TextOptions defaultOptions) { return textOptions.GetStringFormat(defaultOptions); }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Font font, StringFormat format)
        {
            cache.DrawString(text, font, GetForeBrush(cache), bounds, format);
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Font font, Brush foreBrush, StringFormat format)
        {
            cache.DrawString(text, font, foreBrush, bounds, format);
        }

        /// <summary>Copies every value of <paramref name="source"/>.</summary>
        internal void Assign(AppearanceObject source)
        {
            // Assign is internal in this stub, while DevExpress's AppearanceObject.Assign is
            // public, so a copy between appearances from outside this assembly compiles only
            // against the real library.
            if (source == null) return;
            font = source.font; foreColor = source.foreColor; backColor = source.backColor; backColor2 = source.backColor2;
            borderColor = source.borderColor; image = source.image; fontSizeDelta = source.fontSizeDelta;
            fontStyleDelta = source.fontStyleDelta; gradientMode = source.gradientMode;
            options.UseFont = source.options.UseFont; options.UseForeColor = source.options.UseForeColor;
            options.UseBackColor = source.options.UseBackColor; options.UseBorderColor = source.options.UseBorderColor;
            options.UseTextOptions = source.options.UseTextOptions; options.UseImage = source.options.UseImage;
            textOptions.HAlignment = source.textOptions.HAlignment; textOptions.VAlignment = source.textOptions.VAlignment;
            textOptions.WordWrap = source.textOptions.WordWrap; textOptions.Trimming = source.textOptions.Trimming;
            OnChanged();
        }
    }

    /// <summary>An appearance that designers build for editor buttons.</summary>
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
