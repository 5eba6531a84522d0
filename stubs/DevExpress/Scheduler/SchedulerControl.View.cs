// Stand-in for DevExpress XtraScheduler.SchedulerControl (layout, drawing, mouse): not the vendor's
// library. The visible days are laid out as columns (per resource of the current page and per day),
// cut into rows of DayView.TimeScale over DayView.VisibleTime; appointments are placed in their
// resource's column by their times, side by side where they overlap. Every part is drawn through the
// CustomDraw* events with its view info; a part a handler leaves unhandled gets the plain drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public partial class SchedulerControl
    {
        private const int RulerWidth = 70;
        private const int EdgeGrip = 4;

        private enum DragMode { None, Move, ResizeStart, ResizeEnd }

        private ViewLayout layout;
        private HScrollBar resourceScrollBar;
        private VScrollBar timeScrollBar;
        private bool updatingScrollBars;

        private Appointment dragAppointment;
        private DragMode dragMode;
        private Point dragOrigin;
        private TimeCell dragOriginCell;
        private bool dragStarted;
        private Rectangle dragFeedback;

        private TimeInterval selectedInterval;
        private Resource selectedResource;

        private Timer hoverTimer;
        private Appointment hoverAppointment;
        private bool hintShown;

        #region Layout

        private sealed class Column
        {
            public DateTime Day;
            public Resource Resource;
            public int ResourceIndex;
            public Rectangle Bounds;
        }

        private sealed class DayHeader
        {
            public DateTime Day;
            public Rectangle Bounds;
        }

        private sealed class ViewLayout
        {
            public Rectangle Body, Ruler, Corner;
            public TimeSpan VisibleStart, VisibleEnd, Scale;
            public int RowHeight, TopRow, RowCount, StatusLineWidth;
            public readonly List<Column> Columns = new List<Column>();
            public readonly List<DayHeader> DayHeaders = new List<DayHeader>();
            public readonly List<SchedulerHeader> ResourceHeaders = new List<SchedulerHeader>();
            public readonly List<TimeCell> Cells = new List<TimeCell>();
            public readonly List<AppointmentViewInfo> Appointments = new List<AppointmentViewInfo>();
            public TimeIndicatorViewInfo Indicator;

            public int TimeToY(DateTime day, DateTime time)
            {
                double rows = (time - (day + VisibleStart)).Ticks / (double)Scale.Ticks - TopRow;
                return Body.Top + (int)Math.Round(rows * RowHeight);
            }

            public Rectangle AppointmentBounds(Column column, DateTime start, DateTime end)
            {
                DateTime dayStart = column.Day + VisibleStart, dayEnd = column.Day + VisibleEnd;
                DateTime from = start < dayStart ? dayStart : start, to = end > dayEnd ? dayEnd : end;
                int top = TimeToY(column.Day, from), bottom = TimeToY(column.Day, to);
                if (bottom - top < RowHeight / 2) bottom = top + Math.Max(RowHeight / 2, 6);
                return new Rectangle(column.Bounds.X + 1, top, Math.Max(1, column.Bounds.Width - 6), bottom - top);
            }

            public TimeCell CellAt(Point pt)
            {
                if (!Body.Contains(pt)) return null;
                return Cells.FirstOrDefault(c => c.Bounds.Contains(pt));
            }

            public Column ColumnOf(TimeCell cell)
            {
                return Columns.FirstOrDefault(c => c.Bounds.X == cell.Bounds.X && c.Day == cell.Interval.Start.Date);
            }
        }

        /// <summary>The view whose day settings (times, rows, paging) are used.</summary>
        private DayView TimeView { get { return ActiveView as DayView ?? views.DayView; } }

        private void LayoutChanged()
        {
            layout = null;
            if (updateLock == 0 && initLock == 0) Invalidate();
        }

        private List<Resource> GetVisibleResources()
        {
            if (storage == null) return new List<Resource>();
            return storage.Resources.Items.Where(r => r.Visible).ToList();
        }

        /// <summary>The resources of the current page (none when not grouped).</summary>
        private List<Resource> GetPageResources()
        {
            if (groupType == SchedulerGroupType.None) return new List<Resource>();
            var all = GetVisibleResources();
            int perPage = TimeView.ResourcesPerPage;
            if (perPage <= 0 || perPage >= all.Count)
            {
                firstResourceIndex = 0;
                return all;
            }
            firstResourceIndex = Math.Max(0, Math.Min(firstResourceIndex, all.Count - perPage));
            return all.Skip(firstResourceIndex).Take(perPage).ToList();
        }

        private ViewLayout EnsureLayout()
        {
            if (layout != null) return layout;

            var l = new ViewLayout();
            DayView view = TimeView;
            int dayCount = Math.Max(1, ActiveView.VisibleDayCount);
            var resources = GetPageResources();
            int allResources = groupType == SchedulerGroupType.None ? 0 : GetVisibleResources().Count;
            bool showResourceHeaders = resources.Count > 0;
            bool showDayHeaders = view.ShowDayHeaders || !showResourceHeaders;
            var columnResources = showResourceHeaders ? resources : new List<Resource> { Resource.Empty };

            l.Scale = view.TimeScale;
            l.VisibleStart = view.VisibleTime.Start;
            l.VisibleEnd = view.VisibleTime.End > view.VisibleTime.Start ? view.VisibleTime.End : view.VisibleTime.Start + l.Scale;
            l.RowCount = (int)Math.Ceiling((l.VisibleEnd - l.VisibleStart).Ticks / (double)l.Scale.Ticks);
            l.RowHeight = view.RowHeight > 0 ? view.RowHeight : Math.Max(Font.Height + 8, 22);
            l.StatusLineWidth = view.StatusLineWidth;

            Font captionFont = Appearance.ResourceHeaderCaption.Options.UseFont ? Appearance.ResourceHeaderCaption.Font : Font;
            int dayHeaderHeight = showDayHeaders ? Font.Height + 8 : 0;
            int resourceHeaderHeight = showResourceHeaders ? captionFont.Height * 2 + 10 : 0;
            int headerHeight = dayHeaderHeight + resourceHeaderHeight;

            Rectangle client = ClientRectangle;
            int perPage = view.ResourcesPerPage;
            bool needH = perPage > 0 && allResources > perPage;
            int bodyHeight = client.Height - headerHeight - (needH ? SystemInformation.HorizontalScrollBarHeight : 0);
            int fullRows = Math.Max(1, bodyHeight / l.RowHeight);
            bool needV = l.RowCount > fullRows;
            int bodyWidth = client.Width - RulerWidth - (needV ? SystemInformation.VerticalScrollBarWidth : 0);

            l.Corner = new Rectangle(0, 0, RulerWidth, headerHeight);
            l.Body = new Rectangle(RulerWidth, headerHeight, Math.Max(0, bodyWidth), Math.Max(0, bodyHeight));
            l.Ruler = new Rectangle(0, headerHeight, RulerWidth, l.Body.Height);

            int maxTopRow = Math.Max(0, l.RowCount - fullRows);
            int topRow = (int)Math.Floor((view.TopRowTime - l.VisibleStart).Ticks / (double)l.Scale.Ticks);
            l.TopRow = Math.Max(0, Math.Min(topRow, maxTopRow));

            UpdateScrollBars(needH, allResources, perPage, needV, l.RowCount, fullRows, l.TopRow, headerHeight);

            // Columns: grouped by resource (each resource's days side by side) or by date.
            var pairs = new List<KeyValuePair<DateTime, int>>();
            if (groupType == SchedulerGroupType.Resource)
            {
                for (int r = 0; r < columnResources.Count; r++)
                    for (int d = 0; d < dayCount; d++) pairs.Add(new KeyValuePair<DateTime, int>(start.AddDays(d), r));
            }
            else
            {
                for (int d = 0; d < dayCount; d++)
                    for (int r = 0; r < columnResources.Count; r++) pairs.Add(new KeyValuePair<DateTime, int>(start.AddDays(d), r));
            }
            int columnWidth = pairs.Count > 0 ? l.Body.Width / pairs.Count : 0;
            for (int i = 0; i < pairs.Count; i++)
            {
                int x = l.Body.X + i * columnWidth;
                int width = i == pairs.Count - 1 ? l.Body.Right - x : columnWidth;
                l.Columns.Add(new Column
                {
                    Day = pairs[i].Key,
                    Resource = columnResources[pairs[i].Value],
                    ResourceIndex = firstResourceIndex + pairs[i].Value,
                    Bounds = new Rectangle(x, l.Body.Y, width, l.Body.Height)
                });
            }

            // Headers: the outer group on the first row, the inner group under it.
            bool resourceOuter = groupType == SchedulerGroupType.Resource;
            int dayTop = resourceOuter ? resourceHeaderHeight : 0;
            int resourceTop = resourceOuter ? 0 : dayHeaderHeight;
            if (showDayHeaders)
            {
                foreach (var group in l.Columns.GroupBy(c => resourceOuter ? (object)c : c.Day))
                {
                    var cols = group.ToList();
                    l.DayHeaders.Add(new DayHeader
                    {
                        Day = cols[0].Day,
                        Bounds = Rectangle.FromLTRB(cols[0].Bounds.Left, dayTop, cols[cols.Count - 1].Bounds.Right, dayTop + dayHeaderHeight)
                    });
                }
            }
            if (showResourceHeaders)
            {
                foreach (var group in l.Columns.GroupBy(c => resourceOuter ? (object)c.Resource : c))
                {
                    var cols = group.ToList();
                    var header = new SchedulerHeader
                    {
                        Resource = cols[0].Resource,
                        Caption = cols[0].Resource.Caption,
                        Interval = new TimeInterval(cols[0].Day, cols[cols.Count - 1].Day.AddDays(1)),
                        Bounds = Rectangle.FromLTRB(cols[0].Bounds.Left, resourceTop, cols[cols.Count - 1].Bounds.Right, resourceTop + resourceHeaderHeight)
                    };
                    header.Appearance.HeaderCaption.Assign(Appearance.ResourceHeaderCaption);
                    if (!header.Appearance.HeaderCaption.Options.UseFont) header.Appearance.HeaderCaption.Font = Font;
                    if (!header.Appearance.HeaderCaption.Options.UseTextOptions)
                    {
                        header.Appearance.HeaderCaption.TextOptions.HAlignment = HorzAlignment.Center;
                        header.Appearance.HeaderCaption.TextOptions.VAlignment = VertAlignment.Center;
                    }
                    l.ResourceHeaders.Add(header);
                }
            }

            // Time cells of the rows in sight.
            int lastRow = Math.Min(l.RowCount, l.TopRow + fullRows + 1);
            foreach (var column in l.Columns)
            {
                for (int r = l.TopRow; r < lastRow; r++)
                {
                    TimeSpan from = l.VisibleStart + TimeSpan.FromTicks(l.Scale.Ticks * r);
                    TimeSpan to = from + l.Scale > l.VisibleEnd ? l.VisibleEnd : from + l.Scale;
                    int y = l.Body.Top + (r - l.TopRow) * l.RowHeight;
                    l.Cells.Add(new TimeCell
                    {
                        Interval = new TimeInterval(column.Day + from, column.Day + to),
                        Resource = column.Resource,
                        ResourceIndex = column.ResourceIndex,
                        IsWorkTime = view.WorkTime.Contains(from, to),
                        Bounds = new Rectangle(column.Bounds.X, y, column.Bounds.Width, l.RowHeight)
                    });
                }
            }

            // Appointments, side by side where they overlap.
            if (storage != null)
            {
                // Appointments go only into the time cells of the day columns, clipped to each
                // day's visible time. This stub has no all-day area, unlike the DevExpress
                // DayView, which by default shows all-day appointments in a separate area above
                // the time cells.
                foreach (var column in l.Columns)
                {
                    DateTime dayStart = column.Day + l.VisibleStart, dayEnd = column.Day + l.VisibleEnd;
                    var apts = storage.Appointments.Items
                        .Where(a => column.Resource == Resource.Empty || AppointmentLabelStorage.KeysEqual(a.ResourceId, column.Resource.Id))
                        .Where(a => IntervalTouches(a.Start, a.End, dayStart, dayEnd))
                        .OrderBy(a => a.Start).ThenByDescending(a => a.End).ToList();
                    PlaceAppointments(l, column, apts);
                }
            }

            // The current time, where a visible day shows it.
            DateTime now = DateTime.Now;
            if (now.TimeOfDay >= l.VisibleStart && now.TimeOfDay < l.VisibleEnd)
            {
                var items = l.Columns.Where(c => c.Day == now.Date).ToList();
                if (items.Count > 0)
                {
                    var indicator = new TimeIndicatorViewInfo();
                    int y = l.TimeToY(now.Date, now);
                    foreach (var c in items) indicator.Items.Add(new TimeIndicatorBaseItem { Bounds = new Rectangle(c.Bounds.X, y - 1, c.Bounds.Width, 2) });
                    indicator.Bounds = Rectangle.FromLTRB(items.Min(c => c.Bounds.Left), y - 1, items.Max(c => c.Bounds.Right), y + 1);
                    if (l.Body.Contains(new Point(indicator.Bounds.X, y))) l.Indicator = indicator;
                }
            }

            layout = l;
            return l;
        }

        private static bool IntervalTouches(DateTime start, DateTime end, DateTime from, DateTime to)
        {
            if (end <= start) return start >= from && start < to;
            return start < to && end > from;
        }

        private void PlaceAppointments(ViewLayout l, Column column, List<Appointment> apts)
        {
            var cluster = new List<KeyValuePair<Appointment, int>>();
            var laneEnds = new List<DateTime>();
            DateTime clusterEnd = DateTime.MinValue;
            foreach (var apt in apts)
            {
                DateTime end = apt.End > apt.Start ? apt.End : apt.Start.AddTicks(1);
                if (cluster.Count > 0 && apt.Start >= clusterEnd)
                {
                    AddCluster(l, column, cluster, laneEnds.Count);
                    cluster.Clear();
                    laneEnds.Clear();
                }
                int lane = laneEnds.FindIndex(e => e <= apt.Start);
                if (lane < 0) { lane = laneEnds.Count; laneEnds.Add(end); }
                else laneEnds[lane] = end;
                cluster.Add(new KeyValuePair<Appointment, int>(apt, lane));
                if (end > clusterEnd) clusterEnd = end;
            }
            if (cluster.Count > 0) AddCluster(l, column, cluster, laneEnds.Count);
        }

        private void AddCluster(ViewLayout l, Column column, List<KeyValuePair<Appointment, int>> cluster, int lanes)
        {
            foreach (var pair in cluster)
            {
                Appointment apt = pair.Key;
                Rectangle full = l.AppointmentBounds(column, apt.Start, apt.End);
                int laneWidth = Math.Max(1, full.Width / lanes);
                var bounds = new Rectangle(full.X + pair.Value * laneWidth, full.Y, Math.Max(1, laneWidth - 1), full.Height);
                int status = Math.Min(l.StatusLineWidth, Math.Max(0, bounds.Width - 2));
                var inner = Rectangle.FromLTRB(bounds.Left + status + 1, bounds.Top + 1, bounds.Right - 1, bounds.Bottom - 1);
                if (inner.Width < 0) inner.Width = 0;
                if (inner.Height < 0) inner.Height = 0;

                DateTime dayStart = column.Day + l.VisibleStart, dayEnd = column.Day + l.VisibleEnd;
                var info = new AppointmentViewInfo
                {
                    Appointment = apt,
                    Resource = column.Resource,
                    Interval = new TimeInterval(apt.Start < dayStart ? dayStart : apt.Start, apt.End > dayEnd ? dayEnd : apt.End),
                    AppointmentInterval = new TimeInterval(apt.Start, apt.End),
                    Bounds = bounds,
                    InnerBounds = inner,
                    StatusBounds = new Rectangle(bounds.X, bounds.Y, status, bounds.Height),
                    DisplayText = apt.Subject,
                    Description = apt.Description,
                    HasLeftBorder = true,
                    HasRightBorder = true,
                    Selected = selectedAppointments.Contains(apt)
                };
                info.Appearance.Assign(Appearance.Appointment);
                Color label = storage.Appointments.Labels.GetColor(apt.LabelKey);
                info.Appearance.BackColor = label.IsEmpty ? Color.White : label;
                info.StatusColor = storage.Appointments.Statuses.GetColor(apt.StatusKey);
                l.Appointments.Add(info);
            }
        }

        #endregion

        #region Scroll bars

        private void InitializeScrollBars()
        {
            resourceScrollBar = new HScrollBar { Dock = DockStyle.Bottom, Visible = false, SmallChange = 1 };
            timeScrollBar = new VScrollBar { Dock = DockStyle.Right, Visible = false, SmallChange = 1 };
            resourceScrollBar.ValueChanged += (s, e) =>
            {
                if (updatingScrollBars) return;
                firstResourceIndex = resourceScrollBar.Value;
                LayoutChanged();
                CheckVisibleResources();
            };
            timeScrollBar.ValueChanged += (s, e) =>
            {
                if (updatingScrollBars) return;
                ScrollToRow(timeScrollBar.Value);
            };
            Controls.Add(resourceScrollBar);
            Controls.Add(timeScrollBar);
        }

        private void UpdateScrollBars(bool needH, int resources, int perPage, bool needV, int rows, int fullRows, int topRow, int headerHeight)
        {
            updatingScrollBars = true;
            try
            {
                if (needH)
                {
                    resourceScrollBar.Minimum = 0;
                    resourceScrollBar.Maximum = Math.Max(0, resources - 1);
                    resourceScrollBar.LargeChange = Math.Max(1, perPage);
                    resourceScrollBar.Value = Math.Max(0, Math.Min(firstResourceIndex, resourceScrollBar.Maximum));
                }
                if (resourceScrollBar.Visible != needH) resourceScrollBar.Visible = needH;
                if (needV)
                {
                    timeScrollBar.Minimum = 0;
                    timeScrollBar.Maximum = Math.Max(0, rows - 1);
                    timeScrollBar.LargeChange = Math.Max(1, fullRows);
                    timeScrollBar.Value = Math.Max(0, Math.Min(topRow, timeScrollBar.Maximum));
                }
                if (timeScrollBar.Visible != needV) timeScrollBar.Visible = needV;
            }
            finally
            {
                updatingScrollBars = false;
            }
        }

        private void ScrollToRow(int row)
        {
            DayView view = TimeView;
            view.TopRowTime = view.VisibleTime.Start + TimeSpan.FromTicks(view.TimeScale.Ticks * Math.Max(0, row));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            var l = EnsureLayout();
            ScrollToRow(l.TopRow - Math.Sign(e.Delta) * 3);
            base.OnMouseWheel(e);
        }

        protected override void OnResize(EventArgs e)
        {
            LayoutChanged();
            base.OnResize(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            LayoutChanged();
            base.OnFontChanged(e);
        }

        #endregion

        #region Hit testing

        internal SchedulerHitInfo CalcHitInfo(Point pt, bool layoutOnly)
        {
            var l = EnsureLayout();
            if (l.Body.Contains(pt))
            {
                for (int i = l.Appointments.Count - 1; i >= 0; i--)
                {
                    if (l.Appointments[i].Bounds.Contains(pt)) return new SchedulerHitInfo(SchedulerHitTest.AppointmentContent, l.Appointments[i], pt);
                }
                var cell = l.CellAt(pt);
                if (cell != null) return new SchedulerHitInfo(SchedulerHitTest.Cell, cell, pt);
            }
            foreach (var header in l.ResourceHeaders)
            {
                if (header.Bounds.Contains(pt)) return new SchedulerHitInfo(SchedulerHitTest.ResourceHeader, header, pt);
            }
            return new SchedulerHitInfo(SchedulerHitTest.None, null, pt);
        }

        #endregion

        #region Drawing

        protected override void OnPaint(PaintEventArgs e)
        {
            var l = EnsureLayout();
            Graphics g = e.Graphics;
            using (var cache = new GraphicsCache(g))
            {
                g.Clear(BackColor);

                g.SetClip(l.Body);
                foreach (var cell in l.Cells)
                {
                    TimeCell c = cell;
                    c.Graphics = g;
                    RaiseCustomDraw(CustomDrawTimeCell, c, c.Bounds, cache, () => DrawCellDefault(cache, c));
                }
                foreach (var column in l.Columns)
                {
                    g.DrawLine(cache.GetPen(SystemColors.ControlDark), column.Bounds.Right - 1, column.Bounds.Top, column.Bounds.Right - 1, column.Bounds.Bottom);
                }
                foreach (var info in l.Appointments)
                {
                    AppointmentViewInfo a = info;
                    var images = InitAppointmentImages;
                    if (images != null) images(this, new AppointmentImagesEventArgs(a.Appointment));
                    RaiseCustomDraw(CustomDrawAppointmentBackground, a, a.Bounds, cache, () => DrawAppointmentBackgroundDefault(cache, a));
                    RaiseCustomDraw(CustomDrawAppointment, a, a.Bounds, cache, () => DrawAppointmentDefault(cache, a));
                }
                if (l.Indicator != null)
                {
                    TimeIndicatorViewInfo indicator = l.Indicator;
                    RaiseCustomDraw(CustomDrawTimeIndicator, indicator, indicator.Bounds, cache, () =>
                    {
                        foreach (var item in indicator.Items) cache.FillRectangle(Color.Red, item.Bounds);
                    });
                }
                if (dragStarted && !dragFeedback.IsEmpty)
                {
                    using (var pen = new Pen(Color.Black, 2) { DashStyle = DashStyle.Dash })
                        g.DrawRectangle(pen, dragFeedback);
                }
                g.ResetClip();

                DrawRuler(cache, l);
                foreach (var header in l.DayHeaders) DrawDayHeader(cache, header);
                foreach (var header in l.ResourceHeaders)
                {
                    SchedulerHeader h = header;
                    h.Graphics = g;
                    RaiseCustomDraw(CustomDrawResourceHeader, h, h.Bounds, cache, () => DrawResourceHeaderDefault(cache, h));
                }
            }
            base.OnPaint(e);
        }

        private void RaiseCustomDraw(CustomDrawObjectEventHandler handler, object info, Rectangle bounds, GraphicsCache cache, Action defaultDraw)
        {
            if (handler == null)
            {
                defaultDraw();
                return;
            }
            var args = new CustomDrawObjectEventArgs(info, bounds, cache, defaultDraw);
            handler(this, args);
            if (!args.Handled) defaultDraw();
        }

        private SchedulerColorSchema SchemaOf(int resourceIndex)
        {
            return resourceColorSchemas.Count > 0 ? resourceColorSchemas[Math.Abs(resourceIndex) % resourceColorSchemas.Count] : null;
        }

        private Color SelectionColor
        {
            get
            {
                if (TimeView.Appearance.Selection.Options.UseBackColor) return TimeView.Appearance.Selection.BackColor;
                if (Appearance.Selection.Options.UseBackColor) return Appearance.Selection.BackColor;
                return Color.FromArgb(170, 200, 240);
            }
        }

        /// <summary>
        /// The plain drawing fills flat GDI+ shapes with fixed colors or the resource's color
        /// schema. DevExpress instead paints cells, appointments and headers through the active
        /// skin or look-and-feel painter.
        /// </summary>
        private void DrawCellDefault(GraphicsCache cache, TimeCell cell)
        {
            SchedulerColorSchema schema = SchemaOf(cell.ResourceIndex);
            Color back = cell.IsWorkTime
                ? (schema != null ? schema.CellLight : Color.White)
                : (schema != null ? schema.Cell : Color.FromArgb(236, 236, 236));
            bool selected = selectedInterval != null && selectedResource == cell.Resource
                && cell.Interval.Start >= selectedInterval.Start && cell.Interval.End <= selectedInterval.End;
            cache.FillRectangle(selected ? SelectionColor : back, cell.Bounds);
            bool hourEnd = cell.Interval.End.Minute == 0 && cell.Interval.End.Second == 0;
            Color line = hourEnd
                ? (schema != null ? schema.CellBorderDark : Color.FromArgb(190, 190, 190))
                : (schema != null ? schema.CellBorder : Color.FromArgb(222, 222, 222));
            cache.Graphics.DrawLine(cache.GetPen(line), cell.Bounds.Left, cell.Bounds.Bottom - 1, cell.Bounds.Right, cell.Bounds.Bottom - 1);
        }

        private void DrawAppointmentBackgroundDefault(GraphicsCache cache, AppointmentViewInfo info)
        {
            cache.FillRectangle(info.Appearance.BackColor, info.Bounds);
            if (info.StatusBounds.Width > 0)
            {
                cache.FillRectangle(info.StatusColor.IsEmpty ? Color.White : info.StatusColor, info.StatusBounds);
            }
        }

        private void DrawAppointmentDefault(GraphicsCache cache, AppointmentViewInfo info)
        {
            string text = info.DisplayText ?? string.Empty;
            if (!string.IsNullOrEmpty(info.Description)) text += Environment.NewLine + info.Description;
            using (StringFormat format = info.Appearance.TextOptions.GetStringFormat(TextOptions.DefaultOptionsMultiLine))
            {
                cache.DrawString(text, info.Appearance.Font, info.Appearance.GetForeBrush(cache), info.InnerBounds, format);
            }
            Color border = Appearance.Appointment.Options.UseBorderColor ? Appearance.Appointment.BorderColor : Color.Gray;
            var rect = new Rectangle(info.Bounds.X, info.Bounds.Y, info.Bounds.Width - 1, info.Bounds.Height - 1);
            cache.DrawRectangle(info.Selected ? cache.GetPen(Color.Black, 2) : cache.GetPen(border), rect);
        }

        private void DrawResourceHeaderDefault(GraphicsCache cache, SchedulerHeader header)
        {
            Color back = header.Resource.Color.IsEmpty ? SystemColors.Control : header.Resource.Color;
            cache.FillRectangle(back, header.Bounds);
            cache.DrawRectangle(cache.GetPen(SystemColors.ControlDark), new Rectangle(header.Bounds.X, header.Bounds.Y, header.Bounds.Width - 1, header.Bounds.Height - 1));
            AppearanceObject caption = header.Appearance.HeaderCaption;
            using (StringFormat format = caption.TextOptions.GetStringFormat(TextOptions.DefaultOptionsCenteredWithEllipsis))
            {
                cache.DrawString(header.Caption, caption.Font, caption.GetForeBrush(cache), Rectangle.Inflate(header.Bounds, -2, -2), format);
            }
        }

        private void DrawDayHeader(GraphicsCache cache, DayHeader header)
        {
            cache.FillRectangle(SystemColors.Control, header.Bounds);
            cache.DrawRectangle(cache.GetPen(SystemColors.ControlDark), new Rectangle(header.Bounds.X, header.Bounds.Y, header.Bounds.Width - 1, header.Bounds.Height - 1));
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            {
                cache.DrawString(header.Day.ToString("dddd, MMMM d"), Font, cache.GetSolidBrush(ForeColor), header.Bounds, format);
            }
        }

        private void DrawRuler(GraphicsCache cache, ViewLayout l)
        {
            Graphics g = cache.Graphics;
            cache.FillRectangle(SystemColors.Control, l.Corner);
            cache.FillRectangle(SystemColors.Control, l.Ruler);
            DayView view = TimeView;
            TimeRuler ruler = view.TimeRulers.Count > 0 ? view.TimeRulers[0] : null;
            if (ruler != null && ruler.Caption.Length > 0 && l.Corner.Height > 0)
            {
                using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far, Trimming = StringTrimming.EllipsisCharacter })
                    cache.DrawString(ruler.Caption, Font, cache.GetSolidBrush(ForeColor), Rectangle.Inflate(l.Corner, -2, -2), format);
            }

            g.SetClip(l.Ruler);
            bool showMinutes = ruler == null || ruler.ShowMinutes;
            bool designator = ruler == null || ruler.AlwaysShowTimeDesignator;
            using (var bold = new Font(Font, FontStyle.Bold))
            using (var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near, FormatFlags = StringFormatFlags.NoWrap })
            {
                int lastRow = Math.Min(l.RowCount, l.TopRow + l.Body.Height / Math.Max(1, l.RowHeight) + 1);
                for (int r = l.TopRow; r < lastRow; r++)
                {
                    DateTime time = DateTime.Today + l.VisibleStart + TimeSpan.FromTicks(l.Scale.Ticks * r);
                    int y = l.Body.Top + (r - l.TopRow) * l.RowHeight;
                    bool hour = time.Minute == 0;
                    if (hour || r == l.TopRow)
                    {
                        g.DrawLine(cache.GetPen(SystemColors.ControlDark), 4, y, l.Ruler.Right - 4, y);
                        string text = time.ToString(designator ? "h:mm tt" : "h:mm");
                        cache.DrawString(text, bold, cache.GetSolidBrush(ForeColor), new Rectangle(0, y + 1, l.Ruler.Width - 4, l.RowHeight), right);
                    }
                    else if (showMinutes)
                    {
                        g.DrawLine(cache.GetPen(SystemColors.ControlLight), l.Ruler.Right - 20, y, l.Ruler.Right - 4, y);
                        cache.DrawString(time.ToString(":mm"), Font, cache.GetSolidBrush(ForeColor), new Rectangle(0, y + 1, l.Ruler.Width - 4, l.RowHeight), right);
                    }
                }
            }
            g.ResetClip();
            g.DrawLine(cache.GetPen(SystemColors.ControlDark), l.Ruler.Right - 1, 0, l.Ruler.Right - 1, l.Ruler.Bottom);
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (CanFocus) Focus();
            CancelDrag();
            var hit = CalcHitInfo(e.Location, false);
            var info = hit.ViewInfo as AppointmentViewInfo;
            if (info != null)
            {
                // A click always replaces the selection with this single appointment, and Ctrl
                // does not add to it. DevExpress, by contrast, lets Ctrl+click select several
                // appointments.
                selectedAppointments.Set(info.Appointment);
                selectedInterval = null;
                selectedResource = null;
                if (e.Button == MouseButtons.Left)
                {
                    dragAppointment = info.Appointment;
                    dragOrigin = e.Location;
                    dragOriginCell = EnsureLayout().CellAt(e.Location);
                    if (e.Y - info.Bounds.Top <= EdgeGrip && info.Interval.Start == info.Appointment.Start) dragMode = DragMode.ResizeStart;
                    else if (info.Bounds.Bottom - e.Y <= EdgeGrip && info.Interval.End == info.Appointment.End) dragMode = DragMode.ResizeEnd;
                    else dragMode = DragMode.Move;
                }
            }
            else if (hit.HitTest == SchedulerHitTest.Cell)
            {
                selectedAppointments.Clear();
                // A press selects only the one cell under the mouse, and moving the mouse
                // afterwards does not extend the selection. In DevExpress, dragging over time
                // cells selects the whole range of cells.
                selectedInterval = hit.ViewInfo.Interval;
                selectedResource = hit.ViewInfo.Resource;
            }
            else if (hit.HitTest == SchedulerHitTest.None)
            {
                selectedAppointments.Clear();
                selectedInterval = null;
                selectedResource = null;
            }
            LayoutChanged();
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragAppointment != null && (e.Button & MouseButtons.Left) != 0)
            {
                if (!dragStarted)
                {
                    Size drag = SystemInformation.DragSize;
                    dragStarted = Math.Abs(e.X - dragOrigin.X) > drag.Width / 2 || Math.Abs(e.Y - dragOrigin.Y) > drag.Height / 2;
                }
                if (dragStarted)
                {
                    dragFeedback = GetDragTarget(e.Location);
                    Invalidate();
                }
            }
            else
            {
                UpdateHover(e.Location);
                var info = CalcHitInfo(e.Location, false).ViewInfo as AppointmentViewInfo;
                bool onEdge = info != null && (e.Y - info.Bounds.Top <= EdgeGrip || info.Bounds.Bottom - e.Y <= EdgeGrip);
                Cursor = onEdge ? Cursors.SizeNS : Cursors.Default;
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && dragStarted && dragAppointment != null)
            {
                Appointment apt = dragAppointment;
                DragMode mode = dragMode;
                TimeCell origin = dragOriginCell;
                TimeCell target = EnsureLayout().CellAt(e.Location);
                CancelDrag();
                FinishDrag(apt, mode, origin, target);
            }
            else
            {
                CancelDrag();
            }
            if (e.Button == MouseButtons.Right) ShowPopupMenu(e.Location);
            base.OnMouseUp(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            CancelDrag();
            if (e.Button == MouseButtons.Left)
            {
                var hit = CalcHitInfo(e.Location, false);
                var info = hit.ViewInfo as AppointmentViewInfo;
                if (info != null)
                {
                    ShowEditAppointmentForm(info.Appointment);
                }
                else if (hit.HitTest == SchedulerHitTest.Cell && storage != null)
                {
                    // A new appointment for the slot (and resource) that was double-clicked.
                    Appointment apt = storage.CreateAppointment(AppointmentType.Normal);
                    apt.Start = hit.ViewInfo.Interval.Start;
                    apt.End = hit.ViewInfo.Interval.End;
                    apt.ResourceId = hit.ViewInfo.Resource.Id;
                    ShowEditAppointmentForm(apt);
                }
            }
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            HideHoverHint();
            hoverAppointment = null;
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// The hint of its ToolTipController (the form's own ShowHint calls too) hides with the control:
        /// when it is hidden, and when its window goes (Mono destroys a closed dialog's windows).
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (!Visible && ToolTipController != null) ToolTipController.HideHint();
            base.OnVisibleChanged(e);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (ToolTipController != null) ToolTipController.HideHint();
            base.OnHandleDestroyed(e);
        }

        private void CancelDrag()
        {
            bool repaint = dragStarted;
            dragAppointment = null;
            dragMode = DragMode.None;
            dragOriginCell = null;
            dragStarted = false;
            dragFeedback = Rectangle.Empty;
            if (repaint) Invalidate();
        }

        /// <summary>Where the dragged appointment would go if dropped at <paramref name="pt"/>.</summary>
        private Rectangle GetDragTarget(Point pt)
        {
            var l = EnsureLayout();
            TimeCell target = l.CellAt(pt);
            if (target == null || dragOriginCell == null) return Rectangle.Empty;
            Column column = l.ColumnOf(target);
            if (column == null) return Rectangle.Empty;
            DateTime from = dragAppointment.Start, to = dragAppointment.End;
            switch (dragMode)
            {
                case DragMode.Move:
                    TimeSpan delta = target.Interval.Start - dragOriginCell.Interval.Start;
                    from += delta; to += delta;
                    break;
                case DragMode.ResizeEnd:
                    if (target.Interval.End > from) to = target.Interval.End;
                    break;
                case DragMode.ResizeStart:
                    if (target.Interval.Start < to) from = target.Interval.Start;
                    break;
            }
            return l.AppointmentBounds(column, from, to);
        }

        private void FinishDrag(Appointment apt, DragMode mode, TimeCell origin, TimeCell target)
        {
            if (target == null || origin == null) return;
            switch (mode)
            {
                case DragMode.Move:
                    DateTime newStart = apt.Start + (target.Interval.Start - origin.Interval.Start);
                    object resourceId = target.Resource == Resource.Empty ? apt.ResourceId : target.Resource.Id;
                    if (newStart != apt.Start || !AppointmentLabelStorage.KeysEqual(resourceId, apt.ResourceId))
                        MoveAppointment(apt, newStart, resourceId);
                    break;
                case DragMode.ResizeEnd:
                    if (target.Interval.End > apt.Start && target.Interval.End != apt.End)
                        ResizeAppointment(apt, apt.Start, target.Interval.End);
                    break;
                case DragMode.ResizeStart:
                    if (target.Interval.Start < apt.End && target.Interval.Start != apt.Start)
                        ResizeAppointment(apt, target.Interval.Start, apt.End);
                    break;
            }
        }

        private void ShowPopupMenu(Point pt)
        {
            var hit = CalcHitInfo(pt, false);
            var menu = new SchedulerPopupMenu(hit.HitTest == SchedulerHitTest.AppointmentContent ? SchedulerMenuItemId.AppointmentMenu : SchedulerMenuItemId.DefaultMenu);
            var handler = PopupMenuShowing;
            if (handler != null) handler(this, new PopupMenuShowingEventArgs(menu));
            if (menu.Items.Count == 0) return;

            var strip = new ContextMenuStrip();
            foreach (var item in menu.Items)
            {
                SchedulerMenuItem menuItem = item;
                strip.Items.Add(menuItem.Caption, null, (s, e) => { if (menuItem.Click != null) menuItem.Click(menuItem, e); });
            }
            strip.Closed += (s, e) => BeginInvoke(new Action(strip.Dispose));
            strip.Show(this, pt);
        }

        private void UpdateHover(Point pt)
        {
            if (ToolTipController == null || OptionsView.ToolTipVisibility == ToolTipVisibility.Never) return;
            var info = CalcHitInfo(pt, false).ViewInfo as AppointmentViewInfo;
            Appointment apt = info != null ? info.Appointment : null;
            if (apt == hoverAppointment) return;
            HideHoverHint();
            hoverAppointment = apt;
            if (apt == null) return;
            if (hoverTimer == null)
            {
                hoverTimer = new Timer();
                hoverTimer.Tick += OnHoverTimerTick;
            }
            hoverTimer.Interval = Math.Max(1, ToolTipController.InitialDelay);
            hoverTimer.Start();
        }

        private void OnHoverTimerTick(object sender, EventArgs e)
        {
            hoverTimer.Stop();
            if (hoverAppointment == null || ToolTipController == null || IsDisposed) return;
            Point pt = PointToClient(Cursor.Position);
            var info = CalcHitInfo(pt, false).ViewInfo as AppointmentViewInfo;
            if (info == null || info.Appointment != hoverAppointment) return;
            ToolTipController.ShowHint(info, PointToScreen(new Point(pt.X + 12, pt.Y + 16)));
            hintShown = true;
        }

        private void HideHoverHint()
        {
            if (hoverTimer != null) hoverTimer.Stop();
            if (hintShown && ToolTipController != null) ToolTipController.HideHint();
            hintShown = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (storage != null) storage.LayoutChanged -= OnStorageLayoutChanged;
                if (hoverTimer != null) hoverTimer.Dispose();
                hoverTimer = null;
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
