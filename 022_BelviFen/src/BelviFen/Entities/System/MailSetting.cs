/*
 * Holds the SMTP settings a mail client needs: server, port, MailKit socket security option,
 * whether to sign in, credentials, sender name and address. UserName is the only property with
 * custom logic.
 */
using MailKit.Security;

namespace BelviFen.Entities.System
{
    public class MailSetting
    {
        private string userName;

        public virtual string MailServer
        {
            get;
            set;
        }

        public virtual int MailServerPort
        {
            get;
            set;
        }

        public virtual SecureSocketOptions SSOption
        {
            get;
            set;
        }

        public virtual bool Authenticate
        {
            get;
            set;
        }

        public virtual string UserName
        {
            get
            {
                // A blank or whitespace user name falls back to Address, so the getter returns the
                // sender address unless a separate name is set.
                if (!string.IsNullOrWhiteSpace(userName))
                {
                    return userName;
                }

                return Address;
            }
            set
            {
                userName = value;
            }
        }

        public virtual string Password
        {
            get;
            set;
        }

        public virtual string Sender
        {
            get;
            set;
        }

        public virtual string Address
        {
            get;
            set;
        }
    }
}
