/*
 * Holds one employee's row for an attendance report: department, identity, contact and emergency
 * details, a work-state code and in/out times. Properties marked Reportable carry a length factor
 * and a translation key; the rest only carry data. Setting WorkState_Code also rewrites
 * WorkState_Name, and OutputTime picks In_Time or Out_Time from AttStateNum. Both codes should
 * therefore be set before the name and time are read.
 */
using System;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;

namespace BelviFen.Entities.Report
{
    /// <summary>
    /// 记录信息显示模板类.
    /// </summary>
    [Serializable]
    public class AttCalculationEmployeeTemplateEntity
    {
        public int Dept_Id { get; set; }

        [Reportable(LenFactor = 3, TranslationName = "Employee_Department")]
        public string Dept_Name { get; set; }

        public int Emp_Id { get; set; }

        /// <summary>
        /// 人员全名
        /// </summary>
        public EmployeeName Emp_Name { get; set; }

        [Reportable(LenFactor = 3, TranslationName = "emp_Name")]
        public string Emp_Fullname { get; set; }

        [Reportable(LenFactor = 3, TranslationName = "emp_pin")]
        public string Emp_Pin { get; set; }

        public string Emp_CardNumber { get; set; }

        [Reportable(LenFactor = 3, TranslationName = "emp_phone")]
        public string Emp_Phone { get; set; }

        public string Emp_EmergencyName { get; set; }

        public string Emp_EmergencyAddress { get; set; }

        public string Emp_EmergencyPhone1 { get; set; }

        public string Emp_EmergencyPhone2 { get; set; }

        public string VerifyMode { get; set; }

        /// <summary>
        /// Defaults to 0, so OutputTime returns null until this is set to 1 or 2.
        /// </summary>
        private int _attStateNum = 0;
        /// <summary>
        /// 当前表的考勤状态位
        /// </summary>
        public int AttStateNum
        {
            get { return _attStateNum; }
            set { _attStateNum = value; }
        }

        /// <summary>
        /// The default of 1 is assigned to the field, not through the setter, so WorkState_Name
        /// starts empty rather than "CheckStatus2".
        /// </summary>
        private int _workState_Code = 1;
        public int WorkState_Code
        {
            get { return _workState_Code; }
            set
            {
                _workState_Code = value;
                //上下班状态
                switch (_workState_Code)
                {
                    case 0: _workState_Name = "CheckStatus1"; break;
                    case 1: _workState_Name = "CheckStatus2"; break;
                    case 2: _workState_Name = "CheckStatus3"; break;
                    case 3: _workState_Name = "CheckStatus4"; break;
                    case 4: _workState_Name = "CheckStatus5"; break;
                    case 5: _workState_Name = "CheckStatus6"; break;
                    default: _workState_Name = string.Empty; break;
                }
            }
        }

        private string _workState_Name = string.Empty;
        [Reportable(LenFactor = 3, TranslationName = "colWorkState")]
        public string WorkState_Name
        {
            get { return _workState_Name; }
            // A value assigned here is replaced the next time WorkState_Code is set.
            set { _workState_Name = value; }
        }

        public DateTime? In_Time { get; set; }

        public DateTime? Out_Time { get; set; }

        [Reportable(LenFactor = 3, TranslationName = "colTime")]
        public DateTime? OutputTime
        {
            get
            {
                // Computed on each read with no setter: AttStateNum 1 returns In_Time and 2
                // returns Out_Time. Any other value returns null, even when both times are filled.
                switch (AttStateNum)
                {
                    case 1: return this.In_Time;
                    case 2: return this.Out_Time;
                    default: return null;
                }
            }
        }
    }
}
