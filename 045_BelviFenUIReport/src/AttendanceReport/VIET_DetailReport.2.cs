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
			Dictionary<StatisticItemEnum, double> dictionary = Parse(row);
			// Every column is reset first so none is left unset when the checks below skip it, for
			// example on a day with Worktime 0.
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
				if (dictionary[StatisticItemEnum.RequireWork] > 0.0)
				{
					dr["hours"] = Convert(StatisticItemEnum.RoundWork, dictionary);
					// Share of the scheduled day actually worked, capped to the range 0 to 1. For
					// example, Work 240 with Worktime 480 gives 0.5, and Work 600 gives 1.0. The
					// enclosing Worktime > 0 check keeps this from dividing by zero.
					dr["workday"] = ((dictionary[StatisticItemEnum.RoundWork] > 0.0) ? ((dictionary[StatisticItemEnum.RoundWork] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.RoundWork] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					// Work time goes to either the weekend (CT_) or the weekday (NT_) columns,
					// never both, so summing both columns does not double count.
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
					dr["absence"] = Convert(StatisticItemEnum.Absence, dictionary);
					dr["OM"] = Convert(StatisticItemEnum.Sick, dictionary);
					dr["TS"] = Convert(StatisticItemEnum.VN_MaternityLeave, dictionary);
					dr["R"] = Convert(StatisticItemEnum.VN_PrivateJobWithSalary, dictionary);
					dr["Ro"] = Convert(StatisticItemEnum.VN_PrivateJobWithoutSalary, dictionary);
					dr["P"] = Convert(StatisticItemEnum.Vacation, dictionary);
					dr["F"] = Convert(StatisticItemEnum.AnnualLeave, dictionary);
					dr["CO"] = Convert(StatisticItemEnum.VN_BabySickness, dictionary);
					dr["CD"] = Convert(StatisticItemEnum.VN_PowerOutage, dictionary);
					dr["H"] = Convert(StatisticItemEnum.VN_MeetingAndTraining, dictionary);
					dr["CT"] = Convert(StatisticItemEnum.VN_BusinessTrip, dictionary);
					dr["Le"] = Convert(StatisticItemEnum.VN_Holiday, dictionary);
				}
				if (dictionary[StatisticItemEnum.LateCome] > 0.0)
				{
					// This is a count of late days, not minutes, so each day adds at most 1
					// whatever the lateness.
					dr["LateIn_day"] = 1;
					dr["LateIn_minutes"] = Convert(StatisticItemEnum.LateCome, dictionary);
				}
				if (dictionary[StatisticItemEnum.EarlyOut] > 0.0)
				{
					dr["EarlyOut_day"] = 1;
					dr["EarlyOut_minutes"] = Convert(StatisticItemEnum.EarlyOut, dictionary);
				}
				// Overtime is filled even when Worktime is 0, so overtime on a rest day still
				// appears.
				dr["OT1"] = Convert(StatisticItemEnum.OverTime1, dictionary);
				dr["OT2"] = Convert(StatisticItemEnum.OverTime2, dictionary);
				dr["OT3"] = Convert(StatisticItemEnum.OverTime3, dictionary);
			}
			else
			{
				// Unlike the localized branch, this branch stores plain rounded minutes, and each
				// leave type is shown as a share of Worktime capped at 1.
				if (dictionary[StatisticItemEnum.RequireWork] > 0.0)
				{
					dr["hours"] = dictionary[StatisticItemEnum.RoundWork];
					dr["workday"] = ((dictionary[StatisticItemEnum.RoundWork] > 0.0) ? ((dictionary[StatisticItemEnum.RoundWork] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.RoundWork] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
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
					dr["absence"] = ((dictionary[StatisticItemEnum.Absence] > 0.0) ? ((dictionary[StatisticItemEnum.Absence] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.Absence] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["OM"] = ((dictionary[StatisticItemEnum.Sick] > 0.0) ? ((dictionary[StatisticItemEnum.Sick] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.Sick] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["TS"] = ((dictionary[StatisticItemEnum.VN_MaternityLeave] > 0.0) ? ((dictionary[StatisticItemEnum.VN_MaternityLeave] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.VN_MaternityLeave] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["R"] = ((dictionary[StatisticItemEnum.VN_PrivateJobWithSalary] > 0.0) ? ((dictionary[StatisticItemEnum.VN_PrivateJobWithSalary] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.VN_PrivateJobWithSalary] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["Ro"] = ((dictionary[StatisticItemEnum.VN_PrivateJobWithoutSalary] > 0.0) ? ((dictionary[StatisticItemEnum.VN_PrivateJobWithoutSalary] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.VN_PrivateJobWithoutSalary] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["P"] = ((dictionary[StatisticItemEnum.Vacation] > 0.0) ? ((dictionary[StatisticItemEnum.Vacation] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.Vacation] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["F"] = ((dictionary[StatisticItemEnum.AnnualLeave] > 0.0) ? ((dictionary[StatisticItemEnum.AnnualLeave] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.AnnualLeave] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["CO"] = ((dictionary[StatisticItemEnum.VN_BabySickness] > 0.0) ? ((dictionary[StatisticItemEnum.VN_BabySickness] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.VN_BabySickness] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["CD"] = ((dictionary[StatisticItemEnum.VN_PowerOutage] > 0.0) ? ((dictionary[StatisticItemEnum.VN_PowerOutage] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.VN_PowerOutage] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["H"] = ((dictionary[StatisticItemEnum.VN_MeetingAndTraining] > 0.0) ? ((dictionary[StatisticItemEnum.VN_MeetingAndTraining] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.VN_MeetingAndTraining] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["CT"] = ((dictionary[StatisticItemEnum.VN_BusinessTrip] > 0.0) ? ((dictionary[StatisticItemEnum.VN_BusinessTrip] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.VN_BusinessTrip] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
					dr["Le"] = ((dictionary[StatisticItemEnum.VN_Holiday] > 0.0) ? ((dictionary[StatisticItemEnum.VN_Holiday] <= dictionary[StatisticItemEnum.RequireWork]) ? (dictionary[StatisticItemEnum.VN_Holiday] / dictionary[StatisticItemEnum.RequireWork]) : 1.0) : 0.0);
				}
				if (dictionary[StatisticItemEnum.LateCome] > 0.0)
				{
					dr["LateIn_day"] = 1;
					dr["LateIn_minutes"] = dictionary[StatisticItemEnum.LateCome];
				}
				if (dictionary[StatisticItemEnum.EarlyOut] > 0.0)
				{
					dr["EarlyOut_day"] = 1;
					dr["EarlyOut_minutes"] = dictionary[StatisticItemEnum.EarlyOut];
				}
				dr["OT1"] = dictionary[StatisticItemEnum.OverTime1];
				dr["OT2"] = dictionary[StatisticItemEnum.OverTime2];
				dr["OT3"] = dictionary[StatisticItemEnum.OverTime3];
			}
		}

		private double GetTotalException(Dictionary<StatisticItemEnum, double> dict, List<StatisticItem> list)
		{
			double total = 0.0;
			foreach (StatisticItem item in list)
			{
				// Only items with item_Mode 1 whose code has an entry in dict are added. An empty
				// list returns 0.
				if (item.item_Mode == 1 && dict.ContainsKey((StatisticItemEnum)item.item_code))
				{
					total += dict[(StatisticItemEnum)item.item_code];
				}
			}
			return total;
		}

		private HashSet<DayOfWeek> GetWeekends(Company company)
		{
			// A company with no pay class falls back to the default one, so the weekend set still
			// comes from a WeekendSet.
			Payclass payclass = company.payclassList.FirstOrDefault() ?? Payclass.InitDefaultPayclass();
			HashSet<DayOfWeek> weekends = new HashSet<DayOfWeek>();
			if (!string.IsNullOrEmpty(payclass.WeekendSet))
			{
				foreach (string value in payclass.WeekendSet.Split(new char[1] { ',' }))
				{
					DayOfWeek day;
					// Entries that don't parse as a DayOfWeek are skipped. An empty or null
					// WeekendSet gives an empty set, which sends all work to the weekday columns.
					if (Enum.TryParse<DayOfWeek>(value, out day))
					{
						weekends.Add(day);
					}
				}
			}
			return weekends;
		}

		private Dictionary<StatisticItemEnum, double> Parse(DataRow dr)
		{
			Dictionary<StatisticItemEnum, double> dictionary = new Dictionary<StatisticItemEnum, double>();
			foreach (object item in Enum.GetValues(typeof(StatisticItemEnum)))
			{
				StatisticItemEnum statisticItemEnum = (StatisticItemEnum)item;
				// Every enum value gets a key, so indexing the result with any StatisticItemEnum
				// never throws KeyNotFoundException.
				dictionary.Add(statisticItemEnum, 0.0);
				string columnName = "pc_" + (int)statisticItemEnum;
				double result = 0.0;
				// A missing column, a null value or unparsable text leaves the value at 0. For
				// example, enum value 3 is read from column "pc_3".
				if (dr.Table.Columns.Contains(columnName) && dr[columnName] != null && double.TryParse(dr[columnName].ToString(), out result))
				{
					dictionary[statisticItemEnum] = result;
				}
			}
			// Rounding happens here, once, so every value read later in SetSummaries is already
			// rounded.
			Round(dictionary);
			return dictionary;
		}

		private void Round(Dictionary<StatisticItemEnum, double> dict)
		{
			// Iterate over a copy, because writing to the dictionary while enumerating it would
			// throw InvalidOperationException.
			List<KeyValuePair<StatisticItemEnum, double>> list = dict.ToList();
			foreach (KeyValuePair<StatisticItemEnum, double> item in list)
			{
				TimeSpan ts = TimeSpan.FromMinutes(item.Value);
				dict[item.Key] = ReportSettings.Round(item.Key, ts, Unit.Minute);
			}
		}

		private double Convert(StatisticItemEnum item, Dictionary<StatisticItemEnum, double> dict)
		{
			// Values in dict are minutes, so they are wrapped as a TimeSpan before converting to
			// the report unit.
			return ReportSettings.Convert(item, TimeSpan.FromMinutes(dict[item]), null);
		}
	}
}
