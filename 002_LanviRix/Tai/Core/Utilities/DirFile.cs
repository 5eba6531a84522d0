using System;
using System.IO;

namespace Tai.Core.Utilities
{
    /// <summary>
    /// Files and folders named relative to the program's folder ("\settings.txt", "Logs",
    /// "vi-VN\...") or by a full path; either separator may be written.
    /// </summary>
    public static class DirFile
    {
        private static string Root
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
        }

        private static string Normalize(string path)
        {
            return (path ?? "").Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The full path of name: a path in the program's folder, or name itself when it is already
        /// a full path. A leading separator means the program's folder, not the drive.
        /// </summary>
        public static string GetRootPath(string name)
        {
            var path = Normalize(name);
            var root = Normalize(Root);
            if (path.StartsWith(root, StringComparison.OrdinalIgnoreCase)) return path;
            bool leadingSeparator = (name ?? "").StartsWith("\\") || (name ?? "").StartsWith("/") && Path.DirectorySeparatorChar == '\\';
            if (!leadingSeparator && Path.IsPathRooted(path)) return path;
            path = path.TrimStart(Path.DirectorySeparatorChar);
            return path.Length == 0 ? root : Path.Combine(root, path);
        }

        public static bool FileExists(string path)
        {
            return File.Exists(GetRootPath(path));
        }

        /// <summary>
        /// The file's text; "" when it does not exist.
        /// </summary>
        public static string ReadFile(string path)
        {
            var full = GetRootPath(path);
            return File.Exists(full) ? File.ReadAllText(full) : "";
        }

        /// <summary>
        /// The file's bytes; fullPath tells that path is already the whole path. Empty when the
        /// file does not exist.
        /// </summary>
        public static byte[] ReadFile(string path, bool fullPath)
        {
            var full = fullPath ? Normalize(path) : GetRootPath(path);
            return File.Exists(full) ? File.ReadAllBytes(full) : new byte[0];
        }

        /// <summary>
        /// Creates the file (empty) when it does not exist.
        /// </summary>
        public static void CreateFile(string path)
        {
            var full = GetRootPath(path);
            if (File.Exists(full)) return;
            var folder = Path.GetDirectoryName(full);
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            using (File.Create(full)) { }
        }

        public static void DeleteFile(string path)
        {
            var full = GetRootPath(path);
            if (File.Exists(full)) File.Delete(full);
        }

        public static void CopyFile(string source, string destination, bool overwrite)
        {
            var target = GetRootPath(destination);
            var folder = Path.GetDirectoryName(target);
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            File.Copy(GetRootPath(source), target, overwrite);
        }

        /// <summary>
        /// Creates the folder (and its parents) in the program's folder when it is missing.
        /// </summary>
        public static void CreateDir(string path)
        {
            Directory.CreateDirectory(GetRootPath(path));
        }

        /// <summary>
        /// Creates the folder when it is missing.
        /// </summary>
        public static void CreateFolder(string path)
        {
            Directory.CreateDirectory(GetRootPath(path));
        }
    }
}
