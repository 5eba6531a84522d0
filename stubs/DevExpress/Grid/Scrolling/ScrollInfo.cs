// Stand-in for DevExpress.XtraGrid.Scrolling (DevExpress WinForms grid): not the vendor's library.
// A view's scroll-bar settings: the bars it makes and their thickness. The project overrides these to
// double the bars for touch screens; the grid here scrolls with its DataGridView's own bars, so the
// sizes are kept and not applied.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Scrolling
{
    public class ScrollInfo
    {
        public ScrollInfo(BaseView view)
        {
            View = view;
            HScroll = CreateHScroll();
            VScroll = CreateVScroll();
        }

        internal BaseView View { get; private set; }

        internal HCrkScrollBar HScroll { get; private set; }

        internal VCrkScrollBar VScroll { get; private set; }

        protected virtual HCrkScrollBar CreateHScroll() { return new HCrkScrollBar(this); }

        protected virtual VCrkScrollBar CreateVScroll() { return new VCrkScrollBar(this); }

        /// <summary>Height of the horizontal bar as laid out.</summary>
        protected virtual int HScrollHeight { get { return HScrollSize; } }

        /// <summary>Thickness of the horizontal bar.</summary>
        public virtual int HScrollSize { get { return System.Windows.Forms.SystemInformation.HorizontalScrollBarHeight; } }

        /// <summary>Thickness of the vertical bar.</summary>
        public virtual int VScrollSize { get { return System.Windows.Forms.SystemInformation.VerticalScrollBarWidth; } }
    }

    /// <summary>The grid's horizontal scroll bar.</summary>
    public class HCrkScrollBar : DevExpress.XtraEditors.HScrollBar
    {
        public HCrkScrollBar(ScrollInfo scrollInfo)
        {
            ScrollInfo = scrollInfo;
        }

        internal ScrollInfo ScrollInfo { get; private set; }
    }

    /// <summary>The grid's vertical scroll bar.</summary>
    public class VCrkScrollBar : DevExpress.XtraEditors.VScrollBar
    {
        public VCrkScrollBar(ScrollInfo scrollInfo)
        {
            ScrollInfo = scrollInfo;
        }

        internal ScrollInfo ScrollInfo { get; private set; }
    }
}
