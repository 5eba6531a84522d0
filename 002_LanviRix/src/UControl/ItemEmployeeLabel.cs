using System.Windows.Forms;

namespace LanviRix.UControl
{
    /// <summary>
    /// Blank filler for an empty cell of the technician grid, so every cell of a page is taken.
    /// </summary>
    public class ItemEmployeeLabel : Label
    {
        public ItemEmployeeLabel()
        {
            Dock = DockStyle.Fill;
            Margin = new Padding(0);
            Text = "";
        }
    }
}
