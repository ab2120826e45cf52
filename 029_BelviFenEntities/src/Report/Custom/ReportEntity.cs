/*
 * Holds the settings for one custom report and turns them into a date range and an empty table
 * layout. DType decides the dates: DFrom and DTo return the stored DateFrom and DateTo only for
 * DateType.Default, and From and To work out a calendar range from the current clock for every
 * other choice. The layout getters replace out-of-range values with defaults. GetTableSchema
 * orders the report's fields by Sort and makes one column for each field.
 */
using System;
using System.Collections.Generic;
using NHibernate.Type;
using NHibernate.Cfg;
using NHibernate.Mapping;
using System.Collections;
using System.Drawing.Printing;
using System.Data;

namespace BelviFen.Entities.Report.Custom
{
    [Serializable]
    public class ReportEntity : IEquatable<ReportEntity>
    {
        private int _id = 0;
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public virtual ReportType reportType { get; set; }
        public virtual string reportName { get; set; }

        public virtual DateType DType { get; set; }
        public virtual DateTime DateFrom { get; set; }
        public virtual DateTime DateTo { get; set; }

        /// <summary>
        /// If the stored height is zero or less, the getter writes 34 back into this field, not
        /// just into its return value.
        /// </summary>
        private double colHeaderHeight = 34;
        public virtual double ColHeaderHeight
        {
            get
            {
                if (colHeaderHeight <= 0)
                    colHeaderHeight = 34;
                return colHeaderHeight;
            }
            set { colHeaderHeight = value; }
        }

        /// <summary>
        /// Uses the same reset rule as the header height, with 30 as the fallback.
        /// </summary>
        private double rowHeight = 30;
        public virtual double RowHeight
        {
            get
            {
                if (rowHeight <= 0)
                    rowHeight = 30;
                return rowHeight;
            }
            set { rowHeight = value; }
        }

        PaperKind paper = PaperKind.A4;
        public virtual PaperKind paperKind
        {
            get
            {
                // Custom is read back as A4 while the field keeps Custom, so the stored value and
                // the returned value can differ.
                if (paper == PaperKind.Custom)
                    return PaperKind.A4;
                else
                    return paper;
            }
            set { paper = value; }
        }

        public virtual bool Landscape { get; set; }
        public virtual string FontName { get; set; }
        public virtual double FontSize { get; set; }

        public virtual IList<ReportField> reportFieldList { get; set; }

        #region 简单属性

        /// <summary>
        /// 开始時間date格式
        /// </summary>
        public DateTime? DFrom
        {
            // Any relative choice returns null, which tells callers to use From and To instead of
            // fixed dates.
            get
            {
                if (DType != DateType.Default)
                    return null;
                else
                    return DateFrom;
            }
        }

        /// <summary>
        /// 截止日期date格式 
        /// </summary>
        public DateTime? DTo
        {
            get
            {
                if (DType != DateType.Default)
                    return null;
                else
                    return DateTo;
            }
        }

        /// <summary>
        /// 開始時間
        /// </summary>
        public DateTime From
        {
            get
            {
                DateTime dt;
                // The month and year cases keep only the year and month of the shifted clock, so
                // the day and time of now do not matter. For example, Month3 run in March steps
                // back to December and starts at midnight on its first day.
                switch (DType)
                {
                    case DateType.Day7:
                        return DateTime.Now.Date.AddDays(-7);
                    case DateType.Month1:
                        dt = DateTime.Now.AddMonths(-1);
                        return new DateTime(dt.Year, dt.Month, 1);
                    case DateType.Month3:
                        dt = DateTime.Now.AddMonths(-3);
                        return new DateTime(dt.Year, dt.Month, 1);
                    case DateType.Month6:
                        dt = DateTime.Now.AddMonths(-6);
                        return new DateTime(dt.Year, dt.Month, 1);
                    case DateType.Year1:
                        dt = DateTime.Now.AddYears(-1);
                        return new DateTime(dt.Year, 1, 1);
                    case DateType.Yesterday:
                        return DateTime.Now.Date.AddDays(-1);
                    default:
                        return DateFrom;
                }
            }
        }

        /// <summary>
        /// 截止時間
        /// </summary>
        public DateTime To
        {
            get
            {
                DateTime dt;
                // Each end pairs with From to cover whole periods before the current one, ending
                // one second before the next period starts. For example, Month3 run in March goes
                // to the first of December, adds three months and subtracts a second, which gives
                // the last second of February. Day7 and Yesterday end at 23:59:59 yesterday, so
                // today is left out.
                switch (DType)
                {
                    case DateType.Day7:
                        return DateTime.Now.Date.AddSeconds(-1);
                    case DateType.Month1:
                        dt = DateTime.Now.AddMonths(-1);
                        dt = new DateTime(dt.Year, dt.Month, 1);
                        dt = dt.AddMonths(1);
                        return dt.AddSeconds(-1);
                    case DateType.Month3:
                        dt = DateTime.Now.AddMonths(-3);
                        dt = new DateTime(dt.Year, dt.Month, 1);
                        dt = dt.AddMonths(3);
                        return dt.AddSeconds(-1);
                    case DateType.Month6:
                        dt = DateTime.Now.AddMonths(-6);
                        dt = new DateTime(dt.Year, dt.Month, 1);
                        dt = dt.AddMonths(6);
                        return dt.AddSeconds(-1);
                    case DateType.Year1:
                        dt = DateTime.Now.AddYears(-1);
                        // This covers the whole previous calendar year, to match From's first of
                        // January.
                        return new DateTime(dt.Year, 12, 31, 23, 59, 59);
                    case DateType.Yesterday:
                        return DateTime.Now.Date.AddSeconds(-1);
                    default:
                        return DateTo;
                }
            }
        }

        public string DTypeString { get; set; }
        public string reportTypeString { get; set; }

        #endregion
        
        #region 实现接口

        public bool Equals(ReportEntity entity)
        {
            // Equality ignores id and the contents of the field lists, so reports with the same
            // settings and the same number of fields are equal.
            if (entity == null)
                return false;
            else if (!(reportType == entity.reportType && 
                reportName == entity.reportName &&
                DType == entity.DType &&
                DateFrom == entity.DateFrom &&
                DateTo == entity.DateTo &&
                paperKind == entity.paperKind &&
                Landscape == entity.Landscape &&
                FontName == entity.FontName &&
                FontSize == entity.FontSize))
                return false;
            else if (reportFieldList.ToListExt().Count != entity.reportFieldList.ToListExt().Count)
                return false;
            else
                return true;
        }
        #endregion

        public DataTable GetTableSchema()
        {
            DataTable dt = new DataTable();
            // With no fields, the table comes back with no columns.
            if (reportFieldList != null && reportFieldList.CountExt() > 0)
            {
                List<ReportField> list = reportFieldList.ToListExt();
                // The sort is ascending by Sort. Fields with equal Sort values have no guaranteed
                // order, because List.Sort is not stable.
                list.Sort(delegate(ReportField x, ReportField y) { return x.Sort > y.Sort ? 1 : x.Sort == y.Sort ? 0 : -1; });
                foreach (ReportField fieldItem in list)
                {
                    // Unchecked fields also get a column. A column added by name alone holds
                    // strings, and a repeated fieldKey throws DuplicateNameException.
                    dt.Columns.Add(fieldItem.fieldKey);
                }
            }

            return dt;
        }
    }
}
