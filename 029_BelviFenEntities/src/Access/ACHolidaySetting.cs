/*
 * Describes a named holiday by its start and end dates and links it to the ACTimezone it belongs
 * to, keyed by holiday_id.
 */
using System;
using BelviFen.Entities.Access;
namespace BelviFen.Entities.Access
{
    public class ACHolidaySetting
    {
        public virtual int holiday_id { get; set; }

        public virtual string holiday_name { get; set; }

        public virtual DateTime holidayStart { set; get; }

        public virtual DateTime holidayEnd { set; get; }

        public virtual ACTimezone acTimezoneId { get; set; }
    }
}
