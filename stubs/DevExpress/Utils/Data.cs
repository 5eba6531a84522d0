// Stand-in for DevExpress (DevExpress.Data): not the vendor's library. The sort order and the
// selection-changed event type that grid views use.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -1) { }

        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        /// <summary>Add / Remove of one row, or Refresh when many changed.</summary>
        public CollectionChangeAction Action { get; private set; }

        /// <summary>The row handle that was added or removed, -1 for Refresh.</summary>
        public int ControllerRow { get; private set; }
    }
}
