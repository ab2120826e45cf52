using System;
using System.Collections.Generic;
using BelviFen.Global.ReportBase;

namespace BelviFen.UI.Modules.Report.EmployeeReport
{
    /// <summary>
    /// A saved employee selection (and the employee report's columns): all employees, by groups
    /// or from a list.
    /// </summary>
    [Serializable]
    public class EmployeeReportTemplateEntity
    {
        public virtual string Title { get; set; }

        public virtual bool SelectAllEmployeeChecked { get; set; }

        public virtual bool SelectGroupChecked { get; set; }

        public virtual bool SelectEmployeeListChecked { get; set; }

        public virtual List<int> SelectedGroupList { get; set; }

        public virtual List<int> SelectedEmployeesList { get; set; }

        public virtual string OrderBy { get; set; }

        public virtual List<SelectedColumnInfo> DispalyField { get; set; }
    }
}
