/*
 * Holds how report values are shown: whether decimals appear, how many fractional digits, a
 * time-span format code and a flag for localized reports. DecimalFormat turns the digit count into
 * a .NET numeric format string, and Clone and Equals copy and compare the four stored settings.
 */
using System;

namespace BelviFen.BLL.Report
{
    public class DisplaySettings : ICloneable
    {
        public bool DisplayDecimals { get; set; }
        public int FractionalDigits { get; set; }
        public string DecimalFormat
        {
            get
            {
                // Zero or negative digit counts give "0", a whole-number format; for example,
                // FractionalDigits 3 gives "0.###", which shows up to three decimals and drops
                // trailing zeros.
                if (FractionalDigits <= 0) return "0";
                string result = "0.";
                for (int i = 0; i < FractionalDigits; i++)
                    result += "#";
                return result;
            }
        }
        public int TimeSpanFormat { get; set; }
        public bool EnabledInLocalizedReports { get; set; }
        public object Clone()
        {
            // DecimalFormat is computed from FractionalDigits, so copying the four stored
            // properties reproduces it.
            return new DisplaySettings()
            {
                DisplayDecimals = this.DisplayDecimals,
                FractionalDigits = this.FractionalDigits,
                TimeSpanFormat = this.TimeSpanFormat,
                EnabledInLocalizedReports = this.EnabledInLocalizedReports
            };
        }
        public override bool Equals(object obj)
        {
            if ((object)this == obj) return true;
            DisplaySettings d = obj as DisplaySettings;
            if (d != null)
            {
                // Two instances are equal only when all four stored settings match; DecimalFormat
                // then matches as well.
                return this.DisplayDecimals == d.DisplayDecimals && this.FractionalDigits == d.FractionalDigits &&
           this.TimeSpanFormat == d.TimeSpanFormat && this.EnabledInLocalizedReports == d.EnabledInLocalizedReports;
            }
            else return false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
