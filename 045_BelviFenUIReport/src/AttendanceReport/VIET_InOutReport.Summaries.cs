/*
 * Builds one employee's attendance totals for an in/out report over a date range and writes them
 * into that employee's report row. SetRowSummary walks each day, uses Parse to turn the day's
 * summary row into rounded per-item minute values, and adds work, leave, late, early and overtime
 * figures into running totals. GetWeekends supplies the weekend days that decide whether a day's
 * work counts toward the NT or CT totals. Round and Convert pass values through ReportSettings, so
 * the output depends on its rounding and conversion settings. GetTotalException adds up the items
 * marked as exceptions.
 */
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
        /// Fills the summary columns of dr for emp_id from the day rows in dt, for every day from
        /// from to to inclusive. The weekends set must come from GetWeekends or an equivalent. If
        /// dr lacks any of the column names written at the end, the DataRow indexer throws.
        /// </summary>
        private void SetRowSummary(DataRow dr, DataTable dt, int emp_id, DateTime from, DateTime to, ScheduleBLL bll, HashSet<DayOfWeek> weekends)
        {
            // NT/CT totals come in days and minutes, while late-in and early-out keep a count of
            // days and a sum of minutes. Leave totals below are kept only per item.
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

            // The loop includes the end date. If from is later than to, the body never runs and
            // every column is written as 0.
            for (DateTime d = from; d <= to; d = d.AddDays(1))
            {
                DataRow emp_dayworksummary = GetEmployeeDaySummary(dt, emp_id, d);
                HolidayDetails hd = bll.IsHoliday(d);
                // A day with no summary row for this employee adds nothing to any total.
                if (emp_dayworksummary != null)
                {
                    //use value directly from dayworksummary
                    Dictionary<StatisticItemEnum, double> itemValues = Parse(emp_dayworksummary);
                    // In this branch minute totals and leave items go through
                    // ReportSettings.Convert, and day fractions use the rounded minutes. The else
                    // branch adds rounded minutes directly and turns leave items into day
                    // fractions.
                    if (ds.EnabledInLocalizedReports)
                    {
                        // Only days that require work add to worked time and leave totals. Late
                        // and early counts below are still added on days with no required work.
                        if (itemValues[StatisticItemEnum.RequireWork] > 0)
                        {
                            if (weekends.Contains(d.DayOfWeek))
                            {
                                ctMinutesValue += Convert(StatisticItemEnum.RoundWork, itemValues);
                                // A weekend day adds to the CT totals. The day fraction is
                                // RoundWork / RequireWork, capped at 1 and 0 when RoundWork is not
                                // positive. For example, RequireWork 480 and RoundWork 240 add
                                // 0.5, while RoundWork 500 adds 1.
                                ctDaysValue += itemValues[StatisticItemEnum.RoundWork] <= 0 ? 0 : (itemValues[StatisticItemEnum.RoundWork] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.RoundWork] / itemValues[StatisticItemEnum.RequireWork]);
                            }
                            else
                            {
                                ntMinutesValue += Convert(StatisticItemEnum.RoundWork, itemValues);
                                ntDaysValue += itemValues[StatisticItemEnum.RoundWork] <= 0 ? 0 : (itemValues[StatisticItemEnum.RoundWork] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.RoundWork] / itemValues[StatisticItemEnum.RequireWork]);
                            }


                            // Each leave or absence item adds its converted value to its own
                            // total, so a day can add to several of them.
                            absenceValue += Convert(StatisticItemEnum.Absence, itemValues);
                            OMValue += Convert(StatisticItemEnum.Sick, itemValues);
                            TSValue += Convert(StatisticItemEnum.VN_MaternityLeave, itemValues);
                            RValue += Convert(StatisticItemEnum.VN_PrivateJobWithSalary, itemValues);
                            RoValue += Convert(StatisticItemEnum.VN_PrivateJobWithoutSalary, itemValues);
                            PValue += Convert(StatisticItemEnum.Vacation, itemValues);
                            FValue += Convert(StatisticItemEnum.AnnualLeave, itemValues);
                            COValue += Convert(StatisticItemEnum.VN_BabySickness, itemValues);
                            CDValue += Convert(StatisticItemEnum.VN_PowerOutage, itemValues);
                            HValue += Convert(StatisticItemEnum.VN_MeetingAndTraining, itemValues);
                            CTValue += Convert(StatisticItemEnum.VN_BusinessTrip, itemValues);
                            LeValue += Convert(StatisticItemEnum.VN_Holiday, itemValues);
                        }


                        // A day counts once toward the late-in days when it has any positive late
                        // minutes, however many.
                        if (itemValues[StatisticItemEnum.LateCome] > 0)
                        {
                            lateInDaysValue += 1;
                            lateInMinutesValue += Convert(StatisticItemEnum.LateCome, itemValues);
                        }
                        if (itemValues[StatisticItemEnum.EarlyOut] > 0)
                        {
                            earlyOutDaysValue += 1;
                            earlyOutMinutesValue += Convert(StatisticItemEnum.EarlyOut, itemValues);
                        }


                        // Overtime is summed on every day with a summary row, whether or not work
                        // was required.
                        ot1MinutesValue += Convert(StatisticItemEnum.OverTime1, itemValues);
                        ot2MinutesValue += Convert(StatisticItemEnum.OverTime2, itemValues);
                        ot3MinutesValue += Convert(StatisticItemEnum.OverTime3, itemValues);
                    }
                    else
                    {
                        if (itemValues[StatisticItemEnum.RequireWork] > 0)
                        {
                            if (weekends.Contains(d.DayOfWeek))
                            {
                                ctMinutesValue += itemValues[StatisticItemEnum.RoundWork];

                                ctDaysValue += itemValues[StatisticItemEnum.RoundWork] <= 0 ? 0 : (itemValues[StatisticItemEnum.RoundWork] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.RoundWork] / itemValues[StatisticItemEnum.RequireWork]);
                            }
                            else
                            {
                                ntMinutesValue += itemValues[StatisticItemEnum.RoundWork];

                                ntDaysValue += itemValues[StatisticItemEnum.RoundWork] <= 0 ? 0 : (itemValues[StatisticItemEnum.RoundWork] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.RoundWork] / itemValues[StatisticItemEnum.RequireWork]);
                            }


                            // Each leave item becomes a share of the required time with the same
                            // rule as the work fraction. For example, Sick 240 with RequireWork
                            // 480 adds 0.5, and any value over 480 adds 1.
                            absenceValue += itemValues[StatisticItemEnum.Absence] <= 0 ? 0 : (itemValues[StatisticItemEnum.Absence] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.Absence] / itemValues[StatisticItemEnum.RequireWork]);
                            OMValue += itemValues[StatisticItemEnum.Sick] <= 0 ? 0 : (itemValues[StatisticItemEnum.Sick] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.Sick] / itemValues[StatisticItemEnum.RequireWork]);
                            TSValue += itemValues[StatisticItemEnum.VN_MaternityLeave] <= 0 ? 0 : (itemValues[StatisticItemEnum.VN_MaternityLeave] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.VN_MaternityLeave] / itemValues[StatisticItemEnum.RequireWork]);
                            RValue += itemValues[StatisticItemEnum.VN_PrivateJobWithSalary] <= 0 ? 0 : (itemValues[StatisticItemEnum.VN_PrivateJobWithSalary] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.VN_PrivateJobWithSalary] / itemValues[StatisticItemEnum.RequireWork]);
                            RoValue += itemValues[StatisticItemEnum.VN_PrivateJobWithoutSalary] <= 0 ? 0 : (itemValues[StatisticItemEnum.VN_PrivateJobWithoutSalary] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.VN_PrivateJobWithoutSalary] / itemValues[StatisticItemEnum.RequireWork]);
                            PValue += itemValues[StatisticItemEnum.Vacation] <= 0 ? 0 : (itemValues[StatisticItemEnum.Vacation] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.Vacation] / itemValues[StatisticItemEnum.RequireWork]);
                            FValue += itemValues[StatisticItemEnum.AnnualLeave] <= 0 ? 0 : (itemValues[StatisticItemEnum.AnnualLeave] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.AnnualLeave] / itemValues[StatisticItemEnum.RequireWork]);
                            COValue += itemValues[StatisticItemEnum.VN_BabySickness] <= 0 ? 0 : (itemValues[StatisticItemEnum.VN_BabySickness] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.VN_BabySickness] / itemValues[StatisticItemEnum.RequireWork]);
                            CDValue += itemValues[StatisticItemEnum.VN_PowerOutage] <= 0 ? 0 : (itemValues[StatisticItemEnum.VN_PowerOutage] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.VN_PowerOutage] / itemValues[StatisticItemEnum.RequireWork]);
                            HValue += itemValues[StatisticItemEnum.VN_MeetingAndTraining] <= 0 ? 0 : (itemValues[StatisticItemEnum.VN_MeetingAndTraining] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.VN_MeetingAndTraining] / itemValues[StatisticItemEnum.RequireWork]);
                            CTValue += itemValues[StatisticItemEnum.VN_BusinessTrip] <= 0 ? 0 : (itemValues[StatisticItemEnum.VN_BusinessTrip] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.VN_BusinessTrip] / itemValues[StatisticItemEnum.RequireWork]);
                            LeValue += itemValues[StatisticItemEnum.VN_Holiday] <= 0 ? 0 : (itemValues[StatisticItemEnum.VN_Holiday] > itemValues[StatisticItemEnum.RequireWork] ? 1 : itemValues[StatisticItemEnum.VN_Holiday] / itemValues[StatisticItemEnum.RequireWork]);
                        }


                        if (itemValues[StatisticItemEnum.LateCome] > 0)
                        {
                            lateInDaysValue += 1;
                            lateInMinutesValue += itemValues[StatisticItemEnum.LateCome];
                        }
                        if (itemValues[StatisticItemEnum.EarlyOut] > 0)
                        {
                            earlyOutDaysValue += 1;
                            earlyOutMinutesValue += itemValues[StatisticItemEnum.EarlyOut];
                        }


                        ot1MinutesValue += itemValues[StatisticItemEnum.OverTime1];
                        ot2MinutesValue += itemValues[StatisticItemEnum.OverTime2];
                        ot3MinutesValue += itemValues[StatisticItemEnum.OverTime3];
                    }
                }
            }
            

            // The totals are stored as doubles, so even the day counts can carry fractional
            // values.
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
        /// Adds up the dict values of list items whose item_Mode is 1. Items whose code has no key
        /// in dict are skipped, and an empty list gives 0.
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
        /// Uses the company's first payclass, or the default payclass when the list is empty.
        /// WeekendSet is read as comma-separated DayOfWeek names or numbers.
        /// </summary>
        private HashSet<DayOfWeek> GetWeekends(Company company)
        {
            Payclass payclass = company.payclassList.FirstOrDefault() ?? Payclass.InitDefaultPayclass();

            HashSet<DayOfWeek> weekends = new HashSet<DayOfWeek>();
            // A null or empty WeekendSet gives an empty set, so no day counts as a weekend and all
            // work goes to the NT totals.
            if (!String.IsNullOrEmpty(payclass.WeekendSet))
            {
                foreach (string s in payclass.WeekendSet.Split(','))
                {
                    DayOfWeek day;
                    // Entries that do not parse are dropped without error, and repeated days are
                    // stored once by the set.
                    if (Enum.TryParse(s, out day))
                    {
                        weekends.Add(day);
                    }
                }
            }
            return weekends;
        }

        /// <summary>
        /// Returns a dictionary with a key for every StatisticItemEnum value, so callers can index
        /// any item without a missing-key exception. Each item is read from the column named pc_
        /// plus its numeric value; for example, an item whose value is 3 reads column pc_3.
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
                // A missing column, a null value or text that does not parse leaves the item at 0.
                // A DBNull cell also gives 0, because its string form is empty and fails to parse.
                if (dr.Table.Columns.Contains(s) && dr[s] != null && double.TryParse(dr[s].ToString(), out value))
                {
                    ret[itemenum] = value;
                }
            }
            // Rounding runs after every item is read, so all values are rounded minutes before
            // SetRowSummary uses them.
            Round(ret);
            return ret;
        }

        /// <summary>
        /// Treats each value as minutes and replaces it with the result of ReportSettings.Round for
        /// that item, in minutes.
        /// </summary>
        private void Round(Dictionary<StatisticItemEnum, double> dict)
        {
            // The ToList copy lets the loop replace values in dict while going through its
            // entries.
            foreach (var item in dict.ToList())
            {
                TimeSpan ts = TimeSpan.FromMinutes(item.Value);
                dict[item.Key] = ReportSettings.Round(item.Key, ts, Unit.Minute);
            }
        }

        /// <summary>
        /// Reads the item's rounded minutes from dict and returns ReportSettings.Convert of that
        /// duration. The item must be a key in dict, which Parse guarantees.
        /// </summary>
        private double Convert(StatisticItemEnum item, Dictionary<StatisticItemEnum, double> dict)
        {
            return ReportSettings.Convert(item, TimeSpan.FromMinutes(dict[item]));
        }
    }
}
