using System.Collections.Generic;
using BelviFen.DAL.Report;
using BelviFen.Global.Core;
using BelviFen.Entities.Report.Dynamic;

namespace BelviFen.BLL.Report
{
    /// <summary>
    /// The table reports (a report's layout; its columns are ReportFieldBLL's fields).
    /// </summary>
    public class ReportEntityBLL
    {
        private ReportEntityDAL dal = new ReportEntityDAL();

        public List<TableReport> GetAll()
        {
            return new List<TableReport>(dal.FindAll());
        }

        /// <summary>
        /// Saves a new report with its fields.
        /// </summary>
        public TableReport CreateReport(TableReport report)
        {
            return dal.Create(report);
        }

        public bool UpdateReport(TableReport report)
        {
            return dal.Update(report);
        }

        /// <summary>
        /// Deletes the report with its fields.
        /// </summary>
        public ErrorCode DeleteReport(TableReport report)
        {
            return dal.Delete(report) ? ErrorCode.SUCCESSS : ErrorCode.SYSTEM_UNKOWNERROR;
        }

        public bool BatchCreateReport(List<object> objList)
        {
            if (objList == null || objList.Count < 1)
            {
                return false;
            }
            return dal.BatchAddEntity(objList);
        }
    }
}
