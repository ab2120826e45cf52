using System;

namespace BelviFen.Entities.System
{
    /// <summary>
    /// email设置.
    /// </summary>
    [Serializable]
    public class EmailSetEntity
    {
        /// <summary>
        /// SMTP 服务器.
        /// </summary>
        public virtual string smtpServer { get; set; }

        /// <summary>
        /// 端口.
        /// </summary>
        public virtual int smtpPort { get; set; }

        /// <summary>
        /// 已启用身份验证.
        /// </summary>
        public virtual bool CredentialsFlag { get; set; }

        /// <summary>
        /// 使用SSL加密.
        /// </summary>
        public virtual bool SSLFlag { get; set; }

        /// <summary>
        /// 发件Email 地址.
        /// </summary>
        public virtual string sendEmail { get; set; }

        /// <summary>
        /// 密码.
        /// </summary>
        public virtual string password { get; set; }

        /// <summary>
        /// 别名.
        /// </summary>
        public virtual string Alias { get; set; }

        /// <summary>
        /// 是否启动发送早退邮件.
        /// </summary>
        public virtual bool sendEarlyOut { get; set; }

        /// <summary>
        /// 是否启动发送迟到邮件.
        /// </summary>
        public virtual bool sendLate { get; set; }

        /// <summary>
        /// 是否启动发送旷工邮件.
        /// </summary>
        public virtual bool sendAbsent { get; set; }

        /// <summary>
        /// 是否启动发送第一次打卡及最后一次下班打卡的出勤时间 邮件.
        /// </summary>
        public virtual bool sendFirstClockInOut { get; set; }

        /// <summary>
        /// 是否附带原始记录邮件.
        /// </summary>
        public virtual bool SendOriginal { get; set; }

        /// <summary>
        /// 收件人邮箱.
        /// </summary>
        public virtual string RecipientEmail { get; set; }

        /// <summary>
        /// 是否使用Email发送验证码.
        /// </summary>
        public virtual bool UseSendEmail { get; set; }

        
    }
}
