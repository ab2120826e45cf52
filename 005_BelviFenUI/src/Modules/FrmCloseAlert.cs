/*
 * Shows the saved main-window close behaviour from application settings, "CloseMethodGroup" ("0"
 * hide, "1" exit) and "AgainPrompt" ("1" means checked), as two radio buttons and a check box with
 * localized captions. Load fills the captions and then the choices; Apply writes both settings
 * back and returns OK, while the close picture returns Cancel without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.Language;
using System.Configuration;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Modules
{
    public partial class FrmCloseAlert : FrmBase
    {
        public FrmCloseAlert()
        {
            InitializeComponent();
        }
      
        /// <summary>
        /// reset the language
        /// </summary>
        private void ReloadLangue()
        {
            this.FormCaption = crm.GetString("FrmCloseAlert_Caption", "");
            this.lblWhenClose.Text = crm.GetString("FrmCloseAlert_lblWhenClose", "");
            this.rbHide.Text = crm.GetString("FrmCloseAlert_rbHide", "");
            this.rbExit.Text = crm.GetString("FrmCloseAlert_rbExit", "");
            this.chkNexttime.Text = crm.GetString("FrmCloseAlert_chkNexttime", "");
            this.btnSave.Text = crm.GetString("FrmCloseAlert_btnSave", "");
        }

        #region Form Load Event

        private void FrmCloseAlert2_Load(object sender, EventArgs e)
        {
            this.ReloadLangue();

            string groupValue = AppSettingHelper.GetAppSetElement("CloseMethodGroup");
            string nextPrompt = AppSettingHelper.GetAppSetElement("AgainPrompt");
           
            // Only "0" and "1" are recognised; any other stored value, such as "" or "2", falls
            // through to hide.
            if (groupValue.Equals("0"))
            {
                rbHide.Checked = true;
            }
            else if (groupValue.Equals("1"))
            {
                rbExit.Checked = true;
            }
            else
            {
                rbHide.Checked = true;
            }

            // Only the exact string "1" checks the box; values such as "true" or "" leave it
            // unchecked.
            if (nextPrompt.Equals("1"))
            {
                this.chkNexttime.Checked = true;
            }
            else
            {
                this.chkNexttime.Checked = false;
            }            
        }

        #endregion

        #region btnSave_Click Event

        private void btnSave_Click(object sender, EventArgs e)
        {
                        
            string groupValue = "1",promValue="0";
            
            // Only rbHide is tested, so if neither radio button is checked the saved value is "1",
            // exit.
            if (rbHide.Checked == true)
            {
                groupValue = "0";
            }
            else
            {
                groupValue = "1";
            }

            promValue = chkNexttime.Checked == true ? "1" : "0";

            // Written through AppSettingHelper, which the main window reads the choice back from.
            AppSettingHelper.SetConfigurations("CloseMethodGroup", groupValue);
            AppSettingHelper.SetConfigurations("AgainPrompt", promValue);

            // Set only after both settings are written; on a modal form this closes it and
            // ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }

        #endregion

        /// <summary>
        /// 取消对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picClose_Click(object sender, EventArgs e)
        {
            // Nothing is written here, so the stored settings stay as they were before the dialog
            // opened.
            DialogResult = DialogResult.Cancel;
        }
    }
}
