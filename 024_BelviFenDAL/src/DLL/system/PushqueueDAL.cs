/*
 * Queues synchronization messages as Pushqueue rows addressed to "/SyncData/". pushentity turns
 * employees, templates, terminals or departments into one tab-separated text line each and
 * batch-inserts them. pushcommand wraps a device command in a "commands add" line, and the
 * Pushcommand helpers supply fixed command strings. Both are gated by the WDMSAutoSync app
 * setting, read once per instance. cursor1 holds a UTC time string, and DeletePushqueues removes
 * rows by id.
 */
using System;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;
using System.Linq;
using BelviFen.Global;
using BelviFen.Global.Utilities;
namespace BelviFen.DAL.DLL.system
{
    public class PushqueueDAL : DalManager<BelviFen.DomainModel.Entities.Pushqueue>
    {
        public int pushcontentsize = BelviFen.Global.Core.GlobaVaribles.GetPushContentsize();
        /// <summary>
        /// A value above 0 enables pushentity and pushcommand. The setting is read when the
        /// instance is constructed, so a later config change needs a new instance.
        /// </summary>
        private readonly bool bWDMSyncData = global::System.Configuration.ConfigurationSettings.AppSettings.Get("WDMSAutoSync").ToInt() > 0;

        #region 原始记录主要对应的命令
        private const string Command_INFO = "INFO";

        /// <summary>
        /// 重启设备
        /// </summary>
        private const string Command_REBOOT = "REBOOT";
        private const string Command_UPDATE_USERINFO = @"UPDATE USERINFO ";
        private const string Command_Check = "CHECK";
        private const string Command_ClearLog = "CLEAR LOG";
        /// <summary>
        /// 清空考勤记录
        /// </summary>
        private const string Command_ClearData = "CLEAR DATA";
        private const string Command_ClearPhoto = "CLEAR PHOTO";
        private const string Command_ReloadOptions = "RELOAD OPTIONS";
        private const string Command_DateFormat = @"SET OPTION DtFmt=";
        private const string Command_SetOption = "SET OPTION";

        /// <summary>
        /// 删掉终端Flash里的人脸模板 @"DATA DELETE FACETMP PIN=1\t"
        /// </summary>
        private const string Command_DeleteFace = @"DATA DELETE FACETMP PIN={0}";

        /// <summary>
        /// (MiniFF4)上传固件文件
        /// </summary>
        private const string Command_PutFile = @"PutFile {0}	{1}";   //fileName	1

        private const string Command_Unknown = "UNKNOWN";
        #endregion
        //IP地址
        /// <summary>
        /// 设置IP地址
        /// </summary>
        private const string Command_SetIpAdress = "SET OPTION {0}={1}";
        private const string Command_SendUSERSMS = @"DATA UPDATE USER_SMS PIN={0}	UID={1}";   //pin	uid
        private const string Command_EnrollFP = @"ENROLL_FP PIN={0}	FID={1}	RETRY={2}	OVERWRITE={3}";  //pin	fid	RETRY(默认3次)	OVERWRITE(默认1表示覆盖)

        /// <summary>
        /// 推送指令到推送队列
        /// </summary>
        /// <param name="des"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public bool push2queue(string des, string content)
        {
            // cursor1 receives the current UTC time as a string, stamping when the row was queued.
            Pushqueue push = new Pushqueue() { Destination = des, Content = content, cursor1 = TimeHelper.GetStringUTCTime() };
            return Create(push);
        }
        /// <summary>
        /// 删除已经推送指令队列
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool DeletePushqueues(string ids)
        {
            List<string> safeIds = new List<string>();
            // Each comma-separated part is parsed as a long and re-rendered, so only numbers reach
            // the delete statement. Parts that fail to parse are dropped; for example, "3,abc,7"
            // becomes "in(3,7)".
            foreach (string part in (ids ?? string.Empty).Split(','))
            {
                long value;
                if (long.TryParse(part.Trim(), out value))
                {
                    safeIds.Add(value.ToString());
                }
            }
            // Null, empty or wholly unparsable input returns false without touching the database.
            if (safeIds.Count == 0)
            {
                return false;
            }
            string hql = string.Format(" delete from Pushqueue where id in({0})", string.Join(",", safeIds));
            // Success means CreateSQLQuery returned a count above zero.
            return NHibernateDaoHelper.CreateSQLQuery(hql, null) > 0;
        }

        /// <summary>
        /// 批量添加推送对象
        /// </summary>
        /// <param name="listpushqueue"></param>
        /// <returns></returns>
        public bool AddBatchEntities(List<object> listpushqueue)
        {
            return NHibernateDaoHelper.AddBatchEntity(listpushqueue);
        }

        /// <summary>
        /// 推送实体
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="operation"></param>
        public void pushentity<T>(List<T> list, string operation) where T : class
        {
            //check whether the option is set
            if (!bWDMSyncData)
            {
                return;
            }

            // An empty list or empty operation queues nothing. The runtime type of list[0] then
            // picks the format, so an item of another type becomes null after its as cast and
            // throws on field access.
            if (list.Count <= 0 || operation.Length <= 0)
            {
                return;
            }
            //开始推送
            string stamp = TimeHelper.GetStringUTCTime();
            // One stamp is shared by every line of the batch and is also written into cursor1, so
            // all rows of one call carry the same time.
            string Destination = "/SyncData/";
            string content = string.Empty;
            List<object> listdatabasequeue = new List<object>();
            // Matching is on the simple type name, so a type whose Name differs from these four
            // matches no case.
            switch (list[0].GetType().Name)
            {
                case "Employee":
                    content = "userinfo " + operation + " ";
                    string userinfoFormat;
                    // The format is built once per call with operation and stamp already inlined.
                    // Example: operation "add" and an employee with PIN 12, name Ann, no
                    // privilege, password or card and no department gives "userinfo add
                    // PIN=12\tName=Ann\tPri=0\tPasswd=\tCard=\tDeptCode=1\tStamp=<stamp>\r\n".
                    // emp_Name itself must not be null.
                    userinfoFormat = content + "PIN={0}\tName={1}\tPri={2}\tPasswd={3}\tCard={4}\tDeptCode={5}\tStamp=" + stamp + "\r\n";
                    foreach (T emp in list)
                    {
                        var employee = emp as BelviFen.DomainModel.Entities.Employee;
                        content = string.Format(userinfoFormat, employee.emp_pin, employee.emp_Name.Fullname ?? "", employee.emp_privilege ?? "0", employee.emp_pwd ?? "",
                               employee.emp_cardNumber ?? "", employee.department == null ? "1" : employee.department.dept_code.ToString());
                        listdatabasequeue.Add(new Pushqueue() { Content = content, cursor1 = stamp, Destination = Destination });
                    }
                    break;

                case "Template":
                    content = "template " + operation + " ";
                    string templateFormat;
                    templateFormat = content + "PIN={0}	FID={1}	Size={2}	TMP={3}	Stamp=" + stamp + "\r\n";
                    foreach (T item in list)
                    {
                        var fingerprint = item as BelviFen.DomainModel.Entities.Template;
                        // Only templates with non-empty data, a template_type other than 99 and a
                        // flag equal to TemplateType.FingerPrinter are pushed; the others are
                        // skipped silently.
                        if (!string.IsNullOrEmpty(fingerprint.template_str) && fingerprint.template_type != 99 && fingerprint.flag == (int)Global.Core.TemplateType.FingerPrinter)
                        {
                            content = string.Format(templateFormat, fingerprint.employee.emp_pin,
                                fingerprint.finger_id, fingerprint.template_len, fingerprint.template_str);
                            listdatabasequeue.Add(new Pushqueue() { Content = content, cursor1 = stamp, Destination = Destination });
                        }
                    }
                    break;

                case "Terminal":
                    content = "device " + operation + " ";
                    string terminalFormat;
                    terminalFormat = content + "SN={0}	Alias={1}	IP={2}	Stamp=" + stamp + "\r\n";
                    foreach (T entity in list)
                    {
                        var terminalEntity = entity as BelviFen.DomainModel.Entities.Terminal;
                        // terminal_tcpip gets no null fallback, unlike the alias, but
                        // string.Format renders a null argument as empty text.
                        content = string.Format(terminalFormat, terminalEntity.terminal_sn, terminalEntity.terminal_name ?? "", terminalEntity.terminal_tcpip);
                        listdatabasequeue.Add(new Pushqueue() { Content = content, cursor1 = stamp, Destination = Destination });
                    }
                    break;
                case "Department":
                    content = "department " + operation + " ";
                    string departmentFormat;
                    departmentFormat = content + "DeptName={0}	DeptCode={1}	Stamp=" + stamp + "\r\n";
                    foreach (T entity in list)
                    {
                        var item = entity as BelviFen.DomainModel.Entities.Department;
                        content = string.Format(departmentFormat, item.dept_name, item.dept_code);
                        listdatabasequeue.Add(new Pushqueue() { Content = content, cursor1 = stamp, Destination = Destination });
                    }
                    break;
            }
            // Nothing is inserted when every item was filtered out or the type matched no case.
            if (listdatabasequeue.Count > 0)
            { AddBatchEntities(listdatabasequeue); }
        }

        #region 推送命令函数
        public bool pushcommand(string SN, string command)
        {
            // When sync is disabled this returns false without queuing, the same result a failed
            // insert gives.
            if (!bWDMSyncData)
            {
                return false;
            }
            string Destination = "/SyncData/";
            string content = "commands add ";
            // A null or empty SN omits the SN field, producing "commands add CMD=REBOOT\r\n" for a
            // reboot. With SN "A1" the line is "commands add SN=A1\tCMD=REBOOT\r\n".
            if (!string.IsNullOrEmpty(SN))
            {
                content = content + "SN=" + SN + "\t";
            }
            content = content + "CMD=" + command + "\r\n";
            return push2queue(Destination, content);
        }
        public bool Pushcommandreboot(string sn)
        {
            return pushcommand(sn, Command_REBOOT);
        }
        public bool PushcommandInfo(string sn)
        {
            return pushcommand(sn, Command_INFO);
        }

        public bool PushcommandCheck(string sn)
        {
            return pushcommand(sn, Command_Check);
        }

        public bool PushcommandClearLog(string sn)
        {
            return pushcommand(sn, Command_ClearLog);
        }

        public bool PushcommandClearData(string sn)
        {
            return pushcommand(sn, Command_ClearData);
        }

        public bool PushcommandReloadOptions(string sn)
        {
            return pushcommand(sn, Command_ReloadOptions);
        }

        public bool PushcommandSyncTime(string sn)
        {
            // Sends local time in the current culture's default format, unlike the UTC stamps used
            // in cursor1.
            return pushcommand(sn, Command_SetOption + " TIME=" + global::System.DateTime.Now.ToString());
        }

        public bool pushcommanddateformat(string SN, int datetype)
        {
            // Command_DateFormat already carries the SET OPTION prefix, so datetype 2 gives "SET
            // OPTION DtFmt=2".
            string content = Command_DateFormat + datetype.ToString();
            return pushcommand(SN, content);
        }
        #endregion
    }
}
