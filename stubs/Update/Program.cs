// Stand-in for VD.Update.exe, the maker's updater (Globals.UpdateName), built into LanviRix's output folder:
// LanviRix starts it (no arguments) and exits. There is no update source here: it says so on its console
// and in VD.Update.log beside it, then restarts LanviRix.exe as the ReStart stand-in does.
using System;
using System.IO;

namespace Update
{
    public static class Program
    {
        public static void Main()
        {
            var line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " VD.Update stand-in: no update source here, LanviRix.exe is started again as it is.";
            Console.WriteLine(line);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VD.Update.log"), line + Environment.NewLine);
            ReStart.Program.Main();
        }
    }
}
