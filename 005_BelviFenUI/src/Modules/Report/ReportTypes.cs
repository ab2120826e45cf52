using System.Collections.Generic;
using System.Text;
using BelviFen.Language;
using BelviFen.UI.Modules.Report.AttendanceReport;
using BelviFen.UI.Modules.Report.EmployeeReport;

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
        /// Typed as object, so callers must cast to the concrete report class they expect.
        /// </summary>
        object dispalyReport;

        public object DispalyReport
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
            };
        }

        /// <summary>
        /// List order is the display order and differs from the ReportID numbering; for example, 12
        /// and 13 come right after 01. All fourteen report objects are built on every call.
        /// </summary>
        public static List<ReportTypes> GetAttendanceeReportType(ResourcesManagement crm)
        {
            return new List<ReportTypes>() {
                                                 new ReportTypes() { 
                                                       // Attendance names use separate "...PageTitle"
                                                       // resource keys, looked up verbatim. Renaming a key
                                                       // here needs the same change in the resources, or
                                                       // the lookup will not find it.
                                                       ActualValue=ReportID.TransactionsReport,
                                                       dispalyname=crm.GetString("TransactionsReportPageTitle"),
                                                       dispalyReport= new TransactionsReport()
                                                },
                                                new ReportTypes() {
                                                           ActualValue=ReportID.InOutHorizontalReport,
                                                           dispalyname= crm.GetString("InOutHorizontalReportPageTitle"),
                                                           dispalyReport= new InOutHorizontalReport()
                                                }, new ReportTypes() {
                                                           ActualValue=ReportID.InOutVerticalReport,
                                                           dispalyname= crm.GetString("InOutVerticalReportPageTitle"),
                                                           dispalyReport= new InOutVerticalReport()
                                                },	new ReportTypes() {
                                                           ActualValue=ReportID.DailyTotals,
                                                            dispalyname=crm.GetString("DailyTotalsReportPageTitle"),
                                                            dispalyReport= new DailyTotalsReport()
                                                },	new ReportTypes() { 
                                                           ActualValue=ReportID.TimeCardReport,
                                                           dispalyname= crm.GetString("TimeCardReportPageTitle"),
                                                           dispalyReport= new TimeCardReport()
                                                },	new ReportTypes() { 
                                                           ActualValue=ReportID.TotalTimeCardReport,
                                                           dispalyname=  crm.GetString("TotalTimeCardReportPageTitle"),
                                                           dispalyReport= new TotalTimeCardReport()
                                                }, new ReportTypes() {
                                                           ActualValue=ReportID.PersonalAttendanceReport,
                                                           dispalyname= crm.GetString("PersonalAttendanceReportPageTitle"),
                                                           dispalyReport= new PersonalAttendanceReport()
                                                },	new ReportTypes() { 
                                                           ActualValue=ReportID.EarlyOutReport,
                                                           dispalyname=  crm.GetString("EarlyOutReportPageTitle"),
                                                           dispalyReport= new EarlyOutReport()
                                                },	new ReportTypes() {
                                                            ActualValue=ReportID.LateComeReport,
                                                            dispalyname=  crm.GetString("LateComeReportPageTitle"),
                                                            dispalyReport= new LateComeReport()
                                                            },	new ReportTypes() { 
                                                            ActualValue=ReportID.AbsenceReport,
                                                            dispalyname=  crm.GetString("AbsenceReportPageTitle"),
                                                            dispalyReport= new AbsenceReport()
                                                            },	new ReportTypes() { 
                                                            ActualValue=ReportID.ScheduleReport,
                                                            dispalyname=  crm.GetString("EmpScheduleReportPageTitle"),
                                                            dispalyReport= new EmpScheduleReport()
                                                            },	new ReportTypes() { 
                                                            ActualValue=ReportID.ExceptionReport,
                                                            dispalyname=  crm.GetString("ExceptionReportPageTitle"),
                                                            dispalyReport= new ExceptionReport()
                                                            },	new ReportTypes() { 
                                                            ActualValue=ReportID.HoursSummaryReport,
                                                             dispalyname= crm.GetString("HoursSummaryReporttPageTitle"),
                                                            dispalyReport= new HoursSummaryReport()
                                                            },	new ReportTypes() { 
                                                            ActualValue=ReportID.TimeCardListReport,
                                                            dispalyname=  crm.GetString("TimeCardListReportPageTitle"),
                                                            dispalyReport= new TimeCardListReport()
                                                            } };
        }

    }
}
