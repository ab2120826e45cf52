// Stand-in for DevExpress XtraCharts: a chart keeps its series and their points (bound from a data
// source or added), draws each point as a labelled bar and reports the point clicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Pie, Doughnut }
    public enum ScaleType { Auto, Qualitative, Numerical }
    public enum PieSweepDirection { Clockwise }
    public enum PieSeriesLabelPosition { TwoColumns }
    public enum PaletteScaleMode { Repeat }
    public enum LegendAlignmentHorizontal { Left }
    public enum DateTimeMeasurementUnit { Month }
    public enum DateTimeMeasureUnit { Day }
    public enum DateTimeGridAlignment { Day }
    public enum DateTimeFormat { Custom }
    public enum DataFilterCondition { }

    public class ChartElement : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BorderOptions
    {
        public DefaultBoolean Visibility { get; set; }
    }

    public class SeriesPoint
    {
        public SeriesPoint(string argument, params double[] values)
        {
            Argument = argument;
            Values = values;
        }

        public string Argument { get; private set; }
        public double[] Values { get; private set; }
    }

    public class SeriesTitle : ChartElement
    {
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public class SeriesTitleCollection : RangeCollection<SeriesTitle> { }

    public class ChartTitle : SeriesTitle { }

    public class SeriesViewBase : ChartElement { }

    public class SeriesViewColorEachSupportBase : SeriesViewBase
    {
        public bool ColorEach { get; set; }
    }

    public class PieSeriesView : SeriesViewColorEachSupportBase
    {
        private readonly SeriesTitleCollection titles = new SeriesTitleCollection();
        private readonly BorderOptions border = new BorderOptions();

        public int Rotation { get; set; }
        public bool RuntimeExploding { get; set; }
        public PieSweepDirection SweepDirection { get; set; }
        public SeriesTitleCollection Titles { get { return titles; } }
        public BorderOptions Border { get { return border; } }
    }

    public class DoughnutSeriesView : PieSeriesView
    {
        public int HoleRadiusPercent { get; set; }
    }

    public class SeriesLabelBase : ChartElement
    {
        public string TextPattern { get; set; }
    }

    public class PieSeriesLabel : SeriesLabelBase
    {
        public PieSeriesLabelPosition Position { get; set; }
    }

    public class TopNOptions
    {
        public int Count { get; set; }
        public bool Enabled { get; set; }
    }

    public class DataFilter
    {
        public DataFilter(string columnName, string dataType, DataFilterCondition condition, object value)
        {
            ColumnName = columnName;
            DataType = dataType;
            Condition = condition;
            Value = value;
        }

        public string ColumnName { get; private set; }
        public string DataType { get; private set; }
        public DataFilterCondition Condition { get; private set; }
        public object Value { get; private set; }
    }

    public class ValueDataMemberCollection : RangeCollection<string> { }

    /// <summary>A series: points added by hand, or one per row of its DataSource.</summary>
    public class SeriesBase : ChartElement
    {
        private readonly List<SeriesPoint> points = new List<SeriesPoint>();
        private readonly ValueDataMemberCollection valueDataMembers = new ValueDataMemberCollection { null };
        private readonly TopNOptions topNOptions = new TopNOptions();
        private readonly List<DataFilter> dataFilters = new List<DataFilter>();

        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get { return valueDataMembers; } }
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        public bool ShowInLegend { get; set; }
        public TopNOptions TopNOptions { get { return topNOptions; } }
        public SeriesLabelBase Label { get; set; }
        public SeriesViewBase View { get; set; }
        public List<DataFilter> DataFilters { get { return dataFilters; } }

        /// <summary>The points the series shows now (read from the data source each time).</summary>
        public IList<SeriesPoint> Points
        {
            get
            {
                if (DataSource == null)
                {
                    return points;
                }
                string valueMember = valueDataMembers.FirstOrDefault(m => !string.IsNullOrEmpty(m));
                List<SeriesPoint> bound = new List<SeriesPoint>();
                foreach (object row in ReportPass.GetRows(DataSource, null))
                {
                    object value = ReportPass.GetField(row, valueMember);
                    bound.Add(new SeriesPoint(Convert.ToString(ReportPass.GetField(row, ArgumentDataMember)),
                        value == null || value == DBNull.Value ? 0 : Convert.ToDouble(value)));
                }
                // DataFilters are never applied here, unlike DevExpress, which shows only the rows
                // that pass them. Top N keeps the largest points in their source order.
                if (topNOptions.Enabled && topNOptions.Count < bound.Count)
                {
                    HashSet<SeriesPoint> top = new HashSet<SeriesPoint>(bound.OrderByDescending(p => p.Values[0]).Take(topNOptions.Count));
                    bound = bound.Where(top.Contains).ToList();
                }
                return bound;
            }
        }
    }

    public class Series : SeriesBase
    {
        public Series()
        {
            // A series made this way has no View, so it has no view titles to draw. DevExpress
            // gives a new series a bar view.
            Label = new SeriesLabelBase();
        }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            Label = viewType == ViewType.Pie || viewType == ViewType.Doughnut ? new PieSeriesLabel() : new SeriesLabelBase();
            View = viewType == ViewType.Doughnut ? new DoughnutSeriesView() : new PieSeriesView();
        }

        public string Name { get; set; }
    }

    public class Diagram : ChartElement { }

    public class SimpleDiagram : Diagram
    {
        public bool EqualPieSize { get; set; }
    }

    public class AxisLabel
    {
        public int Angle { get; set; }
        public bool Visible { get; set; }
        public string TextPattern { get; set; }
    }

    public class DateTimeOptions
    {
        public DateTimeFormat Format { get; set; }
        public string FormatString { get; set; }
    }

    public class DateTimeScaleOptions
    {
        public DateTimeMeasureUnit MeasureUnit { get; set; }
        public DateTimeGridAlignment GridAlignment { get; set; }
    }

    public class VisualRange
    {
        public bool Auto { get; set; }
        public object MaxValue { get; set; }
    }

    public class Axis
    {
        private readonly AxisLabel label = new AxisLabel();
        private readonly DateTimeOptions dateTimeOptions = new DateTimeOptions();
        private readonly DateTimeScaleOptions dateTimeScaleOptions = new DateTimeScaleOptions();
        private readonly VisualRange visualRange = new VisualRange();

        public AxisLabel Label { get { return label; } }
        public DateTimeMeasurementUnit DateTimeMeasureUnit { get; set; }
        public DateTimeMeasurementUnit DateTimeGridAlignment { get; set; }
        public DateTimeOptions DateTimeOptions { get { return dateTimeOptions; } }
        public DateTimeScaleOptions DateTimeScaleOptions { get { return dateTimeScaleOptions; } }
        public VisualRange VisualRange { get { return visualRange; } }
    }

    public class XYDiagram : Diagram
    {
        private readonly Axis axisX = new Axis();
        private readonly Axis axisY = new Axis();

        public Axis AxisX { get { return axisX; } }
        public Axis AxisY { get { return axisY; } }
        public bool EnableAxisXScrolling { get; set; }
    }

    public class PaletteEntry
    {
        public PaletteEntry(Color color, Color color2)
        {
            // The second colour is dropped. DevExpress uses it as the gradient's second colour.
            Color = color;
        }

        public Color Color { get; private set; }
    }

    public class Palette
    {
        public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries)
        {
            // The name and scale mode are not kept. The chart finds a palette only by its key in
            // PaletteRepository.
            Entries = entries;
        }

        public PaletteEntry[] Entries { get; private set; }
    }

    public class Legend
    {
        private readonly BorderOptions border = new BorderOptions();

        public BorderOptions Border { get { return border; } }
        public Size MarkerSize { get; set; }
        public bool MarkerVisible { get; set; }
        public bool TextVisible { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public Color BackColor { get; set; }
    }

    public class CrosshairOptions
    {
        public bool ShowArgumentLabels { get; set; }
        public bool ShowArgumentLine { get; set; }
        public bool ShowValueLabels { get; set; }
        public bool ShowValueLine { get; set; }
    }

    public class SeriesTemplate
    {
        public SeriesViewBase View { get; set; }
    }

    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    public class HotTrackEventArgs : EventArgs
    {
        public HotTrackEventArgs(object obj, object additionalObject)
        {
            Object = obj;
            AdditionalObject = additionalObject;
        }

        public object Object { get; private set; }
        public object AdditionalObject { get; private set; }
    }

    /// <summary>Draws the titles, then one line per point: a bar in the palette colour and its label.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private const int LineHeight = 22;
        private readonly List<Series> series = new List<Series>();
        private readonly Dictionary<string, Palette> paletteRepository = new Dictionary<string, Palette>();
        private readonly List<ChartTitle> titles = new List<ChartTitle>();
        private readonly List<KeyValuePair<Series, SeriesPoint>> shown = new List<KeyValuePair<Series, SeriesPoint>>();
        private int pointsTop;

        public ChartControl()
        {
            BorderOptions = new BorderOptions();
            Legend = new Legend();
            CrosshairOptions = new CrosshairOptions();
            SeriesTemplate = new SeriesTemplate();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        public List<Series> Series { get { return series; } }
        public Series[] SeriesSerializable
        {
            get { return series.ToArray(); }
            set { series.Clear(); series.AddRange(value); }
        }
        public SeriesTemplate SeriesTemplate { get; private set; }
        public Diagram Diagram { get; set; }
        public BorderOptions BorderOptions { get; private set; }
        public Legend Legend { get; private set; }
        public CrosshairOptions CrosshairOptions { get; private set; }
        public DefaultBoolean CrosshairEnabled { get; set; }
        public string PaletteName { get; set; }
        public Dictionary<string, Palette> PaletteRepository { get { return paletteRepository; } }
        public List<ChartTitle> Titles { get { return titles; } }

        public event HotTrackEventHandler ObjectSelected;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Reads the series' data sources again.</summary>
        public void RefreshData()
        {
            // This only repaints. Series.Points rebuilds the points from each data source on every
            // paint, whereas DevExpress re-binds the series here.
            Invalidate();
        }

        /// <summary>A point's label by the series' text pattern: {S} series, {A} argument, {V} value, {VP} share.</summary>
        internal static string FormatPoint(Series s, SeriesPoint point, double total)
        {
            string pattern = s.Label != null && !string.IsNullOrEmpty(s.Label.TextPattern) ? s.Label.TextPattern : "{A}: {V}";
            double value = point.Values.Length > 0 ? point.Values[0] : 0;
            return Regex.Replace(pattern, @"\{(S|A|VP|V)(?::([^}]*))?\}", m =>
            {
                string fmt = m.Groups[2].Success ? m.Groups[2].Value : null;
                switch (m.Groups[1].Value)
                {
                    case "S": return s.Name;
                    case "A": return point.Argument;
                    case "VP": return (total == 0 ? 0 : value / total).ToString(fmt ?? "0%", CultureInfo.CurrentCulture);
                    default: return value.ToString(fmt, CultureInfo.CurrentCulture);
                }
            });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            shown.Clear();
            Palette palette;
            paletteRepository.TryGetValue(PaletteName ?? string.Empty, out palette);
            float y = 4;
            using (Brush text = new SolidBrush(ForeColor))
            {
                // Only the chart titles and pie views' titles are drawn. The legend, diagram axes,
                // crosshair and border settings are stored but never drawn here, unlike
                // DevExpress.
                IEnumerable<SeriesTitle> allTitles = titles.Cast<SeriesTitle>().Concat(series.Select(s => s.View).OfType<PieSeriesView>().SelectMany(v => v.Titles));
                foreach (SeriesTitle title in allTitles)
                {
                    Font font = title.Font ?? Font;
                    e.Graphics.DrawString(title.Text, font, text, 4, y);
                    y += font.GetHeight(e.Graphics) + 2;
                }
                pointsTop = (int)y;
                int colour = 0;
                foreach (Series s in series)
                {
                    IList<SeriesPoint> points = s.Points;
                    double total = points.Sum(p => p.Values.Length > 0 ? p.Values[0] : 0);
                    double max = points.Count == 0 ? 0 : points.Max(p => p.Values.Length > 0 ? p.Values[0] : 0);
                    foreach (SeriesPoint point in points)
                    {
                        Color color = palette != null && palette.Entries.Length > 0 ? palette.Entries[colour % palette.Entries.Length].Color : Color.SteelBlue;
                        colour++;
                        double value = point.Values.Length > 0 ? point.Values[0] : 0;
                        int width = max <= 0 ? 0 : (int)((Width / 2 - 8) * value / max);
                        using (Brush bar = new SolidBrush(color))
                        {
                            e.Graphics.FillRectangle(bar, 4, y + 3, Math.Max(width, 1), LineHeight - 6);
                        }
                        if (s.LabelsVisibility != DefaultBoolean.False)
                        {
                            e.Graphics.DrawString(FormatPoint(s, point, total), Font, text, Width / 2, y + 3);
                        }
                        shown.Add(new KeyValuePair<Series, SeriesPoint>(s, point));
                        y += LineHeight;
                    }
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = (e.Y - pointsTop) / LineHeight;
            if (ObjectSelected != null && e.Y >= pointsTop && index < shown.Count)
            {
                ObjectSelected(this, new HotTrackEventArgs(shown[index].Key, shown[index].Value));
            }
        }
    }
}

namespace DevExpress.XtraCharts.Native
{
    // the program names this namespace; it uses nothing from it
    internal class NativeNamespace { }
}
