using System;
using System.Data;
using System.IO;
using MySqlConnector;
using Tai.Core.Utilities;

namespace Tai.Data.Infrastructure
{
    /// <summary>
    /// Connections to the database named by settings.txt in the program's folder: the connection
    /// string (Data Source=...;Initial Catalog=...;User ID=...;Password=...) written with
    /// EncryptBase64, as the configuration and restore programs read it.
    /// </summary>
    public class ConnectionFactory : IConnectionFactory
    {
        private readonly object _lock = new object();
        private string _connectionString;

        public string ConnectionString
        {
            get
            {
                lock (_lock)
                {
                    if (_connectionString == null) _connectionString = ReadSettings();
                    return _connectionString;
                }
            }
        }

        private static string ReadSettings()
        {
            if (!DirFile.FileExists("\\settings.txt"))
                throw new FileNotFoundException("The database settings file is missing.", DirFile.GetRootPath("\\settings.txt"));
            var text = DirFile.ReadFile("\\settings.txt").DecryptBase64().Replace(@"\\", @"\");
            if (text.IsEmpty()) throw new InvalidOperationException("The database settings file holds no connection string.");
            var builder = new MySqlConnectionStringBuilder(text)
            {
                // ExecuteSQL runs the forms' statements as they are, some of them several in one text.
                AllowUserVariables = true
            };
            return builder.ConnectionString;
        }

        public IDbConnection GetConnection()
        {
            var connection = new MySqlConnection(ConnectionString);
            connection.Open();
            return connection;
        }
    }
}
