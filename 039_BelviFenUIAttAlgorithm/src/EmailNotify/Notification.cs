/*
 * Collects late, early-out and absence events raised during attendance calculation and mails each
 * employee a summary table from a background thread. CreateEvent formats an event and appends it
 * to the static NotifyBody list, which also serves as the lock object for every access. Publish
 * reloads the mail settings into ese and starts ThreadRun unless isRunning is set. ThreadRun takes
 * a snapshot of the list, keeps only the event types enabled in the settings, merges each
 * employee's rows into one HTML mail from the template, sends the mails, and then removes the
 * snapshot entries so that events added meanwhile wait for the next Publish.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using BelviFen.Entities.System;
using BelviFen.Global.Core;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.BLL.System;
using BelviFen.Entities.Attendance;
using BelviFen.BLL.Attendance;
using BelviFen.Log;

namespace BelviFen.UI.AttAlgorithm.EmailNotify
{
    public class Notification
    {
        /// <summary>
        /// The template is read from Resources/MsgTemplate under the application startup folder by
        /// ConvertToNotificationInfo.
        /// </summary>
        private const string NotificationFileName = "Notification.htm";
        /// <summary>
        /// 迟到事件
        /// </summary>
        private const string LateEvent = "Late come";
        /// <summary>
        /// 早退事件
        /// </summary>
        private const string EarlyOutEvent = "Early out";
        /// <summary>
        /// 缺勤事件
        /// </summary>
        private const string AbsenceEvent = "Absence";
        /// <summary>
        /// 邮件内容正文模板标记
        /// </summary>
        private const string CONTENT = @"<tr><td style='width: 128px;'>{0}</td> <td style='width: 113px;'>{1}</td> <td style='width: 97px;'>{2}</td> <td style='width: 135px;'>{3}</td> <td>{4}</td> <td>{5}</td> <td>{6}</td></tr>";
        /// <summary>
        /// 邮件设置
        /// </summary>
        static EmailSetEntity ese = null;
        /// <summary>
        /// 通知信息的集合
        /// </summary>
        static List<NotificationBody> NotifyBody = new List<NotificationBody>();
        /// <summary>
        /// 触发通知的线程
        /// </summary>
        static Thread notificationStart = null;
        /// <summary>
        /// 线程启动标志
        /// </summary>
        static bool isRunning = false;

        /// <summary>
        /// 获取邮件设置实体
        /// </summary>
        /// <returns></returns>
        private static EmailSetEntity GetEmailSetting()
        {
            // A failure is logged and yields null, and a null setting makes ThreadRun return
            // without sending anything.
            EmailSetEntity eml = null;
            try
            {
                ConfigBLL configBLL = new ConfigBLL();
                eml = configBLL.GetEmailSet();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                eml = null;
            }
            return eml;
        }

        /// <summary>
        /// 创建事件
        /// </summary>
        /// <param name="emp">员工。</param>
        /// <param name="Date">日期。</param>
        /// <param name="timeTableInfo">班次。</param>
        /// <param name="punchTime">打卡时间。</param>
        /// <param name="minutes">超时或迟到早退分钟数。</param>
        /// <param name="EventType">事件类型：0迟到、1早退、2缺勤</param>
        public static void CreateEvent(Employee emp, DateTime Date, Timetable timeTableInfo, DateTime punchTime, double minutes, int EventType)
        {
            // Missing data stays an empty string; DateTime.MaxValue as punchTime means there was
            // no punch.
            string shiftinfo = string.Empty;
            string punchinfo = string.Empty;
            if (timeTableInfo != null)
            {
                shiftinfo = timeTableInfo.timetable_info.timetabledesc.ToString();
            }
            if (punchTime != DateTime.MaxValue)
            {
                punchinfo = punchTime.ToString(GlobaVaribles.TimeFormatStr);
            }
            // Minutes are rounded to a whole number by "f0", so 12.6 becomes "13".
            EmpAttInfo info = new EmpAttInfo()
            {
                emp = emp,
                Date = Date.ToString(GlobaVaribles.DateFormatStr),
                shiftInfo = shiftinfo,
                punchTime = punchinfo,
                minutes = minutes.ToString("f0")
            };
            // Codes 0, 1 and 2 map to the three event labels; any other code adds nothing. Each
            // add takes the NotifyBody lock because ThreadRun reads and trims the same list on
            // another thread.
            if (EventType == 0)//迟到
            {
                lock (NotifyBody) NotifyBody.Add(new NotificationBody() { Info = info, EventType = LateEvent });
            }
            else if (EventType == 1)//早退
            {
                lock (NotifyBody) NotifyBody.Add(new NotificationBody() { Info = info, EventType = EarlyOutEvent });
            }
            else if (EventType == 2)//缺勤
            {
                lock (NotifyBody) NotifyBody.Add(new NotificationBody() { Info = info, EventType = AbsenceEvent });
            }
        }

        /// <summary>
        /// Drops every queued event, including those not yet mailed.
        /// </summary>
        public static void RemoveAllEvent()
        {
            lock (NotifyBody) NotifyBody.Clear();
        }

        /// <summary>
        /// The settings are reloaded on every call. A thread object is created each time but is
        /// only started when isRunning is false, so events queued while a send runs stay in the
        /// list until a later Publish.
        /// </summary>
        public static void Publish()
        {
            ese = GetEmailSetting();
            notificationStart = new Thread(ThreadRun);
            // As a background thread it does not keep the process alive, so a send still in
            // progress can be cut off at exit.
            notificationStart.IsBackground = true;
            if (!isRunning)
            {
                notificationStart.Start();
            }
        }

        /// <summary>
        /// 发送email
        /// </summary>
        /// <param name="list_notification">邮件内容信息的列表。</param>
        private static void DoSend(List<NotificationInfo> list_notification, string subject)
        {
            if (ese == null)
            {
                LogHelper.Error("Not setting email server.", null);
            }

            // Security option: SSLFlag selects SSL; otherwise MailKind 1 selects no encryption and
            // any other kind selects TLS.
            IMail mail = EmailHelper.GetMailClient(new MailSetting()
            {
                Address = ese.sendEmail,
                Authenticate = ese.CredentialsFlag,
                MailServer = ese.smtpServer,
                MailServerPort = ese.smtpPort,
                Password = ese.password,
                Sender = ese.Alias,
                SSOption = ese.SSLFlag ? SecureSocketOptions.SSLSecure : (GlobaVaribles.MailKind == 1) ? SecureSocketOptions.None : SecureSocketOptions.TLSSecure
            }, (MailKind)GlobaVaribles.MailKind);

            // Entries with an empty address are skipped. Each send has its own try, so one failed
            // mail is logged and the rest still go out.
            foreach (NotificationInfo notification in list_notification)
            {
                if (!String.IsNullOrEmpty(notification.eMailTo))
                {
                    try
                    {
                        mail.SendMail(subject, notification.content, string.Empty, notification.eMailTo);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex.Message, null);
                    }

                }
            }
        }

        /// <summary>
        /// 将邮件内容信息列表转换成通知邮件信息列表
        /// </summary>
        /// <param name="msgs">邮件内容信息的列表。</param>
        /// <param name="file">邮件模板文件名。</param>
        /// <returns></returns>
        static List<NotificationInfo> ConvertToNotificationInfo(List<NotificationBody> msgs, string file)
        {
            string filepath = System.IO.Path.Combine(Application.StartupPath, "Resources", "MsgTemplate", file);
            string notificationContent = TextReader.GetText(filepath);
            string punchtime = "&nbsp";
            // A missing or empty template gives null instead of a list.
            if (String.IsNullOrEmpty(notificationContent))
                return null;

            List<NotificationInfo> list_notification = new List<NotificationInfo>();  //存储邮件内容信息的列表
            // Rows are keyed by Employee, so all events for one employee land in a single mail, in
            // msgs order: late, then early out, then absence.
            Dictionary<Employee, string> tmp_notificationBody = new Dictionary<Employee, string>();
            foreach (NotificationBody nfbody in msgs)
            {
                // An empty punch time becomes a non-breaking space so that the table cell is not
                // blank.
                if (!String.IsNullOrEmpty(nfbody.Info.punchTime))
                {
                    punchtime = nfbody.Info.punchTime;
                }
                else
                {
                    punchtime = "&nbsp";
                }
                try
                {
                    // Row columns follow CONTENT: pin, full name, date, shift, event label, punch
                    // time, minutes. A failing row, for example one with a null name, is logged
                    // and left out.
                    if (tmp_notificationBody.ContainsKey(nfbody.Info.emp))
                    {
                        tmp_notificationBody[nfbody.Info.emp] += string.Format(CONTENT,
                            nfbody.Info.emp.emp_pin, nfbody.Info.emp.emp_Name.Fullname, nfbody.Info.Date, nfbody.Info.shiftInfo, nfbody.EventType, punchtime, nfbody.Info.minutes);
                    }
                    else
                    {
                        tmp_notificationBody.Add(nfbody.Info.emp, string.Format(CONTENT,
                            nfbody.Info.emp.emp_pin, nfbody.Info.emp.emp_Name.Fullname, nfbody.Info.Date, nfbody.Info.shiftInfo, nfbody.EventType, punchtime, nfbody.Info.minutes));
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message, null);
                }
            }

            foreach (KeyValuePair<Employee, string> kvp in tmp_notificationBody)
            {
                try
                {
                    // The template's {0} receives the concatenated rows. If string.Format fails,
                    // for example because of stray braces in the template, the catch still queues
                    // a mail with empty content and logs both the template and the rows.
                    list_notification.Add(new NotificationInfo()
                    {
                        eMailTo = kvp.Key.emp_email,
                        eMailCC = "",
                        content = string.Format(notificationContent, kvp.Value)
                    });
                }
                catch
                {
                    list_notification.Add(new NotificationInfo()
                    {
                        eMailTo = kvp.Key.emp_email,
                        eMailCC = "",
                        content = string.Empty,
                    });
                    LogHelper.Error(notificationContent, null);
                    LogHelper.Error(kvp.Value, null);
                }
            }

            return list_notification;
        }

        /// <summary>
        /// 发送邮件通知的线程过程
        /// </summary>
        private static void ThreadRun()
        {
            // The thread sets and clears its own flag, and clears it on both the early return and
            // the normal exit after the catch.
            isRunning = true;
            if (ese == null)
            {
                isRunning = false;
                return;
            }

            try
            {
                List<NotificationBody> msgs;
                List<NotificationBody> pending;
                // The snapshot and the filtering happen under one lock so that pending holds
                // exactly the events that were considered; events added during sending are not in
                // pending and survive.
                lock (NotifyBody)
                {
                    pending = new List<NotificationBody>(NotifyBody);
                    msgs = ComposeNotification(ese.sendLate, ese.sendEarlyOut, ese.sendAbsent);
                }
                List<NotificationInfo> list_notification = ConvertToNotificationInfo(msgs, NotificationFileName);

                DoSend(list_notification, "BelviFen Notification");
                // All events collected before composing are cleared after sending, including types
                // that were filtered out and not mailed.
                lock (NotifyBody) NotifyBody.RemoveAll(delegate(NotificationBody nb) { return pending.Contains(nb); });
                msgs.Clear();
                list_notification.Clear();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
            }

            isRunning = false;
        }

        /// <summary>
        /// 根据选择的发送事件类型从信息中进行归类
        /// </summary>
        /// <param name="lateCome">迟到发送邮件标志</param>
        /// <param name="earlyOut">早退发送邮件标志</param>
        /// <param name="Absence">缺勤发送邮件标志</param>
        /// <returns></returns>
        private static List<NotificationBody> ComposeNotification(bool lateCome, bool earlyOut, bool Absence)
        {
            // Runs while ThreadRun holds the NotifyBody lock. Matches are added by type in this
            // order, so with only sendLate set, only "Late come" entries are mailed.
            List<NotificationBody> msgs = new List<NotificationBody>();
            if (lateCome)
            {
                List<NotificationBody> result = NotifyBody.FindAll(delegate(NotificationBody nb)
                {
                    return nb.EventType == LateEvent;
                });
                msgs.AddRange(result);
            }
            if (earlyOut)
            {
                List<NotificationBody> result = NotifyBody.FindAll(delegate(NotificationBody nb)
                {
                    return nb.EventType == EarlyOutEvent;
                });
                msgs.AddRange(result);
            }
            if (Absence)
            {
                List<NotificationBody> result = NotifyBody.FindAll(delegate(NotificationBody nb)
                {
                    return nb.EventType == AbsenceEvent;
                });
                msgs.AddRange(result);
            }
            return msgs;
        }
    }
}
