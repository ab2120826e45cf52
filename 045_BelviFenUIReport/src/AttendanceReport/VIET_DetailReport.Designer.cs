#pragma warning disable 1591

namespace BelviFen.UI.Report.AttendanceReport
{
    partial class VIET_DetailReport
    {
        #region Designer generated code

        private System.Collections.Generic.Dictionary<BelviFen.Entities.Attendance.StatisticItemEnum, BelviFen.Entities.Attendance.StatisticItem> ToDict(System.Collections.Generic.IList<BelviFen.Entities.Attendance.StatisticItem> list)
        {
            System.Collections.Generic.Dictionary<BelviFen.Entities.Attendance.StatisticItemEnum, BelviFen.Entities.Attendance.StatisticItem> dict = new System.Collections.Generic.Dictionary<BelviFen.Entities.Attendance.StatisticItemEnum, BelviFen.Entities.Attendance.StatisticItem>(list.Count);
            foreach (BelviFen.Entities.Attendance.StatisticItem item in list) dict.Add((BelviFen.Entities.Attendance.StatisticItemEnum)item.item_code, item);
            // an item the database lacks (the country items are not seeded) has no sign: its header shows the language text
            foreach (BelviFen.Entities.Attendance.StatisticItemEnum e in System.Enum.GetValues(typeof(BelviFen.Entities.Attendance.StatisticItemEnum))) if (!dict.ContainsKey(e)) dict.Add(e, new BelviFen.Entities.Attendance.StatisticItem());
            return dict;
        }

        private void MinutesToHours_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null)
            {
                double d;
                if (double.TryParse(e.Value.ToString(), out d))
                {
                    if (ds.DisplayDecimals)
                    {
                        if (ds.EnabledInLocalizedReports)
                            e.Value = d.ToString(fmt);
                        else
                            e.Value = System.TimeSpan.FromMinutes(d).TotalHours.ToString(fmt);
                    }
                    else
                        e.Value = BelviFen.Global.Utilities.ReportDateTimeFormat.ToStr(System.TimeSpan.FromMinutes(d), ds.TimeSpanFormat);
                }
            }
        }

        private void MinutesToHours_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            if (e.Value != null)
            {
                double d;
                if (double.TryParse(e.Value.ToString(), out d))
                {
                    if (ds.DisplayDecimals)
                    {
                        if (ds.EnabledInLocalizedReports)
                            e.Text = d.ToString(fmt);
                        else
                            e.Text = System.TimeSpan.FromMinutes(d).TotalHours.ToString(fmt);
                    }
                    else
                        e.Text = BelviFen.Global.Utilities.ReportDateTimeFormat.ToStr(System.TimeSpan.FromMinutes(d), ds.TimeSpanFormat);
                }
            }
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

#pragma warning restore 1591
