// Stand-in for DevExpress XtraScheduler.Drawing (view-info objects, hit-testing, RectUtils): not
// the vendor's library. Written from the project's custom-draw and mouse handlers: each drawn part
// of the view (time cell, resource header, appointment, time indicator) is described by one of these
// objects, handed to the CustomDraw* events and answered by CalcHitInfo. RectUtils (in .Native,
// where every caller finds it) cuts and aligns rectangles for custom drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraScheduler.Drawing
{
    /// <summary>A drawn part of the view and its place on the control.</summary>
    public class ViewInfoItem
    {
        public Rectangle Bounds { get; internal set; }
    }

    /// <summary>A part that stands for a time interval of one resource.</summary>
    public class SelectableIntervalViewInfo : ViewInfoItem
    {
        public TimeInterval Interval { get; internal set; }
        public Resource Resource { get; internal set; }
    }

    /// <summary>A cell of the view; <see cref="Graphics"/> is the surface it is being drawn on.</summary>
    public class SchedulerViewCellBase : SelectableIntervalViewInfo
    {
        public Graphics Graphics { get; internal set; }
    }

    /// <summary>One time slot (a row of the time scale) of one resource column.</summary>
    public class TimeCell : SchedulerViewCellBase
    {
        internal bool IsWorkTime { get; set; }
        internal int ResourceIndex { get; set; }
    }

    /// <summary>The caption cell over a resource column.</summary>
    public class SchedulerHeader : SchedulerViewCellBase
    {
        private readonly SchedulerHeaderAppearance appearance = new SchedulerHeaderAppearance();

        public string Caption { get; internal set; }
        public SchedulerHeaderAppearance Appearance { get { return appearance; } }
    }

    public class SchedulerHeaderAppearance
    {
        internal SchedulerHeaderAppearance() { HeaderCaption = new AppearanceObject(); }

        public AppearanceObject HeaderCaption { get; internal set; }
    }

    /// <summary>
    /// An appointment as drawn in one column: <see cref="Interval"/> is the part shown there,
    /// <see cref="AppointmentInterval"/> its whole start and end, <see cref="InnerBounds"/> the
    /// area inside its border and status line.
    /// </summary>
    public class AppointmentViewInfo : SelectableIntervalViewInfo
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public Appointment Appointment { get; internal set; }
        public TimeInterval AppointmentInterval { get; internal set; }
        public Rectangle InnerBounds { get; internal set; }
        public string DisplayText { get; internal set; }
        public string Description { get; internal set; }
        public bool HasLeftBorder { get; internal set; }
        public bool HasRightBorder { get; internal set; }
        public AppearanceObject Appearance { get { return appearance; } }

        internal Rectangle StatusBounds { get; set; }
        internal Color StatusColor { get; set; }
        internal bool Selected { get; set; }
    }

    /// <summary>The line marking the current time; one item per column it crosses.</summary>
    public class TimeIndicatorViewInfo : ViewInfoItem
    {
        private readonly List<ViewInfoItem> items = new List<ViewInfoItem>();

        public IList<ViewInfoItem> Items { get { return items; } }
    }

    public class TimeIndicatorBaseItem : ViewInfoItem
    {
    }

    public enum SchedulerHitTest { None, Cell, AppointmentContent, ResourceHeader }

    public class SchedulerHitInfo
    {
        internal SchedulerHitInfo(SchedulerHitTest hitTest, SelectableIntervalViewInfo viewInfo, Point hitPoint)
        {
            HitTest = hitTest;
            ViewInfo = viewInfo;
            HitPoint = hitPoint;
        }

        public SchedulerHitTest HitTest { get; private set; }

        /// <summary>The part under the point (a TimeCell, an AppointmentViewInfo, a SchedulerHeader), or null.</summary>
        public SelectableIntervalViewInfo ViewInfo { get; private set; }

        internal Point HitPoint { get; private set; }
    }

    /// <summary>The drawn parts of the active view.</summary>
    public class SchedulerViewInfoBase
    {
        private readonly SchedulerControl control;

        internal SchedulerViewInfoBase(SchedulerControl control)
        {
            this.control = control;
        }

        /// <summary>What lies at <paramref name="pt"/> (client coordinates of the control).</summary>
        public SchedulerHitInfo CalcHitInfo(Point pt, bool layoutOnly)
        {
            return control.CalcHitInfo(pt, layoutOnly);
        }
    }
}

namespace DevExpress.XtraScheduler.Native
{
    /// <summary>Rectangle arithmetic for custom drawing.</summary>
    public static class RectUtils
    {
        /// <summary>The rectangle less <paramref name="width"/> pixels on its left side.</summary>
        public static Rectangle CutFromLeft(Rectangle rect, int width)
        {
            width = Clamp(width, rect.Width);
            return new Rectangle(rect.X + width, rect.Y, rect.Width - width, rect.Height);
        }

        /// <summary>The rectangle less <paramref name="height"/> pixels at its top.</summary>
        public static Rectangle CutFromTop(Rectangle rect, int height)
        {
            height = Clamp(height, rect.Height);
            return new Rectangle(rect.X, rect.Y + height, rect.Width, rect.Height - height);
        }

        /// <summary>The rectangle less <paramref name="width"/> pixels on its right side.</summary>
        public static Rectangle CutFromRight(Rectangle rect, int width)
        {
            width = Clamp(width, rect.Width);
            return new Rectangle(rect.X, rect.Y, rect.Width - width, rect.Height);
        }

        /// <summary><paramref name="rect"/>'s size placed inside <paramref name="bounds"/> as <paramref name="alignment"/> says.</summary>
        public static Rectangle AlignRectangle(Rectangle rect, Rectangle bounds, ContentAlignment alignment)
        {
            int x, y;
            switch (alignment)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    x = bounds.X + (bounds.Width - rect.Width) / 2; break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    x = bounds.Right - rect.Width; break;
                default:
                    x = bounds.X; break;
            }
            switch (alignment)
            {
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    y = bounds.Y + (bounds.Height - rect.Height) / 2; break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    y = bounds.Bottom - rect.Height; break;
                default:
                    y = bounds.Y; break;
            }
            return new Rectangle(x, y, rect.Width, rect.Height);
        }

        private static int Clamp(int value, int max)
        {
            return value < 0 ? 0 : value > max ? max : value;
        }
    }
}
