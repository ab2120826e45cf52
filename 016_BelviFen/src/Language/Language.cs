using System.Globalization;
using System.Resources;

namespace BelviFen.Language
{
    /// <summary>
    /// The language the screens are shown in. Only English strings ship; another culture falls back to them.
    /// </summary>
    public static class Language
    {
        private static readonly ResourceManager strings = new ResourceManager("BelviFen.Language.Strings", typeof(Language).Assembly);

        public static CultureInfo CurrentCulture { get; set; } = new CultureInfo("en-US");

        public static ResourcesManagement GetLanguageRes()
        {
            return new ResourcesManagement(strings);
        }

        public static ResourcesManagement GetReportPreviewLanguageRes()
        {
            return new ResourcesManagement(strings);
        }
    }

    public class ResourcesManagement
    {
        private readonly ResourceManager manager;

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
