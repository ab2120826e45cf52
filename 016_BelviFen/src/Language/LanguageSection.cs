using System.Configuration;

namespace BelviFen.Language
{
    /// <summary>
    /// The config section BelviFenLanguage: one entry per language the program offers, culture
    /// name as key and short name as value (add key="zh-CN" value="CN").
    /// </summary>
    public class LanguageSection : ConfigurationSection
    {
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public KeyValueConfigurationCollection Settings
        {
            get { return (KeyValueConfigurationCollection)base[""]; }
        }
    }
}
