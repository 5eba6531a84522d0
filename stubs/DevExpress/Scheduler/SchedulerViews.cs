// Stand-in for DevExpress XtraScheduler (views and option objects of SchedulerControl): not the
// vendor's library. Written from the project's designers and code. The day view's settings
// (visible and work time, time scale, row height, resources per page, top row) shape what the
// control draws; the other views exist so that the designers can switch them off, and the rest of
// the options are kept without effect on drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, WorkWeek, FullWeek, Week, Month, Timeline, Gantt, Agenda }

    public enum SchedulerGroupType { None, Date, Resource }

    public enum UsedAppointmentType { None }

    public enum NavigationButtonVisibility { Never }

    public enum ToolTipVisibility { Always, Never }

    public enum RecurrentAppointmentAction { Ask, Occurrence }

    /// <summary>A view of the control. Day-based views show columns of days (per resource) and rows of time.</summary>
    public class SchedulerViewBase
    {
        private readonly SchedulerControl control;
        private readonly SchedulerViewInfoBase viewInfo;
        private bool enabled = true;

        internal SchedulerViewBase(SchedulerControl control, SchedulerViewType type)
        {
            this.control = control;
            Type = type;
            viewInfo = new SchedulerViewInfoBase(control);
        }

        internal SchedulerControl Control { get { return control; } }

        public SchedulerViewType Type { get; private set; }

        public bool Enabled { get { return enabled; } set { enabled = value; } }

        public SchedulerGroupType GroupType { get { return control.GroupType; } }

        public SchedulerViewInfoBase ViewInfo { get { return viewInfo; } }

        /// <summary>The days shown, one interval per day from the control's Start.</summary>
        public TimeIntervalCollection GetVisibleIntervals()
        {
            var days = new List<TimeInterval>();
            DateTime start = control.Start.Date;
            for (int i = 0; i < VisibleDayCount; i++) days.Add(new TimeInterval(start.AddDays(i), start.AddDays(i + 1)));
            return new TimeIntervalCollection(days);
        }

        internal virtual int VisibleDayCount { get { return 1; } }

        internal void Changed()
        {
            control.OnViewChanged(this);
        }
    }

    public class DayView : SchedulerViewBase
    {
        private int resourcesPerPage, dayCount = 1, rowHeight, statusLineWidth = 5, groupSeparatorWidth;
        private WorkTimeInterval visibleTime = new WorkTimeInterval(TimeSpan.Zero, TimeSpan.FromDays(1));
        private WorkTimeInterval workTime = new WorkTimeInterval(TimeSpan.FromHours(8), TimeSpan.FromHours(17));
        private TimeSpan timeScale = TimeSpan.FromMinutes(30), topRowTime;
        private bool showDayHeaders = true;
        private readonly TimeRulerCollection timeRulers;
        private readonly DayViewAppearance appearance = new DayViewAppearance();
        private readonly DayViewAppointmentDisplayOptions appointmentDisplayOptions = new DayViewAppointmentDisplayOptions();

        internal DayView(SchedulerControl control) : this(control, SchedulerViewType.Day) { }

        internal DayView(SchedulerControl control, SchedulerViewType type) : base(control, type)
        {
            timeRulers = new TimeRulerCollection(this);
        }

        /// <summary>How many resource columns one page shows; 0 shows them all.</summary>
        public int ResourcesPerPage { get { return resourcesPerPage; } set { resourcesPerPage = Math.Max(0, value); Changed(); } }

        /// <summary>The span of each day that is shown.</summary>
        public WorkTimeInterval VisibleTime { get { return visibleTime; } set { visibleTime = value ?? new WorkTimeInterval(TimeSpan.Zero, TimeSpan.FromDays(1)); Changed(); } }

        /// <summary>The working span of each day; cells outside it are drawn darker.</summary>
        public WorkTimeInterval WorkTime { get { return workTime; } set { workTime = value ?? visibleTime; Changed(); } }

        /// <summary>The length of one row.</summary>
        public TimeSpan TimeScale { get { return timeScale; } set { timeScale = value > TimeSpan.Zero ? value : TimeSpan.FromMinutes(30); Changed(); } }

        /// <summary>The time of day of the first row in sight (the vertical scroll position).</summary>
        public TimeSpan TopRowTime { get { return topRowTime; } set { topRowTime = value; Changed(); } }

        /// <summary>Pixel height of a row; 0 takes one from the font.</summary>
        public int RowHeight { get { return rowHeight; } set { rowHeight = Math.Max(0, value); Changed(); } }

        public int DayCount { get { return dayCount; } set { value = Math.Max(1, value); if (dayCount == value) return; dayCount = value; Control.OnDaysChanged(); } }

        public bool ShowDayHeaders { get { return showDayHeaders; } set { showDayHeaders = value; Changed(); } }

        public int StatusLineWidth { get { return statusLineWidth; } set { statusLineWidth = Math.Max(0, value); Changed(); } }

        public int GroupSeparatorWidth { get { return groupSeparatorWidth; } set { groupSeparatorWidth = Math.Max(0, value); Changed(); } }

        public TimeRulerCollection TimeRulers { get { return timeRulers; } }

        public DayViewAppearance Appearance { get { return appearance; } }

        public DayViewAppointmentDisplayOptions AppointmentDisplayOptions { get { return appointmentDisplayOptions; } }

        public bool ShowAllDayArea { get; set; }
        public bool VisibleTimeSnapMode { get; set; }
        public bool DateTimeScrollbarVisible { get; set; }
        public NavigationButtonVisibility NavigationButtonVisibility { get; set; }
        public bool ShowMoreButtons { get; set; }

        internal override int VisibleDayCount { get { return dayCount; } }
    }

    public class WorkWeekView : DayView
    {
        internal WorkWeekView(SchedulerControl control) : this(control, SchedulerViewType.WorkWeek) { }

        internal WorkWeekView(SchedulerControl control, SchedulerViewType type) : base(control, type) { }

        internal override int VisibleDayCount { get { return 5; } }
    }

    public class FullWeekView : WorkWeekView
    {
        internal FullWeekView(SchedulerControl control) : base(control, SchedulerViewType.FullWeek) { }

        internal override int VisibleDayCount { get { return 7; } }
    }

    public class WeekView : SchedulerViewBase
    {
        internal WeekView(SchedulerControl control) : this(control, SchedulerViewType.Week) { }

        internal WeekView(SchedulerControl control, SchedulerViewType type) : base(control, type) { }

        internal override int VisibleDayCount { get { return 7; } }
    }

    public class MonthView : WeekView
    {
        /// <summary>
        /// MonthView inherits seven visible days from WeekView, so GetVisibleIntervals gives a
        /// single week in this stub. DevExpress's month view covers several weeks.
        /// </summary>
        internal MonthView(SchedulerControl control) : base(control, SchedulerViewType.Month) { }
    }

    public class TimelineView : SchedulerViewBase
    {
        internal TimelineView(SchedulerControl control) : this(control, SchedulerViewType.Timeline) { }

        internal TimelineView(SchedulerControl control, SchedulerViewType type) : base(control, type) { }
    }

    public class GanttView : TimelineView
    {
        internal GanttView(SchedulerControl control) : base(control, SchedulerViewType.Gantt) { }
    }

    public class AgendaView : SchedulerViewBase
    {
        internal AgendaView(SchedulerControl control) : base(control, SchedulerViewType.Agenda) { }
    }

    /// <summary>The views of a SchedulerControl.</summary>
    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl control)
        {
            DayView = new DayView(control);
            WorkWeekView = new WorkWeekView(control);
            FullWeekView = new FullWeekView(control);
            WeekView = new WeekView(control);
            MonthView = new MonthView(control);
            TimelineView = new TimelineView(control);
            GanttView = new GanttView(control);
            AgendaView = new AgendaView(control);
        }

        public DayView DayView { get; private set; }
        public WorkWeekView WorkWeekView { get; private set; }
        public FullWeekView FullWeekView { get; private set; }
        public WeekView WeekView { get; private set; }
        public MonthView MonthView { get; private set; }
        public TimelineView TimelineView { get; private set; }
        public GanttView GanttView { get; private set; }
        public AgendaView AgendaView { get; private set; }

        internal SchedulerViewBase this[SchedulerViewType type]
        {
            get
            {
                switch (type)
                {
                    case SchedulerViewType.WorkWeek: return WorkWeekView;
                    case SchedulerViewType.FullWeek: return FullWeekView;
                    case SchedulerViewType.Week: return WeekView;
                    case SchedulerViewType.Month: return MonthView;
                    case SchedulerViewType.Timeline: return TimelineView;
                    case SchedulerViewType.Gantt: return GanttView;
                    case SchedulerViewType.Agenda: return AgendaView;
                    default: return DayView;
                }
            }
        }
    }

    /// <summary>A column of times at the left of a day view; its caption is drawn above it.</summary>
    public class TimeRuler
    {
        private string caption = string.Empty;

        internal DayView Owner { get; set; }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; if (Owner != null) Owner.Changed(); } }
        public bool ShowMinutes { get; set; }
        public bool AlwaysShowTimeDesignator { get; set; }
        public bool AlwaysShowTopRowTime { get; set; }
    }

    /// <summary>
    /// Rulers can only be added and enumerated in this stub, with no Remove, Clear or Insert,
    /// unlike the DevExpress collection.
    /// </summary>
    public class TimeRulerCollection : IEnumerable<TimeRuler>
    {
        private readonly DayView owner;
        private readonly List<TimeRuler> items = new List<TimeRuler>();

        internal TimeRulerCollection(DayView owner)
        {
            this.owner = owner;
        }

        public int Count { get { return items.Count; } }

        public TimeRuler this[int index] { get { return items[index]; } }

        public void Add(TimeRuler ruler)
        {
            ruler.Owner = owner;
            items.Add(ruler);
            owner.Changed();
        }

        public IEnumerator<TimeRuler> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class DayViewAppearance
    {
        internal DayViewAppearance() { Selection = new AppearanceObject(); }

        public AppearanceObject Selection { get; private set; }
    }

    public class DayViewAppointmentDisplayOptions
    {
        internal DayViewAppointmentDisplayOptions() { }

        public bool ShowShadows { get; set; }
    }

    /// <summary>Colours of the time cells of a resource column (the columns take the schemas in turn).</summary>
    public class SchedulerColorSchema
    {
        public Color Cell { get; set; }
        public Color CellBorder { get; set; }
        public Color CellBorderDark { get; set; }
        public Color CellLight { get; set; }
        public Color CellLightBorder { get; set; }
        public Color CellLightBorderDark { get; set; }
    }

    public class SchedulerColorSchemaCollection : IEnumerable<SchedulerColorSchema>
    {
        private readonly SchedulerControl control;
        private readonly List<SchedulerColorSchema> items = new List<SchedulerColorSchema>();

        internal SchedulerColorSchemaCollection(SchedulerControl control)
        {
            this.control = control;
        }

        internal int Count { get { return items.Count; } }

        internal SchedulerColorSchema this[int index] { get { return items[index]; } }

        public void Add(SchedulerColorSchema schema)
        {
            items.Add(schema);
            control.Invalidate();
        }

        public IEnumerator<SchedulerColorSchema> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class SchedulerAppearance
    {
        internal SchedulerAppearance()
        {
            Appointment = new AppearanceObject();
            ResourceHeaderCaption = new AppearanceObject();
            Selection = new AppearanceObject();
        }

        public AppearanceObject Appointment { get; private set; }
        public AppearanceObject ResourceHeaderCaption { get; private set; }
        public AppearanceObject Selection { get; private set; }
    }

    public class SchedulerOptionsBehavior
    {
        private readonly SchedulerControl control;
        private string clientTimeZoneId = TimeZoneInfo.Local.Id;

        internal SchedulerOptionsBehavior(SchedulerControl control)
        {
            this.control = control;
        }

        /// <summary>The time zone the times are shown in.</summary>
        public string ClientTimeZoneId { get { return clientTimeZoneId; } set { clientTimeZoneId = value; control.Invalidate(); } }

        public bool TouchAllowed { get; set; }
        public RecurrentAppointmentAction RecurrentAppointmentEditAction { get; set; }
        public bool ShowRemindersForm { get; set; }
    }

    public class SchedulerOptionsView
    {
        internal SchedulerOptionsView()
        {
            NavigationButtons = new NavigationButtonOptions();
            ResourceHeaders = new SchedulerResourceHeaderOptions();
        }

        public bool EnableAnimation { get; set; }
        public NavigationButtonOptions NavigationButtons { get; private set; }

        /// <summary>Always: hovering an appointment shows the control's ToolTipController hint.</summary>
        public ToolTipVisibility ToolTipVisibility { get; set; }

        public SchedulerResourceHeaderOptions ResourceHeaders { get; private set; }
    }

    public class NavigationButtonOptions
    {
        internal NavigationButtonOptions() { }

        public NavigationButtonVisibility Visibility { get; set; }
    }

    public class SchedulerResourceHeaderOptions
    {
        internal SchedulerResourceHeaderOptions() { }
    }

    public class SchedulerOptionsCustomization
    {
        internal SchedulerOptionsCustomization() { }

        public bool AllowAppointmentMultiSelect { get; set; }
        public UsedAppointmentType AllowInplaceEditor { get; set; }
        public UsedAppointmentType AllowAppointmentDelete { get; set; }
    }

    public class SchedulerOptionsRangeControl
    {
        internal SchedulerOptionsRangeControl() { }

        public bool AllowChangeActiveView { get; set; }
    }

    public class SchedulerDateNavigationBar
    {
        internal SchedulerDateNavigationBar() { }

        public bool Visible { get; set; }
    }

    public class SchedulerResourceNavigator
    {
        internal SchedulerResourceNavigator() { Buttons = new SchedulerNavigatorButtons(); }

        public SchedulerNavigatorButtons Buttons { get; private set; }
    }

    public class SchedulerNavigatorButtons
    {
        internal SchedulerNavigatorButtons()
        {
            Append = new SchedulerNavigatorButton();
            First = new SchedulerNavigatorButton();
            Last = new SchedulerNavigatorButton();
            Next = new SchedulerNavigatorButton();
            NextPage = new SchedulerNavigatorButton();
            Prev = new SchedulerNavigatorButton();
            PrevPage = new SchedulerNavigatorButton();
            Remove = new SchedulerNavigatorButton();
        }

        public SchedulerNavigatorButton Append { get; private set; }
        public SchedulerNavigatorButton First { get; private set; }
        public SchedulerNavigatorButton Last { get; private set; }
        public SchedulerNavigatorButton Next { get; private set; }
        public SchedulerNavigatorButton NextPage { get; private set; }
        public SchedulerNavigatorButton Prev { get; private set; }
        public SchedulerNavigatorButton PrevPage { get; private set; }
        public SchedulerNavigatorButton Remove { get; private set; }
        public int AutoRepeatDelay { get; set; }
        public bool EnabledAutoRepeat { get; set; }
    }

    public class SchedulerNavigatorButton
    {
        internal SchedulerNavigatorButton() { }

        public bool Visible { get; set; }
    }
}
