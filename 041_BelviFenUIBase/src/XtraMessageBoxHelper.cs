using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.Language;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// Message boxes with captions in the current language.
    /// </summary>
    public class XtraMessageBoxHelper
    {
        protected static ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();

        public static void Information(string msg)
        {
            XtraMessageBox.Show(msg, crm.GetString("MsgInformationStr"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        public static void Info(string msg)
        {
            Information(msg);
        }

        /// <summary>
        /// No is the default button, so Enter does not confirm.
        /// </summary>
        public static DialogResult ConfirmYesNo(string msg)
        {
            return XtraMessageBox.Show(msg, crm.GetString("MsgquestionStr"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        public static DialogResult Confirm(string msg, string caption = null)
        {
            return XtraMessageBox.Show(msg, caption ?? crm.GetString("MsgconfirmStr"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// For what cannot be undone: a warning, with No as the default button.
        /// </summary>
        public static DialogResult ConfirmWarning(string msg)
        {
            return XtraMessageBox.Show(msg, crm.GetString("MsgconfirmStr"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
        }

        public static void Error(string msg)
        {
            XtraMessageBox.Show(msg, crm.GetString("MsgErrorStr"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Takes the captions of the language just chosen.
        /// </summary>
        public static void ChangeLangeuage()
        {
            crm = BelviFen.Language.Language.GetLanguageRes();
        }
    }
}
