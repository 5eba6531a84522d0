/*
 * Base for a list view column that draws its own subitems and raises Click for them. Nothing
 * reaches the list view until an Extender is assigned: before that, Font and ListView are null and
 * Invalidate does nothing.
 */
namespace LanviRix.Helpers
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public abstract class ListViewColumn
    {
        public event EventHandler<ListViewColumnMouseEventArgs> Click;

        protected ListViewColumn(int columnIndex)
        {
            // A negative index is rejected here, so ColumnIndex is never below zero.
            if (columnIndex < 0)
            {
                throw new ArgumentException(null, "columnIndex");
            }
            this.ColumnIndex = columnIndex;
        }

        public abstract void Draw(DrawListViewSubItemEventArgs e);
        public virtual void Invalidate(ListViewItem item, ListViewItem.ListViewSubItem subItem)
        {
            if (this.Extender != null)
            {
                // Repaints only this subitem's rectangle, not the whole list view.
                this.Extender.ListView.Invalidate(subItem.Bounds);
            }
        }

        public virtual void MouseClick(MouseEventArgs e, ListViewItem item, ListViewItem.ListViewSubItem subItem)
        {
            if (this.Click != null)
            {
                // Wraps the mouse event together with the clicked item and subitem; with no
                // subscribers nothing happens.
                this.Click(this, new ListViewColumnMouseEventArgs(e, item, subItem));
            }
        }

        public virtual ListViewExtender Extender { get; protected internal set; }

        public int ColumnIndex { get; private set; }

        public virtual Font Font
        {
            get
            {
                return ((this.Extender == null) ? null : this.Extender.Font);
            }
        }

        public ListView ListView
        {
            get
            {
                return ((this.Extender == null) ? null : this.Extender.ListView);
            }
        }
    }
}
