/*
 * One outgoing mail: recipient, copy address and the filled template body that DoSend sends.
 */
using BelviFen.Entities.HR;
using BelviFen.Entities.System;

namespace BelviFen.UI.AttAlgorithm.EmailNotify
{
    /// <summary>
    /// 通知邮件信息实体（主要用于发送email的时候）
    /// </summary>
    public class NotificationInfo
    {
        public string eMailTo;
        public string eMailCC;
        public string content;
    }
}
