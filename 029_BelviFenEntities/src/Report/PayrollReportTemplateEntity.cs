/*
 * Holds the settings of a payroll report template: a title, the selected Employee objects, an
 * optional date range, a year and period, an ordering string and the columns to display. All
 * members are virtual auto-properties without checks or defaults beyond the language's own.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;

namespace BelviFen.Entities.Report
{
    [Serializable]
    public class PayrollReportTemplateEntity
    {
        public virtual string Title
        {
            get;
            set;
        }
        public virtual List<BelviFen.Entities.HR.Employee> SelectedEmployeesList
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so an unset start or end bound reads as null instead of DateTime.MinValue. The
        /// same holds for ToDate below.
        /// </summary>
        public virtual DateTime? FromDate
        {
            get;
            set;
        }
        public virtual DateTime? ToDate
        {
            get;
            set;
        }
        /// <summary>
        /// year.
        /// </summary>
        public virtual int year
        {
            get;
            set;
        }

        /// <summary>
        /// period.
        /// </summary>
        public virtual int period
        {
            get;
            set;
        }

        public virtual string OrderBy
        {
            get;
            set;
        }
        /// <summary>
        /// Display.
        /// </summary>
        public virtual List<SelectedColumnInfo> DispalyField { get; set; }
    }
}
