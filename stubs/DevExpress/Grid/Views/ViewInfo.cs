// Stand-in for DevExpress.XtraGrid view-info types (DevExpress WinForms grid): not the vendor's
// library. Hit-test results of CalcHitInfo and the cell info handed to CustomDrawCell.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    /// <summary>What lies under a point of a view.</summary>
    public class BaseHitInfo
    {
        internal BaseHitInfo(Point hitPoint)
        {
            HitPoint = hitPoint;
        }

        /// <summary>The point that was tested (grid client coordinates).</summary>
        public Point HitPoint { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    using DevExpress.XtraGrid.Views.Base.ViewInfo;

    /// <summary>What lies under a point of a grid view: the row (if any).</summary>
    public class GridHitInfo : BaseHitInfo
    {
        internal GridHitInfo(Point hitPoint, int rowHandle, bool inRow) : base(hitPoint)
        {
            RowHandle = rowHandle;
            InRow = inRow;
        }

        /// <summary>The row under the point, or an invalid handle (negative) when there is none.</summary>
        public int RowHandle { get; private set; }

        /// <summary>True when the point is on a data row.</summary>
        public bool InRow { get; private set; }
    }

    /// <summary>A drawn cell: its bounds and the appearance it is painted with.</summary>
    public class GridCellInfo
    {
        internal GridCellInfo(Rectangle bounds, AppearanceObject paintAppearance)
        {
            Bounds = bounds;
            ViewInfo = new CellEditViewInfo(paintAppearance);
        }

        public Rectangle Bounds { get; private set; }

        public CellEditViewInfo ViewInfo { get; private set; }
    }

    /// <summary>The cell editor's drawing info.</summary>
    public class CellEditViewInfo
    {
        internal CellEditViewInfo(AppearanceObject paintAppearance)
        {
            PaintAppearance = paintAppearance;
        }

        /// <summary>The font, colours and text options the cell is painted with.</summary>
        public AppearanceObject PaintAppearance { get; private set; }
    }
}
