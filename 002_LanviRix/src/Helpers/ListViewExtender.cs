namespace LanviRix.Helpers
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The ListView that ListViewColumn objects draw into; Font is that ListView's font.
    /// </summary>
    public class ListViewExtender
    {
        public ListViewExtender(ListView listView)
        {
            this.ListView = listView;
        }

        public ListView ListView { get; private set; }

        public virtual Font Font
        {
            get
            {
                return this.ListView.Font;
            }
        }
    }

    /// <summary>
    /// A mouse click on one sub-item of a ListViewColumn.
    /// </summary>
    public class ListViewColumnMouseEventArgs : MouseEventArgs
    {
        public ListViewColumnMouseEventArgs(MouseEventArgs e, ListViewItem item, ListViewItem.ListViewSubItem subItem)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            this.Item = item;
            this.SubItem = subItem;
        }

        public ListViewItem Item { get; private set; }

        public ListViewItem.ListViewSubItem SubItem { get; private set; }
    }
}
