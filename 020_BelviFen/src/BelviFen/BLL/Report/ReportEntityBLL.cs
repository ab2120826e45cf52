using System.Collections.Generic;
using BelviFen.DAL.Report;
using BelviFen.Entities.Report.Dynamic;

namespace BelviFen.BLL.Report
{
    /// <summary>
    /// The table reports (a report's layout; its columns are ReportFieldBLL's fields).
    /// </summary>
    public class ReportEntityBLL
    {
        private ReportEntityDAL dal = new ReportEntityDAL();

        public IList<TableReport> GetAll()
        {
            return dal.FindAll();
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
