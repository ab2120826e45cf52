/*
 * Describes a report card: its title, two image file names, a template mode and the dynamic-report
 * settings of template id, data source and date type. The date region turns DType into a concrete
 * range. DFrom and DTo expose only fixed stored dates, while From and To compute rolling ranges
 * from the current clock for the relative date types.
 */
using System;

namespace BelviFen.Entities.Report
{
    public class CardEntity
    {
        public virtual Int32 ID { get; set; }

        public virtual String Title { get; set; }

        public virtual String ActiveImgFile { get; set; }

        public virtual String NormalImgFile { get; set; }

        public virtual TemplateMode TemplateMode { get; set; }

        public virtual String FName { get; set; }
        #region 动态报表字段
        public virtual Int32 RTemplateId { get; set; }
        /// <summary>
        /// DefaultValue only records a default for designers and serializers. It does not
        /// initialise the property, which starts at the enum's zero value until set.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(ReportDataSource.EmptyData)]
        public virtual ReportDataSource DataSourceType { get; set; }
        [global::System.ComponentModel.DefaultValue(BelviFen.Entities.Report.Dynamic.DateType.Customized)]
        public virtual BelviFen.Entities.Report.Dynamic.DateType DType { get; set; }
        public virtual DateTime DateFrom { get; set; }
        public virtual DateTime DateTo { get; set; }

        #endregion
        public virtual Int32 REntityId { get; set; }

        // The payroll report cards (044 ReportCardList): the template a card opens and its images;
        // not stored.
        public ReportTemplate reportTemplate { get; set; }
        public global::System.Drawing.Image ActiveImage { get; set; }
        public global::System.Drawing.Image NormalImage { get; set; }
        public bool TopRightIconVisiblity { get; set; }
        public global::System.Drawing.Image TopRightIconImage { get; set; }
        #region 日期时间
        /// <summary>
        /// Yields the stored DateFrom only when DType is Default_Fixed, and null for every other
        /// type, so a null result marks a non-fixed type.
        /// </summary>
        public DateTime? DFrom
        {
            get
            {
                switch (this.DType)
                {
                    case BelviFen.Entities.Report.Dynamic.DateType.Default_Fixed:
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
                    case BelviFen.Entities.Report.Dynamic.DateType.Default_Fixed:
                        return this.DateTo;
                    default:
                        return null;
                }
            }
        }
        /// <summary>
        /// Starts each relative range at midnight. Day7 starts seven days before today and
        /// Yesterday starts yesterday. The month types step back 1, 3 or 6 months and take the
        /// first of that month, and Year1 takes January 1 of last year. Any other DType falls back
        /// to the stored DateFrom.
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
                            // AddMonths keeps the time of day, so the date is rebuilt from year
                            // and month alone to land on midnight of the 1st. On any day in March
                            // this gives February 1.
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
        /// Ends each relative range one second before a midnight, which gives an inclusive end at
        /// 23:59:59. Day7 and Yesterday both end at the last second of yesterday, so Day7 covers
        /// the seven whole days before today.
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
                            // Adding the span back to the month start and subtracting a second
                            // ends the range at the close of last month. Called in March, Month3
                            // covers December 1 through the last second of February.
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
                            // Year1 always ends on December 31 of last year at 23:59:59, matching
                            // From's January 1.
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
    }
}
