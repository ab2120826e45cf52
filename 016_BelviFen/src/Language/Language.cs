using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Resources;

// The texts of Strings.resx are the English ones.
[assembly: NeutralResourcesLanguage("en-US")]

namespace BelviFen.Language
{
    /// <summary>
    /// The language the screens are shown in. Only English strings ship; another culture falls back to them.
    /// </summary>
    public static class Language
    {
        internal static readonly ResourceManager strings = new ResourceManager("BelviFen.Language.Strings", typeof(Language).Assembly) { IgnoreCase = true };

        public static CultureInfo CurrentCulture { get; set; } = new CultureInfo("en-US");

        public static ResourcesManagement GetLanguageRes()
        {
            return new ResourcesManagement(strings);
        }

        public static ResourcesManagement GetReportPreviewLanguageRes()
        {
            return new ResourcesManagement(strings);
        }

        /// <summary>
        /// The culture name (zh-CN) of a short name (cn) kept in cfg.ini, looked up in the config
        /// section BelviFenLanguage; a name that is no short name is taken as a culture name (ru_RU).
        /// </summary>
        public static string GetCultureName(string shortName)
        {
            KeyValueConfigurationElement element = Settings().FirstOrDefault(e => string.Equals(e.Value, shortName, System.StringComparison.OrdinalIgnoreCase));
            return element != null ? element.Key : shortName.Replace('_', '-');
        }

        /// <summary>
        /// The short name of a culture name; null asks for the current culture's.
        /// </summary>
        public static string GetCultureShortName(string cultureName)
        {
            cultureName = cultureName ?? CurrentCulture.Name;
            KeyValueConfigurationElement element = Settings().FirstOrDefault(e => string.Equals(e.Key, cultureName, System.StringComparison.OrdinalIgnoreCase));
            return element != null ? element.Value : new CultureInfo(cultureName).TwoLetterISOLanguageName;
        }

        private static KeyValueConfigurationElement[] Settings()
        {
            LanguageSection section = ConfigurationManager.GetSection("BelviFenLanguage") as LanguageSection;
            return section == null ? new KeyValueConfigurationElement[0] : section.Settings.Cast<KeyValueConfigurationElement>().ToArray();
        }
    }

    public class ResourcesManagement
    {
        private readonly ResourceManager manager;

        public ResourcesManagement() : this(Language.strings)
        {
        }

        public ResourcesManagement(ResourceManager manager)
        {
            this.manager = manager;
        }

        /// <summary>
        /// The text of the key in the current language; the key itself when there is none.
        /// </summary>
        public string GetString(string key)
        {
            return GetString(key, key);
        }

        /// <summary>
        /// The text of the key in the current language; the default when there is none.
        /// </summary>
        public string GetString(string key, string defaultValue)
        {
            if (string.IsNullOrEmpty(key))
            {
                return defaultValue;
            }
            return manager.GetString(key, Language.CurrentCulture) ?? defaultValue;
        }
    }
}
