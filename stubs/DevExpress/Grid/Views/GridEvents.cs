// Stand-in for DevExpress.XtraGrid.Views.Grid event types and enums (DevExpress WinForms grid): not
// the vendor's library. The data the grid view's row events hand to their handlers.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DetailMode { Default, Classic, Embedded }

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    [Flags]
    public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2, Default = 3 }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>A click on a data row (the mouse data of the click, and the row).</summary>
    public class RowClickEventArgs : MouseEventArgs
    {
        internal RowClickEventArgs(MouseEventArgs e, GridHitInfo hitInfo)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            HitInfo = hitInfo;
        }

        public GridHitInfo HitInfo { get; private set; }

        public int RowHandle { get { return HitInfo.RowHandle; } }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>A click on a data cell: the row, the column and the cell's value.</summary>
    public class RowCellClickEventArgs : RowClickEventArgs
    {
        internal RowCellClickEventArgs(MouseEventArgs e, GridHitInfo hitInfo, GridColumn column, object cellValue)
            : base(e, hitInfo)
        {
            Column = column;
            CellValue = cellValue;
        }

        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>Asks for a row's look: a handler changes Appearance.</summary>
    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>Asks for a cell's look: a handler changes Appearance.</summary>
    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
}
