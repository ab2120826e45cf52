/*
 * Sends one HTML mail per call, using settings held in the EmailSetEntity passed to the
 * constructor. SendEmail copies the server, port, SSL and credential settings onto one static
 * SmtpClient shared by all instances. It then builds a UTF-8 message from the configured sender
 * and alias and sends it, letting any send error reach the caller.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using BelviFen.DAL.DLL.Config;
using BelviFen.Global;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Utility
{
    public class EmailHelper
    {
        // Fields
        private EmailSetEntity entity;
        private static SmtpClient smtp = new SmtpClient();

        // Methods
        public EmailHelper(EmailSetEntity _entity)
        {
            this.entity = _entity;
        }

        /// <summary>
        /// Reads every stored config row and deserializes the first only when exactly one exists;
        /// zero rows or several rows give null.
        /// </summary>
        private EmailSetEntity GetEmailSetEntity()
        {
            EmailSet emailSet = new EmailSet();
            System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Config> configs = emailSet.FindAll();
            if (configs.Count.Equals(1))
            {
                return (SerializationHelper.DeserializeFromBytes(configs[0].Data) as EmailSetEntity);
            }
            return null;
        }

        public void SendEmail(string subject, string message, string toEmail)
        {
            smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
            // These settings are written onto the shared static client on every call, so the
            // entity of the most recent caller decides them.
            smtp.EnableSsl = this.entity.SSLFlag;
            smtp.Host = this.entity.smtpServer;
            smtp.Port = this.entity.smtpPort;
            if (this.entity.CredentialsFlag)
            {
                smtp.Credentials = new NetworkCredential(this.entity.sendEmail, this.entity.password);
            }
            else
            {
                smtp.UseDefaultCredentials = true;
            }
            MailMessage mailMessage = new MailMessage
            {
                Priority = MailPriority.Normal,
                From = new MailAddress(this.entity.sendEmail, this.entity.Alias, Encoding.UTF8)
            };
            // MailAddressCollection.Add parses its string, so toEmail may hold several
            // comma-separated addresses.
            mailMessage.To.Add(toEmail);
            mailMessage.Subject = subject;
            mailMessage.SubjectEncoding = Encoding.UTF8;
            mailMessage.IsBodyHtml = true;
            mailMessage.BodyEncoding = Encoding.UTF8;
            mailMessage.Body = message;
            try
            {
                smtp.Send(mailMessage);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
