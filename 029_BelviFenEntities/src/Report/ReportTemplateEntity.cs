/*
 * Defines two report query-condition classes. One is an attendance query with string dates,
 * employee and group selection, a sort order and continuous-abnormality settings. The other is a
 * custom-report query with nullable dates and Employee objects.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Report
{
    /// <summary>
    /// 考勤报表查询条件实体类(弃)
    /// </summary>
    [Serializable]
    public class AttendanceReportTemplateEntity
    {
        public virtual string Title { get; set; }

        public virtual string FormDate { get; set; }

        public virtual string ToDate { get; set; }

        /// <summary>
        /// Obsolete marks these four selection members as deprecated; they still hold and return
        /// values like any other property, and SelectedEmployeesList is not marked.
        /// </summary>
        [Obsolete]
        public virtual bool SelectAllEmployeeChecked { get; set; }

        [Obsolete]
        public virtual bool SelectGroupChecked { get; set; }

        [Obsolete]
        public virtual bool SelectEmployeeListChecked { get; set; }

        [Obsolete]
        public virtual List<int> SelectedGroupList { get; set; }
        public virtual List<int> SelectedEmployeesList { get; set; }

        public virtual string OrderBy { get; set; }

        /// <summary>
        /// The continuous-abnormality report's item (absence, late, early) and its number of days in a row.
        /// </summary>
        public virtual int AbnormalityID { get; set; }

        public virtual int ContinuousDays { get; set; }
    }

    /// <summary>
    /// 自定义报表查询条件实体类(弃用)
    /// </summary>
    [Serializable]
    public class CustomReportTemplateEntity
    {
        public virtual string Title { get; set; }

        /// <summary>
        /// Holds Employee objects, while the attendance query's SelectedEmployeesList holds ints.
        /// </summary>
        public virtual List<Employee> SelectedEmployeesList { get; set; }

        public virtual DateTime? FromDate { get; set; }
        public virtual DateTime? ToDate { get; set; }

        public virtual string OrderBy { get; set; }
    }
}
