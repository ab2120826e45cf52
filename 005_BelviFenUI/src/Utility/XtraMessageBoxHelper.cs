/*
 * Shows DevExpress message boxes with localized captions for information, errors and two kinds of
 * yes/no question. Captions are looked up by resource key from a resource manager cached in a
 * static field. After a language change, ReLoadLanguage must be called, or later dialogs keep the
 * old captions.
 */
using System.Text;
using BelviFen.Language;
using BelviFen.Global;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace BelviFen.UI.Utility
{
    public class XtraMessageBoxHelper
    {
        protected static ResourcesManagement crm = Language.Language.GetLanguageRes();
        public static void Information(string msg)
        {
            XtraMessageBox.Show(msg, crm.GetString("MsgInformationStr"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult ConfirmYesNo(string msg)
        {
            // No is the default button, so pressing Enter declines.
            return XtraMessageBox.Show(msg, crm.GetString("MsgquestionStr"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        public static DialogResult Confirm(string msg)
        {
            // Uses a warning icon and the message box's own default button.
            return XtraMessageBox.Show(msg, crm.GetString("MsgconfirmStr"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }

        public static void Error(string msg)
        {
            XtraMessageBox.Show(msg, crm.GetString("MsgErrorStr"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        public static void ReLoadLanguage()
        {
            crm = Language.Language.GetLanguageRes();
        }
    }

   
}
