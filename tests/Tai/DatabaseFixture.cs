using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Tai.Data.Infrastructure;
using Xunit;

namespace LanviRix.Tests.TaiCore
{
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }

    /// <summary>
    /// A fresh database for the tests of the "Database" collection: runs Tai/Sql/setup-db.sh reset
    /// (MariaDB started when needed, dbo made anew from Tai/Sql/*.sql, settings.txt written beside
    /// the test assembly), then gives the services over a ConnectionFactory that reads that file.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        private readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();

        public DatabaseFixture()
        {
            // Mono's file dialogs open on the desktop folder and stop at a message box when it is missing.
            var desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            Directory.CreateDirectory(desktop.Length > 0 ? desktop : Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/tmp", "Desktop"));
            var bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            var dir = new DirectoryInfo(bin);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "002_LanviRix", "Tai", "Sql", "setup-db.sh"))) dir = dir.Parent;
            if (dir == null) throw new InvalidOperationException("setup-db.sh not found above " + bin);
            var info = new ProcessStartInfo("bash", "\"" + Path.Combine(dir.FullName, "002_LanviRix", "Tai", "Sql", "setup-db.sh") + "\" reset")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            info.EnvironmentVariables["LANVIRIX_BIN"] = bin;
            using (var process = Process.Start(info))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0) throw new InvalidOperationException("setup-db.sh reset failed: " + output.Result + error);
            }
            if (!File.Exists(Path.Combine(bin, "settings.txt"))) throw new InvalidOperationException("setup-db.sh wrote no settings.txt");
            ConnectionFactory = new ConnectionFactory();
            UnitOfWork = new UnitOfWork(ConnectionFactory);
            _instances[typeof(IConnectionFactory)] = ConnectionFactory;
            _instances[typeof(IUnitOfWork)] = UnitOfWork;
        }

        /// <summary>
        /// After the last test: Mono's test host, its results sent, now and then hangs while it shuts
        /// the forms' runtime down; it is ended a minute later.
        /// </summary>
        public void Dispose()
        {
            new System.Threading.Thread(() =>
            {
                System.Threading.Thread.Sleep(TimeSpan.FromMinutes(1));
                _exit(0);
            }) { IsBackground = true }.Start();
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern void _exit(int status);

        public ConnectionFactory ConnectionFactory { get; private set; }

        public UnitOfWork UnitOfWork { get; private set; }

        /// <summary>
        /// The service or repository of interface T as the program's kernel builds it: the one
        /// class of Tai implementing T, its constructor's arguments built the same way, one instance each.
        /// </summary>
        public T Get<T>() where T : class
        {
            lock (_instances)
            {
                return (T)Get(typeof(T));
            }
        }

        private object Get(Type type)
        {
            object instance;
            if (_instances.TryGetValue(type, out instance)) return instance;
            var concrete = type;
            if (type.IsInterface || type.IsAbstract)
            {
                var found = type.Assembly.GetTypes().Where(t => !t.IsAbstract && !t.IsInterface && type.IsAssignableFrom(t)).ToList();
                if (found.Count != 1) throw new InvalidOperationException(found.Count + " classes implement " + type.FullName);
                concrete = found[0];
            }
            var constructor = concrete.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            instance = constructor.Invoke(constructor.GetParameters().Select(p => Get(p.ParameterType)).ToArray());
            _instances[type] = instance;
            return instance;
        }
    }
}
