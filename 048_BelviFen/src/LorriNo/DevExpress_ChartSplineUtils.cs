/*
 * Extension methods that configure DevExpress charts: a data filter on a series, X and Y axis
 * label angles, per-point colouring, crosshair display, titles and date-time X axis scaling. The
 * methods keep no shared state and can be called in any order. Most of them cast the diagram or
 * view to a specific type first and do nothing when the cast fails. The SetTimeAxisX overload that
 * takes a bool also binds the chart's first series to "Date" and "Value" data members.
 */
using System.Collections.Generic;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraGrid.Filter;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace BelviFen.LorriNo
{
    public static class DevExpress_ChartSplineUtils
    {
        #region  使用DevExpress10.夹在Series上的扩展方法

        /// <summary>
        /// 添加数据筛选
        /// </summary>
        /// <param name="series"></param>
        /// <param name="columnName">要筛选的列的名称</param>
        /// <param name="value"></param>
        /// <param name="dataFilterCondition"></param>
        public static void AddDataFilter(this SeriesBase series, string columnName, object value, DataFilterCondition dataFilterCondition)
        {
            // The filter's type name comes from the runtime type of value, so an int gives
            // "System.Int32". A null value throws here, before anything is added to the series.
            DataFilter df = new DataFilter(columnName, value.GetType().FullName, dataFilterCondition, value);
            series.DataFilters.Add(df);
        }

        #endregion

        #region  使用DevExpress10.夹在Chart上的扩展方法

        /// <summary>
        /// 设置X轴Lable的旋转角度
        /// </summary>
        public static void SetXLableAngle(this ChartControl chart, int angle)
        {
            // Only XY diagrams have AxisX, so charts with other diagram types, such as pie, are
            // left unchanged. SetYLableAngle follows the same rule.
            XYDiagram diagram = chart.Diagram as XYDiagram;
            if (diagram != null)
            {
                diagram.AxisX.Label.Angle = angle;
            }
        }
        /// <summary>
        /// 设置Y轴Lable的旋转角度
        /// </summary>
        public static void SetYLableAngle(this ChartControl chart, int angle)
        {
            XYDiagram diagram = chart.Diagram as XYDiagram;
            if (diagram != null)
            {
                diagram.AxisY.Label.Angle = angle;
            }
        }

        public static void SetColorEach(this Series series, bool colorEach)
        {
            // Views that do not derive from SeriesViewColorEachSupportBase are skipped silently,
            // so the flag only takes effect on views that support per-point colouring.
            SeriesViewColorEachSupportBase view = series.View as SeriesViewColorEachSupportBase;
            if (view != null)
            {
                view.ColorEach = colorEach;
            }
        }

        /// <summary>
        /// 设置是否显示十字准线
        /// </summary>
        public static void SetCrosshair(this ChartControl chart, bool crosshair)
        {
            // The bool maps only to True or False and never to Default. The four argument and
            // value line and label options below follow the same flag, so one call turns the whole
            // crosshair on or off.
            chart.CrosshairEnabled = crosshair ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            chart.CrosshairOptions.ShowArgumentLabels = crosshair;
            chart.CrosshairOptions.ShowArgumentLine = crosshair;
            chart.CrosshairOptions.ShowValueLabels = crosshair;
            chart.CrosshairOptions.ShowValueLine = crosshair;
        }

        public static void AddTitle(this ChartControl chart, string title)
        {
            ChartTitle chartTitle = new ChartTitle();

            chartTitle.Text = title;
            // Each call appends a new ChartTitle and leaves existing titles in place, so calling
            // it twice shows two titles.
            chart.Titles.Add(chartTitle);
        }

        #region

        /// <summary>
        /// 设置时间显示格式、大小
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="dateTimeMeasureUnit">时间刻度单位</param>
        public static void SetTimeAxisX(this DevExpress.XtraCharts.ChartControl chart, DevExpress.XtraCharts.DateTimeMeasurementUnit dateTimeMeasureUnit, DateTimeMeasurementUnit dateTimeGridAlignment)
        {
            DevExpress.XtraCharts.XYDiagram diagram = chart.Diagram as DevExpress.XtraCharts.XYDiagram;
            if (diagram != null)
            {
                diagram.AxisX.DateTimeMeasureUnit = dateTimeMeasureUnit;
                diagram.AxisX.DateTimeGridAlignment = dateTimeGridAlignment;
            }
        }

        /// <summary>
        /// 设置时间显示格式、大小
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="dateTimeMeasureUnit">时间刻度单位</param>
        public static void SetTimeAxisX(this DevExpress.XtraCharts.ChartControl chart, DevExpress.XtraCharts.DateTimeMeasurementUnit dateTimeMeasureUnit, DateTimeMeasurementUnit dateTimeGridAlignment, string formatString)
        {
            DevExpress.XtraCharts.XYDiagram diagram = chart.Diagram as DevExpress.XtraCharts.XYDiagram;
            if (diagram != null)
            {
                diagram.AxisX.DateTimeMeasureUnit = dateTimeMeasureUnit;
                diagram.AxisX.DateTimeGridAlignment = dateTimeGridAlignment;
                // Format must be Custom for FormatString to be applied to the axis labels.
                diagram.AxisX.DateTimeOptions.Format = DevExpress.XtraCharts.DateTimeFormat.Custom;
                diagram.AxisX.DateTimeOptions.FormatString = formatString;
            }
        }

        /// <summary>
        /// 设置时间显示格式、大小
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="dateTimeMeasureUnit">时间刻度单位</param>
        public static void SetTimeAxisX(this DevExpress.XtraCharts.ChartControl chart, DevExpress.XtraCharts.DateTimeMeasurementUnit dateTimeMeasureUnit, DateTimeMeasurementUnit dateTimeGridAlignment, bool auto)
        {
            XYDiagram diagram = chart.Diagram as XYDiagram;
            // Both enums are converted by member name through Enum.Parse. A name missing from the
            // target enum makes Enum.Parse throw ArgumentException.
            if (diagram != null)
            {
                //设置刻度主线单位  
                diagram.AxisX.DateTimeScaleOptions.MeasureUnit = (DateTimeMeasureUnit)System.Enum.Parse(typeof(DateTimeMeasureUnit), dateTimeMeasureUnit.ToString());
                //细网刻度类型的设置  
                diagram.AxisX.DateTimeScaleOptions.GridAlignment = (DateTimeGridAlignment)System.Enum.Parse(typeof(DateTimeGridAlignment), dateTimeGridAlignment.ToString());
                // Automatic range is turned off so that the fixed MaxValue of 8 below limits the
                // visible part of the axis.
                diagram.AxisX.VisualRange.Auto = false;
                diagram.AxisX.VisualRange.MaxValue = 8;//这里如果自己计算X轴上面的时间段数,赋值即可
                // The same flag also controls label visibility further down, so passing false
                // disables scrolling and hides the X axis labels.
                diagram.EnableAxisXScrolling = auto;//设置是否使用滚动条

                //数据源设置  
                Series s1 = chart.Series[0];
                // The series configured here is always Series[0], so the chart must already hold
                // at least one series.
                s1.ArgumentScaleType = ScaleType.Auto;
                s1.ArgumentDataMember = "Date";
                s1.ValueScaleType = ScaleType.Numerical;
                // AddRange appends to the existing value data members, so each call adds "Value"
                // again.
                s1.ValueDataMembers.AddRange(new string[] { "Value" });

                Axis axisX = diagram.AxisX;

                axisX.Label.Visible = auto;
                //时间并网控制不需要取小时，(yy-mm-dd hh)
                axisX.Label.TextPattern = "{A:yy-MM-dd}";
            }
        }
        #endregion
        #endregion
    }
}
