/*
 * Describes one report item: a name, a description, rounding, a unit and a minimum value.
 * ConvertedMinValue reads MinValue in the chosen unit and returns it as a TimeSpan. Clone copies
 * all five properties, and Equals compares every one of them except Description.
 */
using System;

namespace BelviFen.BLL.Report
{
    public class ItemSettings: ICloneable
    {
        public string Name { get; set; }
        
        public string Description { get; set; }

        public Rounding Rounding { get; set; }

        public Unit Unit { get; set; }

        public double MinValue { get; set; }
        
        public object Clone()
        {
            // Rounding and Unit are assigned directly, so the copy holds the same values as the
            // source.
            return new ItemSettings() { Name = this.Name, Description = this.Description, Rounding = this.Rounding, Unit = this.Unit, MinValue = this.MinValue };
        }
        public override bool Equals(object obj)
        {
            if ((object)this == obj) return true;
            ItemSettings i = obj as ItemSettings;
            if (i != null)
            {
                // Description is left out, so items that differ only in description compare equal.
                return this.Name == i.Name && this.Rounding == i.Rounding && this.Unit == i.Unit && this.MinValue == i.MinValue;
            }
            else return false;

        }

        public TimeSpan ConvertedMinValue
        {
            get
            {
                // For example, Unit.Minute with MinValue 1.5 gives 90 seconds; any unit outside
                // the four listed gives TimeSpan.Zero, and the TimeSpan.From methods throw if
                // MinValue is NaN or too large.
                switch (this.Unit)
                {
                    case Unit.Second: return TimeSpan.FromSeconds(this.MinValue);
                    case Unit.Minute: return TimeSpan.FromMinutes(this.MinValue);
                    case Unit.Hour: return TimeSpan.FromHours(this.MinValue);
                    case Unit.Day: return TimeSpan.FromDays(this.MinValue);
                    default: return TimeSpan.Zero;
                }
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
