/*
 * Shows a two-slice pie chart of present versus absent counts, where clicking a slice opens a
 * dialog listing the rows behind it. On load, the code replaces the designer-built series with a
 * new one and binds it to a two-row table. It then fills in the localized slice names. Later,
 * SetData writes row counts into that table, and LoadText renames the slices when the language
 * changes. Row 0 is the present slice and row 1 the absent slice, and LoadText, SetData and the
 * click handler all rely on that order.
 */
using BelviFen.Global.Core;
using System;
using System.Data;
using System.Globalization;
using DevExpress.XtraCharts;
using System.Drawing;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    public partial class DashboardPresent : ModuleBase
    { 
        private string AbsentName = string.Empty;
        private string PresentName = string.Empty;

        public DashboardPresent()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// InitSeries must create the series before InitData binds the table to it. LoadText runs
        /// last so that it finds both the title and the two rows.
        /// </summary>
        private void DashboardPersent_Load(object sender, EventArgs e)
        {
            this.InitSeries();
            this.InitData();
            this.LoadText();
        }

        public override void LoadText()
        {
            this.AbsentName = this.crm.GetString("TextAbsent", "");
            this.PresentName = this.crm.GetString("Present", "Present");
            // This field is set only by InitSeriesTitle; the same-named variables in
            // InitializeComponent are locals.
            if (NameSeriesTitle != null)
                NameSeriesTitle.Text = PresentName;
            // Skips renaming the rows when called before InitData has built the table.
            if (this.dt != null && this.dt.Rows.Count >= 2)
            {
                this.dt.BeginLoadData();
                this.dt.Rows[0][1] = this.PresentName;
                this.dt.Rows[1][1] = this.AbsentName;
                this.dt.EndLoadData();
                this.chartControl1.RefreshData();
            }
        }

        public void RefreshLanguage()
        {
            this.ReLoadLanguage();
            this.LoadText();
        }

        #region init

        private void InitSeries()
        {
            // Clearing removes the designer's series, so only the series built here, with its own
            // view and titles, is shown.
            this.chartControl1.Series.Clear();
            this.InitPieseriesView();            
            this.series = new Series("Present", ViewType.Pie);
            this.series.View = this.pieSeriesView;
            this.chartControl1.Series.Add(this.series);
            (this.series.Label as PieSeriesLabel).Position = PieSeriesLabelPosition.TwoColumns;
            // With 12 present and 4 absent, the labels read "Present:12(75%)" and the absent name
            // followed by ":4(25%)".
            this.series.Label.TextPattern = "{A}:{V}({VP:0%})";
            this.chartControl1.ObjectSelected += new HotTrackEventHandler(chartControl1_ObjectSelected);
        }

        void chartControl1_ObjectSelected(object sender, HotTrackEventArgs e)
        {
            // Only clicks that resolve to a SeriesPoint open the dialog.
            if (e.AdditionalObject == null)
                return;
            SeriesPoint point = e.AdditionalObject as SeriesPoint;
            if (point == null)
                return;
            DashboardPersentCard dash = new DashboardPersentCard();
            // Slices are matched by their displayed name, so if both names are equal, the absent
            // branch is taken.
            if (point.Argument == AbsentName)
            {
                dash.ShowData(AbsentName, this.absentDT);
            }
            else if (point.Argument == PresentName)
                dash.ShowData(PresentName, this.presentDT);
            else
            {
                dash = null; 
                return;
            }
            dash.ShowDialog(); 
        }

        private void InitPieseriesView()
        {
            this.pieSeriesView = new PieSeriesView();
            this.pieSeriesView.Rotation = 180;
            this.pieSeriesView.RuntimeExploding = false;
            this.pieSeriesView.SweepDirection = PieSweepDirection.Clockwise;
            this.pieSeriesView.Titles.Clear();
            this.InitSeriesTitle();
            this.pieSeriesView.Titles.AddRange(new SeriesTitle[] { this.NameSeriesTitle, this.DateSeriesTitle });
        }
         

        private void InitSeriesTitle()
        {
            this.NameSeriesTitle = new SeriesTitle();
            this.NameSeriesTitle.Text = "Present";
            this.NameSeriesTitle.Font = new Font("Tahoma", 18, FontStyle.Bold);
            this.DateSeriesTitle = new SeriesTitle();
            // The date is fixed when the series is built and does not advance while the control
            // stays open.
            this.DateSeriesTitle.Text = DateTime.Now.Date.ToString(GlobaVaribles.DateFormatStr, CultureInfo.InvariantCulture);
        }

        private void InitData()
        {
            this.dt = new DataTable();
            this.dt.Columns.Add("id", Type.GetType("System.Int32"));
            this.dt.Columns.Add("name", Type.GetType("System.String"));
            this.dt.Columns.Add("value", Type.GetType("System.Int32"));

            DataRow row;
            row = dt.NewRow();
            row[0] = 1;
            row[1] = PresentName;
            // Until SetData runs, the chart shows 100 present and 0 absent, a full present slice.
            row[2] = 100;
            this.dt.Rows.Add(row);

            row = dt.NewRow();
            row[0] = 1;
            row[1] = AbsentName;
            row[2] = 0; ;
            this.dt.Rows.Add(row);

            this.series.DataSource = dt;
            // The name column gives each slice its argument and the value column gives its size.
            this.series.ArgumentDataMember = "name";
            this.series.ValueDataMembers[0] = "value";
             
        }
        #endregion

        private System.Data.DataTable dt;
        private System.Data.DataTable presentDT;
        private System.Data.DataTable absentDT;
        /// <summary>
        /// Keeps both tables for the click dialog and writes their row counts into rows 0 and 1 of
        /// dt, so InitData must have run first.
        /// </summary>
        public void SetData(System.Data.DataTable _presentDT,
            System.Data.DataTable _absentDT)
        {
            lock (this)
            {
                this.presentDT = _presentDT;
                this.absentDT = _absentDT;
                this.dt.BeginLoadData();
                // A null or empty table counts as 0; for example, 30 present rows with a null
                // absent table gives 30 and 0, which is 100% present.
                this.dt.Rows[0][2] = _presentDT != null && _presentDT.Rows.Count > 0 ? _presentDT.Rows.Count : 0;
                this.dt.Rows[1][2] = _absentDT != null && _absentDT.Rows.Count > 0 ? _absentDT.Rows.Count : 0;
                this.dt.EndLoadData();
                this.chartControl1.RefreshData();
            }
        }
    }
}
