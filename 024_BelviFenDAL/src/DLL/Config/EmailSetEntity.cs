/*
 * Serializable settings for outgoing mail: SMTP server, port, SSL and credential switches, sender
 * address, password and alias. It also holds flags that choose whether early-out, late and absent
 * notices are sent.
 */
using System;

namespace BelviFen.DAL.DLL.Config
{
     [Serializable]
    public class EmailSetEntity
    {
        public virtual string smtpServer { get; set; }
        public virtual int smtpPort { get; set; }
        public virtual Boolean CredentialsFlag { get; set; }
        public virtual Boolean SSLFlag { get; set; }
        public virtual string sendEmail { get; set; }
        public virtual string password { get; set; }
        public virtual string Alias { get; set; }
        public virtual Boolean sendEarlyOut { get; set; }
        public virtual Boolean sendLate { get; set; }
        public virtual Boolean sendAbsent { get; set; }
    }
}
