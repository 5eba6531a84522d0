// Stand-in for DevExpress XtraScheduler (event handlers and arguments): not the vendor's library.
// Written from the project's handlers: what each one reads or sets on its arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraScheduler
{
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    /// <summary>Raised before the editor of an appointment opens (a double-click on it or on an empty slot).</summary>
    public class AppointmentFormEventArgs : EventArgs
    {
        internal AppointmentFormEventArgs(Appointment appointment)
        {
            Appointment = appointment;
            DialogResult = DialogResult.None;
        }

        public Appointment Appointment { get; private set; }

        /// <summary>Set when the handler showed its own editor.</summary>
        public bool Handled { get; set; }

        public DialogResult DialogResult { get; set; }
    }

    public delegate void AppointmentDragEventHandler(object sender, AppointmentDragEventArgs e);

    /// <summary>A move of <see cref="SourceAppointment"/> to the values of <see cref="EditedAppointment"/>.</summary>
    public class AppointmentDragEventArgs : EventArgs
    {
        internal AppointmentDragEventArgs(Appointment source, Appointment edited)
        {
            SourceAppointment = source;
            EditedAppointment = edited;
            Allow = true;
        }

        public Appointment SourceAppointment { get; private set; }
        public Appointment EditedAppointment { get; private set; }
        public bool Allow { get; set; }
    }

    public delegate void AppointmentResizeEventHandler(object sender, AppointmentResizeEventArgs e);

    /// <summary>A change of start or end of <see cref="SourceAppointment"/> to those of <see cref="EditedAppointment"/>.</summary>
    public class AppointmentResizeEventArgs : EventArgs
    {
        internal AppointmentResizeEventArgs(Appointment source, Appointment edited)
        {
            SourceAppointment = source;
            EditedAppointment = edited;
            Allow = true;
        }

        public Appointment SourceAppointment { get; private set; }
        public Appointment EditedAppointment { get; private set; }
        public bool Allow { get; set; }
    }

    public delegate void AppointmentOperationEventHandler(object sender, AppointmentOperationEventArgs e);

    /// <summary>Asks whether an operation (moving to another resource) is allowed.</summary>
    public class AppointmentOperationEventArgs : EventArgs
    {
        internal AppointmentOperationEventArgs(Appointment appointment)
        {
            Appointment = appointment;
            Allow = true;
        }

        internal Appointment Appointment { get; private set; }
        public bool Allow { get; set; }
    }

    public delegate void AppointmentImagesEventHandler(object sender, AppointmentImagesEventArgs e);

    /// <summary>Raised for each appointment before it is drawn.</summary>
    public class AppointmentImagesEventArgs : EventArgs
    {
        internal AppointmentImagesEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        internal Appointment Appointment { get; private set; }
    }

    public delegate void VisibleResourcesChangedEventHandler(object sender, VisibleResourcesChangedEventArgs e);

    public class VisibleResourcesChangedEventArgs : EventArgs
    {
        internal VisibleResourcesChangedEventArgs() { }
    }

    public delegate void DateNavigatorQueryActiveViewTypeHandler(object sender, DateNavigatorQueryActiveViewTypeEventArgs e);

    /// <summary>Asked by a date navigator; the stand-in has none, so the event is never raised.</summary>
    public class DateNavigatorQueryActiveViewTypeEventArgs : EventArgs
    {
        internal DateNavigatorQueryActiveViewTypeEventArgs() { }
    }

    public enum SchedulerMenuItemId { DefaultMenu, AppointmentMenu, ViewMenu }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>Raised on a right click; the handler fills <see cref="Menu"/>.</summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(SchedulerPopupMenu menu)
        {
            Menu = menu;
        }

        public SchedulerPopupMenu Menu { get; private set; }
    }

    /// <summary>A context menu: AppointmentMenu over an appointment, DefaultMenu over a time cell.</summary>
    public class SchedulerPopupMenu
    {
        private readonly SchedulerMenuItemCollection items = new SchedulerMenuItemCollection();

        internal SchedulerPopupMenu(SchedulerMenuItemId id)
        {
            Id = id;
        }

        public SchedulerMenuItemId Id { get; private set; }
        public SchedulerMenuItemCollection Items { get { return items; } }
    }

    public class SchedulerMenuItemCollection : IEnumerable<SchedulerMenuItem>
    {
        private readonly List<SchedulerMenuItem> items = new List<SchedulerMenuItem>();

        internal SchedulerMenuItemCollection() { }

        internal int Count { get { return items.Count; } }

        public void Add(SchedulerMenuItem item) { items.Add(item); }

        public void Clear() { items.Clear(); }

        public IEnumerator<SchedulerMenuItem> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>A menu entry: its caption and what a click on it runs.</summary>
    public class SchedulerMenuItem
    {
        public SchedulerMenuItem(string caption, EventHandler click)
        {
            Caption = caption;
            Click = click;
        }

        internal string Caption { get; private set; }
        internal EventHandler Click { get; private set; }
    }

    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    /// <summary>
    /// Raised before a part of the view is drawn. <see cref="ObjectInfo"/> is the view info of the
    /// part; the handler may draw it itself and set <see cref="Handled"/>, or call
    /// <see cref="DrawDefault"/> for the control's own drawing.
    /// </summary>
    public class CustomDrawObjectEventArgs : EventArgs
    {
        private readonly Action defaultDraw;

        internal CustomDrawObjectEventArgs(object objectInfo, Rectangle bounds, GraphicsCache cache, Action defaultDraw)
        {
            ObjectInfo = objectInfo;
            Bounds = bounds;
            Cache = cache;
            this.defaultDraw = defaultDraw;
        }

        public object ObjectInfo { get; private set; }
        public Rectangle Bounds { get; private set; }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public bool Handled { get; set; }

        public void DrawDefault()
        {
            if (defaultDraw != null) defaultDraw();
        }
    }
}
