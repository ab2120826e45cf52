/*
 * Defines a stored table report: an id, name, data source, a date type with fixed dates, page
 * layout and the list of ReportField columns. reportType wraps the inherited DataSourceType and
 * remaps two sources on read. The layout getters substitute defaults for unusable values. From and
 * To turn the date type into a range, Equals compares report-level settings plus the column count,
 * and GetTableSchema builds an empty DataTable whose columns follow each field's Sort.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using BelviFen.Entities.Report.Dynamic;

namespace BelviFen.Entities.Report.Dynamic
{
    [Serializable]
    public class TableReport : BaseReport, IEquatable<TableReport>
    {
        #region Fields
        private int _id;

        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        #region 2017-03-22 对接API报表取数据源修改
        /// <summary>
        /// Reads remap Report1 to AttendanceData_1 and Report2 to AttendanceData_2, but writes
        /// store the value as given. Setting Report1 therefore reads back AttendanceData_1 while
        /// base DataSourceType still holds Report1. Every other source passes through unchanged.
        /// </summary>
        public virtual ReportDataSource reportType
        {
            get
            {
                if (base.DataSourceType == ReportDataSource.Report1)
                {
                    return ReportDataSource.AttendanceData_1;
                }
                else if (base.DataSourceType == ReportDataSource.Report2)
                {
                    return ReportDataSource.AttendanceData_2;
                }
                else
                {
                    return base.DataSourceType;
                }
            }
            set
            {
                base.DataSourceType = value;
            }
        }
        #endregion

        public virtual DateType DType { get; set; }
        public virtual DateTime DateFrom { get; set; }
        public virtual DateTime DateTo { get; set; }
        /// <summary>
        /// A stored value of 0 or less is replaced by 34 and written back on the first read, so
        /// setting 0 and then reading yields 34. Positive values, however small, pass through.
        /// </summary>
        public virtual double ColHeaderHeight
        {
            get
            {
                if (this.colHeaderHeight <= 0)
                {
                    this.colHeaderHeight = 34;
                }
                return this.colHeaderHeight;
            }
            set { this.colHeaderHeight = value; }
        }
        /// <summary>
        /// Same rule as ColHeaderHeight, with a fallback of 30.
        /// </summary>
        public virtual double RowHeight 
        {
            get
            {
                if (this.rowHeight <= 0)
                {
                    this.rowHeight = 30;
                }
                return this.rowHeight;
            }
            set { this.rowHeight = value; } 
        }
        /// <summary>
        /// Custom is reported as A4 without changing the stored field. Because Equals reads this
        /// getter, a Custom report and an A4 report compare equal here.
        /// </summary>
        public virtual PaperKind paperKind
        {
            get
            {
                if (this.paper == PaperKind.Custom)
                {
                    return PaperKind.A4;
                }
                return this.paper;
            }
            set
            {
                this.paper = value;
            }
        }
        public virtual Boolean Landscape { get; set; }
        public virtual String FontName { get; set; }
        public virtual Double FontSize { get; set; }

        /// <summary>
        /// These initialisers give a new report 34, 30 and A4 before any setter runs.
        /// </summary>
        private double colHeaderHeight = 34;
        private double rowHeight = 30;
        private PaperKind paper = PaperKind.A4;
        #endregion

        #region Expand

        public virtual IList<ReportField> reportFieldList { get; set; }

        #region 日期时间
        /// <summary>
        /// As on CardEntity, only Default_Fixed exposes the stored dates, and any other type gives
        /// null.
        /// </summary>
        public DateTime? DFrom
        {
            get
            {
                switch (this.DType)
                {
                    case DateType.Default_Fixed:
                        return this.DateFrom;
                    default:
                        return null;
                }
            }
        }
        public DateTime? DTo
        {
            get
            {
                switch (this.DType)
                {
                    case DateType.Default_Fixed:
                        return this.DateTo;
                    default:
                        return null;
                }
            }
        }
        /// <summary>
        /// Relative types start at midnight of a date computed from the current clock. For example,
        /// Month6 on any day in August starts at February 1, and Year1 always starts on January 1
        /// of last year.
        /// </summary>
        public DateTime From
        {
            get
            {
                switch (this.DType)
                {
                    case BelviFen.Entities.Report.Dynamic.DateType.Day7:
                        {
                            return DateTime.Now.Date.AddDays(-7);
                        }
                    case BelviFen.Entities.Report.Dynamic.DateType.Month1:
                        {
                            DateTime date = DateTime.Now.AddMonths(-1);
                            return new DateTime(date.Year, date.Month, 1);
                        }
                    case BelviFen.Entities.Report.Dynamic.DateType.Month3:
                        {
                            DateTime date = DateTime.Now.AddMonths(-3);
                            return new DateTime(date.Year, date.Month, 1);
                        }
                    case BelviFen.Entities.Report.Dynamic.DateType.Month6:
                        {
                            DateTime date = DateTime.Now.AddMonths(-6);
                            return new DateTime(date.Year, date.Month, 1);
                        }
                    case BelviFen.Entities.Report.Dynamic.DateType.Year1:
                        {
                            DateTime date = DateTime.Now.AddYears(-1);
                            return new DateTime(date.Year, 1, 1);
                        }
                    case BelviFen.Entities.Report.Dynamic.DateType.Yesterday:
                        {
                            return DateTime.Now.Date.AddDays(-1);
                        }
                    default:
                        {
                            return this.DateFrom;
                        }
                }
            }
        }

        /// <summary>
        /// Each relative range ends one second before a midnight. Month6 called in August steps
        /// back to February 1, adds six months to reach August 1 and subtracts a second, ending on
        /// July 31 at 23:59:59.
        /// </summary>
        public DateTime To
        {
            get
            {
                switch (this.DType)
                {
                    case BelviFen.Entities.Report.Dynamic.DateType.Day7:
                        {
                            return DateTime.Now.Date.AddSeconds(-1);
                        }
                    case BelviFen.Entities.Report.Dynamic.DateType.Month1:
                        {
                            DateTime date = DateTime.Now.AddMonths(-1);
                            date = new DateTime(date.Year, date.Month, 1);
                            return date.AddMonths(1).AddSeconds(-1);
                        }
                    case BelviFen.Entities.Report.Dynamic.DateType.Month3:
                        {
                            DateTime date = DateTime.Now.AddMonths(-3);
                            date = new DateTime(date.Year, date.Month, 1);
                            return date.AddMonths(3).AddSeconds(-1);
                        }
                    case BelviFen.Entities.Report.Dynamic.DateType.Month6:
                        {
                            DateTime date = DateTime.Now.AddMonths(-6);
                            date = new DateTime(date.Year, date.Month, 1);
                            return date.AddMonths(6).AddSeconds(-1);
                        }
                    case BelviFen.Entities.Report.Dynamic.DateType.Year1:
                        {
                            DateTime date = DateTime.Now.AddYears(-1);
                            return new DateTime(date.Year, 12, 31, 23, 59, 59);
                        }
                    case BelviFen.Entities.Report.Dynamic.DateType.Yesterday:
                        {
                            return DateTime.Now.Date.AddSeconds(-1);
                        }
                    default:
                        {
                            return this.DateTo;
                        }
                }
            }
        }
        #endregion
        public string DTypeString { get; set; }
        public string reportTypeString { get; set; }
        /// <summary>
        /// Compares the nine report-level values below and then only the number of fields. Two
        /// reports whose columns differ in key, order or content but not in count therefore compare
        /// equal. id and the two heights are not compared.
        /// </summary>
        public bool Equals(TableReport entity)
        {
            if (entity == null)
            {
                return false;
            }
            // reportType and paperKind are compared through their getters, so remapped sources and
            // Custom paper match their mapped values. FontSize uses exact double equality.
            if (this.reportType != entity.reportType ||
                this.reportName != entity.reportName ||
                this.DType != entity.DType ||
                this.DateFrom != entity.DateFrom ||
                this.DateTo != entity.DateTo ||
                this.paperKind != entity.paperKind ||
                this.Landscape != entity.Landscape ||
                this.FontName != entity.FontName ||
                this.FontSize != entity.FontSize )
            {
                return false;
            }
            if (this.reportFieldList.ToListExt().Count != entity.reportFieldList.ToListExt().Count)
            {
                return false;
            }
            return true;
        }

        #region 数据表架构

        /// <summary>
        /// Returns a table with one column per field, named by fieldKey and added in ascending Sort
        /// order; a null or empty field list gives a table with no columns. A DataTable rejects
        /// duplicate column names, so two fields with the same fieldKey make Columns.Add throw.
        /// </summary>
        public global::System.Data.DataTable GetTableSchema()
        {
            DataTable table = new DataTable();
            if (this.reportFieldList != null && this.reportFieldList.CountExt() > 0)
            {
                List<ReportField> list = this.reportFieldList.ToListExt();
                // The comparison returns 1, 0 or -1 by Sort. List.Sort is not stable, so fields
                // with equal Sort values may come out in either order.
                list.Sort(delegate(ReportField a, ReportField b)
                {
                    return a.Sort > b.Sort ? 1 : a.Sort == b.Sort ? 0 : -1;
                });
                foreach (ReportField item in list)
                {
                    table.Columns.Add(item.fieldKey);
                }
            }
            return table;
        }

        #endregion
        #endregion
    }
}
