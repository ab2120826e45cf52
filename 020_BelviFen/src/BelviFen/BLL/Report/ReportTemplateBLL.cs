using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Report;
using BelviFen.Entities.Report;
using BelviFen.Global.Core;

namespace BelviFen.BLL.Report
{
    /// <summary>
    /// The stored report templates (one row per report the program offers; ReportID names it).
    /// </summary>
    public class ReportTemplateBLL
    {
        /// <summary>
        /// The payroll reports the program offers, by ReportID.
        /// </summary>
        private static readonly ReportTypeEnum[] PayrollReports = { ReportTypeEnum.PayFormula, ReportTypeEnum.Payreport };

        private ReportTemplateDAL dal = new ReportTemplateDAL();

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
    }
}
