/*
 * Holds one employee's attendance row for a per-day report: department, identity and contact
 * fields, a work-state code with its display key, and the in and out punch times. Properties
 * marked Reportable carry a length factor of 3 and a translation key. Assigning WorkState_Code
 * rewrites WorkState_Name, so the name follows the code whenever the code is set. OutputTime picks
 * In_Time or Out_Time according to AttStateNum.
 */
#region

using System;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;

#endregion

namespace BelviFen.Entities.Report
{
    /// <summary>
    /// 个人当日统计信息使用实体类
    /// </summary>
    [Serializable]
    public class AttCalculationEmployeeTemplateEntity
    {
        /// <summary>
        /// 部门ID
        /// </summary>
        public int Dept_Id { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        [Reportable(LenFactor = 3, TranslationName = "Employee_Department")]
        public string Dept_Name { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        public int Emp_Id { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public EmployeeName Emp_Name { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        [Reportable(LenFactor = 3, TranslationName = "emp_Name")]
        public string Emp_Fullname { get; set; }

        /// <summary>
        /// PIN
        /// </summary>
        [Reportable(LenFactor = 3, TranslationName = "emp_pin")]
        public string Emp_Pin { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        public string Emp_CardNumber { get; set; }

        /// <summary>
        /// 员工电话
        /// </summary>
        [Reportable(LenFactor = 3, TranslationName = "emp_phone")]
        public string Emp_Phone { get; set; }

        /// <summary>
        /// 紧急联系人
        /// </summary>
        public string Emp_EmergencyName { get; set; }

        /// <summary>
        /// 紧急联系地址
        /// </summary>
        public string Emp_EmergencyAddress { get; set; }

        /// <summary>
        /// 紧急联系电话
        /// </summary>
        public string Emp_EmergencyPhone1 { get; set; }

        /// <summary>
        /// 备用联系电话
        /// </summary>
        public string Emp_EmergencyPhone2 { get; set; }

        /// <summary>
        /// 验证方式，可为空
        /// </summary>
        public string VerifyMode { get; set; }

        #region 职员状态编码、名称

        /// <summary>
        /// Defaults to 0, which OutputTime maps to null, so a new row shows no punch time until the
        /// state is set to 1 or 2.
        /// </summary>
        private int _attStateNum = 0;

        /// <summary>
        /// 考勤状态编码
        /// </summary>
        public int AttStateNum
        {
            get { return _attStateNum; }
            // Stores any int unchecked; only the values 1 and 2 change what OutputTime returns.
            set { _attStateNum = value; }
        }

        /// <summary>
        /// The field initializer bypasses the setter, so a new instance has code 1 while
        /// WorkState_Name is still empty until WorkState_Code is assigned.
        /// </summary>
        private int _workState_Code = 1;

        /// <summary>
        /// 考勤状态编码
        /// </summary>
        public int WorkState_Code
        {
            get { return _workState_Code; }

            set
            {
                // The value is stored before the switch, and the switch reads the stored field to
                // pick the matching name.
                _workState_Code = value;
                // Codes 0 to 5 map to "CheckStatus1" to "CheckStatus6", so code n gives
                // CheckStatus(n+1); for example 3 gives "CheckStatus4".
                switch (_workState_Code)
                {
                    case -1:
                        _workState_Name = string.Empty;
                        break;
                    case 0:
                        _workState_Name = "CheckStatus1";
                        break;
                    case 1:
                        _workState_Name = "CheckStatus2";
                        break;
                    case 2:
                        _workState_Name = "CheckStatus3";
                        break;
                    case 3:
                        _workState_Name = "CheckStatus4";
                        break;
                    case 4:
                        _workState_Name = "CheckStatus5";
                        break;
                    case 5:
                        _workState_Name = "CheckStatus6";
                        break;
                    // Any code outside -1..5, such as 6 or -2, clears the name instead of
                    // throwing.
                    default:
                        _workState_Name = string.Empty;
                        break;
                }
            }
        }

        /// <summary>
        /// Can be set on its own, but a direct assignment is replaced the next time WorkState_Code
        /// is set.
        /// </summary>
        private string _workState_Name = string.Empty;

        /// <summary>
        /// 考勤状态名称
        /// </summary>
        [Reportable(LenFactor = 3, TranslationName = "colWorkState")]
        public string WorkState_Name
        {
            get { return _workState_Name; }
            set { _workState_Name = value; }
        }
        #endregion

        #region 内部已用

        /// <summary>
        /// 刷卡上班时间，内部已用
        /// </summary>
        public DateTime? In_Time { get; set; }

        /// <summary>
        /// 刷卡下班时间，内部已用
        /// </summary>
        public DateTime? Out_Time { get; set; }

        /// <summary>
        /// 按考勤状态输出的刷卡时间
        /// </summary>
        [Reportable(LenFactor = 3, TranslationName = "colTime")]
        public DateTime? OutputTime
        {
            get
            {
                // State 1 returns the in-punch and state 2 the out-punch. Every other state,
                // including the default 0, yields null. The property has no setter.
                switch (AttStateNum)
                {
                    case 1:
                        return In_Time;
                    case 2:
                        return Out_Time;
                    default:
                        return null;
                }
            }
        }

        #endregion
    }
}
