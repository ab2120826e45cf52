/*
 * Serializable, settable record of the options for printing an attendance report: title, date
 * range, selection flags, lists of selected integers and sort order.
 */
#region Using directives

using System;
using System.Collections.Generic;

#endregion


namespace BelviFen.UI.Modules.Report.AttendanceReport
{

    /// <summary>
    /// 报表打印模板类
    /// </summary>
    [Serializable]
    public class AttendanceReportTemplateEntity
    {
        #region 公共属性

        public virtual string Title { get; set; }

        /// <summary>
        /// Kept as text; the class neither parses it nor checks it against ToDate.
        /// </summary>
        public virtual string FormDate { get; set; }

        public virtual string ToDate { get; set; }

        public virtual bool SelectAllEmployeeChecked { get; set; }

        public virtual bool SelectGroupChecked { get; set; }

        public virtual bool SelectEmployeeListChecked { get; set; }

        /// <summary>
        /// Starts as null, since nothing in the class creates the list.
        /// </summary>
        public virtual List<int> SelectedGroupList { get; set; }

        public virtual List<int> SelectedEmployeesList { get; set; }

        public virtual string OrderBy { get; set; }

        #endregion

    }
}
