/*
 * A GridView that names itself "MyGridView" and builds its scroll handling with MyScrollInfo,
 * which gives it scroll bars twice the system size.
 */
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace LanviRix.Helpers
{
    using System.Runtime.CompilerServices;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;



    public class MyGridView : GridView
    {
        internal const string MyGridViewName = "MyGridView";

        public MyGridView()
        {
        }
        public MyGridView(GridControl grid) : base(grid)
        {
        }
        protected override string ViewName
        {
            get
            {
                return "MyGridView";
            }
        }
        /// <summary>
        /// The base view calls this to create its scroll info; returning MyScrollInfo here is what
        /// brings in the enlarged bars.
        /// </summary>
        protected override DevExpress.XtraGrid.Scrolling.ScrollInfo CreateScrollInfo()
        {
            return new MyScrollInfo(this);
        }
    }
}
