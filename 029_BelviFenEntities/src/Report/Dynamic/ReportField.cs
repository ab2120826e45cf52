using System;

namespace BelviFen.Entities.Report.Dynamic
{
    /// <summary>
    /// This object is mapped to the 'ReportField' table.
    /// </summary>
    [Serializable]
    public class ReportField : IEquatable<ReportField>
    {
        #region [主键]
        private int _id;
        /// <summary>
        /// [主键]
        /// </summary>
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        #endregion

        /// <summary>
        /// Gets and sets the fieldKey.
        /// </summary>
        public virtual string fieldKey { get; set; }

        /// <summary>
        /// Gets and sets the Sort.
        /// </summary>
        public virtual int Sort { get; set; }

        /// <summary>
        /// Gets and sets the Checked.
        /// </summary>
        public virtual bool Checked { get; set; }

        /// <summary>
        /// Gets and sets the columnWidth.
        /// </summary>
        public virtual double columnWidth { get; set; }

        #region Equals. Must be overridden to enable comparison of two entities.
        /// <summary>
        /// Must be overridden to correctly compare two entities against each other.
        /// </summary>
        public bool Equals(ReportField entity)
        {
            // The id field is not part of the comparison. Two rows with different ids but the same
            // content and the same report compare equal.
            if (entity == null) return false;

            //Compare all properties
            if (this.fieldKey != entity.fieldKey) return false;
            // The fields that matter here are column order, visibility and width. Changing any of
            // them makes the field unequal.
            if (this.Sort != entity.Sort) return false;
            if (this.Checked != entity.Checked) return false;
            // Width is compared as an exact double, so a tiny rounding difference counts as a
            // change.
            if (this.columnWidth != entity.columnWidth) return false;

            //Compare referenced objects.
            if ((this.report == null) != (entity.report == null)) return false;
            if (this.report != null && !(this.report.id == entity.report.id)) return false;

            // Reaching here requires report to be null on both sides or to have the same id on
            // both sides.
            return true;
        }
        #endregion

        /// <summary>
        /// Gets and sets the report.
        /// </summary>
        public virtual TableReport report { get; set; }

    }
}
