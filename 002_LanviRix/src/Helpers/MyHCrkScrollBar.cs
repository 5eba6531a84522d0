/*
 * Horizontal scroll bar for grid views, created by MyScrollInfo.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Scrolling;
using System.Windows.Forms;

namespace LanviRix.Helpers
{
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid.Scrolling;

    public class MyHCrkScrollBar : HCrkScrollBar
    {
        public MyHCrkScrollBar(ScrollInfo scrollInfo)
            : base(scrollInfo)
        {
        }
        /// <summary>
        /// Swaps in MyScrollBarViewinfo, whose arrow buttons are as wide as twice the system arrow
        /// height.
        /// </summary>
        protected override DevExpress.XtraEditors.ViewInfo.ScrollBarViewInfo CreateScrollBarViewInfo()
        {
            return new MyScrollBarViewinfo(this);
        }
    }
}
