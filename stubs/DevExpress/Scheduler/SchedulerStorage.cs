// Stand-in for DevExpress XtraScheduler (SchedulerStorage): not the vendor's library. Written from
// the project's callers: the storage keeps the appointments and resources the forms put in it,
// with the labels and statuses that colour them, and raises AppointmentsInserted / Changed /
// Deleted. Between BeginUpdate and EndUpdate those notices are held back and sent once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraScheduler
{
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    public class PersistentObjectsEventArgs : EventArgs
    {
        internal PersistentObjectsEventArgs(IList<Appointment> objects)
        {
            Objects = new ReadOnlyCollection<Appointment>(objects);
        }

        internal ReadOnlyCollection<Appointment> Objects { get; private set; }
    }

    public class SchedulerStorage : Component, ISupportInitialize
    {
        private readonly AppointmentStorage appointments;
        private readonly ResourceStorage resources;
        private int lockCount;
        private readonly List<Appointment> pendingInserted = new List<Appointment>();
        private readonly List<Appointment> pendingChanged = new List<Appointment>();
        private readonly List<Appointment> pendingDeleted = new List<Appointment>();
        private bool pendingLayout;

        public SchedulerStorage()
        {
            appointments = new AppointmentStorage(this);
            resources = new ResourceStorage(this);
        }

        public SchedulerStorage(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public AppointmentStorage Appointments { get { return appointments; } }
        public ResourceStorage Resources { get { return resources; } }

        /// <summary>
        /// EnableReminders, EnableSmartFetch and FetchOnVisibleResourcesChanged are only stored in
        /// this stub. Nothing reads them, so no reminder ever fires, unlike DevExpress, where
        /// EnableReminders turns reminder alerts on.
        /// </summary>
        public bool EnableReminders { get; set; }
        public bool EnableSmartFetch { get; set; }
        public bool FetchOnVisibleResourcesChanged { get; set; }

        public event PersistentObjectsEventHandler AppointmentsInserted;
        public event PersistentObjectsEventHandler AppointmentsChanged;
        public event PersistentObjectsEventHandler AppointmentsDeleted;

        /// <summary>Raised (after any update lock) when what the controls show may have changed.</summary>
        internal event EventHandler LayoutChanged;

        public Appointment CreateAppointment(AppointmentType type)
        {
            return new Appointment(type);
        }

        public Resource CreateResource(object resourceId)
        {
            return new Resource(resourceId);
        }

        public void BeginUpdate()
        {
            lockCount++;
        }

        public void EndUpdate()
        {
            if (lockCount == 0) return;
            if (--lockCount > 0) return;
            Flush();
        }

        void ISupportInitialize.BeginInit() { BeginUpdate(); }

        void ISupportInitialize.EndInit() { EndUpdate(); }

        internal void OnAppointmentInserted(Appointment apt)
        {
            if (lockCount > 0) { pendingInserted.Add(apt); pendingLayout = true; return; }
            Raise(AppointmentsInserted, new[] { apt });
            RaiseLayoutChanged();
        }

        internal void OnAppointmentsDeleted(IList<Appointment> apts)
        {
            if (apts.Count == 0) return;
            if (lockCount > 0)
            {
                // One added and removed again under the same lock was never reported, so it is not reported now.
                foreach (var apt in apts)
                {
                    pendingChanged.Remove(apt);
                    if (!pendingInserted.Remove(apt)) pendingDeleted.Add(apt);
                }
                pendingLayout = true;
                return;
            }
            Raise(AppointmentsDeleted, apts);
            RaiseLayoutChanged();
        }

        internal void OnAppointmentChanged(Appointment apt)
        {
            if (lockCount > 0)
            {
                if (!pendingChanged.Contains(apt) && !pendingInserted.Contains(apt)) pendingChanged.Add(apt);
                pendingLayout = true;
                return;
            }
            Raise(AppointmentsChanged, new[] { apt });
            RaiseLayoutChanged();
        }

        internal void OnDisplayChanged()
        {
            if (lockCount > 0) { pendingLayout = true; return; }
            RaiseLayoutChanged();
        }

        private void Flush()
        {
            var inserted = pendingInserted.ToArray();
            var changed = pendingChanged.ToArray();
            var deleted = pendingDeleted.ToArray();
            bool layout = pendingLayout;
            pendingInserted.Clear();
            pendingChanged.Clear();
            pendingDeleted.Clear();
            pendingLayout = false;
            if (deleted.Length > 0) Raise(AppointmentsDeleted, deleted);
            if (inserted.Length > 0) Raise(AppointmentsInserted, inserted);
            if (changed.Length > 0) Raise(AppointmentsChanged, changed);
            if (layout) RaiseLayoutChanged();
        }

        private void Raise(PersistentObjectsEventHandler handler, IList<Appointment> objects)
        {
            if (handler != null) handler(this, new PersistentObjectsEventArgs(objects));
        }

        private void RaiseLayoutChanged()
        {
            var handler = LayoutChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }

    /// <summary>The appointments of a storage, with their mappings, labels and statuses.</summary>
    public class AppointmentStorage
    {
        private readonly SchedulerStorage storage;
        private readonly AppointmentCollection items;
        private readonly AppointmentMappingInfo mappings = new AppointmentMappingInfo();
        private readonly AppointmentCustomFieldMappingCollection customFieldMappings = new AppointmentCustomFieldMappingCollection();
        private readonly AppointmentLabelStorage labels;
        private readonly AppointmentStatusStorage statuses;
        private object dataSource;

        internal AppointmentStorage(SchedulerStorage storage)
        {
            this.storage = storage;
            items = new AppointmentCollection(storage);
            labels = new AppointmentLabelStorage(storage);
            statuses = new AppointmentStatusStorage(storage);
        }

        public AppointmentCollection Items { get { return items; } }
        public AppointmentMappingInfo Mappings { get { return mappings; } }
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get { return customFieldMappings; } }
        public AppointmentLabelStorage Labels { get { return labels; } }
        public AppointmentStatusStorage Statuses { get { return statuses; } }

        /// <summary>
        /// A list of rows; each row becomes an appointment, its values read through
        /// <see cref="Mappings"/> and <see cref="CustomFieldMappings"/> (member names of the row).
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            // The rows are read once, at the moment the property is set. Later changes to the
            // bound list are not followed in this stub, unlike DevExpress, whose storage tracks
            // changes of a bound list. The RecurrenceInfo, ReminderInfo and Type mappings are
            // never read either, so every row becomes a normal appointment. DevExpress reads those
            // members to build recurring appointments and reminders.
            set
            {
                dataSource = value;
                storage.BeginUpdate();
                try
                {
                    items.Clear();
                    foreach (object row in DataRows.Of(value))
                    {
                        var apt = storage.CreateAppointment(AppointmentType.Normal);
                        object v;
                        if (DataRows.TryGet(row, mappings.AppointmentId, out v)) apt.SetId(v);
                        if (DataRows.TryGet(row, mappings.Start, out v) && v is DateTime) apt.Start = (DateTime)v;
                        if (DataRows.TryGet(row, mappings.End, out v) && v is DateTime) apt.End = (DateTime)v;
                        if (DataRows.TryGet(row, mappings.Subject, out v)) apt.Subject = Convert.ToString(v);
                        if (DataRows.TryGet(row, mappings.Description, out v)) apt.Description = Convert.ToString(v);
                        if (DataRows.TryGet(row, mappings.Location, out v)) apt.Location = Convert.ToString(v);
                        if (DataRows.TryGet(row, mappings.Label, out v) && v != null) apt.LabelKey = v;
                        if (DataRows.TryGet(row, mappings.Status, out v) && v != null) apt.StatusKey = v;
                        if (DataRows.TryGet(row, mappings.ResourceId, out v)) apt.ResourceId = v;
                        if (DataRows.TryGet(row, mappings.AllDay, out v) && v is bool) apt.AllDay = (bool)v;
                        if (DataRows.TryGet(row, mappings.TimeZoneId, out v)) apt.TimeZoneId = Convert.ToString(v);
                        foreach (var mapping in customFieldMappings)
                        {
                            if (DataRows.TryGet(row, mapping.Member, out v)) apt.CustomFields[mapping.Name] = v;
                        }
                        items.Add(apt);
                    }
                }
                finally
                {
                    storage.EndUpdate();
                }
            }
        }

        public void Remove(Appointment apt)
        {
            items.Remove(apt);
        }

        public void Clear()
        {
            items.Clear();
        }

        /// <summary>The appointment whose Id equals <paramref name="id"/>, or null.</summary>
        public Appointment GetAppointmentById(object id)
        {
            return items.FirstOrDefault(a => Equals(a.Id, id));
        }
    }

    public class AppointmentCollection : Collection<Appointment>
    {
        private readonly SchedulerStorage storage;

        internal AppointmentCollection(SchedulerStorage storage)
        {
            this.storage = storage;
        }

        protected override void InsertItem(int index, Appointment item)
        {
            if (item == null) throw new ArgumentNullException("item");
            if (item.Storage != null && item.Storage != storage) item.Storage.Appointments.Remove(item);
            if (Contains(item)) return;
            base.InsertItem(index, item);
            item.Storage = storage;
            storage.OnAppointmentInserted(item);
        }

        protected override void SetItem(int index, Appointment item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            Appointment item = this[index];
            base.RemoveItem(index);
            item.Storage = null;
            storage.OnAppointmentsDeleted(new[] { item });
        }

        protected override void ClearItems()
        {
            var removed = this.ToList();
            base.ClearItems();
            foreach (var item in removed) item.Storage = null;
            storage.OnAppointmentsDeleted(removed);
        }
    }

    /// <summary>The resources (columns) of a storage.</summary>
    public class ResourceStorage
    {
        private readonly SchedulerStorage storage;
        private readonly ResourceCollection items;
        private readonly ResourceMappingInfo mappings = new ResourceMappingInfo();
        private object dataSource;

        internal ResourceStorage(SchedulerStorage storage)
        {
            this.storage = storage;
            items = new ResourceCollection(storage);
        }

        public ResourceCollection Items { get { return items; } }
        public ResourceMappingInfo Mappings { get { return mappings; } }
        /// <summary>
        /// AutoReload is only stored here and has no effect. In DevExpress, setting it true makes
        /// the resource storage reload when its data source changes.
        /// </summary>
        public bool AutoReload { get; set; }

        /// <summary>A list of rows; each row becomes a resource, Id and Caption read through <see cref="Mappings"/>.</summary>
        public object DataSource
        {
            get { return dataSource; }
            // Only the Id and Caption members of a row are read in this stub. The ParentId and
            // Image mappings are kept but ignored, while DevExpress uses them for resource trees
            // and resource images.
            set
            {
                dataSource = value;
                storage.BeginUpdate();
                try
                {
                    items.Clear();
                    foreach (object row in DataRows.Of(value))
                    {
                        object id, caption;
                        DataRows.TryGet(row, mappings.Id, out id);
                        var resource = storage.CreateResource(id);
                        if (DataRows.TryGet(row, mappings.Caption, out caption)) resource.Caption = Convert.ToString(caption);
                        items.Add(resource);
                    }
                }
                finally
                {
                    storage.EndUpdate();
                }
            }
        }

        public void Add(Resource resource)
        {
            items.Add(resource);
        }

        public void Clear()
        {
            items.Clear();
        }
    }

    public class ResourceCollection : Collection<Resource>
    {
        private readonly SchedulerStorage storage;

        internal ResourceCollection(SchedulerStorage storage)
        {
            this.storage = storage;
        }

        protected override void InsertItem(int index, Resource item)
        {
            if (item == null) throw new ArgumentNullException("item");
            base.InsertItem(index, item);
            item.Storage = storage;
            storage.OnDisplayChanged();
        }

        protected override void SetItem(int index, Resource item)
        {
            this[index].Storage = null;
            base.SetItem(index, item);
            item.Storage = storage;
            storage.OnDisplayChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Storage = null;
            base.RemoveItem(index);
            storage.OnDisplayChanged();
        }

        protected override void ClearItems()
        {
            foreach (var item in this) item.Storage = null;
            base.ClearItems();
            storage.OnDisplayChanged();
        }
    }

    /// <summary>Which member of a data-source row gives each appointment value.</summary>
    public class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; }
        public string AllDay { get; set; }
        public string Description { get; set; }
        public string End { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public string ResourceId { get; set; }
        public string Start { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public string Type { get; set; }
        public string TimeZoneId { get; set; }
    }

    /// <summary>Which member of a data-source row gives each resource value.</summary>
    public class ResourceMappingInfo
    {
        public string Caption { get; set; }
        public string Id { get; set; }
        public string ParentId { get; set; }
        public string Image { get; set; }
    }

    /// <summary>A custom field <see cref="Name"/> read from the data-source member <see cref="Member"/>.</summary>
    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member)
        {
            Name = name;
            Member = member;
        }

        internal string Name { get; private set; }
        internal string Member { get; private set; }
    }

    public class AppointmentCustomFieldMappingCollection : Collection<AppointmentCustomFieldMapping>
    {
        internal AppointmentCustomFieldMappingCollection() { }
    }

    public interface IAppointmentLabel
    {
        void SetColor(Color color);
    }

    public interface IAppointmentLabelStorage
    {
        void Clear();
        IAppointmentLabel CreateNewLabel(object id, string displayName);
        void Add(IAppointmentLabel label);
    }

    /// <summary>The labels of the appointments; an appointment's LabelKey picks one by its id.</summary>
    public class AppointmentLabelStorage : IAppointmentLabelStorage
    {
        private readonly SchedulerStorage storage;
        private readonly List<LabelItem> items = new List<LabelItem>();

        internal AppointmentLabelStorage(SchedulerStorage storage)
        {
            this.storage = storage;
        }

        /// <summary>Adds a label whose id is its position; returns that id.</summary>
        public int Add(Color color, string displayName, string menuCaption)
        {
            int id = items.Count;
            var label = new LabelItem(id, displayName);
            label.SetColor(color);
            Add(label);
            return id;
        }

        public void Clear()
        {
            items.Clear();
            storage.OnDisplayChanged();
        }

        public IAppointmentLabel CreateNewLabel(object id, string displayName)
        {
            return new LabelItem(id, displayName);
        }

        public void Add(IAppointmentLabel label)
        {
            var item = label as LabelItem;
            if (item == null) throw new ArgumentException("The label was not made by this storage.", "label");
            items.Add(item);
            storage.OnDisplayChanged();
        }

        /// <summary>The colour of the label with that id (a label id and a key are matched by value).</summary>
        internal Color GetColor(object key)
        {
            var item = items.FirstOrDefault(l => KeysEqual(l.Id, key));
            return item != null ? item.Color : Color.Empty;
        }

        internal static bool KeysEqual(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            return Convert.ToString(a) == Convert.ToString(b);
        }

        private sealed class LabelItem : IAppointmentLabel
        {
            public LabelItem(object id, string displayName)
            {
                Id = id;
                DisplayName = displayName;
            }

            public object Id { get; private set; }
            public string DisplayName { get; private set; }
            public Color Color { get; private set; }

            public void SetColor(Color color) { Color = color; }
        }
    }

    /// <summary>The statuses of the appointments; an appointment's StatusKey picks one by its position.</summary>
    public class AppointmentStatusStorage
    {
        private readonly SchedulerStorage storage;
        private readonly List<StatusItem> items = new List<StatusItem>();

        internal AppointmentStatusStorage(SchedulerStorage storage)
        {
            this.storage = storage;
        }

        public int Add(AppointmentStatusType type, string displayName, string menuCaption, Color color)
        {
            items.Add(new StatusItem { Id = items.Count, Type = type, DisplayName = displayName, Color = color });
            storage.OnDisplayChanged();
            return items.Count - 1;
        }

        internal Color GetColor(object key)
        {
            var item = items.FirstOrDefault(s => AppointmentLabelStorage.KeysEqual(s.Id, key));
            return item != null ? item.Color : Color.Empty;
        }

        private sealed class StatusItem
        {
            public int Id;
            public AppointmentStatusType Type;
            public string DisplayName;
            public Color Color;
        }
    }

    /// <summary>Reads the rows of a data source and their members by name.</summary>
    internal static class DataRows
    {
        public static IEnumerable Of(object dataSource)
        {
            var list = dataSource as IListSource;
            if (list != null) return list.GetList();
            return dataSource as IEnumerable ?? new object[0];
        }

        public static bool TryGet(object row, string member, out object value)
        {
            value = null;
            if (row == null || string.IsNullOrEmpty(member)) return false;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            if (property == null) return false;
            value = property.GetValue(row);
            if (value == DBNull.Value) value = null;
            return true;
        }
    }
}
