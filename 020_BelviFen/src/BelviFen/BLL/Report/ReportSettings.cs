/*
 * Keeps report display options and per-item rounding settings in static caches, loading each from
 * an application setting the first time it is asked for. Each is stored as a semicolon-separated
 * string, "a;b;c;d" for display and "Rounding;Unit;MinValue" for items. Reads go through the
 * DisplaySettings property and GetItem. Writes go through the property setter and SetItem, which
 * update the cache and save to configuration. The Round and Convert overloads map a statistic item
 * to one of the names in ItemNames, fetch its settings, optionally snap a TimeSpan to the item's
 * rounding step, and express the result in a chosen or configured Unit.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Utilities;

namespace BelviFen.BLL.Report
{
    /// <summary>
    /// How a duration is snapped to a step: Off leaves it as is, On goes to the nearest step
    /// (halfway goes up), RoundUp and RoundDown go to the next step above or below.
    /// </summary>
    public enum Rounding
    {
        Off,
        On,
        RoundUp,
        RoundDown,
    }

    /// <summary>
    /// Unit in which a rounded or converted TimeSpan is reported as a double.
    /// </summary>
    public enum Unit
    {
        Second,
        Minute,
        Hour,
        Day,
    }

    public static class ReportSettings
    {
        /// <summary>
        /// Lazily filled by the DisplaySettings getter; stays null until first read or set.
        /// </summary>
        private static DisplaySettings displaySettings;

        /// <summary>
        /// Cache of item settings keyed by item name, the same string used as the
        /// application-setting key.
        /// </summary>
        private static Dictionary<string, ItemSettings> items = new Dictionary<string, ItemSettings>(1);

        public static DisplaySettings DisplaySettings
        {
            get
            {
                // Only the first read loads from configuration; later reads return the cached
                // instance, even if the stored setting changes.
                if (displaySettings == null)
                {
                    bool displayDecimal = false;
                    int fractional = 0;
                    int format = 0;
                    bool enabledInLocalized = false;

                    DisplaySettings ds = new DisplaySettings
                    {
                        DisplayDecimals = displayDecimal,
                        FractionalDigits = fractional,
                        TimeSpanFormat = format,
                        EnabledInLocalizedReports = enabledInLocalized
                    };

                    // Expected format is
                    // "DisplayDecimals;FractionalDigits;TimeSpanFormat;EnabledInLocalizedReports",
                    // as written by the setter.
                    string strDS = AppSettingHelper.GetAppSetElement("RS_DisplaySettings");
                    if (!string.IsNullOrWhiteSpace(strDS))
                    {
                        var properties = strDS.Split(';');
                        // With fewer than four fields the defaults are cached as they are. A field
                        // that fails TryParse sets its variable to false or 0, which matches the
                        // defaults here.
                        if (properties.Length >= 4)
                        {
                            bool.TryParse(properties[0], out displayDecimal);
                            int.TryParse(properties[1], out fractional);
                            int.TryParse(properties[2], out format);
                            bool.TryParse(properties[3], out enabledInLocalized);

                            ds.DisplayDecimals = displayDecimal;
                            ds.FractionalDigits = fractional;
                            ds.TimeSpanFormat = format;
                            ds.EnabledInLocalizedReports = enabledInLocalized;
                        }

                        // Assigned to the field directly, so a value read from configuration is
                        // not written back.
                        displaySettings = ds;
                    }
                    else
                        DisplaySettings = ds;
                }

                return displaySettings;
            }
            set
            {
                // Saves only when the new value is not null and Equals reports a difference from
                // the cached one. The cache is replaced either way, even with null.
                if (value != null && !value.Equals(displaySettings))
                {
                    // bool fields are formatted as "True"/"False", which bool.TryParse in the
                    // getter accepts, so the string round-trips.
                    string strDS = string.Format("{0};{1};{2};{3}", value.DisplayDecimals, value.FractionalDigits, value.TimeSpanFormat, value.EnabledInLocalizedReports);
                    AppSettingHelper.SetConfigurations("RS_DisplaySettings", strDS);
                }

                displaySettings = value;
            }
        }

        /// <summary>
        /// Clone all items and return
        /// </summary>
        /// <param name="describer">translator from item name to its Long-Text</param>
        /// <returns></returns>
        public static List<ItemSettings> CloneAllItems(Func<string, string> describer)
        {
            // The nine items are always listed in this fixed order. The describer is used only for
            // items not yet cached; cached ones keep the Description they were created with.
            List<ItemSettings> list = new List<ItemSettings>(9);

            // Each entry is the result of Clone on the cached item, cast with as.
            list.Add(GetItem(ItemNames.RequiredWork, describer).Clone() as ItemSettings);
            list.Add(GetItem(ItemNames.ActualWork, describer).Clone() as ItemSettings);
            list.Add(GetItem(ItemNames.RoundedWork, describer).Clone() as ItemSettings);
            list.Add(GetItem(ItemNames.Break, describer).Clone() as ItemSettings);
            list.Add(GetItem(ItemNames.LateIn, describer).Clone() as ItemSettings);
            list.Add(GetItem(ItemNames.EarlyOut, describer).Clone() as ItemSettings);
            list.Add(GetItem(ItemNames.Absence, describer).Clone() as ItemSettings);
            list.Add(GetItem(ItemNames.OT, describer).Clone() as ItemSettings);
            list.Add(GetItem(ItemNames.Exception, describer).Clone() as ItemSettings);

            return list;
        }

        /// <summary>
        /// All available item instance should be constant string 
        /// </summary>
        public static class ItemNames
        {
            /// <summary>
            /// Each value serves both as the cache key and as the application-setting key for that
            /// item.
            /// </summary>
            public const string ActualWork = "RSItem_ActualWork";
            public const string RequiredWork = "RSItem_RequiredWork";
            public const string RoundedWork = "RSItem_RoundedWork";
            public const string Break = "RSItem_Break";
            public const string LateIn = "RSItem_LateIn";
            public const string EarlyOut = "RSItem_EarlyOut";
            public const string Absence = "RSItem_Absence";
            public const string OT = "RSItem_OT";
            public const string Exception = "RSItem_Exception";
        }

        /// <summary>
        /// Get a <see cref="ItemSettings"/> from Global. 
        /// Return a default instance packed from passing params when the instance could not be found, 
        /// and also create a new in local instance pool.
        /// </summary>
        /// <param name="name">name of the <see cref="ItemSettings"/></param>
        /// <param name="describer">a translator for the instance's long-text</param>
        /// <returns>the corresponding ItemSettings</returns>
        public static ItemSettings GetItem(string name, Func<string, string> describer = null)
        {
            // A cached item is returned as is, and the describer is ignored.
            if (items.ContainsKey(name))
                return items[name];

            Rounding rounding = Rounding.Off;
            Unit unit = Unit.Minute;
            double minValue = 0;

            ItemSettings item = new ItemSettings
            {
                Name = name,
                Description = (describer == null) ? name : describer(name),
                Rounding = rounding,
                Unit = unit,
                MinValue = minValue
            };

            // stored
            string strItem = AppSettingHelper.GetAppSetElement(name);
            // If the stored string is missing or blank, the item keeps Off, Minute and 0.
            if (!string.IsNullOrWhiteSpace(strItem))
            {
                var properties = strItem.Split(';');
                // Fewer than three fields leaves all defaults. A field that fails to parse does
                // not keep the default: Enum.TryParse yields value 0 (Off, Second) and
                // double.TryParse yields 0. Enum.TryParse also accepts numeric text.
                if (properties.Length >= 3)
                {
                    Enum.TryParse(properties[0], out rounding);
                    Enum.TryParse(properties[1], out unit);
                    // Parsed with the current culture, as is the G17 text that SetItem writes, so
                    // the value round-trips only within the same culture.
                    double.TryParse(properties[2], out minValue);

                    item.Rounding = rounding;
                    item.Unit = unit;
                    item.MinValue = minValue;
                }
            }

            // The name is not yet cached here, so SetItem always adds it and writes its settings
            // back, defaults included.
            SetItem(item);
            return items[name];
        }

        public static void SetItem(ItemSettings it)
        {
            // Null is ignored. Otherwise the item is stored under its Name, replacing any existing
            // entry that Equals reports as different.
            if (it == null)
                return;

            bool modified = false;
            if (items.ContainsKey(it.Name))
            {
                if (!it.Equals(items[it.Name]))
                {
                    modified = true;
                    items[it.Name] = it;
                }
            }
            else
            {
                modified = true;
                items.Add(it.Name, it);
            }

            if (modified)
                AppSettingHelper.SetConfigurations(it.Name, string.Format("{0};{1};{2:G17}", it.Rounding, it.Unit, it.MinValue));
        }

        private static double Round(double value, double roundUnit, Rounding mode)
        {
            // A zero step means no rounding, which also avoids dividing by zero.
            if (mode == Rounding.Off || roundUnit == 0) return value;

            if (value < 0 | roundUnit < 0)
                throw new ArgumentException();

            // Example with value 125 and step 60: temp is 2.083, longTemp is 2 and decimals is
            // 0.083. That gives up = 180 and down = 120. On returns 120, RoundUp 180 and RoundDown
            // 120.
            double temp = value / roundUnit;
            long longTemp = (long)temp;
            double decimals = temp - longTemp;

            // Exact multiples are returned unchanged in every mode.
            if (decimals == 0)
                return value;

            double up = (longTemp + 1) * roundUnit;
            double down = longTemp * roundUnit;

            if (mode == Rounding.On)
                return (decimals >= 0.5) ? up : down;

            return (mode == Rounding.RoundUp) ? up : down;
        }

        public static TimeSpan Round(TimeSpan value, TimeSpan roundUnit, Rounding mode)
        {
            // Rounds in seconds. For example, 7 min 30 s with a 15 min step and On gives decimals
            // 0.5, so it becomes 15 min.
            return TimeSpan.FromSeconds(Round(value.TotalSeconds, roundUnit.TotalSeconds, mode));
        }

        public static double Round(string settingName, TimeSpan value, Unit? unit)
        {
            // GetItem creates and saves default settings for a name not seen before.
            ItemSettings item = GetItem(settingName);
            // The item's ConvertedMinValue acts as the rounding step, so a zero value leaves the
            // duration unrounded.
            TimeSpan temp = Round(value, item.ConvertedMinValue, item.Rounding);
            // An explicit unit overrides the item's configured Unit.
            return GetValue(unit ?? item.Unit, temp);
        }

        public static double Round(StatisticItemEnum item, TimeSpan value, Unit? unit)
        {
            double result = 0;
            // The five leave kinds share the Exception settings and the three overtime kinds share
            // OT. RequireWork and any value without its own case use RequiredWork.
            switch (item)
            {
                case StatisticItemEnum.Sick:
                case StatisticItemEnum.Vacation:
                case StatisticItemEnum.PersonLeave:
                case StatisticItemEnum.AnnualLeave:
                case StatisticItemEnum.BusinessLeave:
                    result = Round(ItemNames.Exception, value, unit);
                    break;
                case StatisticItemEnum.RequireWork:
                default:
                    result = Round(ItemNames.RequiredWork, value, unit);
                    break;
                case StatisticItemEnum.ActualWork:
                    result = Round(ItemNames.ActualWork, value, unit);
                    break;
                case StatisticItemEnum.RoundWork:
                    result = Round(ItemNames.RoundedWork, value, unit);
                    break;
                case StatisticItemEnum.Absence:
                    result = Round(ItemNames.Absence, value, unit);
                    break;
                case StatisticItemEnum.Break:
                    result = Round(ItemNames.Break, value, unit);
                    break;
                case StatisticItemEnum.LateCome:
                    result = Round(ItemNames.LateIn, value, unit);
                    break;
                case StatisticItemEnum.EarlyOut:
                    result = Round(ItemNames.EarlyOut, value, unit);
                    break;
                case StatisticItemEnum.OverTime1:
                case StatisticItemEnum.OverTime2:
                case StatisticItemEnum.OverTime3:
                    result = Round(ItemNames.OT, value, unit);
                    break;
            }

            return result;
        }

        private static double GetValue(Unit unit, TimeSpan value)
        {
            // Returns fractional totals, so 90 seconds in Minute is 1.5. A value outside the four
            // defined units throws.
            switch (unit)
            {
                case Unit.Second:
                    return value.TotalSeconds;
                case Unit.Minute:
                    return value.TotalMinutes;
                case Unit.Hour:
                    return value.TotalHours;
                case Unit.Day:
                    return value.TotalDays;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Same mapping from statistic item to setting name as the Round overload above, but the
        /// duration is only expressed in a unit, never rounded.
        /// </summary>
        public static double Convert(StatisticItemEnum item, TimeSpan value, Unit? unit = null)
        {
            double result = 0;
            switch (item)
            {
                case StatisticItemEnum.Sick:
                case StatisticItemEnum.Vacation:
                case StatisticItemEnum.PersonLeave:
                case StatisticItemEnum.AnnualLeave:
                case StatisticItemEnum.BusinessLeave:
                    result = Convert(ItemNames.Exception, value, unit);
                    break;
                case StatisticItemEnum.RequireWork:
                default:
                    result = Convert(ItemNames.RequiredWork, value, unit);
                    break;
                case StatisticItemEnum.ActualWork:
                    result = Convert(ItemNames.ActualWork, value, unit);
                    break;
                case StatisticItemEnum.RoundWork:
                    result = Convert(ItemNames.RoundedWork, value, unit);
                    break;
                case StatisticItemEnum.Absence:
                    result = Convert(ItemNames.Absence, value, unit);
                    break;
                case StatisticItemEnum.Break:
                    result = Convert(ItemNames.Break, value, unit);
                    break;
                case StatisticItemEnum.LateCome:
                    result = Convert(ItemNames.LateIn, value, unit);
                    break;
                case StatisticItemEnum.EarlyOut:
                    result = Convert(ItemNames.EarlyOut, value, unit);
                    break;
                case StatisticItemEnum.OverTime1:
                case StatisticItemEnum.OverTime2:
                case StatisticItemEnum.OverTime3:
                    result = Convert(ItemNames.OT, value, unit);
                    break;
            }

            return result;
        }

        private static double Convert(string settingName, TimeSpan value, Unit? unit)
        {
            // Only the item's Unit is used here; its Rounding and MinValue are ignored.
            ItemSettings item = GetItem(settingName);
            return GetValue(unit ?? item.Unit, value);
        }
    }
}
