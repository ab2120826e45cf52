using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;


using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using BelviFen.BLL.Attendance;
using BelviFen.Entities.Attendance;
using DevExpress.XtraEditors;
using BelviFen.BLL.Report;
using BelviFen.BLL.HR;
using BelviFen.UI.Base;
using BelviFen.Entities.HR;
using BelviFen.Language;
using BelviFen.Log;

namespace BelviFen.UI.Report.AttendanceReport
{
    public partial class VIET_InOutReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Totals one employee's daily records over from..to inclusive and writes them into dr.
        /// Days without a record add nothing, so an empty range leaves every column at zero.
        /// </summary>
        private void SetRowSummary(DataRow dr, DataTable dt, int emp_id, DateTime from, DateTime to, ScheduleBLL bll, HashSet<DayOfWeek> weekends)
        {
            double ntDaysValue = 0;
            double ctDaysValue = 0;
            double lateInDaysValue = 0;
            double earlyOutDaysValue = 0;
            double ntMinutesValue = 0;
            double ctMinutesValue = 0;
            double lateInMinutesValue = 0;
            double earlyOutMinutesValue = 0;
            double ot1MinutesValue = 0;
            double ot2MinutesValue = 0;
            double ot3MinutesValue = 0;

            double absenceValue = 0;
            double OMValue = 0;
            double TSValue = 0;
            double RValue = 0;
            double RoValue = 0;
            double PValue = 0;
            double FValue = 0;
            double COValue = 0;
            double CDValue = 0;
            double HValue = 0;
            double CTValue = 0;
            double LeValue = 0;

            // The loop steps whole days, so a to earlier than from produces no iterations.
            for (DateTime d = from; d <= to; d = d.AddDays(1))
            {
                DataRow emp_dayworksummary = GetEmployeeDaySummary(dt, emp_id, d);
                // The holiday lookup result is not used by the totals below.
                HolidayDetails hd = bll.IsHoliday(d);
                if (emp_dayworksummary != null)
                {
                    //use value directly from dayworksummary
                    Dictionary<StatisticItemEnum, double> datarow = Parse(emp_dayworksummary);
                    // The two branches differ in units. Here minutes and leave totals go through
                    // the configured unit conversion; in the other branch leave and absence are
                    // counted as day fractions instead.
                    if (ds.EnabledInLocalizedReports)
                    {
                        // A zero scheduled time skips worked, absence and leave totals for the
                        // day, which also keeps the day-fraction divisions from dividing by zero.
                        // Late, early and overtime below are still counted.
                        if (datarow[StatisticItemEnum.RequireWork] > 0)
                        {
                            if (weekends.Contains(d.DayOfWeek))
                            {
                                ctMinutesValue += Convert(StatisticItemEnum.RoundWork, datarow);
                                // Worked days are a fraction of the scheduled minutes, capped at 1
                                // per day. Example: 240 worked of 480 scheduled adds 0.5, while
                                // 600 of 480 adds 1.
                                ctDaysValue += datarow[StatisticItemEnum.RoundWork] <= 0 ? 0 : (datarow[StatisticItemEnum.RoundWork] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.RoundWork] / datarow[StatisticItemEnum.RequireWork]);
                            }
                            else
                            {
                                ntMinutesValue += Convert(StatisticItemEnum.RoundWork, datarow);
                                ntDaysValue += datarow[StatisticItemEnum.RoundWork] <= 0 ? 0 : (datarow[StatisticItemEnum.RoundWork] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.RoundWork] / datarow[StatisticItemEnum.RequireWork]);
                            }


                            absenceValue += Convert(StatisticItemEnum.Absence, datarow);
                            OMValue += Convert(StatisticItemEnum.Sick, datarow);
                            TSValue += Convert(StatisticItemEnum.VN_MaternityLeave, datarow);
                            RValue += Convert(StatisticItemEnum.VN_PrivateJobWithSalary, datarow);
                            RoValue += Convert(StatisticItemEnum.VN_PrivateJobWithoutSalary, datarow);
                            PValue += Convert(StatisticItemEnum.Vacation, datarow);
                            FValue += Convert(StatisticItemEnum.AnnualLeave, datarow);
                            COValue += Convert(StatisticItemEnum.VN_BabySickness, datarow);
                            CDValue += Convert(StatisticItemEnum.VN_PowerOutage, datarow);
                            HValue += Convert(StatisticItemEnum.VN_MeetingAndTraining, datarow);
                            CTValue += Convert(StatisticItemEnum.VN_BusinessTrip, datarow);
                            LeValue += Convert(StatisticItemEnum.VN_Holiday, datarow);
                        }


                        // A day counts once as late however many minutes it holds; the minutes add
                        // up separately.
                        if (datarow[StatisticItemEnum.LateCome] > 0)
                        {
                            lateInDaysValue += 1;
                            lateInMinutesValue += Convert(StatisticItemEnum.LateCome, datarow);
                        }
                        if (datarow[StatisticItemEnum.EarlyOut] > 0)
                        {
                            earlyOutDaysValue += 1;
                            earlyOutMinutesValue += Convert(StatisticItemEnum.EarlyOut, datarow);
                        }


                        ot1MinutesValue += Convert(StatisticItemEnum.OverTime1, datarow);
                        ot2MinutesValue += Convert(StatisticItemEnum.OverTime2, datarow);
                        ot3MinutesValue += Convert(StatisticItemEnum.OverTime3, datarow);
                    }
                    else
                    {
                        if (datarow[StatisticItemEnum.RequireWork] > 0)
                        {
                            if (weekends.Contains(d.DayOfWeek))
                            {
                                ctMinutesValue += datarow[StatisticItemEnum.RoundWork];

                                ctDaysValue += datarow[StatisticItemEnum.RoundWork] <= 0 ? 0 : (datarow[StatisticItemEnum.RoundWork] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.RoundWork] / datarow[StatisticItemEnum.RequireWork]);
                            }
                            else
                            {
                                ntMinutesValue += datarow[StatisticItemEnum.RoundWork];

                                ntDaysValue += datarow[StatisticItemEnum.RoundWork] <= 0 ? 0 : (datarow[StatisticItemEnum.RoundWork] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.RoundWork] / datarow[StatisticItemEnum.RequireWork]);
                            }


                            // Same day-fraction rule as worked days: 120 absent of 480 scheduled
                            // adds 0.25, and anything over the schedule adds 1.
                            absenceValue += datarow[StatisticItemEnum.Absence] <= 0 ? 0 : (datarow[StatisticItemEnum.Absence] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.Absence] / datarow[StatisticItemEnum.RequireWork]);
                            OMValue += datarow[StatisticItemEnum.Sick] <= 0 ? 0 : (datarow[StatisticItemEnum.Sick] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.Sick] / datarow[StatisticItemEnum.RequireWork]);
                            TSValue += datarow[StatisticItemEnum.VN_MaternityLeave] <= 0 ? 0 : (datarow[StatisticItemEnum.VN_MaternityLeave] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.VN_MaternityLeave] / datarow[StatisticItemEnum.RequireWork]);
                            RValue += datarow[StatisticItemEnum.VN_PrivateJobWithSalary] <= 0 ? 0 : (datarow[StatisticItemEnum.VN_PrivateJobWithSalary] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.VN_PrivateJobWithSalary] / datarow[StatisticItemEnum.RequireWork]);
                            RoValue += datarow[StatisticItemEnum.VN_PrivateJobWithoutSalary] <= 0 ? 0 : (datarow[StatisticItemEnum.VN_PrivateJobWithoutSalary] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.VN_PrivateJobWithoutSalary] / datarow[StatisticItemEnum.RequireWork]);
                            PValue += datarow[StatisticItemEnum.Vacation] <= 0 ? 0 : (datarow[StatisticItemEnum.Vacation] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.Vacation] / datarow[StatisticItemEnum.RequireWork]);
                            FValue += datarow[StatisticItemEnum.AnnualLeave] <= 0 ? 0 : (datarow[StatisticItemEnum.AnnualLeave] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.AnnualLeave] / datarow[StatisticItemEnum.RequireWork]);
                            COValue += datarow[StatisticItemEnum.VN_BabySickness] <= 0 ? 0 : (datarow[StatisticItemEnum.VN_BabySickness] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.VN_BabySickness] / datarow[StatisticItemEnum.RequireWork]);
                            CDValue += datarow[StatisticItemEnum.VN_PowerOutage] <= 0 ? 0 : (datarow[StatisticItemEnum.VN_PowerOutage] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.VN_PowerOutage] / datarow[StatisticItemEnum.RequireWork]);
                            HValue += datarow[StatisticItemEnum.VN_MeetingAndTraining] <= 0 ? 0 : (datarow[StatisticItemEnum.VN_MeetingAndTraining] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.VN_MeetingAndTraining] / datarow[StatisticItemEnum.RequireWork]);
                            CTValue += datarow[StatisticItemEnum.VN_BusinessTrip] <= 0 ? 0 : (datarow[StatisticItemEnum.VN_BusinessTrip] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.VN_BusinessTrip] / datarow[StatisticItemEnum.RequireWork]);
                            LeValue += datarow[StatisticItemEnum.VN_Holiday] <= 0 ? 0 : (datarow[StatisticItemEnum.VN_Holiday] > datarow[StatisticItemEnum.RequireWork] ? 1 : datarow[StatisticItemEnum.VN_Holiday] / datarow[StatisticItemEnum.RequireWork]);
                        }


                        if (datarow[StatisticItemEnum.LateCome] > 0)
                        {
                            lateInDaysValue += 1;
                            lateInMinutesValue += datarow[StatisticItemEnum.LateCome];
                        }
                        if (datarow[StatisticItemEnum.EarlyOut] > 0)
                        {
                            earlyOutDaysValue += 1;
                            earlyOutMinutesValue += datarow[StatisticItemEnum.EarlyOut];
                        }


                        ot1MinutesValue += datarow[StatisticItemEnum.OverTime1];
                        ot2MinutesValue += datarow[StatisticItemEnum.OverTime2];
                        ot3MinutesValue += datarow[StatisticItemEnum.OverTime3];
                    }
                }
            }
            

            // Column names must match the report's data table; a missing column throws when
            // assigned.
            dr["NT_days"] = ntDaysValue;
            dr["CT_days"] = ctDaysValue;

            dr["NT_minutes"] = ntMinutesValue;
            dr["CT_minutes"] = ctMinutesValue;

            dr["LateIn_days"] = lateInDaysValue;
            dr["LateIn_minutes"] = lateInMinutesValue;
            dr["EarlyOut_days"] = earlyOutDaysValue;
            dr["EarlyOut_minutes"] = earlyOutMinutesValue;

            dr["OT1"] = ot1MinutesValue;
            dr["OT2"] = ot2MinutesValue;
            dr["OT3"] = ot3MinutesValue;

            dr["absence"] = absenceValue;
            dr["OM"] = OMValue;
            dr["TS"] = TSValue;
            dr["R"] = RValue;
            dr["Ro"] = RoValue;
            dr["P"] = PValue;
            dr["F"] = FValue;
            dr["CO"] = COValue;
            dr["CD"] = CDValue;
            dr["H"] = HValue;
            dr["CT"] = CTValue;
            dr["Le"] = LeValue;
        }

        /// <summary>
        /// Sums only items whose mode is 1 and that the dictionary holds; others are ignored, and
        /// an empty list gives 0.
        /// </summary>
        private double GetTotalException(Dictionary<StatisticItemEnum, double> dict, List<StatisticItem> list)
        {
            double sum = 0;
            foreach (var item in list)
            {
                if (item.item_Mode == 1 && dict.ContainsKey((StatisticItemEnum)item.item_code))
                    sum += dict[(StatisticItemEnum)item.item_code];
            }
            return sum;
        }

        /// <summary>
        /// Reads weekend days from the first pay class, or a default one when the company has none.
        /// Entries that do not parse as a DayOfWeek name or number are dropped, so a null or empty
        /// setting means no weekend days.
        /// </summary>
        private HashSet<DayOfWeek> GetWeekends(Company company)
        {
            Payclass payclass = company.payclassList.FirstOrDefault() ?? Payclass.InitDefaultPayclass();

            HashSet<DayOfWeek> weekends = new HashSet<DayOfWeek>();
            if (!String.IsNullOrEmpty(payclass.WeekendSet))
            {
                foreach (string s in payclass.WeekendSet.Split(','))
                {
                    DayOfWeek day;
                    if (Enum.TryParse(s, out day))
                    {
                        weekends.Add(day);
                    }
                }
            }
            return weekends;
        }

        /// <summary>
        /// Builds a value for every StatisticItemEnum member, defaulting to 0, so the indexer
        /// lookups in SetRowSummary never throw for a missing key. Values come from columns named
        /// "pc_" plus the enum's integer value; a missing column or a non-numeric cell stays 0.
        /// </summary>
        private Dictionary<StatisticItemEnum, double> Parse(DataRow dr)
        {
            Dictionary<StatisticItemEnum, double> ret = new Dictionary<StatisticItemEnum, double>();
            foreach (object item in Enum.GetValues(typeof(StatisticItemEnum)))
            {
                StatisticItemEnum itemenum = (StatisticItemEnum)item;
                ret.Add(itemenum, 0);
                string s = "pc_" + (int)itemenum;
                double value = 0;
                if (dr.Table.Columns.Contains(s) && dr[s] != null && double.TryParse(dr[s].ToString(), out value))
                {
                    ret[itemenum] = value;
                }
            }
            // Rounding happens here, before any per-day ratio or sum, so totals are built from
            // already-rounded daily values.
            Round(ret);
            return ret;
        }

        /// <summary>
        /// Iterates a copy via ToList because the loop writes back into the same dictionary, which
        /// would otherwise invalidate the enumerator. Each value is treated as minutes for the
        /// rounding rule of its item.
        /// </summary>
        private void Round(Dictionary<StatisticItemEnum, double> dict)
        {
            foreach (var item in dict.ToList())
            {
                TimeSpan ts = TimeSpan.FromMinutes(item.Value);
                dict[item.Key] = ReportSettings.Round(item.Key, ts, Unit.Minute);
            }
        }

        /// <summary>
        /// Treats the stored value as minutes and returns it in the unit ReportSettings chooses for
        /// that item. The key must be present in dict.
        /// </summary>
        private double Convert(StatisticItemEnum item, Dictionary<StatisticItemEnum, double> dict)
        {
            return ReportSettings.Convert(item, TimeSpan.FromMinutes(dict[item]));
        }
    }
}
