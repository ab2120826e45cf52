/*
 * Lets the operator pick which kinds of data to send to terminals, with one box that selects all.
 * UploadData2Terminal copies the box states and the localized texts into static members of
 * UploadSettingsThread, then starts a background thread on BeginUpload. Messages from that thread
 * come back through PopupMessage and are passed to the AddItem delegate, so AddItem must be
 * assigned before an upload starts. CheckUploadItem reports whether at least one box is ticked.
 */
#region

using System;
using System.Collections.Generic;

#endregion

namespace BelviFen.UI.Access {
    public partial class UploadSetting : BelviFen.UI.Base.ModuleBase , BelviFen.UI.Interfaces.IUpload2Terminal {

        #region Feilds

        #region Public Fields
        /// <summary>
        /// Receives each progress message, with its terminal id and a finished flag; PopupMessage
        /// calls it without a null check.
        /// </summary>
        public BelviFen.UI.Base.PopMessage.AddItemsToPopWindow AddItem;

        #endregion Public Fields

        #endregion Feilds

        public UploadSetting()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes captions onto the controls
            // created there.
            LoadText();
        }

        public override void LoadText()
        {
            checkBtnSelectAll.Text = crm.GetString("SelectAll", "Select all");
            GCUploadUser.Text = crm.GetString("Employee", "Employee");
            GCUploadAccSettings.Text = crm.GetString("AccessControl", "Access control");
            // These keys default to an empty string, so a missing resource leaves the box with no
            // caption.
            cbxUserInfo.Text = crm.GetString("ACCEmployeeInfo", "");
            cbxFingerprint.Text = crm.GetString("ACCTemplate", "");
            cbxTimeZone.Text = crm.GetString("ACCTimeZone", "");
            cbxAccGroup.Text = crm.GetString("ACCGroup", "");
            cbxUnlockCombination.Text = crm.GetString("ACCUnlockComb", "");
            cbxUserPrivilege.Text = crm.GetString("ACCUserGroup", "");
            cbxHolidaySetting.Text = crm.GetString("ACCHolidaySetting", "");
        }

        #region UI处理

        private void checkBtnSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit checkBtnSelectAll = (DevExpress.XtraEditors.CheckEdit)sender;

            SetChecked(checkBtnSelectAll.Checked);

        }

        /// <summary>
        /// Leaves cbxHolidaySetting untouched, since the designer makes it invisible and select-all
        /// never reaches it.
        /// </summary>
        private void SetChecked(bool isChecked)
        {
            //用户数据
            cbxUserInfo.Checked = isChecked;
            cbxFingerprint.Checked = isChecked;

            //门禁相关
            cbxTimeZone.Checked = isChecked;
            cbxAccGroup.Checked = isChecked;
            cbxUnlockCombination.Checked = isChecked;
            cbxUserPrivilege.Checked = isChecked;
        }
        #endregion UI处理

        #region 验证

        /// <summary>
        /// 检查有没有去选择要下传的数据项【IUpload2Terminal的实现】
        /// </summary>
        public bool CheckUploadItem()
        {

            // cbxHolidaySetting counts here even though it is hidden, so a holiday box ticked in
            // code alone is enough to pass.
            if (!cbxUserInfo.Checked && !cbxFingerprint.Checked && !cbxTimeZone.Checked && !cbxAccGroup.Checked &&
                !cbxUnlockCombination.Checked && !cbxUserPrivilege.Checked && !cbxHolidaySetting.Checked)
            {
                return false;
            }
            return true;
        }
        #endregion 验证

        #region 下传数据

        /// <summary>
        /// 进行数据下传的外部函数【IUpload2Terminal的实现】
        /// </summary>
        public bool UploadData2Terminal(List<BelviFen.Entities.Terminals.Terminal> terminals)
        {
            // These are set on the type itself, so they are shared state; a second upload
            // overwrites the values of the first.
            UploadSettingsThread.bUploadUserInfo = cbxUserInfo.Checked;
            UploadSettingsThread.bUploadTemplate = cbxFingerprint.Checked;
            UploadSettingsThread.bUploadTimeZone = cbxTimeZone.Checked;
            UploadSettingsThread.bUploadAccGroup = cbxAccGroup.Checked;
            UploadSettingsThread.bUploadUnlockComb = cbxUnlockCombination.Checked;
            UploadSettingsThread.bUploadUserPriviledge = cbxUserPrivilege.Checked;
            UploadSettingsThread.bUploadHolidaySetting = cbxHolidaySetting.Checked;
            UploadSettingsThread.acHoliday = crm.GetString("ACCHolidaySetting", "");
            UploadSettingsThread.uploadData2Terminal = crm.GetString("UploadDataToTerminal", "");
            UploadSettingsThread.uploadData2TerSuccess = crm.GetString("UploadDataToTerSuc", "");
            UploadSettingsThread.empInfo = crm.GetString("ACCEmployeeInfo", "");
            UploadSettingsThread.empTemplate = crm.GetString("ACCTemplate", "");
			UploadSettingsThread.acTimezone = crm.GetString("ACCTimeZone", "");
			UploadSettingsThread.acGroup = crm.GetString("ACCGroup", "");
			UploadSettingsThread.acUnlockComb = crm.GetString("ACCUnlockComb", "");
			UploadSettingsThread.acUserGroup = crm.GetString("ACCUserGroup", "");

            UploadSettingsThread.connectFailedStr = crm.GetString("ConnectFailed", "");
            UploadSettingsThread.connect2Ter = crm.GetString("Connect2Ter", "");
            UploadSettingsThread.ShowPopForm = true;
            // The thread gets the caller's list object, so changes to that list after this call
            // can affect the upload.
            UploadSettingsThread.lst_TerList = terminals;
            UploadSettingsThread.PopupMsg = PopupMessage;
            // IsBackground lets the process exit without waiting for an upload still in progress.
            System.Threading.Thread t = new System.Threading.Thread(UploadSettingsThread.BeginUpload) { IsBackground = true };
            t.Start();

            // This returns false as soon as the thread starts, so the result does not show
            // success; the outcome arrives only through PopupMessage.
            return false;
        }
        #endregion 下传数据

        /// <summary>
        /// Runs on the upload thread and passes each message straight to AddItem.
        /// </summary>
        private void PopupMessage(string message, int terminal_id, bool finished)
        {
            AddItem(message, terminal_id, finished);
        }
    }
}
