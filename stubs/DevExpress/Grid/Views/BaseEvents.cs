// Stand-in for DevExpress.XtraGrid.Views.Base event types (DevExpress WinForms grid): not the
// vendor's library. The data the grid's cell events hand to their handlers.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public enum ScrollVisibility { Never, Always, Auto }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }

        /// <summary>The new value (for CellValueChanging: the editor's value, not yet written).</summary>
        public object Value { get; private set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>
    /// A cell about to be drawn. A handler may change Appearance and let the grid draw, draw itself and
    /// set Handled, or call DefaultDraw() to have the grid draw the cell now (with the current Appearance).
    /// </summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        private readonly Action<RowCellCustomDrawEventArgs> defaultDraw;

        internal RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle,
            GridColumn column, object cellValue, string displayText, GridCellInfo cell, Action<RowCellCustomDrawEventArgs> defaultDraw)
        {
            Cache = cache;
            Bounds = bounds;
            Appearance = appearance;
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
            Cell = cell;
            this.defaultDraw = defaultDraw;
        }

        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }

        /// <summary>The cell's view info (a GridCellInfo).</summary>
        public object Cell { get; private set; }

        /// <summary>True: the grid does not draw the cell itself.</summary>
        public bool Handled { get; set; }

        /// <summary>Draws the cell as the grid would, with the current Appearance and DisplayText.</summary>
        public void DefaultDraw()
        {
            if (defaultDraw != null) defaultDraw(this);
        }

        internal bool DefaultDrawn { get; set; }
    }

    public delegate void RowCellAlignmentEventHandler(object sender, RowCellAlignmentEventArgs e);

    /// <summary>Asks for a cell's horizontal text alignment.</summary>
    public class RowCellAlignmentEventArgs : EventArgs
    {
        internal RowCellAlignmentEventArgs(int rowHandle, GridColumn column, HorzAlignment alignment)
        {
            RowHandle = rowHandle;
            Column = column;
            HorzAlignment = alignment;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public HorzAlignment HorzAlignment { get; set; }
    }
}
