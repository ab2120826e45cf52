using System.Collections.Generic;
using System.Text;
using BelviFen.Language;
#if OLDER_DATA_LAYER
using BelviFen.UI.Modules.Report.AttendanceReport;
using BelviFen.UI.Modules.Report.EmployeeReport;
#endif
using BelviFen.UI.Report.AttendanceReport;

namespace BelviFen.UI.Modules.Report
{
    /// <summary>
    /// One entry in a report picker: an identifier from ReportID, a localised display name and the
    /// report object to show.
    /// </summary>
    public class ReportTypes
    {
        string actualValue;

        public string ActualValue
        {
            get { return actualValue; }
            set { actualValue = value; }
        }
        string dispalyname;

        public string DispalyName
        {
            get { return dispalyname; }
            set { dispalyname = value; }
        }
        /// <summary>
        /// The report: each has GetReportData, InitReport, PageTitle (no common base names them).
        /// </summary>
        dynamic dispalyReport;

        public dynamic DispalyReport
        {
            get { return dispalyReport; }
            set { dispalyReport = value; }
        }

        /// <summary>
        /// Each call builds new report instances for every entry, not just the chosen one.
        /// </summary>
        public static List<ReportTypes> GetEmployeeReportType(ResourcesManagement crm)
        {
            return new List<ReportTypes>() { 
#if OLDER_DATA_LAYER
                  new ReportTypes() {
                       // Employee names are looked up with the ReportID value itself as the
                       // resource key.
                       ActualValue=ReportID.EmployeeReport,
                       dispalyname=crm.GetString(ReportID.EmployeeReport),
                       dispalyReport= new EmployeeReportMultiRowFormat()
                },
                   new ReportTypes() { 
                       ActualValue=ReportID.EmployeeInformationReport,
                       dispalyname=crm.GetString(ReportID.EmployeeInformationReport),
                       dispalyReport= new EmployeeReportFormat()
                }
#endif
            };
        }

        /// <summary>
        /// List order is the display order and differs from the ReportID numbering. All the report
        /// objects are built on every call.
        /// </summary>
        public static List<ReportTypes> GetAttendanceeReportType(ResourcesManagement crm)
        {
            return new List<ReportTypes>() {
#if OLDER_DATA_LAYER
                                                // 005's reports that read what the program writes (the calculated day
                                                // totals, the shifts assigned on the Shift screen). Its others read what
                                                // only the older version's calculation and punches write (att_punches.emp_id,
                                                // hr_employee.emp_dept, the pay-code day totals, the day details' shift):
                                                // they stay off this list.
                                                new ReportTypes() {
                                                           // Attendance names use separate "...PageTitle"
                                                           // resource keys, looked up verbatim.
                                                           ActualValue=ReportID.TotalTimeCardReport,
                                                           dispalyname=  crm.GetString("TotalTimeCardReportPageTitle"),
                                                           dispalyReport= new TotalTimeCardReport()
                                                },	new ReportTypes() { 
                                                            ActualValue=ReportID.AbsenceReport,
                                                            dispalyname=  crm.GetString("AbsenceReportPageTitle"),
                                                            dispalyReport= new AbsenceReport()
                                                            },	new ReportTypes() { 
                                                            ActualValue=ReportID.ScheduleReport,
                                                            dispalyname=  crm.GetString("EmpScheduleReportPageTitle"),
                                                            dispalyReport= new EmpScheduleReport()
                                                            },
#endif
                                                // 045's attendance reports, their ids the class names (its salary reports and
                                                // the leave summary read tables that nothing of the program writes: they stay
                                                // off this list).
                                                Report(crm, nameof(ContinuousAbnormalityReport), new ContinuousAbnormalityReport()),
                                                Report(crm, nameof(DailyAttendanceSummaryReport), new DailyAttendanceSummaryReport()),
                                                Report(crm, nameof(MonthlySummary02Report), new MonthlySummary02Report()),
                                                Report(crm, nameof(VIET_DetailReport), new VIET_DetailReport()),
                                                Report(crm, nameof(VIET_InOutReport), new VIET_InOutReport()),
                                                Report(crm, nameof(VIET_SynthesisReport), new VIET_SynthesisReport()) };
        }

        /// <summary>
        /// A 045 report, named by its "...PageTitle" text; it reports its progress to no bar.
        /// </summary>
        private static ReportTypes Report(ResourcesManagement crm, string id, dynamic report)
        {
            report.setMaxValue = new BelviFen.UI.Base.PopMessage.SetProgressBarMaxValue(max => { });
            report.increment = new BelviFen.UI.Base.PopMessage.ProgressBarIncrement(() => { });
            return new ReportTypes() { ActualValue = id, DispalyName = crm.GetString(id + "PageTitle", id), DispalyReport = report };
        }

    }
}
