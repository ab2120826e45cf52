/*
 * Implements IMail on System.Net.Mail. Each send builds a fresh SmtpClient from the stored
 * MailSetting, builds a MailMessage, sends, and disposes both. The synchronous overloads block
 * until the send returns. The asynchronous overloads hand back the client itself as the cancel
 * token and dispose client and message once the send ends.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using BelviFen.Entities.System;
using Tasks = System.Threading.Tasks;

namespace BelviFen.BLL.System
{
    /// <summary>
    /// Sends mail through the framework's SmtpClient with the server the settings name.
    /// </summary>
    public class MailHelper : IMail
    {
        private MailSetting setting;

        public MailHelper(MailSetting setting)
        {
            this.setting = setting;
        }

        public void SendMail(string subject, string content, string toName, string toAddress)
        {
            SendMail(subject, content, toName, toAddress, null);
        }

        public void SendMail(string subject, string content, string toName, string toAddress, List<string> filePaths)
        {
            // The using blocks dispose client and message, which also releases the attachment
            // files, even when Send throws.
            using (SmtpClient client = CreateClient())
            using (MailMessage message = CreateMessage(subject, content, toName, toAddress, filePaths))
            {
                client.Send(message);
            }
        }

        public Tasks.Task SendMailAsync(string subject, string content, string toName, string toAddress, out object token)
        {
            return SendMailAsync(subject, content, toName, toAddress, null, out token);
        }

        public Tasks.Task SendMailAsync(string subject, string content, string toName, string toAddress, List<string> filePaths, out object token)
        {
            SmtpClient client = CreateClient();
            MailMessage message = CreateMessage(subject, content, toName, toAddress, filePaths);
            // The client is the token that SendAsyncCancel expects.
            token = client;
            // The continuation runs whether the send succeeded, failed or was cancelled. After
            // disposing, t.Wait() rethrows the send's failure, so the returned task faults instead
            // of completing quietly.
            return client.SendMailAsync(message).ContinueWith(t => { message.Dispose(); client.Dispose(); t.Wait(); });
        }

        /// <summary>
        /// A token that is not an SmtpClient, such as the one MailKitHelper hands out, is ignored.
        /// </summary>
        public void SendAsyncCancel(object token)
        {
            (token as SmtpClient)?.SendAsyncCancel();
        }

        private SmtpClient CreateClient()
        {
            SmtpClient client = new SmtpClient(setting.MailServer, setting.MailServerPort);
            // SmtpClient has no "when the server offers it" (Auto): SSL only when asked for.
            client.EnableSsl = setting.SSOption == SecureSocketOptions.SslOnConnect || setting.SSOption == SecureSocketOptions.StartTls;
            // Credentials are set only when the settings ask for authentication; otherwise the
            // client sends none.
            if (setting.Authenticate)
            {
                client.Credentials = new NetworkCredential(setting.UserName, setting.Password);
            }
            return client;
        }

        private MailMessage CreateMessage(string subject, string content, string toName, string toAddress, List<string> filePaths)
        {
            // The sender's display name falls back to its address when Sender is null, and a null
            // recipient name becomes empty.
            MailMessage message = new MailMessage(new MailAddress(setting.Address, setting.Sender ?? setting.Address), new MailAddress(toAddress, toName ?? string.Empty));
            message.Subject = subject;
            message.Body = content;
            // The content is always sent as HTML.
            message.IsBodyHtml = true;
            if (filePaths != null)
            {
                foreach (string path in filePaths)
                {
                    message.Attachments.Add(new Attachment(path));
                }
            }
            return message;
        }
    }
}
