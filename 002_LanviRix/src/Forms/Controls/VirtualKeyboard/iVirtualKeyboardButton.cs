/*
 * Internal contract for one key: its bounds, two text labels, a name, and a special-key flag.
 */
using System.Drawing;

namespace LanviRix.Forms.Controls.VirtualKeyboard
{
    interface iVirtualKeyboardButton
    {
        Rectangle Rectangle { get; set; }
        string TopText { get; set; }
        string BottomText { get; set; }
        string ButtonName { get; set; }

        bool IsSpecialKey { get; set; }
    }
}
