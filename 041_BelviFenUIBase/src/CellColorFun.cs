/*
 * Holds six cell colors: weekend, holiday, day off, smart shift, temporary shift and hourly
 * worker. Each is a plain get/set over a backing field, and none of the setters checks or
 * transforms its value. The Serializable and ExpandableObjectConverter attributes let the object
 * be saved and shown in the property grid as one expandable item with editable sub-properties.
 * RefreshProperties.All asks the grid to re-read every value after any change.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// 单元格颜色属性
    /// </summary>
    [Serializable]
    [Category("单元格颜色")]
    [Description("自定义单元格颜色")]
    [RefreshProperties(RefreshProperties.All)]
    [TypeConverter(typeof (ExpandableObjectConverter))]
    public class CellColorFun
    {
        /// <summary>
        /// Every color starts as Color.White, so a cell type left unset looks the same as one set
        /// to white, and Color.Empty or transparent colors are stored as given.
        /// </summary>
        private Color _weekendColor = Color.White;
        private Color _holidayColor = Color.White;
        private Color _DayOffColor = Color.White;
        private Color _smartShiftColor = Color.White;
        private Color _temporaryShiftColor = Color.White;
        private Color _hourlyWorkerColor = Color.White;


        [Description("周末颜色")]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        public Color WeekendColor
        {
            get { return _weekendColor; }
            set { _weekendColor = value; }
        }

        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("节假日颜色")]
        public Color HolidayColor
        {
            get { return _holidayColor; }
            set { _holidayColor = value; }
        }


        [Browsable(true)]
        [Description("休息 -- 无班次、无排班、调休")]
        [RefreshProperties(RefreshProperties.All)]
        public Color DayOffColor
        {
            get { return _DayOffColor; }
            set { _DayOffColor = value; }
        }

        [RefreshProperties(RefreshProperties.All)]
        [Description("智能班次颜色")]
        [Browsable(true)]
        public Color SmartShiftColor
        {
            get { return _smartShiftColor; }
            set { _smartShiftColor = value; }
        }

        [Description("临时班次颜色")]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        public Color TemporaryShiftColor
        {
            get { return _temporaryShiftColor; }
            set { _temporaryShiftColor = value; }
        }


        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("钟点工颜色")]
        public Color HourlyWorkerColor
        {
            get { return _hourlyWorkerColor; }
            set { _hourlyWorkerColor = value; }
        }
    }
}
