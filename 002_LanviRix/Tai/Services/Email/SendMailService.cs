using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using Tai.Core.Domain.Email;
using Tai.Core.Utilities;
using Tai.Repositories.Email;

namespace Tai.Services.Email
{
    public interface ISendMailService : IService<SendMail>
    {
        /// <summary>
        /// An SMTP client for server:port, with SSL or not, logging in as username/password or with
        /// the default credentials.
        /// </summary>
        SmtpClient DoConfig(string server, int port, bool ssl, string username, string password, bool useDefaultCredentials);

        /// <summary>
        /// Sends an HTML mail from (shown as displayName) to to, after replacing each parameter's
        /// key with its value in subject and body; false when it could not be sent.
        /// </summary>
        bool SendMail(string from, string displayName, string to, string subject, string body,
                      List<KeyValuePair<string, string>> parameters, SmtpClient smtpClient);

        /// <summary>
        /// SendMail on a thread of its own, returning at once.
        /// </summary>
        void SendMailWithThread(string from, string displayName, string to, string subject, string body,
                                List<KeyValuePair<string, string>> parameters, SmtpClient smtpClient);
    }

    public class SendMailService : Service<SendMail>, ISendMailService
    {
        public SendMailService(ISendMailRepository sendMailRepository) : base(sendMailRepository)
        {
        }

        public SmtpClient DoConfig(string server, int port, bool ssl, string username, string password, bool useDefaultCredentials)
        {
            var client = new SmtpClient(server, port)
            {
                EnableSsl = ssl,
                DeliveryMethod = SmtpDeliveryMethod.Network,
                UseDefaultCredentials = useDefaultCredentials
            };
            if (!useDefaultCredentials && !string.IsNullOrEmpty(username))
                client.Credentials = new NetworkCredential(username, password);
            return client;
        }

        private static string Fill(string text, List<KeyValuePair<string, string>> parameters)
        {
            text = text ?? "";
            if (parameters == null) return text;
            foreach (var parameter in parameters)
            {
                if (!string.IsNullOrEmpty(parameter.Key)) text = text.Replace(parameter.Key, parameter.Value ?? "");
            }
            return text;
        }

        public bool SendMail(string from, string displayName, string to, string subject, string body,
                             List<KeyValuePair<string, string>> parameters, SmtpClient smtpClient)
        {
            try
            {
                using (var mail = new MailMessage())
                {
                    mail.From = new MailAddress(from, displayName ?? "", Encoding.UTF8);
                    mail.To.Add(to);
                    mail.Subject = Fill(subject, parameters);
                    mail.SubjectEncoding = Encoding.UTF8;
                    mail.Body = Fill(body, parameters);
                    mail.BodyEncoding = Encoding.UTF8;
                    mail.IsBodyHtml = true;
                    // One client sends one mail at a time; the threads of SendMailWithThread take turns.
                    lock (smtpClient)
                    {
                        smtpClient.Send(mail);
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                LogActions.LogAction(exception);
                return false;
            }
        }

        public void SendMailWithThread(string from, string displayName, string to, string subject, string body,
                                       List<KeyValuePair<string, string>> parameters, SmtpClient smtpClient)
        {
            var thread = new Thread(() => SendMail(from, displayName, to, subject, body, parameters, smtpClient))
            {
                IsBackground = true
            };
            thread.Start();
        }
    }
}
