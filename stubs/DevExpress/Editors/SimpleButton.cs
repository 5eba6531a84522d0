// Stand-in for DevExpress.XtraEditors.SimpleButton and CheckButton (DevExpress WinForms editors).
// This is a stand-in, not the vendor library: SimpleButton is a WinForms Button (so IButtonControl,
// DialogResult, AcceptButton / CancelButton work) that shows its Appearance: BackColor, ForeColor,
// Font and text alignment, changed at any time, are put on the button (AppearanceDisabled while it
// is disabled, AppearancePressed while a CheckButton is checked). ButtonStyle / BorderStyle give a
// raised (Default, Style3D) or a flat look; ImageLocation places the image. CheckButton toggles
// Checked on each click and raises CheckedChanged.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Each appearance object calls ApplyAppearance when it changes, and so does a change of
    /// Enabled or, on a CheckButton, of Checked. That method builds a chain with the current
    /// state's appearance ahead of Appearance and lets AppearanceApplier put colours and font on
    /// the Button. It then turns the chain's alignments into TextAlign, falling back to
    /// MiddleCenter. Style and image settings are mapped on each set: to FlatStyle, and to
    /// TextImageRelation with ImageAlign; BorderStyle wins over ButtonStyle unless it is Default.
    /// </summary>
    public class SimpleButton : Button
    {
        readonly AppearanceApplier applier;
        BorderStyles buttonStyle, borderStyle;
        ImageLocation imageLocation;
        ImageAlignToText imageToTextAlignment;

        public SimpleButton()
        {
            applier = new AppearanceApplier(this);
            Appearance = NewAppearance();
            AppearanceDisabled = NewAppearance();
            AppearancePressed = NewAppearance();
            UseVisualStyleBackColor = false;
        }

        AppearanceObject NewAppearance()
        {
            AppearanceObject appearance = new AppearanceObject();
            appearance.Changed += (s, e) => ApplyAppearance();
            return appearance;
        }

        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceDisabled { get; }
        public AppearanceObject AppearancePressed { get; }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel { UseDefaultLookAndFeel = true };

        /// <summary>The layout control whose look the button follows (kept, no effect here).</summary>
        public object StyleController { get; set; }

        /// <summary>
        /// In this stub these four properties are only stored. In DevExpress they act on the
        /// button: its width in a layout control, its focus frame, the skin colouring of its glyph
        /// and HTML drawing of its text.
        /// </summary>
        public bool AutoWidthInLayoutControl { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }

        public BorderStyles ButtonStyle
        {
            get => buttonStyle;
            set { buttonStyle = value; ApplyStyle(); }
        }

        public BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; ApplyStyle(); }
        }

        public ImageLocation ImageLocation
        {
            get => imageLocation;
            set { imageLocation = value; ApplyImageLayout(); }
        }

        public ImageAlignToText ImageToTextAlignment
        {
            get => imageToTextAlignment;
            set { imageToTextAlignment = value; ApplyImageLayout(); }
        }

        /// <summary>The appearances in force, the state's own first.</summary>
        protected virtual AppearanceObject[] GetAppearanceChain()
        {
            if (!Enabled) return new[] { AppearanceDisabled, Appearance };
            return new[] { Appearance };
        }

        protected void ApplyAppearance()
        {
            if (applier == null) return;
            AppearanceObject[] chain = GetAppearanceChain();
            applier.Apply(chain);
            ContentAlignment align = AppearanceApplier.ToContentAlignment(AppearanceApplier.HAlignment(chain), AppearanceApplier.VAlignment(chain), ContentAlignment.MiddleCenter);
            if (TextAlign != align) TextAlign = align;
            AppearanceObject border = AppearanceApplier.First(o => o.UseBorderColor, chain);
            // A WinForms flat button takes no transparent border colour; DevExpress draws none.
            if (border != null) FlatAppearance.BorderColor = border.BorderColor.A < 255 ? Color.Empty : border.BorderColor;
            Invalidate();
        }

        /// <summary>Default and Style3D give the raised button; the other styles a flat one (NoBorder without a frame).</summary>
        void ApplyStyle()
        {
            BorderStyles style = borderStyle != BorderStyles.Default ? borderStyle : buttonStyle;
            if (style == BorderStyles.Default || style == BorderStyles.Style3D)
            {
                FlatStyle = FlatStyle.Standard;
                return;
            }
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = style == BorderStyles.NoBorder ? 0 : style == BorderStyles.Office2003 ? 2 : 1;
        }

        void ApplyImageLayout()
        {
            switch (imageLocation)
            {
                case ImageLocation.TopCenter:
                case ImageLocation.TopLeft:
                case ImageLocation.TopRight:
                    TextImageRelation = TextImageRelation.ImageAboveText;
                    ImageAlign = imageLocation == ImageLocation.TopLeft ? ContentAlignment.TopLeft : imageLocation == ImageLocation.TopRight ? ContentAlignment.TopRight : ContentAlignment.TopCenter;
                    break;
                case ImageLocation.BottomCenter:
                    TextImageRelation = Image == null ? TextImageRelation.Overlay : TextImageRelation.TextAboveImage;
                    ImageAlign = ContentAlignment.BottomCenter;
                    break;
                case ImageLocation.MiddleLeft:
                    TextImageRelation = TextImageRelation.ImageBeforeText;
                    ImageAlign = ContentAlignment.MiddleLeft;
                    break;
                case ImageLocation.MiddleRight:
                    TextImageRelation = TextImageRelation.TextBeforeImage;
                    ImageAlign = ContentAlignment.MiddleRight;
                    break;
                default:
                    TextImageRelation = imageToTextAlignment == ImageAlignToText.LeftCenter ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
                    ImageAlign = ContentAlignment.MiddleCenter;
                    break;
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyAppearance();
        }
    }

    public class CheckButton : SimpleButton
    {
        bool isChecked;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                ApplyAppearance();
                OnCheckedChanged(EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        protected virtual void OnCheckedChanged(EventArgs e) => CheckedChanged?.Invoke(this, e);

        protected override AppearanceObject[] GetAppearanceChain()
        {
            if (!Enabled) return new[] { AppearanceDisabled, Appearance };
            if (isChecked) return new[] { AppearancePressed, Appearance };
            return new[] { Appearance };
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        /// <summary>A checked button is drawn pressed in.</summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (isChecked)
            {
                ControlPaint.DrawBorder3D(pevent.Graphics, ClientRectangle, Border3DStyle.Sunken);
                using (SolidBrush shade = new SolidBrush(Color.FromArgb(60, SystemColors.ControlDarkDark)))
                    pevent.Graphics.FillRectangle(shade, Rectangle.Inflate(ClientRectangle, -2, -2));
            }
        }
    }
}
