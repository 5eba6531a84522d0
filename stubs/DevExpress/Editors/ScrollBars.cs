// Stand-in for the DevExpress editor scroll bars (DevExpress.XtraEditors.HScrollBar, VScrollBar,
// IScrollBar and DevExpress.XtraEditors.ViewInfo.ScrollBarViewInfo). This is a stand-in, not the
// vendor library: a self-drawn scroll bar whose arrow buttons, track and thumb are laid out by a
// ScrollBarViewInfo, which a derived bar replaces through CreateScrollBarViewInfo (the project
// widens the arrow buttons by overriding ButtonWidth). Arrows step by SmallChange (repeating while
// held), the track pages by LargeChange, the thumb drags; Scroll and ValueChanged are raised.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>A scroll bar as its view info sees it.</summary>
    public interface IScrollBar
    {
        bool IsVertical { get; }
        Rectangle ClientRectangle { get; }
    }

    public abstract class ScrollBarBase : Control, IScrollBar
    {
        int minimum, maximum = 100, value, smallChange = 1, largeChange = 10;
        ScrollBarViewInfo viewInfo;
        readonly Timer repeat = new Timer();
        Part pressed;
        int dragOffset;

        enum Part { None, Decrease, Increase, PageDecrease, PageIncrease, Thumb }

        protected ScrollBarBase()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            repeat.Tick += (s, e) => { repeat.Interval = 50; Step(pressed); };
        }

        public abstract bool IsVertical { get; }

        /// <summary>The layout of the arrows, track and thumb; a derived bar supplies its own.</summary>
        protected virtual ScrollBarViewInfo CreateScrollBarViewInfo() => new ScrollBarViewInfo(this);

        ScrollBarViewInfo ViewInfo => viewInfo ?? (viewInfo = CreateScrollBarViewInfo());

        public int Minimum { get => minimum; set { minimum = value; if (maximum < value) maximum = value; Value = this.value; Invalidate(); } }
        public int Maximum { get => maximum; set { maximum = value; if (minimum > value) minimum = value; Value = this.value; Invalidate(); } }
        public int SmallChange { get => smallChange; set => smallChange = Math.Max(0, value); }
        public int LargeChange { get => largeChange; set { largeChange = Math.Max(0, value); Value = this.value; Invalidate(); } }

        /// <summary>The first shown position: Minimum .. Maximum - LargeChange + 1.</summary>
        public int Value
        {
            get => value;
            set
            {
                int clamped = Math.Max(minimum, Math.Min(value, MaxValue));
                if (clamped == this.value) return;
                this.value = clamped;
                Invalidate();
                OnValueChanged(EventArgs.Empty);
            }
        }

        int MaxValue => Math.Max(minimum, maximum - Math.Max(1, largeChange) + 1);

        public event EventHandler ValueChanged;

        public event ScrollEventHandler Scroll;

        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);

        protected virtual void OnScroll(ScrollEventArgs e) => Scroll?.Invoke(this, e);

        void Calc() => ViewInfo.Calc(minimum, maximum, value, largeChange);

        Part HitTest(Point p)
        {
            Calc();
            ScrollBarViewInfo info = ViewInfo;
            if (info.DecreaseButtonBounds.Contains(p)) return Part.Decrease;
            if (info.IncreaseButtonBounds.Contains(p)) return Part.Increase;
            if (info.ThumbBounds.Contains(p)) return Part.Thumb;
            if (!info.TrackBounds.Contains(p)) return Part.None;
            int along = IsVertical ? p.Y : p.X;
            int thumbStart = IsVertical ? info.ThumbBounds.Top : info.ThumbBounds.Left;
            return along < thumbStart ? Part.PageDecrease : Part.PageIncrease;
        }

        void Step(Part part)
        {
            int old = value;
            ScrollEventType type;
            switch (part)
            {
                case Part.Decrease: Value = value - smallChange; type = ScrollEventType.SmallDecrement; break;
                case Part.Increase: Value = value + smallChange; type = ScrollEventType.SmallIncrement; break;
                case Part.PageDecrease: Value = value - largeChange; type = ScrollEventType.LargeDecrement; break;
                case Part.PageIncrease: Value = value + largeChange; type = ScrollEventType.LargeIncrement; break;
                default: return;
            }
            OnScroll(new ScrollEventArgs(type, old, value, IsVertical ? ScrollOrientation.VerticalScroll : ScrollOrientation.HorizontalScroll));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || !Enabled) return;
            pressed = HitTest(e.Location);
            if (pressed == Part.Thumb)
            {
                Rectangle thumb = ViewInfo.ThumbBounds;
                dragOffset = IsVertical ? e.Y - thumb.Top : e.X - thumb.Left;
            }
            else if (pressed != Part.None)
            {
                Step(pressed);
                repeat.Interval = 300;
                repeat.Start();
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (pressed != Part.Thumb) return;
            Calc();
            ScrollBarViewInfo info = ViewInfo;
            Rectangle track = info.TrackBounds;
            int trackLength = (IsVertical ? track.Height : track.Width) - (IsVertical ? info.ThumbBounds.Height : info.ThumbBounds.Width);
            if (trackLength <= 0) return;
            int position = (IsVertical ? e.Y - track.Top : e.X - track.Left) - dragOffset;
            int old = value;
            Value = minimum + (int)Math.Round((double)position * (MaxValue - minimum) / trackLength);
            if (value != old)
                OnScroll(new ScrollEventArgs(ScrollEventType.ThumbTrack, old, value, IsVertical ? ScrollOrientation.VerticalScroll : ScrollOrientation.HorizontalScroll));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            repeat.Stop();
            if (pressed == Part.Thumb)
                OnScroll(new ScrollEventArgs(ScrollEventType.ThumbPosition, value, value, IsVertical ? ScrollOrientation.VerticalScroll : ScrollOrientation.HorizontalScroll));
            if (pressed != Part.None)
                OnScroll(new ScrollEventArgs(ScrollEventType.EndScroll, value, value, IsVertical ? ScrollOrientation.VerticalScroll : ScrollOrientation.HorizontalScroll));
            pressed = Part.None;
            Invalidate();
        }

        /// <summary>
        /// The stub draws with the plain system look of ControlPaint, unlike DevExpress scroll
        /// bars, which paint through the current skin or look-and-feel.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Calc();
            ScrollBarViewInfo info = ViewInfo;
            Graphics g = e.Graphics;
            using (SolidBrush track = new SolidBrush(SystemColors.ControlLight)) g.FillRectangle(track, ClientRectangle);
            ButtonState disabled = Enabled ? ButtonState.Normal : ButtonState.Inactive;
            if (info.DecreaseButtonBounds.Width > 0 && info.DecreaseButtonBounds.Height > 0)
                ControlPaint.DrawScrollButton(g, info.DecreaseButtonBounds, IsVertical ? ScrollButton.Up : ScrollButton.Left, disabled | (pressed == Part.Decrease ? ButtonState.Pushed : 0));
            if (info.IncreaseButtonBounds.Width > 0 && info.IncreaseButtonBounds.Height > 0)
                ControlPaint.DrawScrollButton(g, info.IncreaseButtonBounds, IsVertical ? ScrollButton.Down : ScrollButton.Right, disabled | (pressed == Part.Increase ? ButtonState.Pushed : 0));
            if (Enabled && info.ThumbBounds.Width > 0 && info.ThumbBounds.Height > 0)
                ControlPaint.DrawButton(g, info.ThumbBounds, ButtonState.Normal);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) repeat.Dispose();
            base.Dispose(disposing);
        }
    }

    public class HScrollBar : ScrollBarBase
    {
        public HScrollBar() { Height = SystemInformation.HorizontalScrollBarHeight; }

        public override bool IsVertical => false;
    }

    public class VScrollBar : ScrollBarBase
    {
        public VScrollBar() { Width = SystemInformation.VerticalScrollBarWidth; }

        public override bool IsVertical => true;
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Where a scroll bar's arrow buttons, track and thumb lie.</summary>
    public class ScrollBarViewInfo
    {
        public ScrollBarViewInfo(IScrollBar scrollBar) { ScrollBar = scrollBar; }

        internal IScrollBar ScrollBar { get; }

        /// <summary>The length of each arrow button along the bar.</summary>
        public virtual int ButtonWidth => ScrollBar.IsVertical ? SystemInformation.VerticalScrollBarArrowHeight : SystemInformation.HorizontalScrollBarArrowWidth;

        internal Rectangle DecreaseButtonBounds { get; private set; }
        internal Rectangle IncreaseButtonBounds { get; private set; }
        internal Rectangle TrackBounds { get; private set; }
        internal Rectangle ThumbBounds { get; private set; }

        internal void Calc(int minimum, int maximum, int value, int largeChange)
        {
            Rectangle r = ScrollBar.ClientRectangle;
            bool vertical = ScrollBar.IsVertical;
            int length = vertical ? r.Height : r.Width;
            int button = Math.Max(0, Math.Min(ButtonWidth, length / 2));
            int trackLength = Math.Max(0, length - 2 * button);
            if (vertical)
            {
                DecreaseButtonBounds = new Rectangle(r.X, r.Y, r.Width, button);
                IncreaseButtonBounds = new Rectangle(r.X, r.Bottom - button, r.Width, button);
                TrackBounds = new Rectangle(r.X, r.Y + button, r.Width, trackLength);
            }
            else
            {
                DecreaseButtonBounds = new Rectangle(r.X, r.Y, button, r.Height);
                IncreaseButtonBounds = new Rectangle(r.Right - button, r.Y, button, r.Height);
                TrackBounds = new Rectangle(r.X + button, r.Y, trackLength, r.Height);
            }
            int range = maximum - minimum + 1;
            int page = Math.Max(1, largeChange);
            if (range <= page || trackLength < 8)
            {
                ThumbBounds = Rectangle.Empty;
                return;
            }
            int thumbLength = Math.Max(8, (int)((long)trackLength * page / range));
            int maxValue = maximum - page + 1;
            int thumbStart = maxValue > minimum ? (int)((long)(trackLength - thumbLength) * (value - minimum) / (maxValue - minimum)) : 0;
            ThumbBounds = vertical
                ? new Rectangle(r.X, TrackBounds.Y + thumbStart, r.Width, thumbLength)
                : new Rectangle(TrackBounds.X + thumbStart, r.Y, thumbLength, r.Height);
        }
    }
}
