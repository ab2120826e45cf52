/*
 * Holds one department's attendance summary: its id, code, parent code, head counts and a
 * dictionary of employee rows keyed by int. Id exposes the department id as text.
 */
using System;
using System.Collections.Generic;
using BelviFen.Global.Core;

namespace BelviFen.Entities.Report
{
    [Serializable]
    public class AttCalculationTemplateEntity
    {
        public string Id
        {
            // Follows Dept_Id on each read, so with the default Dept_Id of 0 it is "0".
            get { return Dept_Id.ToString(); }
        }

        public int Dept_Id { get; set; }

        public int Dept_Code { get; set; }

        public string Dept_Name { get; set; }

        public int Dept_ParentCode { get; set; }

        public int Quantity { get; set; }

        public int Come { get; set; }

        public int Absent { get; set; }

        /// <summary>
        /// Starts as an empty dictionary, so callers can add entries without a null check; the
        /// setter can still replace it, including with null.
        /// </summary>
        private Dictionary<int, AttCalculationEmployeeTemplateEntity> _employeesTemplateEntity = new Dictionary<int, AttCalculationEmployeeTemplateEntity>();
        public Dictionary<int, AttCalculationEmployeeTemplateEntity> EmployeesTemplateEntity
        {
            get
            {
                return _employeesTemplateEntity;
            }
            set
            {
                _employeesTemplateEntity = value;
            }
        }
    }
}
