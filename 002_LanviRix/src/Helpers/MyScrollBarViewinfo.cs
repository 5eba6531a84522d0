/*
 * Doubles the width of scroll bar arrow buttons and provides a standalone horizontal scroll bar
 * that uses this.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using System.Windows.Forms;

namespace LanviRix.Helpers
{
    /// <summary>
    /// A plain horizontal scroll bar with the same wide buttons as the grid's bars.
    /// </summary>
    public class CustomHScrollBar : DevExpress.XtraEditors.HScrollBar
    {
        public CustomHScrollBar()
            : base()
        {

        }
        protected override DevExpress.XtraEditors.ViewInfo.ScrollBarViewInfo CreateScrollBarViewInfo()
        {
            return new MyScrollBarViewinfo(this);
        }
    }
    public class MyScrollBarViewinfo : ScrollBarViewInfo
    {
        // Methods
        public MyScrollBarViewinfo(DevExpress.XtraEditors.IScrollBar scrollBar) : base(scrollBar)
        {
        }
        // Properties
        public override int ButtonWidth
        {
            get
            {
                // Twice the system arrow height: with an arrow height of 17 pixels, each button is
                // 34 wide.
                return SystemInformation.VerticalScrollBarArrowHeight * 2;
            }
        }
    }
}
