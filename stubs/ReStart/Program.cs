// Stand-in for ELLATRA.ReStart.exe, the maker's restart helper (Globals.ApplicationRestartName), built into
// LanviRix's output folder: LanviRix starts it (no arguments) and exits; it waits for that LanviRix.exe, its
// parent process, to end and starts LanviRix.exe from its own folder again. Linux (/proc) and Mono only.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace ReStart
{
    public static class Program
    {
        public static void Main()
        {
            var stat = File.ReadAllText("/proc/self/stat");
            var parent = "/proc/" + stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1] + "/cmdline";
            // Under Mono the parent runs as "mono LanviRix.exe"; an ended one is gone or a zombie (empty).
            while (File.Exists(parent) && File.ReadAllText(parent).Contains("LanviRix.exe")) Thread.Sleep(200);
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            Process.Start(new ProcessStartInfo(Path.Combine(folder, "LanviRix.exe")) { WorkingDirectory = folder });
        }
    }
}
