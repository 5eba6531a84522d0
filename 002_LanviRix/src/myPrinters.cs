/*
 * Exposes the Windows SetDefaultPrinter call, which returns false on failure and records the error
 * code.
 */
using System.Runtime.InteropServices;

namespace LanviRix
{
    public static class myPrinters
    {
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetDefaultPrinter(string Name);
    }
}
