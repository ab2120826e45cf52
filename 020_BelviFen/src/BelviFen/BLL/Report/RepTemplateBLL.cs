/*
 * Lists the fixed report templates and bulk-inserts new ones through RepTemplateDAL.
 */
using System.Collections.Generic;
using BelviFen.DAL.Report;
using BelviFen.Entities.Report.Fixed;

namespace BelviFen.BLL.Report
{
    /// <summary>
    /// The fixed report templates.
    /// </summary>
    public class RepTemplateBLL
    {
        private RepTemplateDAL dal = new RepTemplateDAL();

        public IList<RepTemplate> GetAll()
        {
            return dal.FindAll();
        }

        public bool BatchCreateEntities(List<object> objList)
        {
            // A null or empty list returns false without reaching the data layer.
            if (objList == null || objList.Count < 1)
            {
                return false;
            }
            return dal.BatchAddEntity(objList);
        }
    }
}
