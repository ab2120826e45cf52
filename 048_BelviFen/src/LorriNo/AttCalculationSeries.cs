/*
 * Draws a pie chart of one department's attendance from a three-row DataTable bound to a single
 * series. SetSeriesData stores the entity, rebuilds the rows and refreshes the chart, and
 * InitNullData clears all three. LoadText replays whichever of the two matches the stored entity,
 * so the slice names are rebuilt in the current language.
 */
using System.Data;
using System.Linq;
using DevExpress.XtraCharts;
using BelviFen.Entities.Report;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// The attendance overview's chart of the chosen department (or the company): who is in, who
    /// has gone out and who has not come today.
    /// </summary>
    public class AttCalculationSeries : ModuleBase
    {
        private readonly ChartControl chartControl1 = new ChartControl { Dock = System.Windows.Forms.DockStyle.Fill };
        private readonly Series series = new Series("AttCalculation", ViewType.Pie);
        private readonly ChartTitle title = new ChartTitle();
        private readonly DataTable dt = new DataTable();
        private AttCalculationTemplateEntity entity;

        public AttCalculationSeries()
        {
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("value", typeof(int));
            series.View = new PieSeriesView();
            // Each slice label reads argument:value(percent), so a slice of 3 out of 12 shows
            // In:3(25%).
            series.Label.TextPattern = "{A}:{V}({VP:0%})";
            series.DataSource = dt;
            series.ArgumentDataMember = "name";
            series.ValueDataMembers[0] = "value";
            chartControl1.Series.Add(series);
            chartControl1.Titles.Add(title);
            Controls.Add(chartControl1);
        }

        public override void LoadText()
        {
            if (entity == null)
            {
                InitNullData();
            }
            else
            {
                SetSeriesData(entity);
            }
        }

        /// <summary>
        /// No department chosen: an empty chart.
        /// </summary>
        public void InitNullData()
        {
            entity = null;
            title.Text = string.Empty;
            dt.Rows.Clear();
            chartControl1.RefreshData();
        }

        public void SetSeriesData(AttCalculationTemplateEntity modelEntity)
        {
            entity = modelEntity;
            // Employees whose AttStateNum is 1 count as in; a missing employee map counts as zero.
            int inNum = modelEntity.EmployeesTemplateEntity == null ? 0 : modelEntity.EmployeesTemplateEntity.Values.Count(e => e.AttStateNum == 1);
            title.Text = modelEntity.Dept_Name;
            dt.Rows.Clear();
            dt.Rows.Add(crm.GetString("In", "In"), inNum);
            // Out is those who came minus those still in, so with Come 10 and 7 in the Out slice
            // is 3.
            dt.Rows.Add(crm.GetString("Out", "Out"), modelEntity.Come - inNum);
            dt.Rows.Add(crm.GetString("TextAbsent", "Absent"), modelEntity.Absent);
            chartControl1.RefreshData();
        }
    }
}
