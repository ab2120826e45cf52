using System;
using System.Configuration;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// Reads and writes the appSettings of the program's config file.
    /// </summary>
    public static class AppSettingHelper
    {
        public static string GetAppSetElement(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? string.Empty;
        }

        /// <summary>
        /// True when the setting holds the given value (compared without case).
        /// </summary>
        public static bool GetAppSetElement(string key, string trueValue)
        {
            return string.Equals(GetAppSetElement(key).Trim(), trueValue, StringComparison.OrdinalIgnoreCase);
        }

        public static int GetAppSetElement(string key, int defaultValue)
        {
            int value;
            return int.TryParse(GetAppSetElement(key), out value) ? value : defaultValue;
        }

        public static void SetConfigurations(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[key] == null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
            else
            {
                config.AppSettings.Settings[key].Value = value;
            }
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
