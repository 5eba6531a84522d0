/*
 * Grid scroll info that makes both scroll bars twice as thick and supplies the custom bar classes,
 * which in turn double the arrow buttons.
 */
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;

namespace LanviRix.Helpers
{
    using DevExpress.XtraGrid.Scrolling;
    using DevExpress.XtraGrid.Views.Base;
    using System.Runtime.CompilerServices;


    public class MyScrollInfo : ScrollInfo
    {
        // Methods
        public MyScrollInfo(BaseView view) : base(view)
        {
        }
        protected override HCrkScrollBar CreateHScroll()
        {
            return new MyHCrkScrollBar(this);
        }

        protected override VCrkScrollBar CreateVScroll()
        {
            return new MyVCrkScrollBar(this);
        }

        // Properties

        protected override int HScrollHeight
        {
            get
            {
                // Doubles whatever height the base computes, while HScrollSize below doubles the
                // system bar height directly.
                return (base.HScrollHeight * 2);
            }
        }

        public override int HScrollSize
        {
            get
            {
                return SystemInformation.HorizontalScrollBarHeight * 2;
            }
        }

        public override int VScrollSize
        {
            get
            {
                // Width given to the vertical bar: a system width of 17 pixels becomes 34.
                return SystemInformation.VerticalScrollBarWidth * 2;
            }
        }
    }

}
