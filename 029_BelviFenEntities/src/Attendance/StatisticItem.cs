/*
 * Defines a statistic item: its code, texts, type, export code, signs, yearly limit, mode, display
 * colour and deletion flag. The string getters turn null into empty. item_Text and ToString choose
 * between the typed-in text and item_desc according to item_type. Equals compares the settings
 * that define the item.
 */
using System;
using System.Drawing;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class StatisticItem
    {
        #region Members

        private bool _deleted = false;
        private string _text = string.Empty;
        private string lanKey = string.Empty;
        private string ex_code = string.Empty;
        private string _sign = string.Empty;

        #endregion Members

        #region Properit

        public virtual int id { get; set; }

        public virtual int item_code { get; set; }

        public virtual string item_Text
        {
            get
            {
                // For item_type 1 the getter overwrites the stored text with item_desc, so a value
                // set on such an item is lost on the next read.
                if (item_type == 1)
                    _text = item_desc;
                return _text;
            }
            set { _text = value; }
        }

        public virtual string item_desc
        {
            get
            {
                lanKey = lanKey ?? string.Empty;
                return lanKey;
            }
            set { lanKey = value; }
        }

        public virtual int item_type { get; set; }

        public virtual string export_code
        {
            get
            {
                ex_code = ex_code ?? string.Empty;
                return ex_code;
            }
            set { ex_code = value; }
        }

        public virtual string sign
        {
            get
            {
                _sign = _sign ?? string.Empty;
                return _sign;
            }
            set { _sign = value; }
        }

        public string vn_sign { get; set; }

        /// <summary>
        /// A new item starts with a yearly limit of 365 and, below, a mode of 1.
        /// </summary>
        private decimal limitDays = 365;

        public virtual decimal yearlyLimit
        {
            get { return limitDays; }
            set { limitDays = value; }
        }

        private int mode = 1;

        public virtual int item_Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        /// <summary>
        /// Stores the colour as a packed ARGB int that Color converts to and from, so only the ARGB
        /// value survives, not a named colour.
        /// </summary>
        private int ColorValue { get; set; }

        public Color Color
        {
            get { return Color.FromArgb(ColorValue); }
            set { ColorValue = value.ToArgb(); }
        }

        public virtual bool isDeleted
        {
            get { return _deleted; }
            set { _deleted = value; }
        }

        #endregion Properit

        #region Methods

        public StatisticItem Copy()
        {
            // Shallow copy: every field is copied, and reference values such as the strings are
            // shared.
            return (StatisticItem)MemberwiseClone();
        }

        public override string ToString()
        {
            // Any non-zero item_type shows item_desc. Type 0 shows item_Text unless it is blank or
            // whitespace, and then falls back to item_desc.
            if (item_type != 0)
            {
                return item_desc;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(item_Text))
                    return item_Text;
                return item_desc;
            }
        }

        public bool Equals(StatisticItem entity)
        {
            // Leaves out id, item_Text, Color and isDeleted, so a copy marked deleted still equals
            // its original.
            return entity != null &&
                   entity.item_code == item_code &&
                   entity.item_desc == item_desc &&
                   entity.item_type == item_type &&
                   entity.export_code == export_code &&
                   entity.sign == sign &&
                   entity.vn_sign == vn_sign &&
                   entity.yearlyLimit == yearlyLimit &&
                   entity.item_Mode == item_Mode;
        }

        #endregion Methods
    }
}
