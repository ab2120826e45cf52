/*
 * Holds late-arrival, early-leave and absence messages in three static lists and mails them to
 * each employee as one HTML table per person. Publish reads the e-mail settings into the shared
 * field ese and starts a background thread running ThreadRun, which returns at once if no settings
 * were loaded. ThreadRun passes the settings flags to ComposeNotification to pick which lists to
 * include and tag each message with its event label. ConvertToNotificationInfo then merges each
 * employee's rows into the template, and DoSend mails each result that has an address. The static
 * fields ese and isRunning are shared between the calling thread and the worker thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL.DLL.Config;
using System.Windows.Forms;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.Log;

namespace BelviFen.UI.Utility
{
    /// <summary>
    /// 系统通知类
    /// </summary>
    public class Notification
    {
        /// <summary>
        /// 邮箱通知设置
        /// </summary>
        public static EmailSetEntity ese = null;

        /// <summary>
        /// Nothing in this class adds to these lists; ComposeNotification only reads them, gated by
        /// ese.sendLate, sendEarlyOut and sendAbsent.
        /// </summary>
        public static List<NotificationMSG> msgs_late = new List<NotificationMSG>();
        public static List<NotificationMSG> msgs_early = new List<NotificationMSG>();
        public static List<NotificationMSG> msgs_absence = new List<NotificationMSG>();

        #region 通知模板
        /// <summary>
        /// Appended directly to Application.StartupPath in ConvertToNotificationInfo, so it carries
        /// its own leading and trailing backslashes.
        /// </summary>
        private const string filePath = "\\Resources\\MsgTemplate\\";
        public const string lateComerFileName = "LateComer.htm";
        public const string earlyOutFileName = "EarlyOut.htm";
        public const string absenceFileName = "Absence.htm";
        public const string NotificationFileName = "Notification.htm";
        
        /// <summary>
        /// One table row of seven cells: pin, full name, date, shift, event label, punch time and
        /// minutes; ConvertToNotificationInfo joins these rows per employee and puts the result
        /// into {0} of the template.
        /// </summary>
        public const string CONTENT = "<tr><td style='width: 128px;'>{0}</td>"
                + " <td style='width: 113px;'>{1}</td>"
                + " <td style='width: 97px;'>{2}</td>"
                + " <td style='width: 135px;'>{3}</td>"
                + " <td>{4}</td>"
                + " <td>{5}</td>"
                + " <td>{6}</td></tr>";
     #endregion


        /// <summary>
        /// 获取系统配置的通知信息
        /// </summary>
        public static BelviFen.DAL.DLL.Config.EmailSetEntity GetEmailSetting()
        {
            EmailSet bll = new EmailSet();
            EmailSetEntity result=null;
            try
            {
                // Only the first stored row is used; with no rows, result stays null.
                List<BelviFen.DomainModel.Entities.Config> configs = bll.FindAll().ToList();
                if (configs.Count > 0)
                {
                    BelviFen.DomainModel.Entities.Config config = configs[0];
                    // An object of any other type than EmailSetEntity becomes null through the as
                    // cast.
                    object obj = SerializationHelper.DeserializeFromBytes(config.Data);
                    result = obj as EmailSetEntity;
                }

            }
            catch (Exception e)
            {
                // Any failure while reading or deserializing is logged and reported as null, and
                // ThreadRun then sends nothing.
                LogHelper.Error(e.Message, e);
                result = null;
            }
            return result;
        }

        /// <summary>
        /// 发送邮件通知
        /// </summary>
        /// <param name="list_notification">通知信息集合</param>
        /// <param name="subject">邮件主题</param>
        private static void DoSend(List<NotificationInfo>list_notification,string subject)
        {
            if (ese == null)
            {
                LogHelper.Error("Not setting email server.", null);
            }
            // One helper built from the shared settings is reused for every message.
            EmailHelper emailHelper = new EmailHelper(ese);
            foreach (NotificationInfo ni in list_notification)
            {
                // Entries without an address are skipped silently.
                if (!String.IsNullOrEmpty(ni.eMailTo))
                {
                    emailHelper.SendEmail(subject,ni.content,ni.eMailTo);
                }
            }
        }
        /// <summary>
        /// 将来自相同人的通知信息整合在一起
        /// </summary>
        /// <param name="msgs">通知内容集合</param>
        /// <param name="file">通知模板</param>
        /// <returns>处理后的信息</returns>
        public static List<NotificationInfo> ConvertToNotificationInfo(List<Notifications> msgs,string file)
        {
            
            string htmlfile = Application.StartupPath + filePath + file;
            string _strBody = TextReader.GetText(htmlfile);
            // Empty cells get "&nbsp" so they don't collapse. It is reset on every message so one
            // event's punch time never carries into the next row.
            string punchTime = "&nbsp";

            // A missing or empty template makes the method return null instead of a list.
            if (String.IsNullOrEmpty(_strBody))
            {
                return null;
            }
            List<NotificationInfo> list_notificationInfo = new List<NotificationInfo>();
            // Rows are grouped by the Employee key as its equality defines it, and each key's rows
            // are appended in msgs order.
            Dictionary<Employee, string> dic = new Dictionary<Employee, string>();

            foreach(Notifications notifications in msgs)
            {
                if (!String.IsNullOrEmpty(notifications.msg.punchTime))
                {
                    punchTime = notifications.msg.punchTime;
                }
                else
                {
                    punchTime = "&nbsp";
                }
               
                // For example, two late-come messages and one absence for the same employee give
                // one entry holding three CONTENT rows in that order.
                if (dic.ContainsKey(notifications.msg.emp))
                {
                    dic[notifications.msg.emp] = dic[notifications.msg.emp] + string.Format(CONTENT,
                        notifications.msg.emp.emp_pin, notifications.msg.emp.emp_Name.Fullname, notifications.msg.Date,
                        notifications.msg.shiftInfo, notifications.EventType, punchTime, notifications.msg.minutes);
                }
                else
                {
                    dic.Add(notifications.msg.emp,string.Format(CONTENT, notifications.msg.emp.emp_pin, notifications.msg.emp.emp_Name.Fullname, notifications.msg.Date,
                        notifications.msg.shiftInfo, notifications.EventType, punchTime, notifications.msg.minutes));
                }
            }

            foreach (var item in dic)
            {
                NotificationInfo item_notification = new NotificationInfo();
                item_notification.eMailTo = item.Key.emp_email;
                item_notification.eMailCC = "";
                // The template is a format string, so any literal braces in it must be doubled or
                // string.Format throws a FormatException.
                item_notification.content = string.Format(_strBody, item.Value);
                list_notificationInfo.Add(item_notification);
            }
             
            return list_notificationInfo;
        }

        /// <summary>
        /// Holds the thread made by the last Publish call; isRunning is set and cleared by
        /// ThreadRun itself.
        /// </summary>
        private static Thread notificationStart = null;
        public static bool isRunning = false;
        public static void ThreadRun()
        {
            // Cleared on the early return and after the catch below, so a later Publish can start
            // another run even after an error.
            isRunning = true;
            if (ese == null)
            {
                isRunning = false;
                return;
            }

            try
            {
                // The settings flags choose which lists are mailed; all event types share one
                // e-mail and one subject.
                List<Notifications> list_notifications = ComposeNotification(ese.sendLate,ese.sendEarlyOut,ese.sendAbsent);

                List<NotificationInfo> list_notification = ConvertToNotificationInfo(list_notifications, NotificationFileName);

                DoSend(list_notification, "BelviFen Notification");
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message, e);
            }
            isRunning = false;
        }

        /// <summary>
        /// Output order is all late, then early, then absence, and ConvertToNotificationInfo keeps
        /// that order within each employee's table.
        /// </summary>
        public static List<Notifications> ComposeNotification(bool lateCome, bool earlyOut, bool Absence)
        {
            List<Notifications> list_notifications = new List<Notifications>();

            if (lateCome)
            {
                foreach (NotificationMSG it in msgs_late)
                {
                    list_notifications.Add(new Notifications()
                    {
                        msg = it,
                        EventType = "Late come"
                    });

                }
            }

            if (earlyOut)
            {
                foreach (NotificationMSG it in msgs_early)
                {
                    list_notifications.Add(new Notifications() { msg = it, EventType = "Early out" });
                }
            }

            if (Absence)
            {
                foreach (NotificationMSG it in msgs_absence)
                {
                    list_notifications.Add(new Notifications() { msg = it,EventType="Absence"});
                }
            }

            return list_notifications;
        }
        
        /// <summary>
        /// 读取邮箱设置并启动通知发送线程
        /// </summary>
        public static void Publish()
        {
           
                // Settings are re-read on every call, so changes take effect at the next publish.
                ese = GetEmailSetting();

                notificationStart = new Thread(ThreadRun);
                notificationStart.IsBackground = true;
                // The new thread is only started when no earlier run is still flagged as running.
                if(!isRunning) notificationStart.Start();
            
        }

         
    }

    /// <summary>
    /// 需要发送的通知类
    /// </summary>
    public class NotificationMSG
    {
        /// <summary>
        /// All values are strings formatted directly into CONTENT cells.
        /// </summary>
        public Employee emp;
        public string Date;
        public string shiftInfo;
        public string punchTime;
        public string minutes;

    }

    /// <summary>
    /// One outgoing e-mail: recipient, an empty CC and the filled HTML body.
    /// </summary>
    public class NotificationInfo
    {
        public string eMailTo;
        public string eMailCC;
        public string content;
    }
    /// <summary>
    /// Pairs a queued message with the event label shown in its table row.
    /// </summary>
    public class Notifications
    {
        public NotificationMSG msg;
        public string EventType;
    }
}
