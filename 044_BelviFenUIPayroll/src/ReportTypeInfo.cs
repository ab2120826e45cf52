/*
 * Builds the list of payroll report choices. Each entry pairs a ReportTypeEnum value with a
 * display name, looked up from resources by that value's name, and the report object to show.
 * Callers get a new list on each call.
 */
using System.Collections.Generic;
using System.Text;
using BelviFen.Global.Core;
using BelviFen.Language;
using BelviFen.UI.Payroll.Reports;

namespace BelviFen.UI.Payroll
{
    public class ReportTypeInfo
    {
        private ReportTypeEnum _reportType;
        private string dispalyname;
        private PayrollReportBase dispalyReport;

        public ReportTypeEnum reportType
        {
            get { return _reportType; }
            set { _reportType = value; }
        }

        public string DispalyName
        {
            get { return dispalyname; }
            set { dispalyname = value; }
        }

        public PayrollReportBase DispalyReport
        {
            get { return dispalyReport; }
            set { dispalyReport = value; }
        }


        /// <summary>
        /// Each call creates new FormulaReport and PayReport instances, so separate lists never
        /// share report objects. Entries always come in the order PayFormula, then Payreport.
        /// </summary>
        public static List<ReportTypeInfo> GetPayrollReportTypeInfos(ResourcesManagement crm)
        {
            return new List<ReportTypeInfo>()
            {
                new ReportTypeInfo()
                {
                    // The initializer sets the private field dispalyname directly, which is
                    // allowed inside the class; outside code must use DispalyName.
                    reportType = ReportTypeEnum.PayFormula,
                    dispalyname = crm.GetString(ReportTypeEnum.PayFormula.ToString(), ""),
                    DispalyReport = new FormulaReport()
                },
                new ReportTypeInfo()
                {
                    reportType = ReportTypeEnum.Payreport,
                    dispalyname = crm.GetString(ReportTypeEnum.Payreport.ToString(), ""),
                    DispalyReport = new PayReport()
                }
            };
        }
    }
}
