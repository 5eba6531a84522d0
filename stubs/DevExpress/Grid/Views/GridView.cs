// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView (DevExpress WinForms grid): not the vendor's
// library. The grid's table view: its visible columns and rows are drawn by the grid's inner
// DataGridView. A click focuses and selects the clicked row and raises RowClick and RowCellClick
// (not for a cell whose editor opens instead); a click on an editable check-box cell toggles the
// value (CellValueChanging, write-back to the row, CellValueChanged); RowStyle, RowCellStyle,
// RowCellDefaultAlignment and CustomDrawCell are raised as each cell is drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        private int rowHeight = -1, columnPanelRowHeight = -1;
        private int downRow = -1, downColumn = -1;

        public GridView() { Init(); }

        public GridView(GridControl grid) : base(grid) { Init(); }

        private void Init()
        {
            OptionsSelection = new GridOptionsSelection(OnColumnChanged);
            OptionsView = new GridOptionsView(OnColumnChanged);
            OptionsBehavior = new GridOptionsBehavior(OnColumnChanged);
            OptionsDetail = new GridOptionsDetail();
            OptionsCustomization = new GridOptionsCustomization();
            Appearance = new GridViewAppearances();
        }

        protected override string ViewName { get { return "GridView"; } }

        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridViewAppearances Appearance { get; private set; }

        /// <summary>Height of a data row in pixels (-1: fitted to the row font).</summary>
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; OnColumnChanged(); } }

        /// <summary>Height of the column header row in pixels (-1: fitted to the header font).</summary>
        public int ColumnPanelRowHeight { get { return columnPanelRowHeight; } set { columnPanelRowHeight = value; OnColumnChanged(); } }

        /// <summary>
        /// RowSeparatorHeight, GroupRowHeight, ViewCaptionHeight, FixedLineWidth, GroupCount,
        /// BorderStyle, ScrollStyle and HorzScrollVisibility are only stored and never read here,
        /// so rows are never grouped and nothing is drawn differently. In DevExpress these change
        /// how the view groups, draws and scrolls.
        /// </summary>
        public int RowSeparatorHeight { get; set; }
        public int GroupRowHeight { get; set; }
        public int ViewCaptionHeight { get; set; }
        public int FixedLineWidth { get; set; }
        public int GroupCount { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }

        internal override bool MultiSelectEnabled { get { return OptionsSelection.MultiSelect; } }

        private bool CheckBoxSelector
        {
            get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; }
        }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellAlignmentEventHandler RowCellDefaultAlignment;

        /// <summary>The first row shown at the top of the grid.</summary>
        public int TopRowIndex
        {
            get { return IsShown ? Math.Max(0, Inner.TopRow) : 0; }
            set
            {
                if (!IsShown || Inner.Rows.Count == 0) return;
                Inner.TopRow = Math.Max(0, Math.Min(value, Inner.Rows.Count - 1));
            }
        }

        /// <summary>The row under <paramref name="point"/> (grid client coordinates).</summary>
        public new GridHitInfo CalcHitInfo(Point point)
        {
            // Only a data row is told apart here: a header, the empty area or anything else gives
            // an invalid row handle. DevExpress's GridHitInfo also reports the column, the column
            // panel and other view areas.
            if (!IsShown) return new GridHitInfo(point, GridControl.InvalidRowHandle, false);
            DataGridView.HitTestInfo hit = Inner.HitTest(point.X - Inner.Left, point.Y - Inner.Top);
            bool inRow = (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader)
                && hit.RowIndex >= 0 && hit.RowIndex < DataRowCount;
            return new GridHitInfo(point, inRow ? hit.RowIndex : GridControl.InvalidRowHandle, inRow);
        }

        internal override BaseHitInfo CalcHitInfoCore(Point point) { return CalcHitInfo(point); }

        public override void CloseEditor()
        {
            if (IsShown && Inner.IsCurrentCellInEditMode) Inner.EndEdit();
        }

        #region Drawing into the inner grid

        private GridDataView Inner { get { return GridControl.Inner; } }

        internal override void AttachToGrid()
        {
            base.AttachToGrid();
            if (!IsShown) return;
            Inner.View = this;
            if (!IsLocked) Rebuild(true);
        }

        internal override void DetachFromGrid()
        {
            if (GridControl == null || Inner.View != this) return;
            Inner.View = null;
            Inner.Suppress++;
            try
            {
                Inner.Rows.Clear();
                Inner.Columns.Clear();
            }
            finally { Inner.Suppress--; }
        }

        internal override void OnDataChanged(bool newSource) { Rebuild(newSource); }

        internal override void OnLayoutChanged() { Rebuild(false); }

        internal override void OnSelectionChanged() { ApplySelection(); }

        internal override void OnRowChanged(int rowHandle)
        {
            if (!IsShown || rowHandle >= Inner.Rows.Count) return;
            Inner.Suppress++;
            try
            {
                DataGridViewRow row = Inner.Rows[rowHandle];
                foreach (DataGridViewColumn dc in Inner.Columns)
                {
                    var column = dc.Tag as GridColumn;
                    if (column != null) row.Cells[dc.Index].Value = CellValue(rowHandle, column, dc);
                }
            }
            finally { Inner.Suppress--; }
            Inner.InvalidateRow(rowHandle);
        }

        /// <summary>Makes the inner grid's columns and rows again from the view's columns and data.</summary>
        private void Rebuild(bool toTop)
        {
            if (!IsShown) return;
            GridDataView g = Inner;
            int top = toTop ? 0 : TopRowIndex;
            g.Suppress++;
            try
            {
                if (g.IsCurrentCellInEditMode) { g.CancelEdit(); g.EndEdit(); }
                g.Rows.Clear();
                g.Columns.Clear();
                g.MultiSelect = MultiSelectEnabled;
                g.DefaultCellStyle.Font = Appearance.Row.Options.UseFont ? Appearance.Row.Font : GridControl.Font;
                g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Options.UseFont ? Appearance.HeaderPanel.Font : GridControl.Font;
                g.ColumnHeadersHeight = columnPanelRowHeight > 0 ? columnPanelRowHeight : g.ColumnHeadersDefaultCellStyle.Font.Height + 10;
                g.RowTemplate.Height = rowHeight > 0 ? rowHeight : g.DefaultCellStyle.Font.Height + 8;
                // Rows that fit their text never get lower than RowHeight.
                g.RowTemplate.MinimumHeight = OptionsView.RowAutoHeight && rowHeight > 0 ? rowHeight : 3;
                g.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
                g.DefaultCellStyle.WrapMode = OptionsView.RowAutoHeight ? DataGridViewTriState.True : DataGridViewTriState.False;

                if (CheckBoxSelector)
                {
                    // The selector column's header is left blank, and a press on it is ignored
                    // because only cell hits are handled. DevExpress shows a check box there that
                    // selects or clears all rows.
                    g.Columns.Add(new DataGridViewCheckBoxColumn
                    {
                        Name = "CheckBoxSelector",
                        HeaderText = string.Empty,
                        ReadOnly = true,
                        Width = OptionsSelection.CheckBoxSelectorColumnWidth > 0 ? OptionsSelection.CheckBoxSelectorColumnWidth : 30,
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                        Resizable = DataGridViewTriState.False,
                    });
                }
                foreach (GridColumn column in VisibleColumns()) g.Columns.Add(CreateInnerColumn(column));

                for (int h = 0; g.Columns.Count > 0 && h < DataRowCount; h++)
                {
                    var values = new object[g.Columns.Count];
                    foreach (DataGridViewColumn dc in g.Columns)
                    {
                        var column = dc.Tag as GridColumn;
                        values[dc.Index] = column == null ? (object)IsRowSelected(h) : CellValue(h, column, dc);
                    }
                    g.Rows.Add(values);
                }
            }
            finally { g.Suppress--; }
            LayoutColumns();
            ApplySelection();
            TopRowIndex = top;
        }

        /// <summary>
        /// Fits the columns to the grid's width: a column with a MaxWidth keeps its width, the others
        /// share the rest in proportion to their Width (never below MinWidth).
        /// </summary>
        internal void LayoutColumns()
        {
            // The columns are always fitted to the width here. In DevExpress this happens only
            // while OptionsView.ColumnAutoWidth is true (its default); otherwise columns keep
            // their widths and the view scrolls horizontally.
            if (!IsShown) return;
            GridDataView g = Inner;
            if (g.Columns.Count == 0 || g.ClientSize.Width <= 0) return;
            int rowsHeight = g.ColumnHeadersVisible ? g.ColumnHeadersHeight : 0;
            foreach (DataGridViewRow row in g.Rows) rowsHeight += row.Height;
            int area = g.ClientSize.Width - 1 - (rowsHeight > g.ClientSize.Height ? SystemInformation.VerticalScrollBarWidth : 0);
            var shared = new List<DataGridViewColumn>();
            int weights = 0;
            foreach (DataGridViewColumn dc in g.Columns)
            {
                var column = dc.Tag as GridColumn;
                if (column == null || column.MaxWidth > 0) area -= dc.Width;
                else { shared.Add(dc); weights += Math.Max(1, column.Width); }
            }
            foreach (DataGridViewColumn dc in shared)
            {
                int weight = Math.Max(1, ((GridColumn)dc.Tag).Width);
                int width = weights > 0 ? area * weight / weights : area;
                area -= width;
                weights -= weight;
                dc.Width = Math.Max(dc.MinimumWidth, width);
            }
        }

        private IEnumerable<GridColumn> VisibleColumns()
        {
            return Columns.Select((c, i) => new { c, i }).Where(x => x.c.Visible)
                .OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c);
        }

        private DataGridViewColumn CreateInnerColumn(GridColumn column)
        {
            Type type = GetFieldType(column);
            DataGridViewColumn dc;
            if (IsCheckColumn(column, type))
                dc = new DataGridViewCheckBoxColumn { ReadOnly = true };
            else if (IsButtonColumn(column))
                dc = new DataGridViewButtonColumn { ReadOnly = true };
            else
            {
                dc = new DataGridViewTextBoxColumn { ReadOnly = !IsEditable(column) };
                if (type != null) dc.ValueType = type;
                if (column.ColumnEdit is RepositoryItemMemoEdit) dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            dc.Tag = column;
            dc.Name = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
            dc.HeaderText = column.HeaderText;
            // A header click never sorts here; only SortInfo orders the rows. In DevExpress a
            // header click sorts by that column unless sorting is turned off in the view's or the
            // column's options.
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dc.MinimumWidth = Math.Max(2, column.MinWidth);
            dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dc.Width = Math.Max(dc.MinimumWidth, column.MaxWidth > 0 ? Math.Min(column.Width, column.MaxWidth) : column.Width);
            // Only left-fixed columns are frozen. A column fixed to the right scrolls with the
            // others here, while DevExpress keeps it at the right edge.
            if (column.Fixed == FixedStyle.Left) dc.Frozen = true;
            AppearanceObject cell = column.AppearanceCell;
            if (cell.Options.UseFont) dc.DefaultCellStyle.Font = cell.Font;
            if (column.AppearanceHeader.Options.UseFont) dc.HeaderCell.Style.Font = column.AppearanceHeader.Font;
            if (column.AppearanceHeader.TextOptions.HAlignment != HorzAlignment.Default || column.AppearanceHeader.TextOptions.VAlignment != VertAlignment.Default)
                dc.HeaderCell.Style.Alignment = ToContentAlignment(column.AppearanceHeader.TextOptions.HAlignment, column.AppearanceHeader.TextOptions.VAlignment);
            return dc;
        }

        /// <summary>A plain button editor (not a time, spin or other editor built on it) shows as a button.</summary>
        private static bool IsButtonColumn(GridColumn column)
        {
            return column.ColumnEdit != null && column.ColumnEdit.GetType() == typeof(RepositoryItemButtonEdit);
        }

        private bool IsCheckColumn(GridColumn column, Type type)
        {
            return column.ColumnEdit is RepositoryItemCheckEdit || (column.ColumnEdit == null && type == typeof(bool));
        }

        /// <summary>True when the user may change the column's cells.</summary>
        private bool IsEditable(GridColumn column)
        {
            if (!OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit) return false;
            if (column.ColumnEdit != null && column.ColumnEdit.ReadOnly) return false;
            System.ComponentModel.PropertyDescriptor field = FindField(column.FieldName);
            return field != null && !field.IsReadOnly;
        }

        private object CellValue(int rowHandle, GridColumn column, DataGridViewColumn dc)
        {
            object value = GetRowCellValue(rowHandle, column);
            if (dc is DataGridViewCheckBoxColumn) return AsBool(value);
            if (dc is DataGridViewButtonColumn)
            {
                // The editor's first button caption, else the cell text.
                var buttons = ((RepositoryItemButtonEdit)column.ColumnEdit).Buttons;
                return buttons.Count > 0 && !string.IsNullOrEmpty(buttons[0].Caption) ? buttons[0].Caption : GetDisplayText(column, value);
            }
            return value;
        }

        private static bool AsBool(object value)
        {
            if (value is bool) return (bool)value;
            if (value == null || value is DBNull) return false;
            bool b;
            if (bool.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), out b)) return b;
            try { return Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { return false; }
        }

        /// <summary>Shows the focused row as current and the selected rows as selected.</summary>
        private void ApplySelection()
        {
            if (!IsShown) return;
            GridDataView g = Inner;
            g.Suppress++;
            try
            {
                int focused = FocusedRowHandle;
                if (focused >= 0 && focused < g.Rows.Count && g.Columns.Count > 0)
                {
                    if (g.CurrentCell == null || g.CurrentCell.RowIndex != focused)
                    {
                        int column = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : FirstShownColumn(g);
                        if (column >= 0)
                        {
                            try { g.CurrentCell = g.Rows[focused].Cells[column]; }
                            catch (InvalidOperationException) { }
                        }
                    }
                }
                bool selector = g.Columns.Count > 0 && g.Columns[0].Tag == null;
                foreach (DataGridViewRow row in g.Rows)
                {
                    bool selected = IsRowSelected(row.Index);
                    if (row.Selected != selected) row.Selected = selected;
                    if (selector && !Equals(row.Cells[0].Value, selected)) row.Cells[0].Value = selected;
                }
            }
            finally { g.Suppress--; }
            g.Invalidate();
        }

        private static int FirstShownColumn(DataGridView g)
        {
            foreach (DataGridViewColumn c in g.Columns)
                if (c.Visible) return c.Index;
            return -1;
        }

        /// <summary>Display text of a cell, read from the row each time it is drawn.</summary>
        internal void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= DataRowCount || e.ColumnIndex < 0) return;
            DataGridViewColumn dc = Inner.Columns[e.ColumnIndex];
            var column = dc.Tag as GridColumn;
            if (column == null || !(dc is DataGridViewTextBoxColumn)) return;
            e.Value = GetRowCellDisplayText(e.RowIndex, column);
            e.FormattingApplied = true;
        }

        /// <summary>Turns the text typed in a cell into the field's type.</summary>
        internal void ParseCell(DataGridViewCellParsingEventArgs e)
        {
            var column = Inner.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
            Type type = GetFieldType(column);
            if (type == null) return;
            object parsed;
            if (TryConvert(e.Value, type, false, out parsed))
            {
                e.Value = parsed;
                e.ParsingApplied = true;
            }
        }

        /// <summary>A value typed in a cell was committed: it is written to the row once the grid is done.</summary>
        internal void OnInnerCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = Inner.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
            object value = Inner.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            int rowHandle = e.RowIndex;
            Post(() => SetValueFromEditor(rowHandle, column, value));
        }

        /// <summary>The look of a cell: row appearance, column appearance, RowStyle, RowCellStyle, selection.</summary>
        private AppearanceObject CellAppearance(int rowHandle, GridColumn column, object value, out bool highlighted)
        {
            var app = new AppearanceObject();
            Copy(Appearance.Row, app);
            Copy(column.AppearanceCell, app);
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, app));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, value, app));
            highlighted = IsRowSelected(rowHandle) && (MultiSelectEnabled || OptionsSelection.EnableAppearanceFocusedRow);
            if (highlighted)
            {
                AppearanceObject sel = rowHandle == FocusedRowHandle && Appearance.FocusedRow.Options.UseBackColor ? Appearance.FocusedRow : Appearance.SelectedRow;
                app.BackColor = sel.Options.UseBackColor ? sel.BackColor : SystemColors.Highlight;
                app.ForeColor = sel.Options.UseForeColor ? sel.ForeColor : SystemColors.HighlightText;
            }
            HorzAlignment h = app.Options.UseTextOptions ? app.TextOptions.HAlignment : HorzAlignment.Default;
            if (RowCellDefaultAlignment != null)
            {
                var args = new RowCellAlignmentEventArgs(rowHandle, column, h);
                RowCellDefaultAlignment(this, args);
                h = args.HorzAlignment;
            }
            if (h != app.TextOptions.HAlignment) { app.TextOptions.HAlignment = h; app.Options.UseTextOptions = true; }
            return app;
        }

        private static void Copy(AppearanceObject from, AppearanceObject to)
        {
            if (from.Options.UseFont) to.Font = from.Font;
            if (from.Options.UseForeColor) to.ForeColor = from.ForeColor;
            if (from.Options.UseBackColor) to.BackColor = from.BackColor;
            if (from.Options.UseTextOptions)
            {
                to.TextOptions.HAlignment = from.TextOptions.HAlignment;
                to.TextOptions.VAlignment = from.TextOptions.VAlignment;
                to.TextOptions.WordWrap = from.TextOptions.WordWrap;
                to.TextOptions.Trimming = from.TextOptions.Trimming;
                to.Options.UseTextOptions = true;
            }
        }

        private void ApplyTo(AppearanceObject app, DataGridViewCellStyle style)
        {
            Color back = app.Options.UseBackColor ? app.BackColor : Inner.DefaultCellStyle.BackColor;
            Color fore = app.Options.UseForeColor ? app.ForeColor : Inner.DefaultCellStyle.ForeColor;
            style.BackColor = style.SelectionBackColor = back;
            style.ForeColor = style.SelectionForeColor = fore;
            if (app.Options.UseFont) style.Font = app.Font;
            if (app.Options.UseTextOptions)
            {
                style.Alignment = ToContentAlignment(app.TextOptions.HAlignment, app.TextOptions.VAlignment);
                if (app.TextOptions.WordWrap == WordWrap.Wrap) style.WrapMode = DataGridViewTriState.True;
            }
            else if (style.Alignment == DataGridViewContentAlignment.NotSet || style.Alignment == DataGridViewContentAlignment.TopLeft)
                style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        private static DataGridViewContentAlignment ToContentAlignment(HorzAlignment h, VertAlignment v)
        {
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            var map = new[,]
            {
                { DataGridViewContentAlignment.TopLeft, DataGridViewContentAlignment.TopCenter, DataGridViewContentAlignment.TopRight },
                { DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleRight },
                { DataGridViewContentAlignment.BottomLeft, DataGridViewContentAlignment.BottomCenter, DataGridViewContentAlignment.BottomRight },
            };
            return map[row, col];
        }

        /// <summary>Draws a data cell: styles it, then lets CustomDrawCell draw it or leave it to the grid.</summary>
        internal void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= DataRowCount || e.ColumnIndex < 0) return;
            var column = Inner.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
            int rowHandle = e.RowIndex;
            object value = GetRowCellValue(rowHandle, column);
            bool highlighted;
            AppearanceObject app = CellAppearance(rowHandle, column, value, out highlighted);
            ApplyTo(app, e.CellStyle);
            if (CustomDrawCell == null) return;

            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground | DataGridViewPaintParts.Border);
            string text = GetDisplayText(column, value);
            using (var cache = new GraphicsCache(e.Graphics))
            {
                var args = new RowCellCustomDrawEventArgs(cache, e.CellBounds, app, rowHandle, column, value, text,
                    new GridCellInfo(e.CellBounds, app), a => DefaultDraw(e, a, text));
                CustomDrawCell(this, args);
                if (args.Handled || args.DefaultDrawn)
                    e.Handled = true;
                else
                    ApplyTo(args.Appearance, e.CellStyle);
            }
        }

        private void DefaultDraw(DataGridViewCellPaintingEventArgs e, RowCellCustomDrawEventArgs a, string text)
        {
            ApplyTo(a.Appearance, e.CellStyle);
            if (a.DisplayText == text || !(Inner.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn))
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            }
            else
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground | DataGridViewPaintParts.Border);
                Rectangle r = Rectangle.Inflate(e.CellBounds, -2, -1);
                using (var format = a.Appearance.GetStringFormat(TextOptions.DefaultOptionsCenteredWithEllipsis))
                {
                    if (!a.Appearance.Options.UseTextOptions) format.Alignment = StringAlignment.Near;
                    e.Graphics.DrawString(a.DisplayText ?? string.Empty, e.CellStyle.Font, a.Appearance.GetForeBrush(a.Cache), r, format);
                }
            }
            a.DefaultDrawn = true;
        }

        #endregion

        #region Mouse and keys on the inner grid

        /// <summary>
        /// A mouse press on the inner grid. Returns true when the view takes it (check-box cells),
        /// so the grid does not move its own selection.
        /// </summary>
        internal bool InnerMouseDown(MouseEventArgs e)
        {
            RaiseMouseDown(e);
            DataGridView.HitTestInfo hit = Inner.HitTest(e.X, e.Y);
            bool onCell = hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0 && hit.RowIndex < DataRowCount;
            downRow = onCell ? hit.RowIndex : -1;
            downColumn = onCell ? hit.ColumnIndex : -1;
            if (!onCell || e.Button != MouseButtons.Left) return false;
            DataGridViewColumn dc = Inner.Columns[hit.ColumnIndex];
            var column = dc.Tag as GridColumn;
            return column == null || (dc is DataGridViewCheckBoxColumn && IsEditable(column));
        }

        /// <summary>After the grid handled a press: the pressed row becomes focused (and selected).</summary>
        internal void AfterInnerMouseDown(MouseEventArgs e)
        {
            if (downRow < 0) return;
            int row = downRow;
            bool toggle = (Control.ModifierKeys & Keys.Control) != 0;
            List<int> gridSelection = Inner.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();
            Post(() =>
            {
                if (row >= DataRowCount) return;
                if (!MultiSelectEnabled) { SetFocus(row, true); return; }
                SetFocus(row, false);
                if (CheckBoxSelector)
                {
                    if (!toggle) SetSelection(new[] { row });
                    else if (IsRowSelected(row)) UnselectRow(row);
                    else SelectRow(row);
                }
                else SetSelection(gridSelection);
            });
        }

        internal void AfterInnerMouseUp(MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = Inner.HitTest(e.X, e.Y);
            if (downRow < 0 || hit.RowIndex != downRow || hit.ColumnIndex != downColumn) return;
            int row = downRow, columnIndex = downColumn;
            downRow = downColumn = -1;
            var args = new MouseEventArgs(e.Button, 1, e.X + Inner.Left, e.Y + Inner.Top, e.Delta);
            Post(() => CellClicked(row, columnIndex, args));
        }

        /// <summary>A click on a data cell, run after the inner grid finished with the mouse.</summary>
        private void CellClicked(int row, int columnIndex, MouseEventArgs e)
        {
            if (!IsShown || row >= DataRowCount || columnIndex >= Inner.Columns.Count) return;
            DataGridViewColumn dc = Inner.Columns[columnIndex];
            var column = dc.Tag as GridColumn;
            if (e.Button == MouseButtons.Left)
            {
                if (column == null)
                {
                    // The check-box selector column toggles the row's selection.
                    SetFocus(row, false);
                    if (IsRowSelected(row)) UnselectRow(row); else SelectRow(row);
                    return;
                }
                bool editable = IsEditable(column);
                if (editable && dc is DataGridViewCheckBoxColumn)
                {
                    SetFocus(row, !MultiSelectEnabled);
                    SetValueFromEditor(row, column, !AsBool(GetRowCellValue(row, column)));
                    if (!MultiSelectEnabled) return;
                }
                else if (dc is DataGridViewButtonColumn)
                {
                    ((RepositoryItemButtonEdit)column.ColumnEdit).RaiseClick(this, EventArgs.Empty);
                    if (editable && !MultiSelectEnabled) return;
                }
                else if (editable)
                {
                    try
                    {
                        Inner.CurrentCell = Inner.Rows[row].Cells[columnIndex];
                        Inner.BeginEdit(true);
                    }
                    catch (InvalidOperationException) { }
                    if (!MultiSelectEnabled) return;
                }
            }
            var hit = new GridHitInfo(e.Location, row, true);
            RowClick?.Invoke(this, new RowClickEventArgs(e, hit));
            if (!IsShown || row >= DataRowCount) return;
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, hit, column, GetRowCellValue(row, column)));
        }

        /// <summary>The user moved the current row with the keyboard.</summary>
        internal void AfterInnerKeyDown(KeyEventArgs e)
        {
            DataGridViewCell current = Inner.CurrentCell;
            if (current == null || current.RowIndex == FocusedRowHandle) return;
            int row = current.RowIndex;
            List<int> gridSelection = Inner.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();
            Post(() =>
            {
                if (row >= DataRowCount) return;
                if (!MultiSelectEnabled) { SetFocus(row, true); return; }
                SetFocus(row, false);
                if (!CheckBoxSelector) SetSelection(gridSelection);
            });
        }

        /// <summary>Runs <paramref name="action"/> after the inner grid has finished the current event.</summary>
        private void Post(Action action)
        {
            if (Inner.IsHandleCreated) Inner.BeginInvoke(action);
            else action();
        }

        #endregion
    }
}
