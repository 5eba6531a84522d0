// Stand-in for DevExpress XtraScheduler (appointments, resources, intervals): not the vendor's
// library. Written from the project's callers: an Appointment holds the booking values the forms
// set and read, a Resource is one column (an employee), a TimeInterval is a start and an end.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraScheduler
{
    public enum AppointmentType { Normal }

    public enum AppointmentStatusType { Free, Tentative, Busy, OutOfOffice }

    public enum RecurrenceType { Daily, Weekly, Monthly, Yearly }

    /// <summary>Recurrence settings; the project only names the type in a using alias.</summary>
    public class RecurrenceInfo
    {
    }

    public interface IIdProvider
    {
        void SetId(object id);
    }

    public interface IPersistentObject
    {
        object Id { get; }
        CustomFieldCollection CustomFields { get; }
    }

    /// <summary>Named extra values of an appointment; a name never set reads as null.</summary>
    public class CustomFieldCollection
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Appointment owner;

        internal CustomFieldCollection(Appointment owner)
        {
            this.owner = owner;
        }

        public object this[string name]
        {
            get
            {
                object value;
                return name != null && values.TryGetValue(name, out value) ? value : null;
            }
            set
            {
                values[name] = value;
                owner.OnChanged();
            }
        }

        internal void CopyTo(CustomFieldCollection target)
        {
            foreach (var pair in values) target.values[pair.Key] = pair.Value;
        }
    }

    /// <summary>
    /// One booking. Made by <see cref="SchedulerStorage.CreateAppointment"/>; a change to one that
    /// sits in a storage raises the storage's AppointmentsChanged.
    /// </summary>
    public class Appointment : IPersistentObject, IIdProvider
    {
        private object id;
        private DateTime start, end;
        private string subject = string.Empty, description = string.Empty, location = string.Empty, timeZoneId = string.Empty;
        private object labelKey = 0, statusKey = 0, resourceId;
        private bool allDay, hasReminder;
        private int percentComplete;
        private readonly CustomFieldCollection customFields;
        private int lockCount;
        private bool changedWhileLocked;

        internal Appointment(AppointmentType type)
        {
            Type = type;
            customFields = new CustomFieldCollection(this);
            start = DateTime.Today;
            end = start.AddMinutes(30);
        }

        /// <summary>The storage holding this appointment, or null.</summary>
        internal SchedulerStorage Storage { get; set; }

        public AppointmentType Type { get; private set; }

        /// <summary>The key the project gave it with SetId; null for a booking not yet saved.</summary>
        public object Id { get { return id; } }

        public void SetId(object id)
        {
            this.id = id;
            OnChanged();
        }

        public DateTime Start
        {
            get { return start; }
            set
            {
                // The length is kept when only the start moves, as a booking keeps its duration.
                TimeSpan duration = end - start;
                start = value;
                end = value + (duration < TimeSpan.Zero ? TimeSpan.Zero : duration);
                OnChanged();
            }
        }

        public DateTime End
        {
            get { return end; }
            set
            {
                end = value;
                OnChanged();
            }
        }

        public string Subject { get { return subject; } set { subject = value ?? string.Empty; OnChanged(); } }
        public string Description { get { return description; } set { description = value ?? string.Empty; OnChanged(); } }
        public string Location { get { return location; } set { location = value ?? string.Empty; OnChanged(); } }
        public object LabelKey { get { return labelKey; } set { labelKey = value; OnChanged(); } }
        public object StatusKey { get { return statusKey; } set { statusKey = value; OnChanged(); } }
        public object ResourceId { get { return resourceId; } set { resourceId = value; OnChanged(); } }
        public bool AllDay { get { return allDay; } set { allDay = value; OnChanged(); } }
        public bool HasReminder { get { return hasReminder; } set { hasReminder = value; OnChanged(); } }
        public int PercentComplete { get { return percentComplete; } set { percentComplete = value; OnChanged(); } }
        public string TimeZoneId { get { return timeZoneId; } set { timeZoneId = value ?? string.Empty; OnChanged(); } }

        public CustomFieldCollection CustomFields { get { return customFields; } }

        internal void BeginUpdate() { lockCount++; }

        internal void EndUpdate()
        {
            if (--lockCount > 0) return;
            lockCount = 0;
            if (changedWhileLocked)
            {
                changedWhileLocked = false;
                OnChanged();
            }
        }

        internal void OnChanged()
        {
            if (lockCount > 0)
            {
                changedWhileLocked = true;
                return;
            }
            if (Storage != null) Storage.OnAppointmentChanged(this);
        }

        /// <summary>A detached copy with the same values (the "edited" side of a drag or resize).</summary>
        internal Appointment Copy()
        {
            var copy = new Appointment(Type);
            copy.id = id;
            copy.start = start;
            copy.end = end;
            copy.subject = subject;
            copy.description = description;
            copy.location = location;
            copy.labelKey = labelKey;
            copy.statusKey = statusKey;
            copy.resourceId = resourceId;
            copy.allDay = allDay;
            copy.hasReminder = hasReminder;
            copy.percentComplete = percentComplete;
            copy.timeZoneId = timeZoneId;
            customFields.CopyTo(copy.customFields);
            return copy;
        }
    }

    /// <summary>One column of the day view (an employee). Made by <see cref="SchedulerStorage.CreateResource"/>.</summary>
    public class Resource
    {
        private string caption = string.Empty;
        private bool visible = true;
        private Color color = Color.Empty;

        /// <summary>The column used when no resource applies (no grouping, or no resources).</summary>
        internal static readonly Resource Empty = new Resource(null);

        internal Resource(object id)
        {
            Id = id;
        }

        internal SchedulerStorage Storage { get; set; }

        public object Id { get; private set; }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; OnChanged(); } }

        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; OnChanged(); } }

        public void SetColor(Color color)
        {
            this.color = color;
            OnChanged();
        }

        internal Color Color { get { return color; } }

        private void OnChanged()
        {
            if (Storage != null) Storage.OnDisplayChanged();
        }
    }

    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end)
        {
            Start = start;
            End = end < start ? start : end;
        }

        public DateTime Start { get; private set; }
        public DateTime End { get; private set; }
        public TimeSpan Duration { get { return End - Start; } }
    }

    public class TimeIntervalCollection : IEnumerable<TimeInterval>
    {
        private readonly List<TimeInterval> items = new List<TimeInterval>();

        internal TimeIntervalCollection(IEnumerable<TimeInterval> intervals)
        {
            items.AddRange(intervals);
        }

        public int Count { get { return items.Count; } }

        public TimeInterval this[int index] { get { return items[index]; } }

        public IEnumerator<TimeInterval> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>A span of the day (time of day from Start to End), e.g. the shop's opening hours.</summary>
    public class WorkTimeInterval
    {
        public WorkTimeInterval(TimeSpan start, TimeSpan end)
        {
            Start = start;
            End = end < start ? start : end;
        }

        internal TimeSpan Start { get; private set; }
        internal TimeSpan End { get; private set; }

        internal bool Contains(TimeSpan from, TimeSpan to)
        {
            return from >= Start && to <= End;
        }
    }
}
