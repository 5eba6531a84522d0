/*
 * Opens a raw TCP connection and walks through the SMTP dialogue one reply at a time: Send writes
 * each command and Expect checks the reply to it. After STARTTLS the stream variable is replaced
 * by the TLS stream, so every later Send and Expect call goes through it, and EHLO is sent again.
 * Nothing is returned; success means finishing without an exception, and the TcpClient is disposed
 * on every path.
 */
using System;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace LanviRix.Helpers
{
    /// <summary>
    /// Checks an SMTP server before mail is handed to it: it must greet with 220 and answer EHLO
    /// with 250; when ssl is asked, STARTTLS and the TLS handshake must succeed (what
    /// SmtpClient.EnableSsl does). Throws with the server's reply when a step fails.
    /// </summary>
    public class SmtpTesterClient
    {
        /// <summary>
        /// Milliseconds. The limit applies to the connect and to each single-byte read, not to the
        /// whole conversation.
        /// </summary>
        private const int Timeout = 10000;

        public async Task TestConnection(string server, int port, bool ssl)
        {
            using (var client = new TcpClient())
            {
                // Races the connect against the delay, then awaits connect again so that a refused
                // or failed connect throws its own exception.
                var connect = client.ConnectAsync(server, port);
                if (await Task.WhenAny(connect, Task.Delay(Timeout)) != connect)
                    throw new TimeoutException($"SMTP server {server}:{port} did not answer.");
                await connect;

                Stream stream = client.GetStream();
                // The server speaks first, so its greeting is read before anything is sent.
                await Expect(stream, "220");
                await Send(stream, "EHLO " + Environment.MachineName);
                await Expect(stream, "250");
                if (ssl)
                {
                    await Send(stream, "STARTTLS");
                    await Expect(stream, "220");
                    var sslStream = new SslStream(stream, false);
                    // Authenticating against the server argument means the certificate is checked
                    // against that host name.
                    await sslStream.AuthenticateAsClientAsync(server);
                    stream = sslStream;
                    await Send(stream, "EHLO " + Environment.MachineName);
                    await Expect(stream, "250");
                }
                // The reply to QUIT is not read; disposing the client closes the connection.
                await Send(stream, "QUIT");
            }
        }

        private static async Task Send(Stream stream, string command)
        {
            var bytes = Encoding.ASCII.GetBytes(command + "\r\n");
            await stream.WriteAsync(bytes, 0, bytes.Length);
            await stream.FlushAsync();
        }

        /// <summary>
        /// Reads one reply, all its lines ("250-..." continues, "250 ..." ends it), and checks its
        /// code.
        /// </summary>
        private static async Task Expect(Stream stream, string code)
        {
            var reply = new StringBuilder();
            var line = new StringBuilder();
            // Reading one byte at a time consumes nothing past the end of a reply, so the next
            // reply, or the TLS handshake after STARTTLS, finds its bytes still on the stream.
            var buffer = new byte[1];
            while (true)
            {
                var read = stream.ReadAsync(buffer, 0, 1);
                if (await Task.WhenAny(read, Task.Delay(Timeout)) != read)
                    throw new TimeoutException("SMTP server did not reply: " + reply + line);
                if (await read == 0)
                    throw new IOException("SMTP server closed the connection: " + reply + line);
                char c = (char)buffer[0];
                if (c != '\n')
                {
                    line.Append(c);
                    continue;
                }
                var text = line.ToString().TrimEnd('\r');
                reply.AppendLine(text);
                line.Clear();
                // A fourth character of '-' continues the reply, so "250-SIZE 1000" is followed by
                // more lines and "250 HELP" ends it. Lines shorter than four characters also end
                // the reply.
                if (text.Length < 4 || text[3] != '-')
                {
                    // The code is matched as a prefix: "220 ready" passes for "220", while "554
                    // denied" throws with every line gathered so far.
                    if (!text.StartsWith(code))
                        throw new InvalidOperationException("SMTP server replied: " + reply.ToString().Trim());
                    return;
                }
            }
        }
    }
}
