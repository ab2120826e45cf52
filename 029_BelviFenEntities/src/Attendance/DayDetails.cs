/*
 * Holds one employee's attendance for one date and timetable: raw and rounded clock times, break
 * records, worked and break minutes, plus free user fields. workedstr and rworkedstr show the
 * minute counts as hours and minutes. Equals compares the record's content field by field rather
 * than its id.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class DayDetails 
    {

        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        /// <summary>
        /// 假如是跨天班次的话，早上5点多的打卡记录应该是与昨天的记录一起计考勤的，此时
        /// 此值为昨天的日期
        /// </summary>
        public virtual DateTime att_date { get; set; }

        public virtual Timetable timetable { get; set; }

        public virtual DateTime? checkin { get; set; }

        public virtual DateTime? checkout { get; set; }

        public virtual IList<BreakDetails> breakDetailList { get; set; }

        public virtual DateTime? roundin { get; set; }

        public virtual DateTime? roundout { get; set; }

        public virtual int workedMinutes { get; set; }

        public virtual int rworkedMinutes { get; set; }
  
        /// <summary>
        /// 公式额外参数,文本格式
        /// </summary>
        public string workedstr
        {
            get 
            {
                // Integer division and remainder split the minutes, so 135 gives "02:15". D2 only
                // pads to two digits, so 6000 gives "100:00".
                return string.Format("{0:D2}:{1:D2}",workedMinutes/60,workedMinutes%60);
            }
        }

        public string rworkedstr
        {
            get { return string.Format("{0:D2}:{1:D2}", rworkedMinutes / 60, rworkedMinutes % 60); }
        }

        public virtual int breakMinutes { get; set; }

        public virtual int breakRealMinutes { get; set; }

        public virtual int sortindex { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual Workcode workcode { get; set; }

        /// <summary>
        /// 工作代码. 为了优化处理, 在保存时衍生一个字段用于统计查询.
        /// </summary>
        public virtual int wc { get; set; }

        public bool Equals(DayDetails o)
        {
            // Compares employee, date, timetable, clock times, minute counts, user fields and
            // remark. It ignores id, breakDetailList, sortindex, workcode and wc. Equals is called
            // on o's string fields, so o's cuser1–3 and remark must be non-null or the call
            // throws.
            if (o != null && (employee == null && o.employee == null || (employee != null && o.employee != null && employee.Equals(o.employee))) && att_date == o.att_date && ((timetable == null && o.timetable == null) || (timetable != null && o.timetable != null && timetable.Equals(o.timetable))) && checkin == o.checkin && checkout == o.checkout && roundin == o.roundin && roundout == o.roundout && rworkedMinutes == o.rworkedMinutes && workedMinutes == o.workedMinutes && breakMinutes == o.breakMinutes && breakRealMinutes == o.breakRealMinutes && o.cuser1.Equals(cuser1) && o.cuser2.Equals(cuser2) && o.cuser3.Equals(cuser3) && o.iuser1.Equals(iuser1) && o.iuser2.Equals(iuser2) && o.iuser3.Equals(iuser3) && o.remark.Equals(remark))
            {
                return true;
            }
            return false;
        }
    }
}
