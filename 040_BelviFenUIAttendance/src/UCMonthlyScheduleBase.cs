/*
 * Provides a base module for a monthly schedule view. It maps schedule cell categories to display
 * colors, which come from a color set the designer can edit, and it holds the year and month being
 * shown along with a loading flag. The dictionary overload of GetCellColor reduces a cell's info
 * to its first key and passes it to the enum overload. That overload reads the matching color from
 * CellColorList and recreates the set if it had been set to null. CurrentYear and CurrentMonth
 * replace out-of-range input with parts of today's date.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using BelviFen.UI.Base;
using DevExpress.XtraScheduler;

namespace BelviFen.UI.Attendance
{
    public class UCMonthlyScheduleBase : ModuleBase
    {
        #region fields

        #region 需设计模式下可定义属性

        /// <summary>
        /// Serialized by the designer as content so its colors can be edited in the property grid;
        /// the public setter also accepts null, which is why both GetCellColor overloads recreate
        /// it.
        /// </summary>
        private CellColorFun _cellColorList = new CellColorFun();

        #endregion

        /// <summary>
        /// Year and month default to the date at construction time.
        /// </summary>
        private int _currentYear = DateTime.Now.Year;

        private int _currentMonth = DateTime.Now.Month;

        public Thread thread;

        /// <summary>
        /// Only the IsLoading setter takes this lock; the getter reads the field without it.
        /// </summary>
        private readonly object loadingObj = new object();

        /// <summary>
        /// Starts true, so the control counts as loading until someone clears it.
        /// </summary>
        private bool _isLoading = true;

        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructors

        public UCMonthlyScheduleBase()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Properties

        [Localizable(true)]
        [MergableProperty(false)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("单元格的颜色"), Description("单元格的颜色")]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        public CellColorFun CellColorList
        {
            get { return _cellColorList; }
            set { _cellColorList = value; }
        }

        #endregion

        /// <summary>
        /// 获取排班单元格的颜色
        /// </summary>
        /// <param name="cellInfoLsit">单元格的信息列表</param>
        /// <returns>Color</returns>
        public Color GetCellColor(System.Collections.Generic.Dictionary<ScheduleCellColorType, System.Collections.Generic.List<string>> cellInfoLsit = null)
        {
            // Null or empty info yields white without touching CellColorList.
            if (cellInfoLsit == null || cellInfoLsit.Count < 1)
            {
                return Color.White;
            }
            if (CellColorList == null)
            {
                CellColorList = new CellColorFun();
            }

            // Only the first key in the dictionary's enumeration order decides the color, and the
            // string lists are ignored, so a cell holding both Weekend and Holiday gets whichever
            // key enumerates first.
            ScheduleCellColorType cellColor = System.Linq.Enumerable.FirstOrDefault(cellInfoLsit.Keys);
            return GetCellColor(cellColor);
        }

        public Color GetCellColor(ScheduleCellColorType cellColorType)
        {
            if (CellColorList == null)
            {
                CellColorList = new CellColorFun();
            }
            // NormalShift and Exception are fixed to white, as is any value not listed here.
            switch (cellColorType)
            {
                case ScheduleCellColorType.Weekend: return CellColorList.WeekendColor;
                case ScheduleCellColorType.Holiday: return CellColorList.HolidayColor;
                case ScheduleCellColorType.DayOff: return CellColorList.DayOffColor;
                case ScheduleCellColorType.SmartShift: return CellColorList.SmartShiftColor;
                case ScheduleCellColorType.NormalShift: return Color.White;
                case ScheduleCellColorType.TemporaryShift: return CellColorList.TemporaryShiftColor;
                case ScheduleCellColorType.HourlyWorker: return CellColorList.HourlyWorkerColor;
                case ScheduleCellColorType.Exception: return Color.White;
            }

            return System.Drawing.Color.White;
        }

        public int CurrentYear
        {
            get { return _currentYear; }
            set
            {
                // Only zero is replaced, so setting 0 stores the current year, while negative
                // years are stored as given.
                if (value == 0)
                {
                    value = DateTime.Now.Year;
                }
                _currentYear = value;
            }
        }

        public int CurrentMonth
        {
            get { return _currentMonth; }
            set
            {
                // Anything outside 1–12 falls back to the current month, so 13 or 0 becomes
                // today's month and 12 is kept.
                if (value <= 0 || value > 12)
                {
                    value = DateTime.Now.Month;
                }
                _currentMonth = value;
            }
        }

        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            set
            {
                lock (loadingObj)
                {
                    _isLoading = value;
                }
            }
        }

        public bool IsStop
        {
            get
            {
                // True while Dispose is running or after it has finished.
                if (this.IsDisposed || this.Disposing)
                {
                    return true;
                }
                return false;
            }
        }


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

            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

        }
    }
}
