/*
 * Describes one column of a custom report, plus the enums for its date-range and counting options.
 * Each field holds its key, position, checked flag and width, and points back to the ReportEntity
 * that sorts fields by Sort when it builds a table.
 */
using System;

namespace BelviFen.Entities.Report.Custom
{
    [Serializable]
    public class ReportField : IEquatable<ReportField>
    {
        private int _id = 0;
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public virtual string fieldKey { get; set; }
        public virtual int Sort { get; set; }
        public virtual bool Checked { get; set; }
        public virtual double columnWidth { get; set; }

        #region 实现接口

        /// <summary>
        /// Compares the owning report by id only, so two unsaved reports (both id 0) look the same;
        /// a missing report on either side makes them unequal.
        /// </summary>
        public bool Equals(ReportField entity)
        {
            // Width is compared as an exact double, so widths that differ only by rounding make
            // the fields unequal.
            if (entity == null)
                return false;
            else if (!(fieldKey == entity.fieldKey &&
                Sort == entity.Sort &&
                Checked == entity.Checked &&
                columnWidth == entity.columnWidth))
                return false;
            else if (report == null || entity.report == null || report.id != entity.report.id)
                return false;
            else
                return true;
        }
        #endregion

        #region 实体映射属性

        public virtual ReportEntity report { get; set; }

        #endregion
    }

    /// <summary>
    /// ReportEntity.From and To switch on the member, not its number, and build calendar ranges, so
    /// Month1 means the whole previous month, not 30 days.
    /// </summary>
    public enum DateType
    {
        Default = 0,
        Yesterday=1,
        Day7 = 7,
        Month1 = 30,
        Month3 = 90,
        Month6 = 180,
        Year1 = 365
    }

    public enum ReportType
    {
        Report1 = 0,
        Report2 = 1,
    }

    public enum SumValueType
    {
        Normal = 0,
        Minutes = 1
    }

    public enum CountType
    {
        Default = 0,
        TrueQuantity = 1,
        NotNull = 2,
        NotZero = 3,
        GreaterThanZero = 4
    }

}
