/*
 * A LayoutView that names itself "MyLayoutView" and uses MyScrollInfo, so it gets the same doubled
 * scroll bars as MyGridView.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using System.Runtime.CompilerServices;

namespace LanviRix.Helpers
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Views.Layout.ViewInfo;
    using DevExpress.XtraGrid.Views.Layout.Painter;
    using System.Runtime.CompilerServices;
    using DevExpress.XtraGrid.Scrolling;
    using DevExpress.XtraGrid.Scrolling.Offsets;



    public class MyLayoutView : LayoutView
    {
        // Fields
        internal const string MyLayoutViewName = "MyLayoutView";

        // Methods
        public MyLayoutView()
        {
        }
        
        public MyLayoutView(GridControl grid) : base(grid)
        {
        }

        /// <summary>
        /// MyScrollInfo doubles the bar thickness and supplies the custom horizontal and vertical
        /// bars.
        /// </summary>
        protected override DevExpress.XtraGrid.Scrolling.ScrollInfo CreateScrollInfo()
        {
            return new MyScrollInfo(this);  
        }

        // Properties
        protected override string ViewName
        {
            // Returns the constant rather than a literal, so the view name and MyLayoutViewName
            // cannot drift apart.
            get
            {
                return MyLayoutViewName;
            }
        }
    }


}
