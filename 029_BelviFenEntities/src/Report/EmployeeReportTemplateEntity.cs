/*
 * Holds the settings of an employee report template: a title, the IDs of the selected employees,
 * an ordering string and the columns to display. The group and selection flags and
 * SelectedGroupList are marked Obsolete. Every property is a plain virtual auto-property with no
 * checks, so the lists stay null until assigned.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;

namespace BelviFen.Entities.Report
{
    /// <summary>
    /// [Serializable] lets the runtime serialize the whole template, including its lists. For that
    /// to succeed, every value placed in them must be serializable as well.
    /// </summary>
    [Serializable]
    public class  EmployeeReportTemplateEntity
    {
        public virtual string Title
        {
            get;
            set;
        }      
        /// <summary>
        /// 是否查询所有部门人员
        /// </summary>
        [Obsolete]
        public virtual bool SelectAllEmployeeChecked
        {
            get;
            set;
        }
        [Obsolete]
        public virtual bool SelectGroupChecked
        {
            get;
            set;
        }
        /// <summary>
        /// 是否按工号段查询
        /// </summary>
        [Obsolete]
        public virtual bool SelectEmployeeListChecked
        {
            get;
            set;
        }
        /// <summary>
        /// 查询的部门ID
        /// </summary>
        [Obsolete]
        public virtual List<int> SelectedGroupList
        {
            get;
            set;
        }

        /// <summary>
        /// 员工ID
        /// </summary>
        public virtual List<int> SelectedEmployeesList
        {
            // Holds employee IDs as plain ints, whereas the payroll template keeps whole Employee
            // objects.
            get;
            set;
        }

        /// <summary>
        /// 按 部门排序.
        /// </summary>
        public virtual string OrderBy
        {
            get;
            set;
        }

        /// <summary>
        /// Displays the field.
        /// </summary>
        /// <value>The field of the dispalay.</value>
        public virtual List<SelectedColumnInfo> DispalyField
        {
            get;
            set;
        }
    }
}
