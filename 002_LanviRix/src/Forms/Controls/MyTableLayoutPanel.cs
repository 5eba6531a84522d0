using System.Windows.Forms;

namespace LanviRix.Forms.Controls
{
    /// <summary>
    /// TableLayoutPanel that paints through a double buffer, so the tile grids of the ticket
    /// screen do not flicker while their cells are rebuilt.
    /// </summary>
    public class MyTableLayoutPanel : TableLayoutPanel
    {
        public MyTableLayoutPanel()
        {
            DoubleBuffered = true;
        }
    }
}
