/*
 * One queued entry: an action and a target number, info text, create, sendout and return times, a
 * return_flag and a replace_zoneId. The three times are non-nullable DateTime values, so an unset
 * one reads as DateTime.MinValue.
 */
namespace BelviFen.DomainModel.Entities
{
    using System;
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class ZenlaLorControlQueue
    {
        public virtual int action { get; set; }

        public virtual DateTime create_time { get; set; }

        public virtual int id { get; set; }

        public virtual string info { get; set; }

        public virtual DateTime return_time { get; set; }

        public virtual int return_flag { get; set; }

        public virtual DateTime sendout_time { get; set; }

        public virtual int target { get; set; }

        public virtual long replace_zoneId { get; set; }
    }
}
