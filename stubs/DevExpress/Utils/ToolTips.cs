// Stand-in for DevExpress (DevExpress.Utils tooltips: ToolTipController, SuperToolTip and their
// arguments): not the vendor's library. ShowHint raises BeforeShow and then shows the hint in a
// small borderless popup at the given screen point, which takes no pointer input; HideHint hides it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceTitle = new AppearanceObject();

        public string Title { get; set; } = string.Empty;
        public string ToolTip { get; set; } = string.Empty;
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipStyle ToolTipStyle { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceTitle { get { return appearanceTitle; } }
    }

    /// <summary>One text part of a super tooltip (title, contents or footer).</summary>
    public class ToolTipItem
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public string Text { get; set; } = string.Empty;
        public Font Font { get { return appearance.Options.UseFont ? appearance.Font : null; } set { appearance.Font = value; } }
        public AppearanceObject Appearance { get { return appearance; } }
    }

    public class SuperToolTipSetupArgs
    {
        private readonly ToolTipItem title = new ToolTipItem();
        private readonly ToolTipItem contents = new ToolTipItem();
        private readonly ToolTipItem footer = new ToolTipItem();

        public ToolTipItem Title { get { return title; } }
        public ToolTipItem Contents { get { return contents; } }
        public ToolTipItem Footer { get { return footer; } }
        public bool ShowFooterSeparator { get; set; }
    }

    public class SuperToolTip
    {
        internal string TitleText { get; private set; } = string.Empty;
        internal string ContentsText { get; private set; } = string.Empty;
        internal string FooterText { get; private set; } = string.Empty;
        internal Font TitleFont { get; private set; }

        /// <summary>Takes the title, contents and footer from <paramref name="args"/>.</summary>
        public void Setup(SuperToolTipSetupArgs args)
        {
            TitleText = args.Title.Text ?? string.Empty;
            TitleFont = args.Title.Font;
            ContentsText = args.Contents.Text ?? string.Empty;
            FooterText = args.Footer.Text ?? string.Empty;
        }
    }

    public class ToolTipController : Component
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceTitle = new AppearanceObject();
        private HintWindow window;

        public ToolTipController() { }

        public ToolTipController(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event ToolTipControllerBeforeShowEventHandler BeforeShow;

        /// <summary>The object the hint is being shown for (set by the control that asks for it).</summary>
        public object ActiveObject { get; internal set; }

        /// <summary>
        /// ToolTipType, ToolTipStyle, ToolTipLocation, IconSize, AllowHtmlText, ShowBeak and
        /// Rounded are only stored in this stub, and every hint is the same plain rectangle at the
        /// given point. In DevExpress they choose the standard or super tooltip look, place the
        /// hint around the point, render HTML tags, draw a beak and round the corners.
        /// </summary>
        public ToolTipType ToolTipType { get; set; }
        public ToolTipStyle ToolTipStyle { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipIconSize IconSize { get; set; }
        public bool AllowHtmlText { get; set; }
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        /// <summary>
        /// InitialDelay and ReshowDelay are never read in this stub, so a hint shows at once. In
        /// DevExpress they set the wait before a hint appears over a control and before the next
        /// one follows.
        /// </summary>
        public int InitialDelay { get; set; } = 500;
        public int ReshowDelay { get; set; } = 100;
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceTitle { get { return appearanceTitle; } }

        /// <summary>
        /// Raises BeforeShow, then shows the hint at <paramref name="location"/> (screen coordinates).
        /// A hint the code asks for is for no object: ActiveObject is none, not the last one hovered.
        /// </summary>
        public void ShowHint(ToolTipControllerShowEventArgs e, Point location)
        {
            ShowHint(e, location, null);
        }

        private void ShowHint(ToolTipControllerShowEventArgs e, Point location, object activeObject)
        {
            ActiveObject = activeObject;
            BeforeShow?.Invoke(this, e);

            string title = e.Title, text = e.ToolTip;
            Font titleFont = e.AppearanceTitle.Options.UseFont ? e.AppearanceTitle.Font : appearanceTitle.Options.UseFont ? appearanceTitle.Font : null;
            if (e.SuperTip != null)
            {
                title = e.SuperTip.TitleText;
                titleFont = e.SuperTip.TitleFont ?? titleFont;
                var sb = new StringBuilder(e.SuperTip.ContentsText);
                // A super tooltip is flattened here into one title and one text, with the footer
                // as a plain extra line. ShowFooterSeparator and the contents and footer fonts are
                // ignored. DevExpress lays out each item on its own and draws the separator line.
                if (e.SuperTip.FooterText.Length > 0) sb.Append(Environment.NewLine).Append(e.SuperTip.FooterText);
                text = sb.ToString();
            }
            if (string.IsNullOrEmpty(title) && string.IsNullOrEmpty(text))
            {
                HideHint();
                return;
            }

            // Only fonts are taken from the appearances in this stub. Their colours and the
            // IconType are ignored, and the hint always uses the system Info colours with no icon,
            // unlike DevExpress, which paints the hint with the appearance colours and the chosen
            // icon.
            Font textFont = e.Appearance.Options.UseFont ? e.Appearance.Font : appearance.Font;
            if (window == null || window.IsDisposed) window = new HintWindow();
            window.SetContent(title, titleFont, text, textFont);
            window.Location = location;
            if (!window.Visible) window.Show();
            window.Invalidate();
        }

        /// <summary>Shows a hint for <paramref name="activeObject"/>: ActiveObject is set for the BeforeShow handlers.</summary>
        internal void ShowHint(object activeObject, Point location)
        {
            ShowHint(new ToolTipControllerShowEventArgs { ToolTipType = ToolTipType, ToolTipStyle = ToolTipStyle }, location, activeObject);
        }

        public void HideHint()
        {
            if (window != null && !window.IsDisposed) window.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && window != null) window.Dispose();
            window = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// A popup, no Form: it is never activated and its moves and sizes are no window manager's
        /// business (X11 makes a popup without caption override-redirect), so a shown menu stays
        /// open; and it takes no pointer input, so presses go to what lies under it.
        /// </summary>
        private sealed class HintWindow : Control
        {
            private string title = string.Empty, text = string.Empty;
            private Font titleFont, textFont;

            public HintWindow()
            {
                Visible = false;
                BackColor = SystemColors.Info;
                ForeColor = SystemColors.InfoText;
            }

            protected override CreateParams CreateParams
            {
                get
                {
                    CreateParams cp = base.CreateParams;
                    cp.Style = unchecked((int)0x80000000);  // WS_POPUP
                    cp.ExStyle = 0x88;                      // WS_EX_TOOLWINDOW | WS_EX_TOPMOST
                    return cp;
                }
            }

            // X11: an empty input shape (shape extension) on its frame, the X parent of its window.
            protected override void OnHandleCreated(EventArgs e)
            {
                base.OnHandleCreated(e);
                IntPtr display = XOpenDisplay(IntPtr.Zero), root, frame, children;
                int count;
                XQueryTree(display, Handle, out root, out frame, out children, out count);
                if (children != IntPtr.Zero) XFree(children);
                XShapeCombineRectangles(display, frame, ShapeInput, 0, 0, IntPtr.Zero, 0, ShapeSet, 0);
                XCloseDisplay(display);
            }

            private const int ShapeSet = 0, ShapeInput = 2;
            [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
            [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);
            [DllImport("libX11.so.6")] private static extern int XFree(IntPtr data);
            [DllImport("libX11.so.6")] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
            [DllImport("libXext.so.6")] private static extern void XShapeCombineRectangles(IntPtr display, IntPtr window, int kind, int x, int y, IntPtr rectangles, int count, int operation, int ordering);

            public void SetContent(string title, Font titleFont, string text, Font textFont)
            {
                this.title = title ?? string.Empty;
                this.text = text ?? string.Empty;
                this.titleFont = titleFont ?? new Font(Control.DefaultFont, FontStyle.Bold);
                this.textFont = textFont ?? Control.DefaultFont;
                using (Graphics g = CreateGraphics())
                {
                    SizeF t = title.Length > 0 ? g.MeasureString(this.title, this.titleFont) : SizeF.Empty;
                    SizeF b = this.text.Length > 0 ? g.MeasureString(this.text, this.textFont) : SizeF.Empty;
                    ClientSize = new Size((int)Math.Ceiling(Math.Max(t.Width, b.Width)) + 10, (int)Math.Ceiling(t.Height + b.Height) + 8);
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                float y = 4;
                using (var brush = new SolidBrush(ForeColor))
                {
                    if (title.Length > 0)
                    {
                        e.Graphics.DrawString(title, titleFont, brush, 5, y);
                        y += e.Graphics.MeasureString(title, titleFont).Height;
                    }
                    if (text.Length > 0) e.Graphics.DrawString(text, textFont, brush, 5, y);
                }
            }
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }
}
