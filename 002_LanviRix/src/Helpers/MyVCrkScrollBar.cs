/*
 * Vertical scroll bar for grid views, created by MyScrollInfo.
 */
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Scrolling;

namespace LanviRix.Helpers
{
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid.Scrolling;

    public class MyVCrkScrollBar : VCrkScrollBar
    {
        public MyVCrkScrollBar(ScrollInfo scrollInfo)
            : base(scrollInfo)
        {
        }
        /// <summary>
        /// Uses MyScrollBarViewinfo, so each arrow button is as wide as twice the system arrow
        /// height.
        /// </summary>
        protected override DevExpress.XtraEditors.ViewInfo.ScrollBarViewInfo CreateScrollBarViewInfo() 
        { 
            return new MyScrollBarViewinfo(this); 
        }
    }
}
