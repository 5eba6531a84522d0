// Stand-in for DevExpress.XtraGrid.Columns (DevExpress WinForms grid): not the vendor's library.
// A GridColumn binds a view's cells to one field (FieldName) of the rows; caption, visibility, order,
// width, display format and in-cell editor decide how the grid shows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.EditForm;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class GridColumn : Component
    {
        private string fieldName = string.Empty;
        private string caption = string.Empty;
        private int visibleIndex = -1;
        private int width = 75, minWidth = 20, maxWidth;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
        }

        /// <summary>The view whose Columns hold this column.</summary>
        internal ColumnView View { get; set; }

        public string Name { get; set; }

        /// <summary>The row property (or DataTable column) the cells show.</summary>
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; Changed(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; Changed(); }
        }

        /// <summary>The header text: the caption, or the field name split into words.</summary>
        internal string HeaderText
        {
            get
            {
                if (!string.IsNullOrEmpty(caption)) return caption;
                var sb = new System.Text.StringBuilder();
                for (int i = 0; i < fieldName.Length; i++)
                {
                    if (i > 0 && char.IsUpper(fieldName[i]) && char.IsLower(fieldName[i - 1])) sb.Append(' ');
                    sb.Append(fieldName[i]);
                }
                return sb.ToString();
            }
        }

        /// <summary>A hidden column keeps its data; GetRowCellValue still reads it.</summary>
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                // Shown without a position: after the columns that have one, in collection order.
                visibleIndex = value ? int.MaxValue : -1;
                Changed();
            }
        }

        /// <summary>
        /// This stub returns the stored number as it stands. After Visible is set to true, that
        /// number is int.MaxValue, and it can leave gaps between columns. DevExpress instead
        /// reports the column's actual position among the visible columns.
        /// </summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; Changed(); }
        }

        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get { return minWidth; } set { minWidth = value; Changed(); } }
        public int MaxWidth { get { return maxWidth; } set { maxWidth = value; Changed(); } }

        public FixedStyle Fixed { get; set; }

        public ColumnSortMode SortMode { get; set; }

        public ShowButtonModeEnum ShowButtonMode { get; set; }

        /// <summary>The in-cell editor: a check box, memo, button or time editor.</summary>
        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public OptionsColumn OptionsColumn { get; }

        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        internal void Changed()
        {
            if (View != null) View.OnColumnChanged();
        }
    }

    public class OptionsColumn
    {
        private readonly GridColumn column;
        private bool allowEdit = true;

        internal OptionsColumn(GridColumn column) { this.column = column; }

        /// <summary>False makes the column's cells read-only (clicks then raise RowCellClick).</summary>
        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; column.Changed(); }
        }

        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class OptionsColumnEditForm
    {
        public EditFormColumnCaptionLocation CaptionLocation { get; set; }
        public DefaultBoolean Visible { get; set; }
    }

    /// <summary>A view's columns, found by index or by field name.</summary>
    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> items = new List<GridColumn>();
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public int Count { get { return items.Count; } }

        public GridColumn this[int index] { get { return index >= 0 && index < items.Count ? items[index] : null; } }

        /// <summary>The column bound to <paramref name="fieldName"/>, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in items)
                    if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
                foreach (GridColumn c in items)
                    if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }

        public GridColumn Add(GridColumn column)
        {
            AddCore(column);
            view.OnColumnChanged();
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) AddCore(c);
            view.OnColumnChanged();
        }

        public void Clear()
        {
            foreach (GridColumn c in items) c.View = null;
            items.Clear();
            view.OnColumnChanged();
        }

        private void AddCore(GridColumn column)
        {
            if (column == null || items.Contains(column)) return;
            if (column.View != null && column.View != view) column.View.Columns.items.Remove(column);
            column.View = view;
            items.Add(column);
        }

        public IEnumerator<GridColumn> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>One sort criterion: a column and its direction.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    /// <summary>The sort criteria of a view, first one first.</summary>
    public class GridColumnSortInfoCollection : IEnumerable<GridColumnSortInfo>
    {
        private readonly List<GridColumnSortInfo> items = new List<GridColumnSortInfo>();
        private readonly ColumnView view;

        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public int Count { get { return items.Count; } }

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            items.AddRange(sortInfos);
            view.OnSortChanged();
        }

        public IEnumerator<GridColumnSortInfo> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}

namespace DevExpress.XtraGrid.EditForm
{
    public enum EditFormColumnCaptionLocation { Default, Near, Top }
}
