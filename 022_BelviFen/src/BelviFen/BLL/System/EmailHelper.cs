/*
 * Builds mail clients and sends mail through them. A settings object is mapped to one of two
 * client implementations by a kind value, and any unlisted kind falls back to the MailKit client.
 * The entity overload copies the stored e-mail fields into a settings object and takes the kind
 * from a global value cast to the enum. The extension method joins each attachment name onto a
 * folder path before handing the list to the client's own send method.
 */
using System.Collections.Generic;
using System.IO;
using BelviFen.Entities.System;

namespace BelviFen.BLL.System
{
    public static class EmailHelper
    {
        public static IMail GetMailClient(MailSetting setting, MailKind mailkind = MailKind.MailKit)
        {
            switch (mailkind)
            {
                case MailKind.System_Net_Mail:
                    return new BelviFen.BLL.System.MailHelper(setting);
                case MailKind.MailKit:
                    return new BelviFen.BLL.System.MailKitHelper(setting);
                default:
                    return new BelviFen.BLL.System.MailKitHelper(setting);
            }
        }

        /// <summary>
        /// The mail client for the stored e-mail settings (server, sender, sign-in, SSL).
        /// </summary>
        public static IMail GetMailClient(EmailSetEntity ese)
        {
            // When the SSL flag is set, the connection uses SSL from the start; otherwise Auto
            // leaves the choice to MailKit. The sender display name comes from Alias.
            return GetMailClient(new MailSetting()
            {
                Address = ese.sendEmail,
                Authenticate = ese.CredentialsFlag,
                MailServer = ese.smtpServer,
                MailServerPort = ese.smtpPort,
                Password = ese.password,
                Sender = ese.Alias,
                SSOption = ese.SSLFlag ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.Auto
            }, (MailKind)BelviFen.Global.Core.GlobaVaribles.MailKind);
        }

        public static void SendMail(this IMail mHelper, string subject, string content, string toName, string toAddress, List<string> fileNames, string filePath)
        {
            List<string> list = new List<string>();
            // Paths are built only when there are names and a non-blank folder; otherwise the
            // client receives an empty list. Path.Combine inserts a separator between folder and
            // name if the folder lacks one.
            if (fileNames != null && fileNames.Count > 0 && !string.IsNullOrWhiteSpace(filePath))
            {
                foreach (string fileName in fileNames)
                {
                    list.Add(Path.Combine(filePath, fileName));
                }
            }

            mHelper.SendMail(subject, content, toName, toAddress, list);
        }
    }
}
