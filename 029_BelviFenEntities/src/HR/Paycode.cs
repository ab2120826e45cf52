/*
 * Holds one pay code's settings: code, description, type, export code, sign, minimum value, unit,
 * rounding, deduction flag, SNO, yearly limit, mode and deletion flag, all behind plain
 * properties.
 */
using System;

namespace BelviFen.Entities.HR
{
    [Serializable]
    public class Paycode
    {
        public virtual int id { get; set; }
        public virtual int pc_code { get; set; }
        public virtual string pc_desc { get; set; }
        public virtual int pc_type { get; set; }
        public virtual string export_code { get; set; }
        public virtual string sign { get; set; }
        public virtual decimal min_value { get; set; }
        public virtual int unit { get; set; }
        public virtual int round_type { get; set; }
        private bool _deduct=false;
        public virtual bool deduct
        {
            get
            {
                return _deduct;
            }
            set
            {
                _deduct = value;
            }
        }
        public virtual int SNO { get; set; }

        /// <summary>
        /// On a new instance yearlyLimit starts at 365 and pc_Mode at 1, the same defaults
        /// StatisticItem uses; the other numbers start at 0.
        /// </summary>
        private decimal limitDays = 365;
        public virtual decimal yearlyLimit
        {
            get { return limitDays; }
            set { limitDays = value; }
        }

        private int mode = 1;
        public virtual int pc_Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        private bool pcDelete;
        public virtual bool pc_delete
        {
            get { return pcDelete; }
            set { pcDelete = value; }
        }
    }
}
