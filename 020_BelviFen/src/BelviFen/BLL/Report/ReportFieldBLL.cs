/*
 * Reads report columns through ReportFieldDAL and bulk-inserts them. Batches that are null or
 * empty are refused with false.
 */
using System.Collections;
using System.Collections.Generic;
using BelviFen.DAL.Report;
using BelviFen.Entities.Report.Dynamic;

namespace BelviFen.BLL.Report
{
    /// <summary>
    /// The columns of the table reports.
    /// </summary>
    public class ReportFieldBLL
    {
        private ReportFieldDAL dal = new ReportFieldDAL();

        public IList<ReportField> GetAll()
        {
            return dal.FindAll();
        }

        public IList<ReportField> GetFieldsByReportId(int reportId)
        {
            Hashtable ht = new Hashtable();
            ht.Add("reportId", reportId);
            // The HQL follows the field's report association to its id, bound as :reportId, and
            // returns that report's columns ordered by Sort.
            return dal.GetEntities(" from ReportField f where f.report.id = :reportId order by f.Sort ", ht);
        }

        public bool BatchCreate(List<object> objList)
        {
            if (objList == null || objList.Count < 1)
            {
                // Null or empty batches stop here, so the DAL is never asked to insert nothing.
                return false;
            }
            return dal.BatchAddEntity(objList);
        }
    }
}
