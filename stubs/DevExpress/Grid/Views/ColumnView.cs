// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView (DevExpress WinForms grid): not the
// vendor's library. The data side of a view: the rows of the data source in display order (row
// handles 0..n-1, sorted by SortInfo), the focused row, the selection, and reading and writing cells
// by column or field name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class ColumnView : BaseView
    {
        private object dataSource;
        private IList rows = new object[0];
        private PropertyDescriptorCollection fields = PropertyDescriptorCollection.Empty;
        private List<int> order = new List<int>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private readonly SortedSet<int> selection = new SortedSet<int>();

        protected ColumnView() { Init(); }

        protected ColumnView(GridControl grid) : base(grid) { Init(); }

        private void Init()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; private set; }

        /// <summary>The sort criteria; rows are shown (and numbered) in this order.</summary>
        public GridColumnSortInfoCollection SortInfo { get; private set; }

        /// <summary>Raised after a cell value was changed by an editor or by SetRowCellValue.</summary>
        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>Raised when an in-cell editor changes its value, before the row is written.</summary>
        public event CellValueChangedEventHandler CellValueChanging;

        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>True when more than one row can be selected.</summary>
        internal virtual bool MultiSelectEnabled { get { return false; } }

        #region Data

        internal override void SetDataSource(object source)
        {
            dataSource = source;
            ReadRows();
            if (Columns.Count == 0) PopulateColumns();
            selection.Clear();
            focusedRowHandle = order.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            if (!MultiSelectEnabled && focusedRowHandle >= 0) selection.Add(focusedRowHandle);
            if (!IsLocked) OnDataChanged(true);
        }

        public override void RefreshData()
        {
            ReadRows();
            if (focusedRowHandle >= order.Count) focusedRowHandle = order.Count - 1;
            if (focusedRowHandle < 0) focusedRowHandle = order.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            selection.RemoveWhere(h => h >= order.Count);
            if (!IsLocked) OnDataChanged(false);
        }

        internal override void OnGridInitialized()
        {
            if (!IsLocked) OnDataChanged(false);
        }

        /// <summary>Reads the list and its fields from the data source and sorts the row handles.</summary>
        private void ReadRows()
        {
            object source = dataSource;
            var listSource = source as IListSource;
            if (listSource != null) source = listSource.GetList();

            if (source == null)
            {
                rows = new object[0];
                fields = PropertyDescriptorCollection.Empty;
            }
            else if (source is IList)
            {
                rows = (IList)source;
                fields = ListBindingHelper.GetListItemProperties(rows);
            }
            else if (source is IEnumerable)
            {
                var items = new ArrayList();
                foreach (object o in (IEnumerable)source) items.Add(o);
                rows = items;
                Type itemType = ListBindingHelper.GetListItemType(source);
                fields = itemType != null && itemType != typeof(object)
                    ? TypeDescriptor.GetProperties(itemType)
                    : ListBindingHelper.GetListItemProperties(items);
            }
            else
            {
                rows = new object[] { source };
                fields = TypeDescriptor.GetProperties(source);
            }
            SortRows();
        }

        private void SortRows()
        {
            IEnumerable<int> sorted = Enumerable.Range(0, rows.Count);
            IOrderedEnumerable<int> ordered = null;
            foreach (GridColumnSortInfo info in SortInfo)
            {
                if (info.Column == null || info.SortOrder == ColumnSortOrder.None) continue;
                PropertyDescriptor field = FindField(info.Column.FieldName);
                if (field == null) continue;
                Func<int, object> key = i => field.GetValue(rows[i]);
                bool descending = info.SortOrder == ColumnSortOrder.Descending;
                if (ordered == null)
                    ordered = descending ? sorted.OrderByDescending(key, ValueComparer.Instance) : sorted.OrderBy(key, ValueComparer.Instance);
                else
                    ordered = descending ? ordered.ThenByDescending(key, ValueComparer.Instance) : ordered.ThenBy(key, ValueComparer.Instance);
            }
            order = (ordered ?? sorted).ToList();
        }

        internal void OnSortChanged()
        {
            SortRows();
            if (!IsLocked) OnDataChanged(false);
        }

        /// <summary>Makes a visible column for each field when the view has none (as bound first).</summary>
        private void PopulateColumns()
        {
            var made = new List<GridColumn>();
            foreach (PropertyDescriptor field in fields)
            {
                if (!field.IsBrowsable) continue;
                made.Add(new GridColumn { FieldName = field.Name, Caption = field.DisplayName, Visible = true });
            }
            if (made.Count > 0) Columns.AddRange(made.ToArray());
        }

        internal PropertyDescriptor FindField(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return null;
            return fields.Find(fieldName, false) ?? fields.Find(fieldName, true);
        }

        internal Type GetFieldType(GridColumn column)
        {
            PropertyDescriptor field = column == null ? null : FindField(column.FieldName);
            return field == null ? null : Nullable.GetUnderlyingType(field.PropertyType) ?? field.PropertyType;
        }

        private bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < order.Count; }

        /// <summary>The number of data rows.</summary>
        public int DataRowCount { get { return order.Count; } }

        /// <summary>The row object (a DataRowView for a DataTable) at <paramref name="rowHandle"/>, or null.</summary>
        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? rows[order[rowHandle]] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            var view = GetRow(rowHandle) as DataRowView;
            return view == null ? null : view.Row;
        }

        /// <summary>The position in the data source of the row shown at <paramref name="rowHandle"/>.</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? order[rowHandle] : GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor field = FindField(fieldName);
            return row == null || field == null ? null : field.GetValue(row);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(focusedRowHandle, fieldName);
        }

        /// <summary>The cell's text as shown: formatted by the column's (or its editor's) display format.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? string.Empty : GetDisplayText(column, GetRowCellValue(rowHandle, column));
        }

        internal string GetDisplayText(GridColumn column, object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (column.DisplayFormat.FormatType != Utils.FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                return column.DisplayFormat.GetDisplayText(value);
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            if (value is DateTime) return ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
            if (value is bool) return (bool)value ? "Checked" : "Unchecked";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, Columns[fieldName], value);
        }

        /// <summary>Writes the value into the row and raises CellValueChanged; an unknown row or column does nothing.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            if (!WriteValue(rowHandle, column, value)) return;
            if (!IsLocked) OnRowChanged(rowHandle);
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        /// <summary>An in-cell editor's new value: CellValueChanging, the write, then CellValueChanged.</summary>
        internal void SetValueFromEditor(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            // CellValueChanging is raised only once here, for the committed value and just before
            // the write. DevExpress raises it each time the active editor's value changes while
            // the user is still editing.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (!WriteValue(rowHandle, column, value)) return;
            if (!IsLocked) OnRowChanged(rowHandle);
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        private void RaiseCellValueChanged(CellValueChangedEventArgs e)
        {
            CellValueChanged?.Invoke(this, e);
        }

        private bool WriteValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor field = FindField(column.FieldName);
            if (row == null || field == null || field.IsReadOnly) return false;
            object converted;
            if (!TryConvert(value, field.PropertyType, row is DataRowView, out converted)) return false;
            var editable = row as IEditableObject;
            if (editable != null) editable.BeginEdit();
            field.SetValue(row, converted);
            if (editable != null) editable.EndEdit();
            return true;
        }

        internal static bool TryConvert(object value, Type type, bool dbNull, out object result)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            result = null;
            if (value == null || value is DBNull || (value is string && ((string)value).Length == 0 && target != typeof(string)))
            {
                if (dbNull) { result = DBNull.Value; return true; }
                if (!target.IsValueType || target != type) return true;
                result = Activator.CreateInstance(target);
                return true;
            }
            if (target.IsInstanceOfType(value)) { result = value; return true; }
            try
            {
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target) && !target.IsEnum)
                {
                    result = Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
                    return true;
                }
                TypeConverter converter = TypeDescriptor.GetConverter(target);
                if (converter.CanConvertFrom(value.GetType()))
                {
                    result = converter.ConvertFrom(null, CultureInfo.CurrentCulture, value);
                    return true;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is NotSupportedException || ex is ArgumentException)
            {
            }
            return false;
        }

        #endregion

        #region Focus and selection

        /// <summary>The row the user is on; setting it moves the focus (and, with single selection, the selection).</summary>
        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (value != GridControl.InvalidRowHandle && !IsValidRowHandle(value)) return;
                SetFocus(value, !MultiSelectEnabled);
            }
        }

        /// <summary>Moves the focus; with <paramref name="selectOnly"/> the focused row becomes the only selected row.</summary>
        internal void SetFocus(int rowHandle, bool selectOnly)
        {
            bool selectionChanged = false;
            // Moving the focus raises no FocusedRowChanged in this stub, only SelectionChanged
            // when the selection changes with it. DevExpress's ColumnView raises FocusedRowChanged
            // whenever the focused row moves.
            focusedRowHandle = rowHandle;
            if (selectOnly)
            {
                bool same = IsValidRowHandle(rowHandle) ? selection.Count == 1 && selection.Contains(rowHandle) : selection.Count == 0;
                if (!same)
                {
                    selection.Clear();
                    if (IsValidRowHandle(rowHandle)) selection.Add(rowHandle);
                    selectionChanged = true;
                }
            }
            if (!IsLocked) OnSelectionChanged();
            if (selectionChanged) RaiseSelectionChanged(new SelectionChangedEventArgs());
        }

        /// <summary>Sets the selected rows as the user left them (a mouse or key action on the grid).</summary>
        internal void SetSelection(IEnumerable<int> rowHandles)
        {
            var wanted = new SortedSet<int>(rowHandles.Where(IsValidRowHandle));
            if (wanted.SetEquals(selection)) return;
            selection.Clear();
            selection.UnionWith(wanted);
            if (!IsLocked) OnSelectionChanged();
            RaiseSelectionChanged(new SelectionChangedEventArgs());
        }

        internal bool IsRowSelected(int rowHandle) { return selection.Contains(rowHandle); }

        /// <summary>The selected row handles, lowest first.</summary>
        public int[] GetSelectedRows() { return selection.ToArray(); }

        public int SelectedRowsCount { get { return selection.Count; } }

        /// <summary>Adds a row to the selection (with single selection, focuses it).</summary>
        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (!MultiSelectEnabled) { SetFocus(rowHandle, true); return; }
            if (!selection.Add(rowHandle)) return;
            if (!IsLocked) OnSelectionChanged();
            RaiseSelectionChanged(new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle));
        }

        internal void UnselectRow(int rowHandle)
        {
            if (!selection.Remove(rowHandle)) return;
            if (!IsLocked) OnSelectionChanged();
            RaiseSelectionChanged(new SelectionChangedEventArgs(CollectionChangeAction.Remove, rowHandle));
        }

        public void ClearSelection()
        {
            if (selection.Count == 0) return;
            selection.Clear();
            if (!IsLocked) OnSelectionChanged();
            RaiseSelectionChanged(new SelectionChangedEventArgs());
        }

        /// <summary>Selects every row (multiple selection only).</summary>
        public void SelectAll()
        {
            if (!MultiSelectEnabled) return;
            SetSelection(Enumerable.Range(0, order.Count));
        }

        private void RaiseSelectionChanged(SelectionChangedEventArgs e)
        {
            SelectionChanged?.Invoke(this, e);
        }

        #endregion

        /// <summary>Ends an in-cell edit, keeping the value typed so far.</summary>
        public virtual void CloseEditor() { }

        internal void OnColumnChanged()
        {
            if (!IsLocked) OnLayoutChanged();
        }

        /// <summary>The rows were read again; <paramref name="newSource"/> when the data source was replaced.</summary>
        internal virtual void OnDataChanged(bool newSource) { }

        /// <summary>Columns were added, removed or changed.</summary>
        internal virtual void OnLayoutChanged() { }

        internal virtual void OnRowChanged(int rowHandle) { }

        internal virtual void OnSelectionChanged() { }

        /// <summary>Orders cell values: nulls first, then by their own comparison (text when types differ).</summary>
        private sealed class ValueComparer : IComparer<object>
        {
            internal static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object x, object y)
            {
                bool xNull = x == null || x is DBNull, yNull = y == null || y is DBNull;
                if (xNull || yNull) return xNull == yNull ? 0 : xNull ? -1 : 1;
                if (x.GetType() == y.GetType() && x is IComparable) return ((IComparable)x).CompareTo(y);
                return string.Compare(Convert.ToString(x, CultureInfo.CurrentCulture), Convert.ToString(y, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
            }
        }
    }
}
