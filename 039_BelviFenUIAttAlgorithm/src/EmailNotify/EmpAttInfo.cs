/*
 * One employee's attendance event, with date, shift, punch time and minutes already formatted as
 * strings for a notification row.
 */
using BelviFen.Entities.HR;
using BelviFen.Entities.System;

namespace BelviFen.UI.AttAlgorithm.EmailNotify
{
    public class EmpAttInfo
    {
        public Employee emp;   //员工
        public string Date;            //日期
        public string shiftInfo;       //班次
        public string punchTime;       //打卡时间
        public string minutes;         //超时或迟到早退分钟数
    }
}
