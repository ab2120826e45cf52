/*
 * Validates the terminal edit form, copies its inputs into the shared _terminal entity and stores
 * it as a new or existing terminal through terminalBLL, keeping ControlQueue in step for Android
 * terminals. SaveData runs Save (validate, then copy fields) and then SaveDataToDB; SaveNewData
 * skips Save and stores _terminal as it stands. SaveDataToDB calls ZoneChanged first, because that
 * call both detects a zone change and rewrites _terminal.zoneList from the zone combo, and both
 * save branches read that list. The test-connection and send-command handlers build a terminal
 * from the form, open an SDK connection, and then either fill the info fields from the device or
 * run one device command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

using BelviFen.Entities;
using BelviFen.Entities.Access;
using BelviFen.Entities.Terminals;
using BelviFen.DataSync;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.BLL.Terminal;
using BelviFen.BLL.HR;
using BelviFen.BLL.System;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;
using BelviFen.SDKFactory;

namespace BelviFen.UI.Terminal
{
    public partial class TerminalModule : ModuleBase, IActionBase, ICheckData
    {
        /// <summary>
        /// Compares the first zone of terminal.zoneList with the zone combo and returns true when
        /// they differ: stored zones with no selection, a selection whose id differs (stored id 3,
        /// selected id 5), or no stored zones with a selection. The comparison runs before the list
        /// is rewritten, because SaveDataToDB passes _terminal itself and the rewrite would
        /// otherwise erase the stored zone.
        /// </summary>
        private Boolean ZoneChanged(Entities.Terminals.Terminal terminal)
        {
            bool isZoneChanged = false;
            if (terminal.zoneList != null && terminal.zoneList.Count > 0)//The selected terminal is in zones
            {
                if (cmbTerminalZone.SelectedItem == null)
                {
                    isZoneChanged = true;
                }
                else if (terminal.zoneList[0].id != ((Entities.Terminals.Zone)cmbTerminalZone.SelectedItem).id)
                {
                    isZoneChanged = true;
                }
            }
            else if (cmbTerminalZone.SelectedItem != null)//The selected terminal will to be in a zone
            {
                isZoneChanged = true;
            }


            // This rewrites _terminal, not the parameter. It becomes a one-element list of the
            // selection, or an empty list when nothing is selected (-1). SaveDataToDB branches on
            // zoneList.Count.
            if (cmbTerminalZone.SelectedIndex >= 0)
            {
                _terminal.zoneList = new List<Entities.Terminals.Zone>() { (Entities.Terminals.Zone)cmbTerminalZone.SelectedItem };
            }
            else
            {
                _terminal.zoneList = new List<Entities.Terminals.Zone>();
            }
            return isZoneChanged;
        }


        /// <summary>
        /// Creates _terminal if needed, then copies the controls into it only when
        /// ValidateInputData passes. On failure no field is copied and false is returned, so
        /// SaveData never reaches the database.
        /// </summary>
        private Boolean Save()
        {
            if (_terminal == null)
            {
                _terminal = new Entities.Terminals.Terminal();
            }
            if (this.ValidateInputData())
            {
                #region Fill data to Terminal object

                // for main control
                if (!isAndroid)
                {
                    // Non-Android categories are the combo index plus 1 and Android ones the index
                    // plus 11, so index 0 gives 1 or 11. CreateACGroup and CreateACUnlockComb only
                    // act on categories below 10.
                    _terminal.terminal_category = cmbTerminalCategory.SelectedIndex + 1;
                }
                else
                {
                    _terminal.terminal_category = cmbTerminalCategory.SelectedIndex + 11;
                }
                _terminal.connection_model = this.rdgConnectionModel.SelectedIndex;
                // The IP and port are kept only for Auto or None. Other models clear the IP and
                // leave the stored port as it was.
                if (_terminal.connection_model == (int)ConnectionModel.Auto || _terminal.connection_model == (int)ConnectionModel.None)
                {
                    _terminal.terminal_tcpip = txtTerminalIP.Text.Trim();
                    // An empty port box is stored as 0.
                    _terminal.terminal_port = (txtTerminalPort.Text.Trim() == string.Empty ? 0 : Convert.ToInt32(txtTerminalPort.Text.Trim()));
                }
                else
                {
                    _terminal.terminal_tcpip = string.Empty;
                }
                _terminal.p2pUID = edtUID.Text;
                _terminal.terminal_no = (txtTerminalNumber.Text.Trim() == string.Empty ? 0 : txtTerminalNumber.Text.Trim().ToInt());

                _terminal.terminal_status = rdgTerminalStatus.SelectedIndex;
                _terminal.terminal_name = txtTerminalName.Text.Trim();
                _terminal.terminal_connectpwd = txtTerminalPassword.Text.Trim();
                // Android terminals keep the serial as a number in terminal_sn, with empty text
                // giving 0. ValidateInputData requires it to parse as a long in the Android case.
                // Other terminals keep the raw text in terminal_sns.
                if (isAndroid)
                {
                    _terminal.terminal_sn = txtTerminalSN.Text.Trim() == string.Empty ? 0 : Convert.ToInt64(txtTerminalSN.Text.Trim());
                }
                else
                {
                    _terminal.terminal_sns = txtTerminalSN.Text.Trim();
                }
                // for extended control

                _terminal.policy = rdgTerminalPolicy.SelectedIndex;
                _terminal.terminal_type = txtTerminalType.Text.Trim();
                _terminal.terminal_dateformat = txtTerminalDateFormat.Text.Trim();
                _terminal.AGR_version = txtAlgorithmVersion.Text.Trim();
                // These counters come from text boxes that CleanTextEditValue resets to "0" and
                // btnTestConnect_Click fills from the device.
                _terminal.terminal_users = Convert.ToInt32(txtTerminalUsers.Text.Trim());
                _terminal.terminal_fingerprints = Convert.ToInt32(txtTerminalFingerprints.Text.Trim());
                _terminal.terminal_faces = Convert.ToInt32(txtTerminalFaces.Text.Trim());
                _terminal.terminal_punches = Convert.ToInt32(txtTerminalPunches.Text.Trim());
                _terminal.terminal_palms = Convert.ToInt32(txtTerminalPalms.Text.Trim());
                _terminal.terminal_fvs = Convert.ToInt32(txtTerminalFV.Text.Trim());
                _terminal.terminal_admins = Convert.ToInt32(edtTerminalAdmins.Text.Trim());
                _terminal.terminal_zem = edtTerminalZEM.Text;
                _terminal.terminal_firmversion = edtTerminalFirmware.Text;

                #endregion

                return true;
            }
            else
            {
                // The first tab page is shown so the control marked by errorProvider1 is visible.
                // The caller gets false.
                tabControl1.SelectedTabPageIndex = 0;
                return false;
            }
        }

        /// <summary>
        /// For categories below 10, builds ten unlock combinations with ids 1..10, each named
        /// UnLockCombName plus its number and linked to the terminal. Only combination 1 gets
        /// group1, taken from the first access group, so CreateACGroup must run before this.
        /// Android categories (11 and up) get no list.
        /// </summary>
        private void CreateACUnlockComb(Entities.Terminals.Terminal ter)
        {
            if (ter.terminal_category < 10)
            {
                List<ACUnlockComb> combList = new List<ACUnlockComb>();
                for (int i = 1; i <= 10; i++)
                {
                    ACUnlockComb comb = new ACUnlockComb();
                    comb.unlockComb_id = i;
                    comb.unlockComb_name = UnLockCombName + i;
                    comb.terminal = ter;
                    if (i == 1 && ter.acGroupList != null && ter.acGroupList.Count > 0)
                    {
                        comb.unlockComb_group1 = ter.acGroupList[0];
                    }
                    combList.Add(comb);
                }
                ter.acUnlockCombList = combList;
            }
        }

        /// <summary>
        /// For categories below 10, replaces acGroupList with five new groups with ids 1..5, named
        /// ACGroupName plus the number. CreateACUnlockComb reads the first of them.
        /// </summary>
        private void CreateACGroup(Entities.Terminals.Terminal ter)
        {
            if (ter.terminal_category < 10)
            {
                List<ACGroup> groupList = new List<ACGroup>();
                for (int i = 1; i <= 5; i++)
                {
                    ACGroup group = new ACGroup();
                    group.acgroup_id = i;
                    group.acgroup_name = ACGroupName + i;
                    group.terminal = ter;
                    groupList.Add(group);
                }
                ter.acGroupList = groupList;
            }
        }

        /// <summary>
        /// An id of 0 marks a terminal never stored, which is created. Any other id is updated.
        /// Returns true only when the BLL call reports ErrorCode.Success, after writing an action
        /// log.
        /// </summary>
        private Boolean SaveDataToDB(Entities.Terminals.Terminal terminal)
        {
            Boolean isSucc = false;
            // Called before branching, for new and existing terminals alike, since it refreshes
            // _terminal.zoneList that both branches read.
            bool zoneChanged = this.ZoneChanged(terminal);


            if (terminal.id.Equals(0))
            {
                this.CreateACGroup(terminal);
                this.CreateACUnlockComb(terminal);
                // A new terminal is flagged for first connection. The existing-terminal branch
                // does the same for non-Android terminals whose zone changed.
                terminal.first_connect = true;

                // Create the new terminal.
                if (terminalBLL.CreateTerminal(terminal, true) == ErrorCode.Success)
                {
                    LogBLL.CreateLog("Terminal", "Create", string.Format(crm.GetString("logAddTerminal"), terminal.terminal_name));
                    // Android terminals are registered with ControlQueue only after creation
                    // succeeds, with their zone or with null when the refreshed list is empty.
                    if (isAndroid)
                    {
                        if (terminal.zoneList.Count == 0)
                            ControlQueue.addKClient(terminal, null);
                        else
                            ControlQueue.addKClient(terminal, terminal.zoneList[0]);
                    }
                    isSucc = true;
                }
            }
            else
            {
                // For an existing Android terminal, ControlQueue is changed before UpdateTerminal
                // runs, so this step does not depend on the update's result.
                if (isAndroid)
                {
                    if (zoneChanged)
                    {
                        // Leaving all zones removes the client by serial and creates it again.
                        // Moving into a zone assigns the zone, then edits the client. With no zone
                        // change the client is only edited.
                        if (_terminal.zoneList.Count == 0)
                        {
                            ControlQueue.removeClient(_terminal.terminal_sn);
                            ControlQueue.createClient(_terminal);
                        }
                        else
                        {
                            ControlQueue.setClient2Zone(_terminal, _terminal.zoneList[0]);
                            ControlQueue.editClient(_terminal);
                        }
                    }
                    else
                    {
                        ControlQueue.editClient(_terminal);
                    }
                }
                else
                {
                    if (zoneChanged)
                    {
                        _terminal.first_connect = true;
                    }
                }

                // Update the terminal
                if (terminalBLL.UpdateTerminal(_terminal, true) == ErrorCode.Success)
                {
                    LogBLL.CreateLog("Terminal", "Update", string.Format(crm.GetString("logUpdateTerminal"), _terminal.terminal_name));
                    isSucc = true;
                }
            }
            return isSucc;
        }

        /// <summary>
        /// Stores _terminal without running Save, so nothing is validated or read from the controls
        /// here. isNew is taken from the id before SaveDataToDB runs.
        /// </summary>
        public object SaveNewData(out bool isNew)
        {
            isNew = _terminal.id.Equals(0);
            if (this.SaveDataToDB(_terminal))
            {
                return _terminal;
            }
            return null;
        }

        /// <summary>
        /// isNew stays false when validation fails. Both a validation failure and a failed store
        /// return null, and success returns the saved _terminal.
        /// </summary>
        public object SaveData(out bool isNew)
        {
            isNew = false;
            if (this.Save())
            {
                isNew = _terminal.id.Equals(0);
                if (this.SaveDataToDB(_terminal))
                {
                    return _terminal;
                }
                return null;
            }
            return null;
        }

        #region DeleteData
        public bool DeleteByActionMethod { get; set; }

        /// <summary>
        /// Always clears the form and always returns false. With cancel, the form is reloaded from
        /// historyTerminal when there is one. Otherwise the unsaved _terminal is dropped and the
        /// current record is marked as not deletable.
        /// </summary>
        public Boolean DeleteData(bool cancel = false)
        {
            this.CleanTextEditValue();
            if (cancel)
            {
                if (historyTerminal != null)
                {
                    // The form was just cleared, so this refills it from historyTerminal.
                    LoadData(historyTerminal);
                }
                else
                {
                    _terminal = null;
                    CCurrentRecord.AllowDelete = false;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Resets every field to the defaults a new terminal starts with; the category too unless
        /// keepCategory.
        /// </summary>
        private void CleanTextEditValue(bool keepCategory = false)
        {
            this.errorProvider1.Clear();

            this.txtTerminalSN.Text = string.Empty;
            this.txtTerminalName.Text = string.Empty;
            this.edtUID.Text = string.Empty;
            this.txtTerminalIP.Text = string.Empty;
            this.txtTerminalPassword.Text = string.Empty;
            // A new terminal's port box starts at 4370.
            this.txtTerminalPort.Text = "4370";
            this.txtTerminalType.Text = string.Empty;
            this.edtTerminalZEM.Text = string.Empty;
            this.txtTerminalDateFormat.Text = string.Empty;
            this.txtAlgorithmVersion.Text = string.Empty;
            this.txtTerminalUsers.Text = "0";
            this.txtTerminalFingerprints.Text = "0";
            this.txtTerminalFaces.Text = "0";
            this.txtTerminalPalms.Text = "0";
            this.txtTerminalFV.Text = "0";
            this.txtTerminalPunches.Text = "0";
            this.edtTerminalAdmins.Text = "0";

            cmbDateFormat.SelectedIndex = 0;
            rdgTerminalPolicy.SelectedIndex = 1;
            // Index 0 puts a zone in the combo, so a cleared form saved as-is counts as having
            // that zone for ZoneChanged.
            cmbTerminalZone.SelectedIndex = 0;
            rdgTerminalStatus.SelectedIndex = 1;
            rdgConnectionModel.SelectedIndex = 0;
            this.txtTerminalNumber.Text = string.Empty;
            this.tabControl1.SelectedTabPageIndex = 0;
            // The category-change handler passes keepCategory so the user's new category choice
            // survives the reset.
            if (!keepCategory)
                this.cmbTerminalCategory.SelectedIndex = 0;
            this.txtTerminalName.Focus();
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure. Each failure marks one control
        /// through errorProvider1, except the P2P limit, which shows a message box. Reads
        /// _terminal.id, so _terminal must exist first; Save and btnSendCommand_Click create it
        /// before calling.
        /// </summary>
        private Boolean ValidateInputData()
        {
            errorProvider1.Clear();
            if (txtTerminalName.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtTerminalName, shouldInput);
                return false;
            }
            // Passes _terminal.id, which is 0 for an unsaved terminal, along with the trimmed
            // name.
            if (terminalBLL.NameExist(txtTerminalName.Text.Trim(), _terminal.id))
            {
                errorProvider1.SetError(txtTerminalName, dataRepeat);
                return false;
            }
            // In SN mode the terminal number must pass IsCardnumber before the emptiness check
            // runs, so empty text is judged by IsCardnumber first.
            if (rdgConnectionModel.SelectedIndex == (int)ConnectionModel.SN)
            {
                if (!RegexMatch.IsCardnumber(txtTerminalNumber.Text.Trim()))
                {
                    errorProvider1.SetError(txtTerminalNumber, invalidValue);
                    return false;
                }
                if (txtTerminalNumber.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(txtTerminalNumber, shouldInput);
                    return false;
                }
            }
            if (rdgConnectionModel.SelectedIndex == (int)ConnectionModel.P2P)
            {
                if (edtUID.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(edtUID, shouldInput);
                    return false;
                }
                else
                {
                    // New P2P entries are refused once the stored P2P count equals
                    // GlobaVaribles.supportP2PMax. A terminal stored as P2P is already counted.
                    if (terminalBLL.countP2PTeimnal() == GlobaVaribles.supportP2PMax && (_terminal.id == 0 || terminalBLL.GetTerminalByID(_terminal.id).connection_model != (int)ConnectionModel.P2P))
                    {
                        XtraMessageBoxHelper.Error(maxP2PConnection);
                        return false;
                    }

                    // The UID is checked as typed, untrimmed, while the emptiness check above
                    // trims it.
                    if (terminalBLL.UIDExist(edtUID.Text, _terminal.id))
                    {
                        errorProvider1.SetError(edtUID, dataRepeat);
                        return false;
                    }
                }
            }
            // Only mainstream non-Android terminals on Auto need an address. It must be present,
            // have a port, match the server pattern, and either be a literal IP or resolve through
            // Domain2IP (a host name fails MatchingIP, so Domain2IP must return text). It must
            // also not be used by another terminal.
            if ((cmbTerminalCategory.SelectedIndex == (int)DeviceCategory.mainstream && !isAndroid) && (rdgConnectionModel.SelectedIndex == (int)ConnectionModel.Auto))
            {
                if (txtTerminalIP.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(txtTerminalIP, shouldInput);
                    return false;
                }
                if (txtTerminalPort.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(txtTerminalPort, shouldInput);
                    return false;
                }
                if (!RegexMatch.MatchingServer(txtTerminalIP.Text.Trim()))
                {
                    errorProvider1.SetError(txtTerminalIP, invalidValue);
                    return false;
                }
                if ((!RegexMatch.MatchingIP(txtTerminalIP.Text.Trim())) && string.IsNullOrEmpty(PingIP.Domain2IP(txtTerminalIP.Text.Trim())))
                {
                    errorProvider1.SetError(txtTerminalIP, UnknowHost);
                    return false;
                }

                if (terminalBLL.IPExist(txtTerminalIP.Text.Trim(), _terminal.id))
                {
                    errorProvider1.SetError(txtTerminalIP, IPRepeat);
                    return false;
                }
            }
            // These checks cover the serial for MT100 on the desktop side and for the mainstream
            // index on the Android side. The serial must be present, parse as a long on Android
            // (Save converts it with Convert.ToInt64) and not belong to another terminal.
            if ((cmbTerminalCategory.SelectedIndex == (int)DeviceCategory.mt100 && !isAndroid) ||
                (cmbTerminalCategory.SelectedIndex == (int)DeviceCategory.mainstream && isAndroid))
            {
                if (txtTerminalSN.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(txtTerminalSN, shouldInput);
                    return false;
                }
                long sn;
                if (isAndroid && !long.TryParse(txtTerminalSN.Text.Trim(), out sn))
                {
                    errorProvider1.SetError(txtTerminalSN, invalidValue);
                    return false;
                }
                if (terminalBLL.SNExist(txtTerminalSN.Text.Trim(), _terminal.id))
                {
                    errorProvider1.SetError(txtTerminalSN, crm.GetString("MsgSNExist"));
                    return false;
                }
                // Android terminals (category 11, set by Save only after this check) refuse these
                // characters in the name.
                if (isAndroid && (txtTerminalName.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0))
                {
                    errorProvider1.SetError(txtTerminalName, invalidValue);
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// Clears error marks and, for an unsaved terminal, resets the form while keeping the
        /// chosen category. It then sets up the controls for the category. In Android mode only
        /// index 0 does anything, and the handler returns before the desktop switch. Otherwise
        /// index 0 is mainstream and index 1 is MT100.
        /// </summary>
        public void cmbTerminalCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();

            if (_terminal == null)
            {
                this.CleanTextEditValue(true);
            }

            if (isAndroid)
            {
                switch (cmbTerminalCategory.SelectedIndex)
                {
                    case 0:
                        InitAndroidControls(true);
                        break;
                }
                return;
            }
            switch (cmbTerminalCategory.SelectedIndex)
            {
                case 0:
                    InitMainstreamControls(true);
                    break;
                case 1:
                    InitMT100Controls(true);
                    break;
            }
        }

        /// <summary>
        /// Builds a throwaway Terminal, leaving _terminal untouched, with the category taken as
        /// index plus 1 in every mode. It checks only the fields the chosen mode needs, then
        /// connects on a pool thread. On success it copies the device's parameters into the form;
        /// in every case it disconnects and reports the result.
        /// </summary>
        public void btnTestConnect_Click(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();

            Entities.Terminals.Terminal terminal = new Entities.Terminals.Terminal();
            terminal.terminal_category = cmbTerminalCategory.SelectedIndex + 1;
            terminal.connection_model = this.rdgConnectionModel.SelectedIndex;
            terminal.terminal_no = (txtTerminalNumber.Text.Trim() == string.Empty ? 0 : txtTerminalNumber.Text.Trim().ToInt());
            terminal.terminal_connectpwd = txtTerminalPassword.Text.Trim();

            //Verification input data
            if (cmbTerminalCategory.SelectedIndex == (int)DeviceCategory.mainstream)
            {
                if (this.rdgConnectionModel.SelectedIndex == (int)ConnectionModel.Auto)//LAN
                {
                    if (string.IsNullOrEmpty(txtTerminalIP.Text.Trim()))
                    {
                        errorProvider1.SetError(txtTerminalIP, shouldInput);
                        return;
                    }
                    else if (string.IsNullOrEmpty(txtTerminalPort.Text.Trim()))
                    {
                        errorProvider1.SetError(txtTerminalPort, shouldInput);
                        return;
                    }
                    terminal.terminal_tcpip = this.txtTerminalIP.Text;
                    // The port text is parsed untrimmed here, unlike the emptiness check above,
                    // which trims it.
                    terminal.terminal_port = int.Parse(this.txtTerminalPort.Text);
                }
                else if (this.rdgConnectionModel.SelectedIndex == (int)ConnectionModel.SN) //RS485
                {
                    if (string.IsNullOrEmpty(txtTerminalNumber.Text.Trim()))
                    {
                        errorProvider1.SetError(txtTerminalNumber, shouldInput);
                        return;
                    }
                    else if (!RegexMatch.IsCardnumber(txtTerminalNumber.Text.Trim()))
                    {
                        errorProvider1.SetError(txtTerminalNumber, invalidValue);
                        return;
                    }
                }
                else if (this.rdgConnectionModel.SelectedIndex == (int)ConnectionModel.P2P)
                {
                    if (string.IsNullOrEmpty(edtUID.Text.Trim()))
                    {
                        errorProvider1.SetError(edtUID, shouldInput);
                        return;
                    }
                }
            }
            else if (cmbTerminalCategory.SelectedIndex == (int)DeviceCategory.mt100)
            {
                // MT100 tests use this fixed address and port with an empty password, whatever the
                // form holds.
                terminal.terminal_tcpip = "192.168.0.1";
                terminal.terminal_port = 4370;
                terminal.terminal_connectpwd = string.Empty;
            }
            terminal.p2pUID = edtUID.Text.Trim();

            BaseSDK sdk = null;
            try
            {
                // An exception while creating the SDK shows ErrorSDK and stops. A null SDK stops
                // without any message.
                sdk = GetSDK.CreatSDK(terminal);
            }
            catch
            {
                XtraMessageBoxHelper.Error(crm.GetString("ErrorSDK"));
                return;
            }

            if (sdk == null)
                return;

            // The connect call runs off the UI thread. Control updates are therefore sent back
            // through Invoke.
            ThreadPool.QueueUserWorkItem((obj) =>
            {
                SetCursor(Cursors.WaitCursor);
                int ret = sdk.Connect(false);

                string strInfo = string.Empty;
                try
                {
                    if (ret > 0)
                    {
                        if (sdk.IsWorking)
                        {
                            // A device reported as busy is not read. Its message is shown through
                            // ShowError, since it is not connect_succ.
                            strInfo = string.Format(crm.GetString("DeviceIsWorking", "'{0}' is communication,please wait a moment..."), terminal.ToString());
                        }
                        else
                        {
                            LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString("logConnectTerminal"), terminal.terminal_name));
                            strInfo = connect_succ;
                            // terNumber is set on the pool thread before the form fields are
                            // filled.
                            terNumber = sdk.para.terminal_num;

                            //Update the controls directly.
                            this.Invoke(new MethodInvoker(
                            delegate()
                            {
                                #region Update panle controls sync
                                txtTerminalType.Text = sdk.para.product_code;
                                txtAlgorithmVersion.Text = sdk.para.template_type;
                                txtTerminalUsers.Text = sdk.para.user_count.ToString();
                                txtTerminalFingerprints.Text = sdk.para.template_count.ToString();
                                txtTerminalPunches.Text = sdk.para.punches_count.ToString();
                                txtTerminalFaces.Text = sdk.para.faces.ToString();
                                txtTerminalPalms.Text = sdk.para.palms.ToString();
                                txtTerminalFV.Text = sdk.para.fingerVein.ToString();
                                txtTerminalDateFormat.Text = sdk.para.date_fmt;
                                txtTerminalSN.Text = sdk.para.terminal_sn;
                                edtTerminalAdmins.Text = sdk.para.admin_count.ToString();
                                edtTerminalFirmware.Text = sdk.para.firmwareVersion;
                                edtTerminalZEM.Text = sdk.para.ZEM;
                                txtTerminalNumber.Text = sdk.para.terminal_num.ToString();
                                #endregion
                            }));
                        }
                    }
                    else
                    {
                        // A failed connect is explained by the first flag that is set: the
                        // connection limit, then an unsupported platform, then the generic
                        // connect_failed text.
                        if (sdk.ReachedMaxConnection)
                        {
                            strInfo = string.Format(crm.GetString("reachedMaxConnection", "Can not connect to '{0}',over the max connection of the machin"), terminal.ToString());
                        }
                        else if (sdk.UnSupportedPlatform){
                            strInfo = string.Format(crm.GetString("UnSupportedPlatform", "UnSupported Platform"), terminal.ToString());
						}
						else{
                            strInfo = string.Format(connect_failed, terminal.ToString());
						}
                    }
                }
                catch (Exception ex)
                {
                    ShowError(ex.Message);
                }
                finally
                {
                    try
                    {
                        sdk.Disconnect();
                        // Success is decided by comparing the text with connect_succ, so every
                        // other outcome is shown as an error. Exceptions in this block are
                        // swallowed so the finally block cannot throw from the pool thread.
                        if (strInfo.Equals(connect_succ))
                        {
                            ShowInfo(strInfo);
                        }
                        else
                        {
                            ShowError(strInfo);
                        }
                        SetCursor(Cursors.Arrow);
                    }
                    catch { }
                }

            }

            );
        }

        /// <summary>
        /// One handler serves several command buttons, chosen by btn.Name. The four clear buttons
        /// need a Yes confirmation first. It rewrites the shared _terminal from the form and
        /// connects on the UI thread, running one SDK command. Exceptions disconnect the SDK and
        /// show the message.
        /// </summary>
        public void btnSendCommand_Click(object sender, EventArgs e)
        {
            int ret = 0;
            LorriNo.SimpleButton2 btn = (LorriNo.SimpleButton2)sender;
            if (btn.Name == "btnClearAllUsers" ||
                  btn.Name == "btnClearAllFP" ||
                  btn.Name == "btnClearAllPunches" ||
                  btn.Name == "btnClearAllData")
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(string.Format(crm.GetString("ConfirmAction"), btn.Text)) == DialogResult.No)
                { return; }
            }
            this.Cursor = Cursors.WaitCursor;
            string commandText = btn.Text, resultMessage = string.Empty;

            int password;
            // A non-empty password must parse as an integer before any connection is tried.
            if (txtTerminalPassword.Text != string.Empty && !int.TryParse(this.txtTerminalPassword.Text, out password))
            {
                errorProvider1.SetError(txtTerminalPassword, invalidValue);
                tabControl1.SelectedTabPageIndex = 0;
                this.Cursor = Cursors.Arrow;
                return;
            }

            if (_terminal == null)
            {
                _terminal = new Entities.Terminals.Terminal();
            }

            // The raw index is stored first, and each branch below replaces it with index plus 1.
            // An index that matches none of the branches keeps the raw value.
            _terminal.terminal_category = cmbTerminalCategory.SelectedIndex;
            _terminal.connection_model = this.rdgConnectionModel.SelectedIndex;
            _terminal.terminal_no = (txtTerminalNumber.Text.Trim() == string.Empty ? 0 : txtTerminalNumber.Text.Trim().ToInt());
            _terminal.p2pUID = edtUID.Text.Trim();

            if (cmbTerminalCategory.SelectedIndex == (int)DeviceCategory.mainstream)
            {
                // For mainstream devices the full save validation runs, so a duplicate name or
                // address blocks the command as well.
                if (!ValidateInputData())
                {
                    tabControl1.SelectedTabPageIndex = 0;
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                _terminal.terminal_tcpip = this.txtTerminalIP.Text;
                _terminal.terminal_port = (this.txtTerminalPort.Text.Trim() == string.Empty ? 0 : int.Parse(this.txtTerminalPort.Text));
                _terminal.terminal_connectpwd = txtTerminalPassword.Text.Trim();
                _terminal.terminal_category = cmbTerminalCategory.SelectedIndex + 1;
            }
            else if (cmbTerminalCategory.SelectedIndex == (int)DeviceCategory.mt100)
            {
                // MT100 commands use the loopback address and keep whatever port _terminal already
                // had.
                _terminal.terminal_tcpip = "127.0.0.1";
                _terminal.terminal_connectpwd = txtTerminalPassword.Text.Trim();
                _terminal.terminal_category = cmbTerminalCategory.SelectedIndex + 1;
            }
            else if (cmbTerminalCategory.SelectedIndex == (int)DeviceCategory.android)
            {
                _terminal.terminal_tcpip = "192.168.0.1";
                _terminal.terminal_port = 4370;
                _terminal.terminal_connectpwd = string.Empty;
                _terminal.terminal_category = cmbTerminalCategory.SelectedIndex + 1;
            }
            BaseSDK sdk = null;
            try
            {
                sdk = GetSDK.CreatSDK(_terminal);
                if (sdk.Connect(false) <= 0)
                {
                    this.Cursor = Cursors.Arrow;
                    if (sdk.ReachedMaxConnection)
                    {
                        XtraMessageBoxHelper.Error(string.Format(crm.GetString("reachedMaxConnection", "Can not connect to '{0}',over the max connection of the machin"), _terminal.ToString()));
                    }
                    else if (sdk.UnSupportedPlatform)
                    {
                        XtraMessageBoxHelper.Error(string.Format(crm.GetString("UnSupportedPlatform", "UnSupported Platform"), _terminal.ToString()));
                    }
                    else
                    {
                        XtraMessageBoxHelper.Error(string.Format(connect_failed, _terminal.ToString()));
                    }
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                // When the device reports it is busy, the message is shown and the command still
                // runs.
                if (sdk.IsWorking)
                {
                    XtraMessageBoxHelper.Error(string.Format(crm.GetString("DeviceIsWorking", "'{0}' is communication,please wait a moment..."), _terminal.ToString()));
                }
                // A button name not listed leaves ret at 0, so it is reported as failed.
                switch (btn.Name)
                {
                    case "btnSetDateFormat":
                        ret = sdk.SetDeviceDateFormat(this.cmbDateFormat.SelectedIndex);
                        break;
                    case "btnSyncTime":
                        ret = sdk.SetTime();
                        break;
                    case "btnClearAdmin":
                        ret = sdk.ClearAdmin();
                        break;
                    case "btnClearAllUsers":
                        ret = sdk.ClearUsersAndTemplates();
                        break;
                    case "btnClearAllFP":
                        ret = sdk.ClearUsersTemplates();
                        break;
                    case "btnClearAllPunches":
                        ret = sdk.ClearAttLog();
                        break;
                    case "btnClearAllData":
                        ret = sdk.ClearAllData();
                        break;
                    case "btnSleepTimes":
                        ret = sdk.SetFreeTime(Convert.ToInt32(spinSleepTimes.Value));
                        break;
                }
                if (ret > 0)
                {
                    resultMessage = string.Format("{0} {1}", commandText, successfully_str);
                    // The log text's resource key is built from the button name, for example
                    // "log_btnSyncTime".
                    LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString("log_" + btn.Name), _terminal.terminal_name));
                }
                else
                {
                    resultMessage = string.Format("{0} {1}", commandText, failed_str);
                }

                this.Cursor = Cursors.Arrow;
                XtraMessageBoxHelper.Information(resultMessage);
                sdk.Disconnect();
            }
            catch (Exception ex)
            {
                if (sdk != null) sdk.Disconnect();
                this.Cursor = Cursors.Arrow;
                XtraMessageBoxHelper.Error(ex.Message);
            }
        }

        /// <summary>
        /// Lets through digits, backspace (8) and Enter (13). Marking the event Handled suppresses
        /// any other key.
        /// </summary>
        public void Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && e.KeyChar != 13)
            {
                if (('0' > e.KeyChar || e.KeyChar > '9'))
                {
                    e.Handled = true;
                }
            }
        }

        public void rdgTerminalStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Status index 1 enables the info groups and tab pages and any other index disables
            // them. CleanTextEditValue selects 1 for a new terminal.
            grpTerminalInfo.Enabled = grpTerminalManagement.Enabled = grpConnectionInfo.Enabled = tsCommunication.PageEnabled = tsDuress.PageEnabled = tsWiegand.PageEnabled = tsDoor.PageEnabled = tsDataManage.PageEnabled = (rdgTerminalStatus.SelectedIndex == 1);
        }

        private void ckbFailedID_CheckedChanged(object sender, EventArgs e)
        {
            // The failed-ID text box and its label follow the check box state.
            txtFailedID.Enabled = labelControl7.Enabled = ckbFailedID.Checked;
        }

        private void ckbSiteCode_CheckedChanged(object sender, EventArgs e)
        {
            // The site-code text box and its label follow the check box state.
            txtSiteCode.Enabled = labelControl8.Enabled = ckbSiteCode.Checked;
        }
    }
}
