#region

using System;
using System.Collections.Generic;

#endregion

namespace BelviFen.Entities.Report
{
    /// <summary>
    ///     部门统计信息
    /// </summary>
    [Serializable]
    public class AttCalculationTemplateEntity
    {
        /// <summary>
        ///     部门信息 ID
        /// </summary>
        public string Id
        {
            // The id is derived from Dept_Id, so it has no setter and always equals the decimal
            // text of that number, e.g. Dept_Id 12 gives "12".
            get { return Dept_Id.ToString(); }
        }

        /// <summary>
        /// id
        /// </summary>
        public int Dept_Id { get; set; }
        /// <summary>
        /// deptcode
        /// </summary>
        public int Dept_Code { get; set; }
        /// <summary>
        /// deptname
        /// </summary>
        public string Dept_Name { get; set; }
        /// <summary>
        /// parentdeptcode
        /// </summary>
        public int Dept_ParentCode { get; set; }
        /// <summary>
        /// 总人数
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 正常人数
        /// </summary>
        public int Come { get; set; }
        /// <summary>
        /// 缺勤人数
        /// </summary>
        public int Absent { get; set; }


        /// <summary>
        /// Starts as an empty dictionary so a new department can take employees without a null
        /// check.
        /// </summary>
        private Dictionary<int, AttCalculationEmployeeTemplateEntity> _employeesTemplateEntity =
            new Dictionary<int, AttCalculationEmployeeTemplateEntity>();


        /// <summary>
        /// 每个人的考勤信息
        /// </summary>
        public Dictionary<int, AttCalculationEmployeeTemplateEntity> EmployeesTemplateEntity
        {
            get { return _employeesTemplateEntity; }
            // The setter replaces the whole dictionary and accepts null, after which reads of
            // EmployeesTemplateEntity return null.
            set { _employeesTemplateEntity = value; }
        }
    }
}
