/*
 * Makes a DevExpress horizontal scroll bar create a view info that reports end buttons twice the
 * base width.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;

public class CustomHScrollBar : HScrollBar
{
    public CustomHScrollBar() : base()
    {
    }

    protected override ScrollBarViewInfo CreateScrollBarViewInfo()
    {
        return new CustomScrollBarViewInfo(this);
    }
}

public class CustomScrollBarViewInfo : ScrollBarViewInfo
{
    public CustomScrollBarViewInfo(DevExpress.XtraEditors.IScrollBar scrollBar) : base(scrollBar)
    {
    }

    public override int ButtonWidth
    {
        get
        {
            // Doubles whatever the base computes, so a base width of 16 becomes 32.
            return base.ButtonWidth * 2;
        }
    }
}
