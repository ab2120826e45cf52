/*
 * Reads each setting first from a table of values this process has written, then from the config
 * file's appSettings. Writes save the program's config and record the value in that table. The
 * typed readers build on the text reader: a flag compares the trimmed value with a given text, a
 * number parses with a default, and a colour goes through ColorTranslator. GetSettings fills a new
 * settings object property by property, each from the setting of the same name.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using BelviFen.Global.Core;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// Reads and writes the appSettings of the program's config file.
    /// </summary>
    public static class AppSettingHelper
    {
        /// <summary>
        /// Values written in this run. Mono's RefreshSection keeps the appSettings it read first, so
        /// a written value is read back from here.
        /// </summary>
        private static readonly Dictionary<string, string> written = new Dictionary<string, string>();

        public static string GetAppSetElement(string key)
        {
            string value;
            // SetConfigurations may update the table from another thread, so every access goes
            // through this lock.
            lock (written)
            {
                if (written.TryGetValue(key, out value))
                    return value;
            }
            // A missing key gives an empty string, never null, so callers can Trim or parse
            // without a null check.
            return ConfigurationManager.AppSettings[key] ?? string.Empty;
        }

        /// <summary>
        /// True when the setting holds the given value (compared without case).
        /// </summary>
        public static bool GetAppSetElement(string key, string trueValue)
        {
            // For example, a stored " 1 " is true for "1"; an unset key is false for any non-empty
            // trueValue.
            return string.Equals(GetAppSetElement(key).Trim(), trueValue, StringComparison.OrdinalIgnoreCase);
        }

        public static int GetAppSetElement(string key, int defaultValue)
        {
            int value;
            // Text that isn't an int, such as "12a" or empty, gives defaultValue.
            return int.TryParse(GetAppSetElement(key), out value) ? value : defaultValue;
        }

        public static void SetConfigurations(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // A new key is added and an existing one overwritten.
            if (config.AppSettings.Settings[key] == null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
            else
            {
                config.AppSettings.Settings[key].Value = value;
            }
            // Saves the changed settings to the program's config file.
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            lock (written)
            {
                // Recorded only after Save returned, so a failed save leaves reads unchanged. From
                // here on, the key is read from written.
                written[key] = value;
            }
        }

        /// <summary>
        /// A colour kept by name or as #RRGGBB; the default when the setting is empty.
        /// </summary>
        public static Color GetColor(string key, Color defaultColor)
        {
            string value = GetAppSetElement(key);
            // Empty or blank text gives the default; text FromHtml can't read throws.
            return string.IsNullOrWhiteSpace(value) ? defaultColor : ColorTranslator.FromHtml(value);
        }

        public static void SetColor(string key, Color color)
        {
            // ToHtml gives a name for named colours and #RRGGBB otherwise, with no alpha, which
            // are the forms GetColor reads.
            SetConfigurations(key, ColorTranslator.ToHtml(color));
        }

        public static bool GetShowPayRoll()
        {
            // True only when the trimmed value is "1".
            return GetAppSetElement("ShowPayRoll", "1");
        }

        public static string GetFeedbackEmail()
        {
            return GetAppSetElement("FeedbackEmail");
        }

        public static string GetSoftwareVersion()
        {
            return GetAppSetElement("SoftwareVersion");
        }

        public static void SetSoftwareVersion(string version)
        {
            SetConfigurations("SoftwareVersion", version);
        }

        public static void GetCalculateDate(out string beginDate, out string endDate)
        {
            beginDate = GetAppSetElement("CalculateBeginDate");
            endDate = GetAppSetElement("CalculateEndDate");
        }

        public static void SetCalculateDate(string beginDate, string endDate)
        {
            SetConfigurations("CalculateBeginDate", beginDate);
            // Two separate writes, each of which saves the file.
            SetConfigurations("CalculateEndDate", endDate);
        }

        public static bool GetParameterUsePunchState()
        {
            return GetAppSetElement("UsePunchState", "1");
        }

        public static LocalTaskPlan GetLocaleTaskPlan()
        {
            return GetSettings<LocalTaskPlan>();
        }

        public static TransePhoto GetTransePhoto()
        {
            return GetSettings<TransePhoto>();
        }

        public static WDMSSettings GetWDMSSettings()
        {
            return GetSettings<WDMSSettings>();
        }

        public static PushServiceSetting GetPushServiceSetting()
        {
            return GetSettings<PushServiceSetting>();
        }

        /// <summary>
        /// A settings object whose properties are each kept under their own name.
        /// </summary>
        private static T GetSettings<T>() where T : new()
        {
            T settings = new T();
            foreach (var property in typeof(T).GetProperties())
            {
                string value = GetAppSetElement(property.Name);
                // Read-only properties and unset settings keep what the constructor gave.
                if (property.CanWrite && !string.IsNullOrEmpty(value))
                {
                    // Convert.ChangeType turns the text into the property's type, e.g. "30" for an
                    // int. A bool needs "True" or "False", and text that doesn't convert throws.
                    property.SetValue(settings, Convert.ChangeType(value, property.PropertyType));
                }
            }
            return settings;
        }
    }
}
