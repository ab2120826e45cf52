/*
 * Edits one stored terminal record and talks to the physical device behind it. LoadData copies a
 * Terminal into the fields, getData validates and copies them back, and SaveData hands the result
 * to the data-access object for create or update. current_ter is the record being edited,
 * clone_ter is a snapshot of its last loaded or saved state for change detection, and pre_ter is
 * the record shown before a new one was appended. The connection test reads counts and settings
 * from the device into the read-only boxes, and the management buttons send one command each to
 * the device without touching the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.UI.Utility;
using BelviFen.UI.Interfaces;

namespace BelviFen.UI.Modules.Config
{
    using Terminal = BelviFen.DomainModel.Entities.Terminal; // the older model's terminal, not the older terminal library
    /// <summary>
    /// Terminal management
    /// </summary>
    public partial class TerminalManagement : BaseModule, IActionBase
    {
        #region Private constant variable
        /// <summary>
        /// The position in this array is the value sent to the device. The load handler fills the
        /// format combo in this order, and the management handler passes the combo's SelectedIndex
        /// to SetDeviceDateFormat, so reordering entries changes which format is sent.
        /// </summary>
        public static readonly string[] DateFormat = new string[] { "YY-MM-DD", "YY/MM/DD", "YY.MM.DD", 
            "MM-DD-YY", "MM/DD/YY", "MM.DD.YY", "DD-MM-YY", "DD/MM/YY", "DD.MM.YY", "YYYYMMDD" };
        #endregion
        #region Constructor
        public TerminalManagement()
        {
            InitializeComponent();
            DeleteByActionMethod = true;
        }
        #endregion
        #region Private variable
        /// <summary>
        /// These strings are filled from the resource manager in ReloadLanguage; only invalidValue
        /// has a text before that runs.
        /// </summary>
        string shouldInput = string.Empty,
            dataRepeat = string.Empty,
            connect_succ = string.Empty, connect_failed = string.Empty,
            successfully_str = string.Empty, oldIP = string.Empty, CodeRepeat = string.Empty, failed_str = string.Empty,
            invalidValue = "Invalid Value";

        /// <summary>
        /// A null snapshot means no record is open, and SaveNewData then never prompts.
        /// </summary>
        Terminal clone_ter = null;
        /// <summary>
        /// An id of 0 marks a record that has not been stored yet; SaveData, DeleteData and
        /// IActionBase.SaveData branch on it.
        /// </summary>
        Terminal current_ter = null;
        /// <summary>
        /// DeleteData reloads this record when an unsaved new record is discarded.
        /// </summary>
        Terminal pre_ter = null;
        BelviFen.DAL.DLL.Terminal.Terminal Ter_DAL = new BelviFen.DAL.DLL.Terminal.Terminal();
        /// <summary>
        /// getData writes this into terminal_no on save. It comes from the loaded record or from a
        /// successful connection test, and ResetInput sets it back to 1.
        /// </summary>
        int terNumber = 1;
        #endregion
        #region Form events
        private void TerminalManagement_Load(object sender, EventArgs e)
        {
            // Language runs first because it rebuilds the kind combo and the status captions that
            // later code indexes into.
            ReloadLanguage();
            TerminalMngCBEDataFormatList.Properties.Items.Clear();
            for (int i = 0; i < DateFormat.Length; i++)
            {
                TerminalMngCBEDataFormatList.Properties.Items.Add(DateFormat[i]);
            }
            if (TerminalMngCBEDataFormatList.Properties.Items.Count > 0)
            {
                TerminalMngCBEDataFormatList.SelectedIndex = 0;
            }

            // All four panels stay disabled until LoadData or AppendNewData opens a record.
            SetButtonEnabled(false);
        }
        private void ReloadLanguage()
        {
            //Message
            shouldInput = crm.GetString("MsgShouldInput");
            dataRepeat = crm.GetString("MsgCodeRepeat");
            connect_succ = crm.GetString("ConnectSuccessfully");
            connect_failed = crm.GetString("ConnectFailed");
            successfully_str = crm.GetString("SuccessfullyString");
            failed_str = crm.GetString("FailedString");
            invalidValue = crm.GetString("MsgInvalidValue");
            CodeRepeat = crm.GetString("ExistIP");
            // Status index 0 is Active and 1 is Inactive; terminal_status stores this index
            // directly.
            TerminalMngTerStatus.Properties.Items[0].Description = crm.GetString("TerminalMngActive");
            TerminalMngTerStatus.Properties.Items[1].Description = crm.GetString("TerminalMngInactive");
            // The kind combo is rebuilt on each call, and its index (0 or 1) is stored as
            // terminal_kind.
            cmbTerminalKind.Properties.Items.Clear();
            cmbTerminalKind.Properties.Items.Add(crm.GetString("TerminalKind0", "Time Attendance"));
            cmbTerminalKind.Properties.Items.Add(crm.GetString("TerminalKind1", "Access Control"));
            cmbTerminalKind.SelectedIndex = 0;
        }
        #endregion
        #region Interface member methods
        /// <summary>
        /// Set Button enabled states.
        /// </summary>
        /// <param name="enabled"></param>
        private void SetButtonEnabled(bool enabled)
        {
            // Unlike ControlEnable, this also switches the status box, which keeps the status
            // editable while an inactive terminal's other panels are disabled.
            TerminalMngStatus.Enabled = enabled;
            TerminalMngConInfo.Enabled = enabled;
            TerminalMngTerInfo.Enabled = enabled;
            TerminalMngManagement.Enabled = enabled;
        }

        /// <summary>
        /// Reset input data
        /// </summary>
        private void ResetInput()
        {
            TerminalMngTerStatus.Properties.Items[0].Value = true;
            TerminalMngTxtName.Text = "";
            TerminalMngTxtIP.Text = "";
            TerminalMngTxtPort.Text = "4370";
            TerminalMngTxtTerType.Text = "";
            TerminalMngTxtDateFormat.Text = "";
            TerminalMngTxtAGRVer.Text = "";
            TerminalMngTxtUsers.Text = "0";
            TerminalMngTxtFingerprints.Text = "0";
            TerminalMngTxtFaces.Text = "0";
            TerminalMngTxtPunches.Text = "0";
            TerminalMngCBEDataFormatList.SelectedIndex = 0;
            TerminalMngTxtKey.Text = string.Empty;
            TerminalMngTxtZEM.Text = string.Empty;
            cmbTerminalKind.SelectedIndex = 0;
            // Clearing the snapshot and previous record here means a reset form raises no save
            // prompt and has nothing to revert to.
            terNumber = 1;
            clone_ter = null;
            pre_ter = null;
            SetButtonEnabled(false);
        }
        private void ControlEnable(bool available)
        {
            TerminalMngConInfo.Enabled = available;
            TerminalMngTerInfo.Enabled = available;
            TerminalMngManagement.Enabled = available;
        }

        /// <summary>
        /// Check input data,this is validate whether inputting date is null,whether repeart fo id.
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputData()
        {
            // The checks run in order and stop at the first failure, so at most one field shows an
            // error icon.
            this.errorProvider1.Clear();
            if (string.IsNullOrEmpty(TerminalMngTxtName.Text))
            {
                errorProvider1.SetError(TerminalMngTxtName, shouldInput);
                return false;
            }

            if (string.IsNullOrEmpty(TerminalMngTxtIP.Text))
            {
                errorProvider1.SetError(TerminalMngTxtIP, shouldInput);
                return false;
            }
            if (string.IsNullOrEmpty(TerminalMngTxtPort.Text))
            {
                errorProvider1.SetError(TerminalMngTxtPort, shouldInput);
                return false;
            }
            if (!UValidationHelper.IsNumeric(TerminalMngTxtPort.Text.Trim()))
            {
                errorProvider1.SetError(TerminalMngTxtPort, invalidValue);
                return false;
            }
            if (oldIP != TerminalMngTxtIP.Text && this.Ter_DAL.GetTerminalByIP(TerminalMngTxtIP.Text.Trim()).Count > 0)
            {
                errorProvider1.SetError(TerminalMngTxtIP, CodeRepeat);
                return false;
            }
            errorProvider1.Clear();
            return true;
        }

        /// <summary>
        /// Find MainForm.
        /// </summary>
        /// <returns></returns>
        private MainForm FindMainForm()
        {
            // Walks up the Parent chain to the first Form and casts it. The module is expected to
            // be hosted inside a MainForm.
            Control con = this.Parent;
            while (!(con is Form))
            {
                con = con.Parent;
            }

            return (MainForm)con;
        }

        /// <summary>
        /// Get the data from control.
        /// </summary>
        /// <param name="tempTerminal"></param>
        /// <returns></returns>
        private bool getData(ref Terminal tempTerminal)
        {
            // Validation comes first, so on failure the passed terminal is neither created nor
            // changed.
            if (!ValidateInputData())
            {
                return false;
            }

            // A null target gets a new Terminal, and the snapshot becomes a blank copy of it, so
            // the record counts as changed against that blank state.
            if (tempTerminal == null)
            {
                tempTerminal = new Terminal();
                clone_ter = SerializationHelper.CloneObject(tempTerminal) as Terminal;
            }
            tempTerminal.terminal_name = TerminalMngTxtName.Text;
            tempTerminal.terminal_port = int.Parse(TerminalMngTxtPort.Text);
            tempTerminal.terminal_tcpip = TerminalMngTxtIP.Text;
            // The connection type is fixed at 1 and is not read from any control.
            tempTerminal.terminal_connecttype = 1;
            // terminal_no is not read from the form. It is the loaded record's number, replaced by
            // whatever a successful connection test reports; a reset form starts at 1.
            tempTerminal.terminal_no = terNumber;
            tempTerminal.terminal_status = TerminalMngTerStatus.SelectedIndex;
            tempTerminal.terminal_port = int.Parse(TerminalMngTxtPort.Text);
            // The counts come from the read-only boxes, which ResetInput, LoadData and the
            // connection test fill with numbers.
            tempTerminal.terminal_users = int.Parse(TerminalMngTxtUsers.Text);
            tempTerminal.terminal_fingerprints = int.Parse(TerminalMngTxtFingerprints.Text);
            tempTerminal.terminal_punches = int.Parse(TerminalMngTxtPunches.Text);
            // Faces, date format and algorithm version are kept in the generic iuser1, cuser1 and
            // cuser2 fields; LoadData reads them back from the same fields.
            tempTerminal.iuser1 = int.Parse(TerminalMngTxtFaces.Text);
            tempTerminal.cuser1 = TerminalMngTxtDateFormat.Text;
            tempTerminal.cuser2 = TerminalMngTxtAGRVer.Text;
            tempTerminal.terminal_type = TerminalMngTxtTerType.Text;
            tempTerminal.terminal_connectpwd = TerminalMngTxtKey.Text;
            tempTerminal.terminal_zem = TerminalMngTxtZEM.Text;
            tempTerminal.terminal_kind = cmbTerminalKind.SelectedIndex;
            return true;
        }

        /// <summary>
        /// Save data.
        /// </summary>
        /// <param name="currentCode">Return current code when save success.</param>
        /// <returns>Returns save success of fail.</returns>
        object IActionBase.SaveData(out bool isNew)
        {
            // isNew is decided before saving, from whether there is no record or it has id 0. The
            // call returns the saved terminal on success and null on failure.
            isNew = current_ter == null || current_ter.id == 0;
            string code;
            return SaveData(out code) ? current_ter : null;
        }

        /// <summary>
        /// Cancel only drops the record being added; a stored record shown stays.
        /// </summary>
        bool IActionBase.DeleteData(bool cancel)
        {
            // Cancelling a stored record returns false without deleting anything. Cancelling an
            // unsaved new record, or any non-cancel call, goes to DeleteData, which for an id-0
            // record reverts to pre_ter instead of deleting.
            return !(cancel && current_ter != null && !current_ter.id.Equals(0)) && DeleteData();
        }

        public bool SaveData(out string currentCode)
        {
            bool result = false;
            // The code is built from the trimmed name before saving and is set even when the save
            // fails.
            currentCode = SpecialString.split_datalist + TerminalMngTxtName.Text.Trim();
            if (getData(ref current_ter))
            {
                // Records with id 0 are created, and all others are updated.
                if (current_ter.id.Equals(0))
                {
                    result = Ter_DAL.Create(current_ter);
                }
                else
                {
                    result = Ter_DAL.Update(current_ter);
                }
                if (result)
                {
                    // Only after a successful save are oldIP and the snapshot refreshed. The
                    // record's own IP then passes the duplicate check, and ChangedData reports no
                    // change until the next edit.
                    oldIP = current_ter.terminal_tcpip;
                    clone_ter = SerializationHelper.CloneObject(current_ter) as Terminal;
                }
            }
            return result;
        }
        /// <summary>
        /// <para>Save data based on record status, such as the form to switch to other record previously observed data change, will pop up save tips,</para>
        /// </summary>
        /// <returns></returns>
        public bool SaveNewData()
        {
            // Prompts only when a record is open and its fields differ from the snapshot. On Yes
            // the save is delegated to the main form and true is returned; No, no change, or no
            // record returns false.
            if (clone_ter != null && ChangedData() && XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ConfirmIfChange")) == DialogResult.Yes)
            {
                FindMainForm().SaveNewData();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Append terminal.
        /// </summary>
        /// <returns>Returns revice whether data set add data is available</returns>
        public bool AppendNewData()
        {
            // Pending edits are offered for saving before the form is cleared for the new record.
            SaveNewData();
            int c = this.Ter_DAL.GetTerminalCount();
            // Refuses once the stored count reaches the licence limit. For example, with a limit
            // of 5 and 5 terminals stored, the message shows 5 and the form is left unchanged.
            if (c >= GlobaVarrible.limitDevices)
            {
                string msg = crm.GetString("LicenseDevicesLimit");
                string message = string.Empty;
                message = string.Format(msg, GlobaVarrible.limitDevices);
                XtraMessageBoxHelper.Information(message);
                return false;
            }
            ResetInput();
            if (current_ter != null)
            {
                // The record on screen is remembered so that cancelling the new one can bring it
                // back.
                pre_ter = current_ter;
            }
            current_ter = new Terminal();
            clone_ter = SerializationHelper.CloneObject(current_ter) as Terminal;
            // An empty oldIP makes the duplicate check apply to every address typed for the new
            // record.
            oldIP = string.Empty;
            SetButtonEnabled(true);
            TerminalMngTerStatus.SelectedIndex = 0;
            errorProvider1.Clear();
            return true;
        }

        /// <summary>
        /// Delete data.
        /// </summary>
        /// <returns>Returns revice whether delete is available</returns>
        public bool DeleteData()
        {
            // Returns true only when a stored record is removed from the database. Discarding an
            // unsaved record returns false even though the form changes.
            bool result = false;
            if (current_ter != null)
            {
                if (current_ter.id.Equals(0))
                {
                    // An unsaved record is never sent to the data layer. The form shows the
                    // previous record again, or, with none, clears and disables deleting.
                    if (pre_ter != null)
                    {
                        LoadData(pre_ter);
                    }
                    else
                    {
                        current_ter = null;
                        CCurrentRecord.AllowDelete = false;
                        ResetInput();
                    }
                }
                else if (Ter_DAL.Delete(current_ter))
                {
                    current_ter = null;
                    ResetInput();
                    result = true;
                }
            }
            errorProvider1.Clear();
            return result;
        }
        /// <summary>
        /// Load data.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool LoadData(object model)
        {
            // Anything that is not a Terminal, including null, clears the form.
            current_ter = model as Terminal;
            if (current_ter != null)
            {
                // The snapshot is taken before the fields are filled, so ChangedData compares
                // edits against the record as loaded.
                clone_ter = SerializationHelper.CloneObject(current_ter) as Terminal;
                SetButtonEnabled(true);
                // Panels enable only for status 0 (Active). Setting SelectedIndex next raises
                // SelectedIndexChanged, which applies the same rule again.
                ControlEnable(current_ter.terminal_status == 0);
                TerminalMngTerStatus.SelectedIndex = current_ter.terminal_status;
                TerminalMngTxtName.Text = current_ter.terminal_name;
                TerminalMngTxtIP.Text = current_ter.terminal_tcpip;
                TerminalMngTxtPort.Text = current_ter.terminal_port.ToString();
                TerminalMngTxtTerType.Text = current_ter.terminal_type;
                TerminalMngTxtDateFormat.Text = current_ter.cuser1;
                TerminalMngTxtAGRVer.Text = current_ter.cuser2;
                TerminalMngTxtUsers.Text = current_ter.terminal_users.ToString();
                TerminalMngTxtFingerprints.Text = current_ter.terminal_fingerprints.ToString();
                TerminalMngTxtFaces.Text = current_ter.iuser1.ToString();
                TerminalMngTxtPunches.Text = current_ter.terminal_punches.ToString();
                TerminalMngTxtKey.Text = current_ter.terminal_connectpwd;
                TerminalMngTxtZEM.Text = current_ter.terminal_zem;
                cmbTerminalKind.SelectedIndex = current_ter.terminal_kind;
                // The record's number and IP are kept so that saving preserves terminal_no and the
                // duplicate check ignores this record's own address.
                terNumber = current_ter.terminal_no;
                oldIP = current_ter.terminal_tcpip;
            }
            else
            {
                current_ter = null;
                ResetInput();
            }
            TerminalMngTxtName.Focus();
            // Deleting is allowed after every call, including one that cleared the form.
            CCurrentRecord.AllowDelete = true;
            return true;
        }
        #endregion
        #region Buttons event handlers
        /// <summary>
        /// Terminal conncetion test button click event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TerminalMngBtnTestCon_Click(object sender, EventArgs e)
        {
            // The form is validated before connecting, so the IP and port must pass the same
            // checks as a save.
            if (ValidateInputData())
            {
                this.Cursor = Cursors.WaitCursor;
                int key = 0;
                // An empty password box means key 0. The box has a maximum length of 6 and shares
                // the digit-only key filter with the port box.
                if (TerminalMngTxtKey.Text != string.Empty)
                {
                    key = int.Parse(TerminalMngTxtKey.Text);
                }
                BelviFen.Terminal.Terminal ter = new BelviFen.Terminal.Terminal(TerminalMngTxtIP.Text, int.Parse(TerminalMngTxtPort.Text), key);
                string msg = string.Empty;
                if (ter.connect_Net())
                {
                    // The device-reported number replaces terNumber, and getData stores it as
                    // terminal_no on the next save. Nothing here is saved by itself.
                    terNumber = ter.para.terminal_num;
                    msg = connect_succ;
                    // These two calls run before para's counts and date format are copied into the
                    // read-only boxes.
                    ter.CountRecords();
                    ter.GetDeviceDateFormat();
                    TerminalMngTxtTerType.Text = ter.para.product_code;
                    TerminalMngTxtAGRVer.Text = ter.para.template_type;
                    TerminalMngTxtUsers.Text = ter.para.user_count.ToString();
                    TerminalMngTxtFingerprints.Text = ter.para.template_count.ToString();
                    TerminalMngTxtPunches.Text = ter.para.punches_count.ToString();
                    TerminalMngTxtFaces.Text = ter.para.faces.ToString();
                    TerminalMngTxtDateFormat.Text = ter.para.date_fmt;
                    TerminalMngTxtZEM.Text = ter.para.ZEM;
                }
                else
                {
                    msg = connect_failed;
                }
                // The cursor is restored before the blocking message box, on both success and
                // failure.
                this.Cursor = Cursors.Arrow;
                XtraMessageBoxHelper.Information(msg);
            }
        }
        /// <summary>
        /// Terinal status index changed event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TerminalMngTerStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting index 0 (Active) enables the connection, info and management panels;
            // Inactive disables them but leaves the status box itself usable.
            ControlEnable(TerminalMngTerStatus.SelectedIndex == 0);
        }
        /// <summary>
        /// Terminal management button's click event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TermianlMngBtnDateformat_Click(object sender, EventArgs e)
        {
            // All seven management buttons use this handler and are told apart by their Name
            // strings, so renaming a button in the designer stops its case from matching.
            bool result = false;
            DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
            if (!ValidateInputData())
            {
                return;
            }
            switch (btn.Name)
            {
                // Only these four clear actions ask for confirmation; date format, time sync and
                // clearing the administrator run straight away.
                case "TermianlMngBtnClearAllData":
                case "TermianlMngBtnClearUserFP":
                case "TermianlMngBtnClearFP":
                case "TermianlMngBtnClearPunches":
                    if (XtraMessageBoxHelper.ConfirmYesNo(string.Format(crm.GetString("ConfirmAction"), btn.Text))
                        == DialogResult.No)
                    {
                        return;
                    }
                    break;
            }
            this.Cursor = Cursors.WaitCursor;
            string title = btn.Text;
            string msg = string.Empty;
            int key = 0;
            if (TerminalMngTxtKey.Text != string.Empty)
            {
                key = int.Parse(TerminalMngTxtKey.Text);
            }
            // Unlike the connection test, this uses the four-argument constructor with false.
            BelviFen.Terminal.Terminal ter = new BelviFen.Terminal.Terminal(TerminalMngTxtIP.Text,
                int.Parse(TerminalMngTxtPort.Text), false, key);
            // On connection failure the cursor is restored and the failure text is shown, and no
            // command is sent.
            if (!ter.connect_Net())
            {
                this.Cursor = Cursors.Arrow;
                XtraMessageBoxHelper.Information(connect_failed);
                return;
            }
            switch (btn.Name)
            {
                case "TermianlMngBtnDateformat":
                    // The combo index is sent as the format code. For example, choosing "MM/DD/YY"
                    // sends 4, its position in DateFormat.
                    result = ter.SetDeviceDateFormat(TerminalMngCBEDataFormatList.SelectedIndex);
                    break;
                case "TermianlMngBtnSyncTime":
                    result = ter.SetTime();
                    break;
                case "TermianlMngBtnClearAdm":
                    result = ter.ClearAdmin();
                    break;
                case "TermianlMngBtnClearUserFP":
                    result = ter.ClearUsersAndTemplates();
                    break;
                case "TermianlMngBtnClearFP":
                    result = ter.ClearUsersTemplates();
                    break;
                case "TermianlMngBtnClearPunches":
                    result = ter.ClearAttLog();
                    break;
                case "TermianlMngBtnClearAllData":
                    result = ter.ClearAllData();
                    break;
            }
            if (result)
            {
                // The message pairs the button's caption with the localized success or failure
                // word, for example "Sync time" followed by the success string.
                msg = string.Format("{0} {1}", title, successfully_str);
            }
            else
            {
                msg = string.Format("{0} {1}", title, failed_str);
            }
            this.Cursor = Cursors.Arrow;
            XtraMessageBoxHelper.Information(msg);
        }
        #endregion

        private void TerminalMngTxtPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace (8) pass through unchanged. Enter (13) is let through as well,
            // and any other key is replaced with character 0, which suppresses it. Both the port
            // and password boxes use this handler.
            if (e.KeyChar != '0' && e.KeyChar != '1' && e.KeyChar != '2' && e.KeyChar != '3' && e.KeyChar != '4' && e.KeyChar != '5' && e.KeyChar != '6' && e.KeyChar != '7' && e.KeyChar != '8' && e.KeyChar != '9' && e.KeyChar != Convert.ToChar(8))
            {
                if (e.KeyChar != System.Convert.ToChar(13))
                    e.KeyChar = System.Convert.ToChar(0);
                else
                    return;
            }
        }

        #region IActionBase 成员

        /// <summary>
        /// No open record reports no change.
        /// </summary>
        public bool ChangedData()
        {
            if (current_ter == null)
            {
                return false;
            }
            // Form values are overlaid on a copy of the current record and compared with the
            // snapshot through Terminal.Equals. Because the copy is non-null, getData does not
            // replace the snapshot.
            Terminal temp = SerializationHelper.CloneObject(current_ter) as Terminal;
            if (getData(ref temp))
            {
                if (clone_ter.Equals(temp))
                {
                    return false;
                }
            }
            else
            {
                // Input that fails validation counts as unchanged, so SaveNewData does not prompt.
                // The validation still sets the error icon on the failing field as a side effect.
                return false;
            }
            return true;
        }

        #endregion
    }
}
