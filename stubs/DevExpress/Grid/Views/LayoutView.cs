// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutView (DevExpress WinForms grid): not the
// vendor's library. A card-layout view; the project only derives from it (Helpers/MyLayoutView) and
// never shows one, so it keeps the data side of a view and draws nothing.
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : ColumnView
    {
        public LayoutView() { }

        public LayoutView(GridControl grid) : base(grid) { }

        protected override string ViewName { get { return "LayoutView"; } }

        internal override BaseHitInfo CalcHitInfoCore(Point point) { return new BaseHitInfo(point); }
    }
}
