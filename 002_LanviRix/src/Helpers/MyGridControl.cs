using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace LanviRix.Helpers
{
    /// <summary>
    /// Grid whose default view is MyGridView (the view with touch-size scroll bars), so a grid
    /// that gets rows before a view is set shows them in a MyGridView.
    /// </summary>
    public class MyGridControl : GridControl
    {
        protected override BaseView CreateDefaultView()
        {
            return new MyGridView(this);
        }
    }
}
