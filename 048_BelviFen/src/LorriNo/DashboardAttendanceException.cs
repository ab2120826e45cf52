/*
 * Builds a pie chart of attendance exceptions. SetData groups the incoming table's rows by
 * item_desc and writes one name/count row per kind into dt, which the series is bound to. The raw
 * table is kept so that clicking a slice filters it back to that kind's rows and shows them in a
 * modal card. SetData moves itself onto the UI thread when it is called from another thread.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraCharts;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// The dashboard's attendance exception card: the month's late, early and absent days by kind
    /// (DaySummaryBLL.GetEmployeeAttEx); a slice lists its employees.
    /// </summary>
    public class DashboardAttendanceException : ModuleBase
    {
        private readonly ChartControl chartControl1 = new ChartControl { Dock = System.Windows.Forms.DockStyle.Fill };
        private readonly Series series = new Series("Exception", ViewType.Pie);
        private readonly DataTable dt = new DataTable();
        private DataTable exceptions;

        public DashboardAttendanceException()
        {
            // IsInit starts true and the Load handler clears it.
            IsInit = true;
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("value", typeof(int));
            series.View = new PieSeriesView();
            series.Label.TextPattern = "{A}:{V}";
            series.DataSource = dt;
            series.ArgumentDataMember = "name";
            series.ValueDataMembers[0] = "value";
            chartControl1.Series.Add(series);
            chartControl1.ObjectSelected += chartControl1_ObjectSelected;
            Controls.Add(chartControl1);
            Load += (s, e) => IsInit = false;
        }

        /// <summary>
        /// True until the card is shown.
        /// </summary>
        public bool IsInit { get; private set; }

        public void RefreshLanguage()
        {
            ReLoadLanguage();
        }

        /// <summary>
        /// Called from the card's loading thread: one slice per exception kind, its value the
        /// days of that kind.
        /// </summary>
        public void SetData(DataTable table)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the caller until the UI thread has rebuilt the rows. The call made
                // there takes the non-invoke path.
                Invoke(new System.Windows.Forms.MethodInvoker(() => SetData(table)));
                return;
            }
            exceptions = table;
            dt.Rows.Clear();
            // Rows are counted, not summed: three rows whose item_desc is "Late" give one slice
            // with the value 3.
            foreach (var kind in table.Rows.Cast<DataRow>().GroupBy(r => Convert.ToString(r["item_desc"])))
            {
                dt.Rows.Add(kind.Key, kind.Count());
            }
            chartControl1.RefreshData();
        }

        private void chartControl1_ObjectSelected(object sender, HotTrackEventArgs e)
        {
            SeriesPoint point = e.AdditionalObject as SeriesPoint;
            // Clicks on anything other than a point do nothing, and so do clicks before the first
            // SetData.
            if (point == null || exceptions == null)
            {
                return;
            }
            // Single quotes are doubled so that a kind name containing an apostrophe stays a valid
            // filter literal.
            DataView view = new DataView(exceptions) { RowFilter = "item_desc = '" + point.Argument.Replace("'", "''") + "'" };
            DashboardPersentCard card = new DashboardPersentCard();
            card.ShowData(point.Argument, view.ToTable());
            card.ShowDialog();
        }
    }
}
