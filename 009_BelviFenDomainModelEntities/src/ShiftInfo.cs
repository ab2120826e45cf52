/*
 * Carries a shift's name with its start and end times and builds two display strings from them,
 * both formatting the times with the shared GlobaVaribles.TimeFormatStr pattern.
 */
using BelviFen.Global.Core;

namespace BelviFen.DomainModel.Entities
{
    using System;
    using System.Runtime.CompilerServices;
    using BelviFen.Global.Core;

    [System.Serializable]
    public class ShiftInfo
    {
        public virtual string shift_name { get; set; }

        public virtual DateTime shift_start { get; set; }

        public virtual DateTime shift_end { get; set; }

        /// <summary>
        /// Two-line label: the name, then a newline, then start and end joined by a hyphen. For
        /// shift_name "Night" the first line is "Night" and the second holds the two formatted
        /// times.
        /// </summary>
        public string shiftinfo
        {
            get
            {
                return string.Format("{0}\n{1}-{2}",shift_name, shift_start.ToString(GlobaVaribles.TimeFormatStr), shift_end.ToString(GlobaVaribles.TimeFormatStr));
            }
        }
        /// <summary>
        /// Single-line label that Shift.ToString returns: the name followed by the time range in
        /// parentheses, e.g. "Night(" + start + "-" + end + ")".
        /// </summary>
        public string shiftdesc
        {
            get
            {
                return string.Format("{0}({1}-{2})", shift_name, shift_start.ToString(GlobaVaribles.TimeFormatStr), shift_end.ToString(GlobaVaribles.TimeFormatStr));
            }
        }
    }
}
