using System;
using System.Collections;
using System.Collections.Generic;
using BelviFen.DAL.System;
using BelviFen.Entities.System;

namespace BelviFen.BLL.System
{
    /// <summary>
    /// The operation log: who did what on which screen, and when.
    /// </summary>
    public class LogBLL
    {
        /// <summary>
        /// The user who signed in; each log row names this user as its operator.
        /// </summary>
        public static User CurrentUser { get; set; }

        /// <summary>
        /// Writes one log row. A failed write is logged to the file log and does not stop the caller.
        /// </summary>
        public static void CreateLog(string tableName, string operateType, string message)
        {
            try
            {
                new LogDAL().Create(new BelviFen.Entities.System.Log()
                {
                    TableName = tableName,
                    OperateType = operateType,
                    Operator = CurrentUser == null ? string.Empty : CurrentUser.UserName,
                    log_date = DateTime.Now,
                    message = message
                });
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, ex);
            }
        }

        public static List<BelviFen.Entities.System.Log> GetAllLogs()
        {
            return new List<BelviFen.Entities.System.Log>(new LogDAL().FindAll());
        }

        public static bool BatchCreateLog(List<object> logs)
        {
            return new LogDAL().BatchAddEntity(logs);
        }

        /// <summary>
        /// The number of log rows written before the date; all rows without a date.
        /// </summary>
        public static int GetCountByDataTime(DateTime? date = null)
        {
            if (date == null)
            {
                return new LogDAL().CreateQuery("select count(a.id) from Log a");
            }
            Hashtable ht = new Hashtable();
            ht.Add("date", date.Value);
            return new LogDAL().CreateResultSQLQuery("select count(*) from sys_log where log_date < :date", ht);
        }

        /// <summary>
        /// Deletes the log rows written before the date.
        /// </summary>
        public static int DeleteLog(DateTime date)
        {
            Hashtable ht = new Hashtable();
            ht.Add("date", date);
            return new LogDAL().ExcuteUpdateResult("delete from sys_log where log_date < :date", ht);
        }
    }
}
