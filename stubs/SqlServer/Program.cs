// Stand-in for SQL Server, which can't run here: a small TDS server on 127.0.0.1:1433 that accepts
// what LanviRix and VD.Restore send over System.Data.SqlClient (plain batches and sp_executesql with
// parameters, no result sets) and does the work on the MariaDB database that replaces SQL Server:
//   BACKUP DATABASE @database TO DISK = @disk   dumps that database to the file (mariadb-dump)
//   RESTORE DATABASE [db] FROM DISK = @file ... loads such a file back (mariadb), WITH MOVE alike,
//     refused (3102) while the session itself uses [db], as SQL Server does
//   use [db] (master always exists), ALTER DATABASE [db] SET OFFLINE ... / SET ONLINE are accepted.
// Anything else is answered with a TDS error, so SqlClient raises SqlException.
// Usage: mono SqlServerStandIn.exe [port]   (MariaDB at 127.0.0.1:3306, or MARIADB_HOST/MARIADB_PORT)
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
            }
        }
    }

    internal class SqlError : Exception
    {
        public int Number { get; }

        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    internal class Session
    {
        private const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly TcpClient _client;
        private readonly NetworkStream _stream;
        private string _user = "", _password = "", _database = "";

        public Session(TcpClient client)
        {
            _client = client;
            _stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var message = ReadMessage(out var type);
                    if (message == null) break;
                    switch (type)
                    {
                        case PreLogin: SendPreLogin(); break;
                        case Login7: Login(message); break;
                        case SqlBatch: Execute(() => RunBatch(Encoding.Unicode.GetString(message, HeadersLength(message), message.Length - HeadersLength(message)), new Dictionary<string, string>()), false); break;
                        case Rpc: Execute(() => RunRpc(message), true); break;
                        case Attention: Send(Done(0x0020)); break;
                        default: Send(Error(102, "Unsupported request.").Concat(Done(0x0002)).ToArray()); break;
                    }
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
            finally { _client.Close(); }
        }

        private byte[] ReadMessage(out byte type)
        {
            type = 0;
            var body = new MemoryStream();
            while (true)
            {
                var header = ReadExactly(8);
                if (header == null) return null;
                type = header[0];
                var length = (header[2] << 8) | header[3];
                var payload = ReadExactly(length - 8);
                if (payload == null) return null;
                body.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0) return body.ToArray();
            }
        }

        private byte[] ReadExactly(int count)
        {
            var buffer = new byte[count];
            var read = 0;
            while (read < count)
            {
                var n = _stream.Read(buffer, read, count - read);
                if (n <= 0) return null;
                read += n;
            }
            return buffer;
        }

        private void Send(byte[] payload, byte type = Reply)
        {
            const int max = 4096 - 8;
            var offset = 0;
            byte packetId = 1;
            do
            {
                var size = Math.Min(max, payload.Length - offset);
                var last = offset + size >= payload.Length;
                var packet = new byte[size + 8];
                packet[0] = type;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((size + 8) >> 8);
                packet[3] = (byte)(size + 8);
                packet[6] = packetId++;
                Array.Copy(payload, offset, packet, 8, size);
                _stream.Write(packet, 0, packet.Length);
                offset += size;
            } while (offset < payload.Length);
        }

        private void SendPreLogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator.
            var options = new List<(byte token, byte[] data)>
            {
                (0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
                (0x01, new byte[] { 0x02 }),
                (0x02, new byte[] { 0x00 }),
                (0x03, new byte[4]),
                (0x04, new byte[] { 0x00 })
            };
            var result = new List<byte>();
            var offset = options.Count * 5 + 1;
            foreach (var (token, data) in options)
            {
                result.Add(token);
                result.Add((byte)(offset >> 8)); result.Add((byte)offset);
                result.Add((byte)(data.Length >> 8)); result.Add((byte)data.Length);
                offset += data.Length;
            }
            result.Add(0xFF);
            foreach (var option in options) result.AddRange(option.data);
            Send(result.ToArray());
        }

        private void Login(byte[] m)
        {
            string Field(int at)
            {
                var offset = BitConverter.ToUInt16(m, at);
                var length = BitConverter.ToUInt16(m, at + 2);
                return Encoding.Unicode.GetString(m, offset, length * 2);
            }

            _user = Field(40);
            var passwordOffset = BitConverter.ToUInt16(m, 44);
            var passwordBytes = m.Skip(passwordOffset).Take(BitConverter.ToUInt16(m, 46) * 2)
                .Select(b => (byte)(((b ^ 0xA5) << 4 | (b ^ 0xA5) >> 4) & 0xFF)).ToArray();
            _password = Encoding.Unicode.GetString(passwordBytes);
            // The requested initial database is accepted and reported back without a check that it
            // exists, whereas SQL Server would fail the login with error 4060.
            _database = Field(68);
            try
            {
                // Credentials are judged only by whether the mariadb client can connect with them,
                // so SQL Server logins and permissions play no part.
                Mariadb("", "-e", "SELECT 1");
            }
            catch (SqlError ex)
            {
                Send(Error(18456, "Login failed for user '" + _user + "'. " + ex.Message).Concat(Done(0x0002)).ToArray());
                return;
            }

            var reply = new List<byte>();
            reply.AddRange(EnvChange(1, _database, "master"));
            reply.AddRange(EnvChangeBytes(7, Collation, new byte[0]));
            reply.AddRange(EnvChange(4, "4096", "4096"));
            var program = Encoding.Unicode.GetBytes("Microsoft SQL Server");
            var ack = new List<byte> { 0x01, 0x74, 0x00, 0x00, 0x04, (byte)(program.Length / 2) };
            ack.AddRange(program);
            ack.AddRange(new byte[] { 15, 0, 0x07, 0xD0 });
            reply.Add(0xAD);
            reply.AddRange(BitConverter.GetBytes((ushort)ack.Count));
            reply.AddRange(ack);
            reply.AddRange(new byte[] { 0xAE, 0xFF });
            reply.AddRange(Done(0));
            Send(reply.ToArray());
        }

        private void Execute(Action action, bool rpc)
        {
            try
            {
                action();
                Send(rpc ? new byte[] { 0x79, 0, 0, 0, 0 }.Concat(Done(0, 0xFE)).ToArray() : Done(0));
            }
            catch (SqlError ex)
            {
                Send(Error(ex.Number, ex.Message).Concat(Done(0x0002, rpc ? (byte)0xFE : (byte)0xFD)).ToArray());
            }
        }

        private static int HeadersLength(byte[] m) => m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;

        private void RunRpc(byte[] m)
        {
            var at = HeadersLength(m);
            var nameLength = BitConverter.ToUInt16(m, at);
            at += 2;
            if (nameLength == 0xFFFF)
            {
                var procId = BitConverter.ToUInt16(m, at);
                at += 2;
                if (procId != 10) throw new SqlError(2812, "Could not find stored procedure " + procId + ".");
            }
            else
            {
                var name = Encoding.Unicode.GetString(m, at, nameLength * 2);
                at += nameLength * 2;
                if (!name.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            }
            at += 2;
            var values = new List<(string name, string value)>();
            while (at < m.Length && m[at] != 0xFF && m[at] != 0xFE)
            {
                var length = m[at++];
                var name = Encoding.Unicode.GetString(m, at, length * 2);
                at += length * 2 + 1;
                values.Add((name, ReadValue(m, ref at)));
            }
            if (values.Count == 0) throw new SqlError(201, "Procedure expects parameter '@statement'.");
            // The declaration string, the second value, is skipped unread, so parameters match the
            // statement by name alone and SQL Server's rejection of undeclared or mistyped
            // parameters never happens.
            var parameters = values.Skip(2).ToDictionary(v => v.name.ToLowerInvariant(), v => v.value);
            RunBatch(values[0].value, parameters);
        }

        private static string ReadValue(byte[] m, ref int at)
        {
            // Only character, NTEXT and integer parameters are understood, and any other type SQL
            // Server would accept fails the whole call here with 8009.
            var type = m[at++];
            switch (type)
            {
                case 0xE7: case 0xA7: case 0xEF: case 0xAF:
                {
                    var max = BitConverter.ToUInt16(m, at);
                    at += 2 + 5;
                    var unicode = type == 0xE7 || type == 0xEF;
                    byte[] data;
                    if (max == 0xFFFF)
                    {
                        var total = BitConverter.ToUInt64(m, at);
                        at += 8;
                        if (total == ulong.MaxValue) return null;
                        var chunks = new MemoryStream();
                        while (true)
                        {
                            var chunk = BitConverter.ToInt32(m, at);
                            at += 4;
                            if (chunk == 0) break;
                            chunks.Write(m, at, chunk);
                            at += chunk;
                        }
                        data = chunks.ToArray();
                    }
                    else
                    {
                        var length = BitConverter.ToUInt16(m, at);
                        at += 2;
                        if (length == 0xFFFF) return null;
                        data = m.Skip(at).Take(length).ToArray();
                        at += length;
                    }
                    return unicode ? Encoding.Unicode.GetString(data) : Encoding.Default.GetString(data);
                }
                case 0x63: // NTEXT
                {
                    at += 4 + 5;
                    var length = BitConverter.ToInt32(m, at);
                    at += 4;
                    var text = Encoding.Unicode.GetString(m, at, length);
                    at += length;
                    return text;
                }
                case 0x26: // INTN
                {
                    at++;
                    var length = m[at++];
                    long value = 0;
                    for (var i = length - 1; i >= 0; i--) value = (value << 8) | m[at + i];
                    at += length;
                    return length == 0 ? null : value.ToString();
                }
                default:
                    throw new SqlError(8009, "The parameter type 0x" + type.ToString("X2") + " is not supported.");
            }
        }

        private void RunBatch(string sql, Dictionary<string, string> parameters)
        {
            string Value(string token)
            {
                token = token.Trim();
                if (token.StartsWith("@"))
                {
                    if (!parameters.TryGetValue(token.ToLowerInvariant(), out var v))
                        throw new SqlError(137, "Must declare the scalar variable \"" + token + "\".");
                    return v;
                }
                if (token.StartsWith("[") && token.EndsWith("]")) return token.Substring(1, token.Length - 2).Replace("]]", "]");
                if (token.StartsWith("'") && token.EndsWith("'")) return token.Substring(1, token.Length - 2).Replace("''", "'");
                return token;
            }

            const string name = @"(\[(?:[^\]]|\]\])+\]|@\w+|'(?:[^']|'')*'|\w+)";
            var statements = Regex.Split(sql, @";|\r?\n(?=\s*(?:use|alter|backup|restore)\b)", RegexOptions.IgnoreCase)
                .Select(s => s.Trim()).Where(s => s.Length > 0);
            foreach (var statement in statements)
            {
                Match match;
                // USE only checks that MariaDB knows the database and records its name for
                // Restore, and the ALTER DATABASE SET OFFLINE/ONLINE branch below changes nothing,
                // so the database stays usable where SQL Server would take it offline.
                if ((match = Regex.Match(statement, @"^use\s+" + name + @"$", RegexOptions.IgnoreCase)).Success)
                {
                    var database = Value(match.Groups[1].Value);
                    if (!database.Equals("master", StringComparison.OrdinalIgnoreCase))
                        Mariadb(database, "-e", "SELECT 1");
                    _database = database;
                }
                else if (Regex.IsMatch(statement, @"^alter\s+database\s+" + name + @"\s+set\s+(offline|online)\b", RegexOptions.IgnoreCase))
                {
                }
                else if ((match = Regex.Match(statement, @"^backup\s+database\s+" + name + @"\s+to\s+disk\s*=\s*" + name, RegexOptions.IgnoreCase)).Success)
                {
                    Backup(Value(match.Groups[1].Value), LocalPath(Value(match.Groups[2].Value)));
                }
                else if ((match = Regex.Match(statement, @"^restore\s+database\s+" + name + @"\s+from\s+disk\s*=\s*" + name, RegexOptions.IgnoreCase)).Success)
                {
                    Restore(Value(match.Groups[1].Value), LocalPath(Value(match.Groups[2].Value)));
                }
                else
                {
                    throw new SqlError(102, "Incorrect syntax near '" + statement.Split(' ')[0] + "'. Only USE, ALTER DATABASE, BACKUP DATABASE and RESTORE DATABASE are supported.");
                }
            }
        }

        private static string LocalPath(string path) => path.Replace('\\', '/');

        private void Backup(string database, string file)
        {
            // The backup is a mariadb-dump SQL script written over any existing file, unlike SQL
            // Server, which by default appends a backup set to the media, and a real SQL Server
            // cannot restore this file.
            var dump = Tool("mariadb-dump", "--routines --single-transaction " + Quote(database), null);
            try
            {
                File.WriteAllText(file, dump);
            }
            catch (Exception ex)
            {
                throw new SqlError(3201, "Cannot open backup device '" + file + "'. " + ex.Message + "\nBACKUP DATABASE is terminating abnormally.");
            }
        }

        private void Restore(string database, string file)
        {
            // Only this session's own current database counts as in use, so other connections
            // don't block the restore, whereas SQL Server would refuse with 3101 for lack of
            // exclusive access.
            if (database.Equals(_database, StringComparison.OrdinalIgnoreCase))
                throw new SqlError(3102, "RESTORE cannot process database '" + database + "' because it is in use by this session. It is recommended that the master database be used when performing this operation.\nRESTORE DATABASE is terminating abnormally.");
            string dump;
            try
            {
                dump = File.ReadAllText(file);
            }
            catch (Exception ex)
            {
                throw new SqlError(3201, "Cannot open backup device '" + file + "'. " + ex.Message + "\nRESTORE DATABASE is terminating abnormally.");
            }
            if (!dump.StartsWith("-- MariaDB dump") && !dump.StartsWith("-- MySQL dump") && !dump.StartsWith("/*M!999999"))
                throw new SqlError(3241, "The media family on device '" + file + "' is incorrectly formed. SQL Server cannot process this media family.\nRESTORE DATABASE is terminating abnormally.");
            var quoted = "`" + database.Replace("`", "``") + "`";
            // WITH options such as REPLACE or MOVE are never read, and the target is always
            // dropped and recreated, whereas SQL Server refuses to overwrite an existing database
            // from a different backup without REPLACE (3154).
            Mariadb("", "-e", "DROP DATABASE IF EXISTS " + quoted + "; CREATE DATABASE " + quoted + " CHARACTER SET utf8mb4");
            Tool("mariadb", Quote(database), dump);
        }

        private static string Quote(string value) => "'" + value.Replace("'", "'\\''") + "'";

        private void Mariadb(string database, string option, string sql)
        {
            Tool("mariadb", (database.Length > 0 ? Quote(database) + " " : "") + option + " " + Quote(sql), null);
        }

        private string Tool(string tool, string arguments, string input)
        {
            var host = Environment.GetEnvironmentVariable("MARIADB_HOST") ?? "127.0.0.1";
            var port = Environment.GetEnvironmentVariable("MARIADB_PORT") ?? "3306";
            var info = new ProcessStartInfo("/bin/sh", "-c " + Quote(tool + " --protocol=tcp -h " + Quote(host) + " -P " + Quote(port) + " -u " + Quote(_user) + " " + arguments))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            info.EnvironmentVariables["MYSQL_PWD"] = _password;
            using (var process = Process.Start(info))
            {
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEndAsync();
                if (input != null) process.StandardInput.Write(input);
                process.StandardInput.Close();
                process.WaitForExit();
                // Any failure of the mariadb tools comes back as error 50000 with the tool's own
                // message, not the number SQL Server would give for the same problem.
                if (process.ExitCode != 0) throw new SqlError(50000, error.Result.Trim());
                return output.Result;
            }
        }

        private static byte[] Done(ushort status, byte token = 0xFD)
        {
            var done = new List<byte> { token };
            done.AddRange(BitConverter.GetBytes(status));
            done.AddRange(new byte[2]);
            done.AddRange(new byte[8]);
            return done.ToArray();
        }

        private static byte[] EnvChange(byte type, string newValue, string oldValue)
        {
            byte[] Text(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();
            return EnvChangeBytes(type, Text(newValue), Text(oldValue), true);
        }

        private static byte[] EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue, bool prefixed = false)
        {
            var body = new List<byte> { type };
            if (!prefixed) body.Add((byte)newValue.Length);
            body.AddRange(newValue);
            if (!prefixed) body.Add((byte)oldValue.Length);
            body.AddRange(oldValue);
            return new byte[] { 0xE3 }.Concat(BitConverter.GetBytes((ushort)body.Count)).Concat(body).ToArray();
        }

        private static byte[] Error(int number, string message)
        {
            var body = new List<byte>();
            body.AddRange(BitConverter.GetBytes(number));
            body.Add(1);
            body.Add(16);
            body.AddRange(BitConverter.GetBytes((ushort)message.Length));
            body.AddRange(Encoding.Unicode.GetBytes(message));
            var server = "STANDIN";
            body.Add((byte)server.Length);
            body.AddRange(Encoding.Unicode.GetBytes(server));
            body.Add(0);
            body.AddRange(BitConverter.GetBytes(1));
            return new byte[] { 0xAA }.Concat(BitConverter.GetBytes((ushort)body.Count)).Concat(body).ToArray();
        }
    }
}
