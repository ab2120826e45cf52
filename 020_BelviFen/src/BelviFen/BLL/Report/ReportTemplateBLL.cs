using System;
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
        /// <summary>
        /// The payroll reports the program offers, by ReportID.
        /// </summary>
        private static readonly ReportTypeEnum[] PayrollReports = { ReportTypeEnum.PayFormula, ReportTypeEnum.Payreport };

        private ReportTemplateDAL dal = new ReportTemplateDAL();

        public List<ReportTemplate> GetAll()
        {
            return dal.FindAll().ToList();
        }

        /// <summary>
        /// The payroll report templates, in ReportTypeEnum order; the first call stores the missing
        /// ones, titled in the current language.
        /// </summary>
        public List<ReportTemplate> GetPayrollReports()
        {
            List<string> ids = PayrollReports.Select(r => r.ToString()).ToList();
            List<ReportTemplate> stored = dal.FindAll().Where(t => ids.Contains(t.ReportID)).ToList();
            foreach (string id in ids.Where(i => !stored.Any(t => t.ReportID == i)))
            {
                string title = Language.Language.GetLanguageRes().GetString(id, id);
                stored.Add(dal.Create(new ReportTemplate() { ReportID = id, Name = id, Title = title }));
            }
            return stored.OrderBy(t => ids.IndexOf(t.ReportID)).ToList();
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
