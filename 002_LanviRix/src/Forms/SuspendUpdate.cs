using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LanviRix.Forms
{
    /// <summary>
    /// Holds back a control's painting while many of its children are added or changed, then
    /// repaints it once: SuspendTN before the changes, ResumeTN after. Both are also extension
    /// methods, called on the control itself or on its form with the control as argument. The
    /// hold is WM_SETREDRAW, so it works on Windows only; elsewhere (Mono) SuspendTN does nothing
    /// and ResumeTN only repaints.
    /// </summary>
    public static class SuspendUpdate
    {
        private const int WM_SETREDRAW = 0x000B;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        private static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        public static void SuspendTN(this Control control)
        {
            if (IsWindows && control.IsHandleCreated)
            {
                SendMessage(control.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
            }
        }

        /// <summary>Holds <paramref name="control"/>; the form it is called on is not held.</summary>
        public static void SuspendTN(this Control owner, Control control)
        {
            SuspendTN(control);
        }

        /// <summary>
        /// Lets the control draw again and repaints it with its children. Some callers pass a
        /// second argument, always 0; it changes nothing.
        /// </summary>
        public static void ResumeTN(this Control control, int unused = 0)
        {
            if (IsWindows && control.IsHandleCreated)
            {
                SendMessage(control.Handle, WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            }
            control.Refresh();
        }

        /// <summary>Lets <paramref name="control"/> draw again, as ResumeTN(control).</summary>
        public static void ResumeTN(this Control owner, Control control, int unused = 0)
        {
            ResumeTN(control);
        }
    }
}
