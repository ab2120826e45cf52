using DevExpress.XtraCharts;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelviFen.Global.Core;

namespace BelviFen.LorriNo
{
    public partial class DashboardPresent
    {
        private Series series;
        private PieSeriesView pieSeriesView;
        private SeriesTitle NameSeriesTitle;
        private SeriesTitle DateSeriesTitle;
        private DevExpress.XtraCharts.ChartControl chartControl1;


        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.SimpleDiagram simpleDiagram = new DevExpress.XtraCharts.SimpleDiagram();
            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.SeriesTitle NameSeriesTitle = new DevExpress.XtraCharts.SeriesTitle();
            DevExpress.XtraCharts.SeriesTitle DateSeriesTitle = new DevExpress.XtraCharts.SeriesTitle();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            this.chartControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(243)))), ((int)(((byte)(240)))));
            this.chartControl1.Cursor = System.Windows.Forms.Cursors.Default;
            simpleDiagram.EqualPieSize = false;
            this.chartControl1.Diagram = simpleDiagram;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
            this.chartControl1.Legend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(243)))), ((int)(((byte)(240)))));
            this.chartControl1.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PaletteName = "Palette 1";
            this.chartControl1.PaletteRepository.Add("Palette 1", new DevExpress.XtraCharts.Palette("Palette 1", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                                                                                                                         new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(47, 69, 84), System.Drawing.Color.FromArgb(47, 69, 84)),
                                                                                                                         new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(194, 93, 49), System.Drawing.Color.FromArgb(194, 93, 49))}));
            pieSeriesLabel1.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.TwoColumns;
            pieSeriesLabel1.TextPattern = "{S}:{V}({VP:0%})";
            series.Label = pieSeriesLabel1;
            series.Name = "Series 1";
            series.TopNOptions.Count = 2;
            series.TopNOptions.Enabled = true;
            pieSeriesView.Rotation = 180;
            pieSeriesView.RuntimeExploding = false;
            pieSeriesView.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Clockwise;
            NameSeriesTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            NameSeriesTitle.Text = "Present";
            DateSeriesTitle.Text = "Today";
            pieSeriesView.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] {
                                                                                 NameSeriesTitle,
                                                                                 DateSeriesTitle});
            series.View = pieSeriesView;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                                                                                   series};
            pieSeriesView1.RuntimeExploding = false;
            pieSeriesView1.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Clockwise;
            this.chartControl1.SeriesTemplate.View = pieSeriesView1;
            this.chartControl1.Size = new System.Drawing.Size(558, 456);
            this.chartControl1.TabIndex = 0;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartControl1);
            this.Name = "DashboardPresent";
            this.Size = new System.Drawing.Size(558, 456);
            this.Load += new System.EventHandler(this.DashboardPersent_Load);
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chartControl1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
