/*
 * Summarises a schedule by name, start and end, and formats them two ways for display. Both
 * strings render the times with GlobaVarrible.TimeFormatStr, so changing that format changes both
 * outputs.
 */
using System;
using BelviFen.Global;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 班次概要信息
    /// </summary>
    [Serializable]
    public class ScheduleInfo
    {
        /// <summary>
        /// 班次名称
        /// </summary>
        public virtual string schedule_name { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public virtual DateTime schedule_start { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public virtual DateTime schedule_end { get; set; }

        /// <summary>
        /// 信息，包含班次名称和开始结束时间
        /// </summary>
        public string scheduleinfo
        {
            get
            {
                // Name, then a newline, then start-end: with the name "Day" and times rendered as
                // S and E this gives "Day\nS-E"; a null name leaves the first line empty.
                return string.Format("{0}\n{1}-{2}", schedule_name, schedule_start.ToString(GlobaVarrible.TimeFormatStr),
                     schedule_end.ToString(GlobaVarrible.TimeFormatStr));
            }
        }

        /// <summary>
        /// 描述，包含班次名称和开始结束时间
        /// </summary>
        public string scheduledesc
        {
            get
            {
                // The same parts on one line: "Day(S-E)" for the example above.
                return string.Format("{0}({1}-{2})", schedule_name,
                    schedule_start.ToString(GlobaVarrible.TimeFormatStr), schedule_end.ToString(GlobaVarrible.TimeFormatStr));
            }
        }
    }
}
