/*
 * Turns one attendance statistics row into the per-day summary columns of a report row.
 * SetSummaries first calls Parse, which reads a value for every StatisticItemEnum member from
 * columns named "pc_" plus the member's integer value and rounds each through
 * ReportSettings.Round. It then zeroes every target column and fills it in one of two ways. When
 * ds.EnabledInLocalizedReports is set, values pass through ReportSettings.Convert; otherwise they
 * are written as parsed, with leave items expressed as ratios of required work. GetWeekends
 * decides which dates count as weekend days.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelviFen.BLL.Report;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;

namespace BelviFen.UI.Report.AttendanceReport
{
	public partial class VIET_DetailReport : XtraReport
	{
		private void SetSummaries(DataRow dr, DataRow row, DateTime date, HolidayDetails hd, HashSet<DayOfWeek> weekends)
		{
			// Parse adds an entry for every enum member, so the indexer lookups below cannot miss
			// a key.
			Dictionary<StatisticItemEnum, double> itemValues = Parse(row);
			// Every column is reset first, so any column that a branch below leaves untouched
			// holds 0.0 rather than DBNull or an earlier value.
			dr["NT_day"] = 0.0;
			dr["CT_day"] = 0.0;
			dr["NT_minutes"] = 0.0;
			dr["CT_minutes"] = 0.0;
			dr["LateIn_day"] = 0.0;
			dr["LateIn_minutes"] = 0.0;
			dr["EarlyOut_day"] = 0.0;
			dr["EarlyOut_minutes"] = 0.0;
			dr["OT1"] = 0.0;
			dr["OT2"] = 0.0;
			dr["OT3"] = 0.0;
			dr["absence"] = 0.0;
			dr["OM"] = 0.0;
			dr["TS"] = 0.0;
			dr["R"] = 0.0;
			dr["Ro"] = 0.0;
			dr["P"] = 0.0;
			dr["F"] = 0.0;
			dr["CO"] = 0.0;
			dr["CD"] = 0.0;
			dr["H"] = 0.0;
			dr["CT"] = 0.0;
			dr["Le"] = 0.0;
			dr["hours"] = 0.0;
			dr["workday"] = 0.0;
			if (ds.EnabledInLocalizedReports)
			{
				// Work and leave columns are filled only when required work is positive, which
				// also keeps the ratio below from dividing by zero.
				if (itemValues[StatisticItemEnum.RequireWork] > 0.0)
				{
					dr["hours"] = Convert(StatisticItemEnum.RoundWork, itemValues);
					// The workday is RoundWork divided by RequireWork, capped at 1 and 0 when
					// nothing was worked. For example, 240 of 480 gives 0.5, and 540 of 480 gives
					// 1.0.
					dr["workday"] = ((itemValues[StatisticItemEnum.RoundWork] > 0.0) ? ((itemValues[StatisticItemEnum.RoundWork] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.RoundWork] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					// Worked time on a weekend day goes to the CT_ columns; on any other day it
					// goes to the NT_ columns.
					if (weekends.Contains(date.DayOfWeek))
					{
						dr["CT_minutes"] = dr["hours"];
						dr["CT_day"] = dr["workday"];
					}
					else
					{
						dr["NT_minutes"] = dr["hours"];
						dr["NT_day"] = dr["workday"];
					}
					dr["absence"] = Convert(StatisticItemEnum.Absence, itemValues);
					dr["OM"] = Convert(StatisticItemEnum.Sick, itemValues);
					dr["TS"] = Convert(StatisticItemEnum.VN_MaternityLeave, itemValues);
					dr["R"] = Convert(StatisticItemEnum.VN_PrivateJobWithSalary, itemValues);
					dr["Ro"] = Convert(StatisticItemEnum.VN_PrivateJobWithoutSalary, itemValues);
					dr["P"] = Convert(StatisticItemEnum.Vacation, itemValues);
					dr["F"] = Convert(StatisticItemEnum.AnnualLeave, itemValues);
					dr["CO"] = Convert(StatisticItemEnum.VN_BabySickness, itemValues);
					dr["CD"] = Convert(StatisticItemEnum.VN_PowerOutage, itemValues);
					dr["H"] = Convert(StatisticItemEnum.VN_MeetingAndTraining, itemValues);
					dr["CT"] = Convert(StatisticItemEnum.VN_BusinessTrip, itemValues);
					dr["Le"] = Convert(StatisticItemEnum.VN_Holiday, itemValues);
				}
				// LateIn_day is set to the integer 1 as a per-day flag, while the minutes column
				// carries the amount.
				if (itemValues[StatisticItemEnum.LateCome] > 0.0)
				{
					dr["LateIn_day"] = 1;
					dr["LateIn_minutes"] = Convert(StatisticItemEnum.LateCome, itemValues);
				}
				if (itemValues[StatisticItemEnum.EarlyOut] > 0.0)
				{
					dr["EarlyOut_day"] = 1;
					dr["EarlyOut_minutes"] = Convert(StatisticItemEnum.EarlyOut, itemValues);
				}
				// Overtime is written whether or not required work is positive.
				dr["OT1"] = Convert(StatisticItemEnum.OverTime1, itemValues);
				dr["OT2"] = Convert(StatisticItemEnum.OverTime2, itemValues);
				dr["OT3"] = Convert(StatisticItemEnum.OverTime3, itemValues);
			}
			else
			{
				if (itemValues[StatisticItemEnum.RequireWork] > 0.0)
				{
					// Without localization, hours holds the rounded RoundWork value with no unit
					// conversion.
					dr["hours"] = itemValues[StatisticItemEnum.RoundWork];
					dr["workday"] = ((itemValues[StatisticItemEnum.RoundWork] > 0.0) ? ((itemValues[StatisticItemEnum.RoundWork] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.RoundWork] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					if (weekends.Contains(date.DayOfWeek))
					{
						dr["CT_minutes"] = dr["hours"];
						dr["CT_day"] = dr["workday"];
					}
					else
					{
						dr["NT_minutes"] = dr["hours"];
						dr["NT_day"] = dr["workday"];
					}
					// Each leave item becomes a fraction of required work, capped at 1 and 0 when
					// absent. For example, Sick of 120 with RequireWork of 480 gives 0.25.
					dr["absence"] = ((itemValues[StatisticItemEnum.Absence] > 0.0) ? ((itemValues[StatisticItemEnum.Absence] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.Absence] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["OM"] = ((itemValues[StatisticItemEnum.Sick] > 0.0) ? ((itemValues[StatisticItemEnum.Sick] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.Sick] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["TS"] = ((itemValues[StatisticItemEnum.VN_MaternityLeave] > 0.0) ? ((itemValues[StatisticItemEnum.VN_MaternityLeave] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.VN_MaternityLeave] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["R"] = ((itemValues[StatisticItemEnum.VN_PrivateJobWithSalary] > 0.0) ? ((itemValues[StatisticItemEnum.VN_PrivateJobWithSalary] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.VN_PrivateJobWithSalary] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["Ro"] = ((itemValues[StatisticItemEnum.VN_PrivateJobWithoutSalary] > 0.0) ? ((itemValues[StatisticItemEnum.VN_PrivateJobWithoutSalary] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.VN_PrivateJobWithoutSalary] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["P"] = ((itemValues[StatisticItemEnum.Vacation] > 0.0) ? ((itemValues[StatisticItemEnum.Vacation] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.Vacation] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["F"] = ((itemValues[StatisticItemEnum.AnnualLeave] > 0.0) ? ((itemValues[StatisticItemEnum.AnnualLeave] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.AnnualLeave] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["CO"] = ((itemValues[StatisticItemEnum.VN_BabySickness] > 0.0) ? ((itemValues[StatisticItemEnum.VN_BabySickness] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.VN_BabySickness] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["CD"] = ((itemValues[StatisticItemEnum.VN_PowerOutage] > 0.0) ? ((itemValues[StatisticItemEnum.VN_PowerOutage] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.VN_PowerOutage] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["H"] = ((itemValues[StatisticItemEnum.VN_MeetingAndTraining] > 0.0) ? ((itemValues[StatisticItemEnum.VN_MeetingAndTraining] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.VN_MeetingAndTraining] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["CT"] = ((itemValues[StatisticItemEnum.VN_BusinessTrip] > 0.0) ? ((itemValues[StatisticItemEnum.VN_BusinessTrip] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.VN_BusinessTrip] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["Le"] = ((itemValues[StatisticItemEnum.VN_Holiday] > 0.0) ? ((itemValues[StatisticItemEnum.VN_Holiday] <= itemValues[StatisticItemEnum.RequireWork]) ? (itemValues[StatisticItemEnum.VN_Holiday] / itemValues[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
				}
				if (itemValues[StatisticItemEnum.LateCome] > 0.0)
				{
					dr["LateIn_day"] = 1;
					dr["LateIn_minutes"] = itemValues[StatisticItemEnum.LateCome];
				}
				if (itemValues[StatisticItemEnum.EarlyOut] > 0.0)
				{
					dr["EarlyOut_day"] = 1;
					dr["EarlyOut_minutes"] = itemValues[StatisticItemEnum.EarlyOut];
				}
				dr["OT1"] = itemValues[StatisticItemEnum.OverTime1];
				dr["OT2"] = itemValues[StatisticItemEnum.OverTime2];
				dr["OT3"] = itemValues[StatisticItemEnum.OverTime3];
			}
		}

		/// <summary>
		/// Sums the dictionary values of the list items whose item_Mode is 1 and whose item_code,
		/// cast to the enum, is a key. Other items are skipped, and an empty list gives 0.
		/// </summary>
		private double GetTotalException(Dictionary<StatisticItemEnum, double> dict, List<StatisticItem> list)
		{
			double total = 0.0;
			foreach (StatisticItem item in list)
			{
				if (item.item_Mode == 1 && dict.ContainsKey((StatisticItemEnum)item.item_code))
				{
					total += dict[(StatisticItemEnum)item.item_code];
				}
			}
			return total;
		}

		private HashSet<DayOfWeek> GetWeekends(Company company)
		{
			// Only the company's first payclass is read. A default payclass stands in when the
			// list is empty.
			Payclass payclass = company.payclassList.FirstOrDefault() ?? Payclass.InitDefaultPayclass();
			HashSet<DayOfWeek> weekends = new HashSet<DayOfWeek>();
			if (!string.IsNullOrEmpty(payclass.WeekendSet))
			{
				// WeekendSet is split on commas, and entries that Enum.TryParse rejects are
				// skipped. A null or empty set yields no weekend days, so every date counts as a
				// normal day.
				foreach (string value in payclass.WeekendSet.Split(new char[1] { ',' }))
				{
					DayOfWeek day;
					if (Enum.TryParse<DayOfWeek>(value, out day))
					{
						weekends.Add(day);
					}
				}
			}
			return weekends;
		}

		/// <summary>
		/// Builds a value for every StatisticItemEnum member, defaulting to 0.0. A member with
		/// integer value 5 is read from column "pc_5". A missing column or text that does not parse
		/// as a double leaves 0.0; DBNull converts to an empty string, which fails to parse.
		/// </summary>
		private Dictionary<StatisticItemEnum, double> Parse(DataRow dr)
		{
			Dictionary<StatisticItemEnum, double> itemValues = new Dictionary<StatisticItemEnum, double>();
			foreach (object item in Enum.GetValues(typeof(StatisticItemEnum)))
			{
				StatisticItemEnum statisticItemEnum = (StatisticItemEnum)item;
				itemValues.Add(statisticItemEnum, 0.0);
				string columnName = "pc_" + (int)statisticItemEnum;
				double result = 0.0;
				if (dr.Table.Columns.Contains(columnName) && dr[columnName] != null && double.TryParse(dr[columnName].ToString(), out result))
				{
					itemValues[statisticItemEnum] = result;
				}
			}
			// Rounding happens here, so every caller of Parse sees rounded values.
			Round(itemValues);
			return itemValues;
		}

		private void Round(Dictionary<StatisticItemEnum, double> dict)
		{
			// The pairs are copied to a list first, so the dictionary can be written while
			// looping.
			List<KeyValuePair<StatisticItemEnum, double>> list = dict.ToList();
			foreach (KeyValuePair<StatisticItemEnum, double> item in list)
			{
				// Each value is treated as minutes, rounded by ReportSettings.Round with the
				// item's own rule, and stored back in minutes.
				TimeSpan ts = TimeSpan.FromMinutes(item.Value);
				dict[item.Key] = ReportSettings.Round(item.Key, ts, Unit.Minute);
			}
		}

		private double Convert(StatisticItemEnum item, Dictionary<StatisticItemEnum, double> dict)
		{
			// The stored value is passed as minutes, with null as the third argument. The indexer
			// relies on the key being present, which Parse ensures.
			return ReportSettings.Convert(item, TimeSpan.FromMinutes(dict[item]), null);
		}
	}
}
