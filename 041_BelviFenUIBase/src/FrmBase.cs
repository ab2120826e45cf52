using DevExpress.XtraEditors;
using BelviFen.Language;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// Base of the program's dialogs: texts in the current language and message boxes.
    /// </summary>
    public class FrmBase : XtraForm
    {
        protected ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();

        /// <summary>
        /// The caption in the window's title bar.
        /// </summary>
        public string FormCaption
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// The text of the key; the key itself when none is given and the key is unknown.
        /// </summary>
        protected string GetText(string key, string defaultValue = null)
        {
            return defaultValue == null ? crm.GetString(key) : crm.GetString(key, defaultValue);
        }

        protected void ShowError(string message)
        {
            XtraMessageBoxHelper.Error(message);
        }

        protected void ShowInfo(string message)
        {
            XtraMessageBoxHelper.Information(message);
        }
    }
}
