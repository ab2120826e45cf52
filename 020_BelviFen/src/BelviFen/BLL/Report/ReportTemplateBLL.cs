using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Report;
using BelviFen.Entities.Report;
using BelviFen.Global.Core;

namespace BelviFen.BLL.Report
{
    /// <summary>
    /// The saved report templates (title, report id and the serialized query conditions).
    /// </summary>
    public class ReportTemplateBLL
    {
        private ReportTemplateDAL dal = new ReportTemplateDAL();

        public List<ReportTemplate> GetAll()
        {
            return dal.FindAll().ToList();
        }

        /// <summary>
        /// The templates of the reports whose ids begin with the prefix (ReportID.AttendanceReportPrefix ...).
        /// </summary>
        public List<ReportTemplate> GetReportTemplates(string prefix)
        {
            Hashtable ht = new Hashtable();
            ht.Add("prefix", prefix + "%");
            return dal.GetEntities(" from ReportTemplate t where t.ReportID like :prefix order by t.ID ", ht).ToList();
        }

        /// <summary>
        /// One template per payroll report (ReportTypeEnum); the ones not stored yet are written.
        /// </summary>
        public List<ReportTemplate> GetPayrollReports()
        {
            List<ReportTemplate> stored = GetAll();
            List<ReportTemplate> result = new List<ReportTemplate>();
            foreach (ReportTypeEnum type in Enum.GetValues(typeof(ReportTypeEnum)))
            {
                ReportTemplate template = stored.FirstOrDefault(t => string.Equals(t.ReportID, type.ToString(), StringComparison.OrdinalIgnoreCase));
                if (template == null)
                {
                    template = Create(new ReportTemplate() { ReportID = type.ToString(), Title = type.ToString(), Name = type.ToString() });
                }
                result.Add(template);
            }
            return result;
        }

        public ReportTemplate Create(ReportTemplate template)
        {
            return dal.Create(template);
        }

        public bool Update(ReportTemplate template)
        {
            return dal.Update(template);
        }

        public bool Delete(ReportTemplate template)
        {
            return dal.Delete(template);
        }
    }
}
