using DevExpress.XtraEditors;
using BelviFen.Language;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// Base of the screens the main window shows beside its menus.
    /// </summary>
    public class ModuleBase : XtraUserControl
    {
        protected ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();

        /// <summary>
        /// True when the screen's DeleteData deletes the record; else the main window's list does.
        /// </summary>
        public bool DeleteByActionMethod { get; set; }

        /// <summary>
        /// Whether the screen lays a waiting layer over itself while it loads (the dashboard's cards
        /// lay their own).
        /// </summary>
        public bool ShowWaitingLayer { get; set; }

        /// <summary>
        /// Puts the texts of the current language on the screen.
        /// </summary>
        public virtual void LoadText()
        {
        }

        /// <summary>
        /// Takes the texts of the language just chosen.
        /// </summary>
        public void ReLoadLanguage()
        {
            crm = BelviFen.Language.Language.GetLanguageRes();
        }

        /// <summary>
        /// Called before the main window takes the screen away.
        /// </summary>
        public virtual void DoBeforeParentLost()
        {
        }

        protected string GetText(string key, string defaultValue = null)
        {
            return defaultValue == null ? crm.GetString(key) : crm.GetString(key, defaultValue);
        }
    }
}
