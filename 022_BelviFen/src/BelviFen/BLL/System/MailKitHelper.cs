/*
 * Implements IMail on MailKit. Send builds a MIME message with an HTML body and attachments, then
 * connects, optionally authenticates, sends and disconnects, all under one CancellationToken. The
 * synchronous overloads pass CancellationToken.None. The asynchronous overloads run Send on the
 * thread pool and hand back the CancellationTokenSource as the token for SendAsyncCancel.
 */
using System.Collections.Generic;
using System.Threading;
using BelviFen.Entities.System;
using MailKit.Net.Smtp;
using MimeKit;
using Tasks = System.Threading.Tasks;

namespace BelviFen.BLL.System
{
    /// <summary>
    /// Sends mail through MailKit's SMTP client with the server the settings name.
    /// </summary>
    public class MailKitHelper : IMail
    {
        private MailSetting setting;

        public MailKitHelper(MailSetting setting)
        {
            this.setting = setting;
        }

        public void SendMail(string subject, string content, string toName, string toAddress)
        {
            SendMail(subject, content, toName, toAddress, null);
        }

        public void SendMail(string subject, string content, string toName, string toAddress, List<string> filePaths)
        {
            Send(subject, content, toName, toAddress, filePaths, CancellationToken.None);
        }

        public Tasks.Task SendMailAsync(string subject, string content, string toName, string toAddress, out object token)
        {
            return SendMailAsync(subject, content, toName, toAddress, null, out token);
        }

        public Tasks.Task SendMailAsync(string subject, string content, string toName, string toAddress, List<string> filePaths, out object token)
        {
            CancellationTokenSource cts = new CancellationTokenSource();
            token = cts;
            // Cancelling reaches only the steps that take the token: connecting, authenticating,
            // sending and disconnecting. An exception inside Send faults the returned task.
            return Tasks.Task.Run(() => Send(subject, content, toName, toAddress, filePaths, cts.Token));
        }

        /// <summary>
        /// A token that is not a CancellationTokenSource, such as the SmtpClient from MailHelper,
        /// is ignored.
        /// </summary>
        public void SendAsyncCancel(object token)
        {
            (token as CancellationTokenSource)?.Cancel();
        }

        private void Send(string subject, string content, string toName, string toAddress, List<string> filePaths, CancellationToken token)
        {
            MimeMessage message = new MimeMessage();
            // MailboxAddress takes the name first and the address second, the reverse of
            // MailAddress. The name falls back to the address when Sender is null.
            message.From.Add(new MailboxAddress(setting.Sender ?? setting.Address, setting.Address));
            message.To.Add(new MailboxAddress(toName ?? string.Empty, toAddress));
            message.Subject = subject;
            BodyBuilder body = new BodyBuilder() { HtmlBody = content };
            if (filePaths != null)
            {
                foreach (string path in filePaths)
                {
                    // Each file is read into the body here, so a missing file throws before any
                    // connection is made.
                    body.Attachments.Add(path);
                }
            }
            message.Body = body.ToMessageBody();
            using (SmtpClient client = new SmtpClient())
            {
                // The cast maps the settings' option to MailKit's enum by numeric value, so both
                // enums must keep the same numbering.
                client.Connect(setting.MailServer, setting.MailServerPort, (MailKit.Security.SecureSocketOptions)setting.SSOption, token);
                if (setting.Authenticate)
                {
                    client.Authenticate(setting.UserName, setting.Password, token);
                }
                client.Send(message, token);
                // Passing true sends QUIT before the connection closes.
                client.Disconnect(true, token);
            }
        }
    }
}
