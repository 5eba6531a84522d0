using System;
using System.IO;

namespace Tai.Core.Utilities
{
    /// <summary>
    /// Error log of code that has no form to report to: Logs\Logs_yyyyMMdd.txt in the program's folder.
    /// </summary>
    public static class LogActions
    {
        private static readonly object _lock = new object();

        public static void LogAction(Exception exception)
        {
            try
            {
                var file = DirFile.GetRootPath("Logs\\Logs_" + DateTime.Today.ToString("yyyyMMdd") + ".txt");
                lock (_lock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.AppendAllText(file, DateTime.Now.ToString("HH:mm, dd-MM-yyyy") + " - " + exception.ToAllMessages()
                                             + Environment.NewLine + exception.StackTrace + Environment.NewLine);
                }
            }
            catch (Exception) { }
        }
    }
}
