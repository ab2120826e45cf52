/*
 * Holds a day number, a week number and a week name together, set either through the three-value
 * constructor or through the properties after using the empty one.
 */
namespace BelviFen.UI.Attendance
{
    public class DayAndWeekItem
    {
        public DayAndWeekItem() { }

        /// <summary>
        /// Stores the arguments unchanged, with no range or null checks, so any int and a null name
        /// are kept as given.
        /// </summary>
        public DayAndWeekItem(int dayNum, int weekNum, string weekName)
        {
            this.DayNum = dayNum;
            this.WeekNum = weekNum;
            this.WeekName = weekName;
        }
        /// <summary>
        /// 十进制的天
        /// </summary>
         public int DayNum { get; set; }

        /// <summary>
         /// 十进制的周
         /// </summary>
         public int WeekNum { get; set; }

        /// <summary>
        /// 十进制的周的一周的名称
        /// </summary>
         public string WeekName { get; set; }
         
    }
}
