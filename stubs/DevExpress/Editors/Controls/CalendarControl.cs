// Stand-in for DevExpress.XtraEditors.Controls.CalendarControl and DevExpress.XtraEditors.Calendar
// hit information (DevExpress WinForms editors). This is a stand-in, not the vendor library: a
// self-drawn month calendar. DateTime (= EditValue) is the selected day; setting it shows its month.
// A click on a day selects it (EditValueChanged), then Click is raised with the MouseEventArgs, which
// GetHitInfo reads; a second click raises DoubleClick. Month / year arrows (unless switched off)
// page the month; days outside MinValue..MaxValue can't be chosen. The CalendarAppearance
// appearances colour the cells they name.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public class CalendarAppearance
    {
        public AppearanceObject CalendarHeader { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderHighlighted { get; } = new AppearanceObject();
        public AppearanceObject HeaderPressed { get; } = new AppearanceObject();
        public AppearanceObject WeekDay { get; } = new AppearanceObject();
        public AppearanceObject WeekNumber { get; } = new AppearanceObject();
        public AppearanceObject DayCell { get; } = new AppearanceObject();
        public AppearanceObject DayCellDisabled { get; } = new AppearanceObject();
        public AppearanceObject DayCellHighlighted { get; } = new AppearanceObject();
        public AppearanceObject DayCellHoliday { get; } = new AppearanceObject();
        public AppearanceObject DayCellInactive { get; } = new AppearanceObject();
        public AppearanceObject DayCellPressed { get; } = new AppearanceObject();
        public AppearanceObject DayCellSelected { get; } = new AppearanceObject();
        public AppearanceObject DayCellSpecial { get; } = new AppearanceObject();
        public AppearanceObject DayCellSpecialHighlighted { get; } = new AppearanceObject();
        public AppearanceObject DayCellSpecialPressed { get; } = new AppearanceObject();
        public AppearanceObject DayCellSpecialSelected { get; } = new AppearanceObject();
        public AppearanceObject DayCellToday { get; } = new AppearanceObject();
    }

    public class CalendarControl : Control
    {
        const int Rows = 6;
        DateTime date = DateTime.Today;
        DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        DateTime minValue = DateTime.MinValue, maxValue = DateTime.MaxValue;
        DayOfWeek firstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
        bool highlightSelection = true, showWeekNumbers, showTodayButton = true, showFooter = true, drawCellLines;
        DefaultBoolean showMonthNavigationButtons, showYearNavigationButtons, highlightTodayCell;
        int weekDayAbbreviationLength;
        TextCaseMode caseMonthNames;
        CalendarInactiveDaysVisibility inactiveDaysVisibility;
        int downClicks;

        public CalendarControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable, true);
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
            BackColor = SystemColors.Window;
        }

        public CalendarAppearance CalendarAppearance { get; } = new CalendarAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// This is created but never read in this stub, so no time editor ever appears. In
        /// DevExpress these settings configure the time editor the calendar can show beside the
        /// days.
        /// </summary>
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();

        #region value

        /// <summary>The selected day; setting it selects that day and shows its month.</summary>
        public DateTime DateTime
        {
            get => date;
            set
            {
                if (value == date) return;
                date = value;
                month = FirstOfMonth(value);
                Invalidate();
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get => date;
            set => DateTime = value is DateTime d ? d : DateTime.Today;
        }

        /// <summary>The first (and only) day of the selection.</summary>
        public DateTime SelectionStart => date.Date;

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged(EventArgs e) => EditValueChanged?.Invoke(this, e);

        public DateTime MinValue { get => minValue; set { minValue = value; Invalidate(); } }
        public DateTime MaxValue { get => maxValue; set { maxValue = value; Invalidate(); } }

        #endregion

        #region display settings

        public DayOfWeek FirstDayOfWeek { get => firstDayOfWeek; set { firstDayOfWeek = value; Invalidate(); } }
        public bool HighlightSelection { get => highlightSelection; set { highlightSelection = value; Invalidate(); } }
        public DefaultBoolean HighlightTodayCell { get => highlightTodayCell; set { highlightTodayCell = value; Invalidate(); } }
        public bool HighlightTodayCellWhenSelected { get; set; } = true;
        public DefaultBoolean ShowMonthNavigationButtons { get => showMonthNavigationButtons; set { showMonthNavigationButtons = value; Invalidate(); } }
        public DefaultBoolean ShowYearNavigationButtons { get => showYearNavigationButtons; set { showYearNavigationButtons = value; Invalidate(); } }
        public bool ShowWeekNumbers { get => showWeekNumbers; set { showWeekNumbers = value; Invalidate(); } }
        public bool ShowTodayButton { get => showTodayButton; set { showTodayButton = value; Invalidate(); } }
        public bool ShowFooter { get => showFooter; set { showFooter = value; Invalidate(); } }
        /// <summary>
        /// ShowToolTips, CellSize and CalendarView are stored but never read here, so they change
        /// neither painting nor layout. In DevExpress they turn on cell tooltips, set the cell size
        /// and choose the calendar's display style.
        /// </summary>
        public bool ShowToolTips { get; set; }
        public bool DrawCellLines { get => drawCellLines; set { drawCellLines = value; Invalidate(); } }
        public Size CellSize { get; set; }
        public CalendarView CalendarView { get; set; }
        public CalendarInactiveDaysVisibility InactiveDaysVisibility { get => inactiveDaysVisibility; set { inactiveDaysVisibility = value; Invalidate(); } }
        public TextCaseMode CaseMonthNames { get => caseMonthNames; set { caseMonthNames = value; Invalidate(); } }
        public int WeekDayAbbreviationLength { get => weekDayAbbreviationLength; set { weekDayAbbreviationLength = value; Invalidate(); } }

        #endregion

        #region layout

        static DateTime FirstOfMonth(DateTime d) => new DateTime(d.Year, d.Month, 1);

        Font BaseFont => Appearance.Options.UseFont ? Appearance.GetFont() : Font;

        static Font FontOf(AppearanceObject appearance, Font fallback) => appearance.Options.UseFont ? appearance.GetFont() : fallback;

        int HeaderHeight => FontOf(CalendarAppearance.Header, BaseFont).Height + 10;

        int WeekDayHeight => FontOf(CalendarAppearance.WeekDay, BaseFont).Height + 6;

        bool HasFooter => showFooter && showTodayButton;

        int FooterHeight => HasFooter ? BaseFont.Height + 10 : 0;

        int Columns => showWeekNumbers ? 8 : 7;

        Rectangle GridBounds
        {
            get
            {
                int top = HeaderHeight + WeekDayHeight;
                return new Rectangle(0, top, Width, Math.Max(0, Height - top - FooterHeight));
            }
        }

        Rectangle CellBounds(int row, int column)
        {
            Rectangle grid = GridBounds;
            int x0 = grid.Width * column / Columns, x1 = grid.Width * (column + 1) / Columns;
            int y0 = grid.Height * row / Rows, y1 = grid.Height * (row + 1) / Rows;
            return new Rectangle(grid.X + x0, grid.Y + y0, x1 - x0, y1 - y0);
        }

        int FirstDayColumn => showWeekNumbers ? 1 : 0;

        /// <summary>The day shown in a cell (null where it would fall outside the DateTime range).</summary>
        DateTime? CellDate(int row, int dayColumn)
        {
            int offset = ((int)month.DayOfWeek - (int)firstDayOfWeek + 7) % 7;
            long days = (long)row * 7 + dayColumn - offset;
            long ticks = month.Ticks + days * TimeSpan.TicksPerDay;
            if (ticks < DateTime.MinValue.Ticks || ticks > DateTime.MaxValue.Ticks) return null;
            return new DateTime(ticks);
        }

        bool IsInactive(DateTime day) => day.Month != month.Month || day.Year != month.Year;

        bool IsDisabled(DateTime day) => day < minValue.Date || day > maxValue.Date;

        bool ShowMonthArrows => showMonthNavigationButtons != DefaultBoolean.False;

        bool ShowYearArrows => showYearNavigationButtons != DefaultBoolean.False;

        Rectangle ArrowBounds(int index)
        {
            // index: 0 = previous year, 1 = previous month, 2 = next month, 3 = next year
            int size = HeaderHeight;
            bool left = index < 2;
            int slot = left ? (index == 1 && ShowYearArrows ? 1 : 0) : (index == 2 && ShowYearArrows ? 1 : 0);
            return left ? new Rectangle(slot * size, 0, size, size) : new Rectangle(Width - (slot + 1) * size, 0, size, size);
        }

        enum Hit { None, Day, PrevYear, PrevMonth, NextMonth, NextYear, Today }

        Hit HitTestPoint(Point p, out DateTime day)
        {
            day = DateTime.MinValue;
            if (p.Y < HeaderHeight)
            {
                if (ShowYearArrows && ArrowBounds(0).Contains(p)) return Hit.PrevYear;
                if (ShowMonthArrows && ArrowBounds(1).Contains(p)) return Hit.PrevMonth;
                if (ShowMonthArrows && ArrowBounds(2).Contains(p)) return Hit.NextMonth;
                if (ShowYearArrows && ArrowBounds(3).Contains(p)) return Hit.NextYear;
                return Hit.None;
            }
            if (HasFooter && p.Y >= Height - FooterHeight) return Hit.Today;
            Rectangle grid = GridBounds;
            if (!grid.Contains(p) || grid.Width == 0 || grid.Height == 0) return Hit.None;
            int column = (p.X - grid.X) * Columns / grid.Width;
            int row = (p.Y - grid.Y) * Rows / grid.Height;
            if (column < FirstDayColumn) return Hit.None;
            DateTime? cell = CellDate(row, column - FirstDayColumn);
            if (cell == null) return Hit.None;
            if (IsInactive(cell.Value) && inactiveDaysVisibility == CalendarInactiveDaysVisibility.Hidden) return Hit.None;
            if (IsDisabled(cell.Value)) return Hit.None;
            day = cell.Value;
            return Hit.Day;
        }

        /// <summary>What lies under the mouse: HitTest is Cell on a day the user can pick.</summary>
        public CalendarHitInfo GetHitInfo(MouseEventArgs e)
        {
            if (e == null) return new CalendarHitInfo(CalendarHitInfoType.Unknown);
            return new CalendarHitInfo(HitTestPoint(e.Location, out _) == Hit.Day ? CalendarHitInfoType.Cell : CalendarHitInfoType.Unknown);
        }

        #endregion

        #region mouse

        void ShowMonth(DateTime first)
        {
            month = first;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            downClicks = e.Clicks;
            if (CanFocus) Focus();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left || !ClientRectangle.Contains(e.Location)) return;
            switch (HitTestPoint(e.Location, out DateTime day))
            {
                case Hit.Day:
                    // The time of day of the value is kept; only the day changes.
                    DateTime = day.Date + date.TimeOfDay;
                    break;
                case Hit.PrevMonth: if (month > DateTime.MinValue.AddMonths(1)) ShowMonth(month.AddMonths(-1)); break;
                case Hit.NextMonth: if (month < DateTime.MaxValue.AddMonths(-1)) ShowMonth(month.AddMonths(1)); break;
                case Hit.PrevYear: if (month.Year > 1) ShowMonth(month.AddYears(-1)); break;
                case Hit.NextYear: if (month.Year < 9999) ShowMonth(month.AddYears(1)); break;
                case Hit.Today: DateTime = DateTime.Today; break;
            }
            if (downClicks >= 2)
            {
                OnDoubleClick(e);
                OnMouseDoubleClick(e);
            }
            else
            {
                OnClick(e);
                OnMouseClick(e);
            }
        }

        #endregion

        #region painting

        static Color BackOf(AppearanceObject appearance, Color fallback) => appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty ? appearance.BackColor : fallback;

        static Color ForeOf(AppearanceObject appearance, Color fallback) => appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty ? appearance.ForeColor : fallback;

        string MonthText()
        {
            string text = month.ToString("MMMM yyyy", CultureInfo.CurrentCulture);
            switch (caseMonthNames)
            {
                case TextCaseMode.Upper:
                case TextCaseMode.UpperCase: return text.ToUpper(CultureInfo.CurrentCulture);
                case TextCaseMode.LowerCase: return text.ToLower(CultureInfo.CurrentCulture);
                case TextCaseMode.Title: return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.ToLower(CultureInfo.CurrentCulture));
                default: return text;
            }
        }

        string WeekDayText(DayOfWeek day)
        {
            string name = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(day);
            int length = weekDayAbbreviationLength > 0 ? weekDayAbbreviationLength : 2;
            return name.Length > length ? name.Substring(0, length) : name;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            CalendarAppearance a = CalendarAppearance;
            Font font = BaseFont;
            const TextFormatFlags center = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix;

            // header: month and year, with the paging arrows
            Rectangle header = new Rectangle(0, 0, Width, HeaderHeight);
            AppearanceObject headerLook = a.Header.Options.UseFont || a.Header.Options.UseForeColor || a.Header.Options.UseBackColor ? a.Header : a.CalendarHeader;
            using (SolidBrush brush = new SolidBrush(BackOf(headerLook, SystemColors.Control))) g.FillRectangle(brush, header);
            TextRenderer.DrawText(g, MonthText(), FontOf(headerLook, font), header, ForeOf(headerLook, ForeColor), center);
            if (ShowYearArrows)
            {
                TextRenderer.DrawText(g, "«", font, ArrowBounds(0), ForeColor, center);
                TextRenderer.DrawText(g, "»", font, ArrowBounds(3), ForeColor, center);
            }
            if (ShowMonthArrows)
            {
                TextRenderer.DrawText(g, "‹", font, ArrowBounds(1), ForeColor, center);
                TextRenderer.DrawText(g, "›", font, ArrowBounds(2), ForeColor, center);
            }

            // week-day names
            Rectangle grid = GridBounds;
            for (int column = FirstDayColumn; column < Columns; column++)
            {
                Rectangle cell = CellBounds(0, column);
                Rectangle dayName = new Rectangle(cell.X, HeaderHeight, cell.Width, WeekDayHeight);
                DayOfWeek day = (DayOfWeek)(((int)firstDayOfWeek + column - FirstDayColumn) % 7);
                TextRenderer.DrawText(g, WeekDayText(day), FontOf(a.WeekDay, font), dayName, ForeOf(a.WeekDay, SystemColors.GrayText), center);
            }

            // day cells
            for (int row = 0; row < Rows; row++)
            {
                if (showWeekNumbers)
                {
                    DateTime? first = CellDate(row, 0);
                    if (first != null)
                    {
                        int week = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(first.Value, CalendarWeekRule.FirstDay, firstDayOfWeek);
                        TextRenderer.DrawText(g, week.ToString(CultureInfo.CurrentCulture), FontOf(a.WeekNumber, font), CellBounds(row, 0), ForeOf(a.WeekNumber, SystemColors.GrayText), center);
                    }
                }
                for (int column = 0; column < 7; column++)
                {
                    DateTime? cellDate = CellDate(row, column);
                    if (cellDate == null) continue;
                    DateTime day = cellDate.Value;
                    Rectangle bounds = CellBounds(row, column + FirstDayColumn);
                    bool inactive = IsInactive(day);
                    if (inactive && inactiveDaysVisibility == CalendarInactiveDaysVisibility.Hidden) continue;
                    bool selected = highlightSelection && day == date.Date;
                    bool today = highlightTodayCell != DefaultBoolean.False && day == DateTime.Today && (!selected || HighlightTodayCellWhenSelected);
                    AppearanceObject look = IsDisabled(day) ? a.DayCellDisabled
                        : selected ? a.DayCellSelected
                        : today ? a.DayCellToday
                        : inactive ? a.DayCellInactive
                        : day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday ? a.DayCellHoliday
                        : a.DayCell;
                    Color back = BackOf(look, selected ? SystemColors.Highlight : Color.Empty);
                    if (!back.IsEmpty) using (SolidBrush brush = new SolidBrush(back)) g.FillRectangle(brush, bounds);
                    Color fore = ForeOf(look, IsDisabled(day) || inactive ? SystemColors.GrayText : selected ? SystemColors.HighlightText : ForeOf(a.DayCell, ForeColor));
                    TextRenderer.DrawText(g, day.Day.ToString(CultureInfo.CurrentCulture), FontOf(look, FontOf(a.DayCell, font)), bounds, fore, center);
                    if (today && !look.Options.UseBackColor)
                        using (Pen pen = new Pen(SystemColors.Highlight)) g.DrawRectangle(pen, bounds.X + 1, bounds.Y + 1, bounds.Width - 3, bounds.Height - 3);
                    if (drawCellLines)
                        using (Pen pen = new Pen(SystemColors.ControlLight)) g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                }
            }

            if (HasFooter)
            {
                Rectangle footer = new Rectangle(0, Height - FooterHeight, Width, FooterHeight);
                // The footer caption is a fixed English word here, while DevExpress takes its
                // captions from its localizer.
                TextRenderer.DrawText(g, "Today", font, footer, ForeColor, center);
            }
        }

        #endregion
    }
}

namespace DevExpress.XtraEditors.Calendar
{
    /// <summary>
    /// What a point of a calendar is over. The forms test a day cell under the names Cell, Date and
    /// DayCell; the three are the same value.
    /// </summary>
    public enum CalendarHitInfoType
    {
        Unknown,
        Cell,
        Date = Cell,
        DayCell = Cell,
    }

    public class CalendarHitInfo
    {
        public CalendarHitInfo(CalendarHitInfoType hitTest) { HitTest = hitTest; }

        public CalendarHitInfoType HitTest { get; }
    }
}
