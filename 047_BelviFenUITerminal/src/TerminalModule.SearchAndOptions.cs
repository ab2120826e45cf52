namespace BelviFen.UI.Terminal
{
    using global::BelviFen.BLL.HR;
    using global::BelviFen.BLL.System;
    using global::BelviFen.BLL.Terminal;
    using global::BelviFen.Entities.Terminals;
    using global::BelviFen.Global.Utilities;
    using global::BelviFen.Log;
    using global::BelviFen.SDKFactory;
    using global::BelviFen.SDKFactory.SDKS;
    using global::BelviFen.UI.Base;
    using global::BelviFen.UI.Interfaces;
    using global::BelviFen.LorriNo;
    using DevExpress.XtraGrid.Columns;
    using System;
    using System.Collections.Generic;
    using System.Net.NetworkInformation;
    using System.Windows.Forms;
    using global::BelviFen.Global.Core;
    using global::BelviFen.Language;

    /// <summary>
    /// 门禁设备操作模块。
    /// </summary>
    public partial class TerminalModule : ModuleBase, IActionBase, ICheckData
    {
        /// <summary>
        /// Searches through the given strategy and adds or updates the devices the user picks;
        /// callback runs only when at least one terminal was saved.
        /// </summary>
        public void SearchTerminal(ISearchTerminal search, MethodInvoker callback = null)
        {
            // Set inside the waiter delegate and read after ShowDialog returns, so it is declared
            // outside the closure.
            List<object> terminal_list = null;
            var waiter = new FormWaiter(true);
            waiter.SetMessage(GetText("TextSearching"));
            waiter.ShowDialog(delegate
            {
                ST_ErrorCode emErrorCode;
                // The error code is not inspected; a null list ends the method with no message,
                // while an empty list reports PromptNoData.
                terminal_list = search.SearchTerminal(out emErrorCode);
                return true;
            }, delegate { return 0; });

            if (terminal_list == null)
            {
                return;
            }
            if (terminal_list.Count < 1)
            {
                XtraMessageBoxHelper.Error(crm.GetString("PromptNoData"));
                return;
            }

            SearchTerminalList frmShow = new SearchTerminalList(terminal_list);
            if (frmShow.ShowDialog() == DialogResult.OK)
            {
                List<object> devsToBeAdd = frmShow.SelectedTerminal;
                if (devsToBeAdd == null || devsToBeAdd.Count < 1)
                {
                    return;
                }
                var waiter2 = new FormWaiter(true);
                waiter2.SetMessage(crm.GetString("TextAdding"));
                waiter2.ShowDialog(delegate
                {
                    // Adding fills these two lists; nothing is written to the database until the
                    // loops below.
                    List<Entities.Terminals.Terminal> updated = new List<Entities.Terminals.Terminal>();
                    List<Entities.Terminals.Terminal> added = new List<Entities.Terminals.Terminal>();
                    Adding(devsToBeAdd, ref updated, ref added);
                    int updatedCount = 0;
                    int addedCount = 0;
                    foreach (var t in updated)
                    {
                        // A return value of 0 is counted as success, so a failed save is left out
                        // of the totals without an error.
                        updatedCount += terminalBLL.UpdateTerminal(t, true) == 0 ? 1 : 0;
                    }
                    foreach (var t in added)
                    {
                        addedCount += terminalBLL.CreateTerminal(t, true) == 0 ? 1 : 0;
                    }

                    // Logging, the refreshTerminal broadcast, the callback and the info message
                    // all run inside the waiter delegate and are skipped when nothing was saved.
                    if (addedCount + updatedCount > 0)
                    {
                        LogBLL.CreateLog("Terminal", "Search", string.Format(crm.GetString("logSearchTerminal"), addedCount, updatedCount));
                        ObserverMidModule.SendMessage(null, "refreshTerminal");
                        if (callback != null)
                            callback();
                        this.ShowInfo(string.Format(crm.GetString("downloadTerminalInfo"), addedCount, updatedCount));
                    }
                    return true;
                }, delegate { return 0; });
            }
        }

        /// <summary>
        /// Sorts the selected devices into updates of stored terminals and new terminals, stopping
        /// at the license limit. Example: with hadCount 9 and a limit of 10, the first unknown
        /// device is checked and hadCount becomes 10, and the next unknown one logs an error and
        /// returns. Lists collected so far are kept and still saved by the caller.
        /// </summary>
        private void Adding(List<object> devsToBeAdd, ref List<Entities.Terminals.Terminal> updated, ref List<Entities.Terminals.Terminal> added)
        {
            // Starts from the stored terminal count and rises by one for each new device accepted
            // past the limit check. Devices dropped afterwards still count.
            int hadCount = terminalBLL.GetTerminalCount();
            var zone = new ZoneBLL().GetDefaultZone();
            // New devices get consecutive numbers starting at this value, since the post-increment
            // hands out the current value first. A device skipped after that line still uses up
            // its number.
            int terminalStartNo = terminalBLL.GetMaxNumber();
            foreach (Entities.Terminals.Terminal ter in devsToBeAdd)
            {
                if (ter != null)
                {
                    Entities.Terminals.Terminal exist = null;

                    if (GlobaVaribles.IsAndroid)
                    {
                        // android 不能根据ip查询设备，所以改为根据SN查找
                        exist = terminalBLL.GetTerminalBySN(ter.terminal_sn);
                    }
                    else
                    {
                        var index = ter.terminal_tcpip.IndexOf("\0");
                        if (index > 0)
                        {
                            ter.terminal_tcpip = ter.terminal_tcpip.Substring(0, index);
                        }
                        exist = terminalBLL.GetTerminalByIP(ter.terminal_tcpip);
                    }

                    // Known devices are updated before the limit check, so they are never blocked
                    // by the license count.
                    if (exist != null)
                    {
                        // The stored name is kept unless GetTerminalName rejects it, in which case
                        // a name is taken from the found device.
                        exist.terminal_name = GetTerminalName(exist.terminal_name, ter);
                        exist.terminal_tcpip = ter.terminal_tcpip;
                        exist.policy = ter.policy;
                        exist.terminal_port = ter.terminal_port;
                        exist.terminal_status = ter.terminal_status;
                        updated.Add(exist);
                    }
                    else if (hadCount < VelleRo.GalneLix.limitDevices)
                    {
                        hadCount += 1;
                        // Only non-Android terminals get the default zone, and only when one
                        // exists.
                        if (!GlobaVaribles.IsAndroid && zone != null)
                        {
                            ter.zoneList = new List<Zone> { zone };
                        }
                        ter.terminal_name = GetTerminalName(ter.terminal_name, ter);
                        if (!GlobaVaribles.IsAndroid)
                        {
                            ter.connection_model = (int)ConnectionModel.Auto;
                            // Connects once to read the serial number. A device without a valid SN
                            // is skipped, and CheckDeviceSN shows an error for it.
                            if(!CheckDeviceSN(ter))
                            {
                                continue;
                            }
                        }
                        ter.terminal_no = terminalStartNo++;
                        try
                        {
                            BaseSDK baseSdk;
                            try
                            {
                                // A terminal whose driver fails to start is skipped without a
                                // message. A category with no driver (11: an Android terminal,
                                // which the middleware reports) is added without a connection test.
                                baseSdk = GetSDK.CreatSDK(ter);

                            }
                            catch
                            {
                                continue;
                            }
                            if (baseSdk != null)
                            {
                                // A result above 0 counts as connected. Every branch below sets
                                // strFail except a connected, idle device, and any strFail skips
                                // the device.
                                int rs = baseSdk.Connect(false);

                                string strFail = string.Empty;
                                if (rs > 0)
                                {
                                    if (baseSdk.IsWorking)
                                    {
                                        strFail = string.Format(crm.GetString("DeviceIsWorking", "'{0}' is communication,please wait a moment..."), ter.ToString());
                                    }
                                    else
                                    {
                                        // Copies the parameters the driver read on connect into
                                        // the new terminal, so its counts and firmware data are
                                        // filled before it is saved.
                                        ter.terminal_type = baseSdk.para.product_code;
                                        ter.AGR_version = baseSdk.para.template_type;
                                        ter.terminal_users = baseSdk.para.user_count;
                                        ter.terminal_fingerprints = baseSdk.para.template_count;
                                        ter.terminal_punches = baseSdk.para.punches_count;
                                        ter.terminal_faces = baseSdk.para.faces;
                                        ter.terminal_palms = baseSdk.para.palms;
                                        ter.terminal_fvs = baseSdk.para.fingerVein;

                                        ter.terminal_dateformat = baseSdk.para.date_fmt;
                                        ter.terminal_sns = baseSdk.para.terminal_sn;
                                        ter.terminal_admins = baseSdk.para.admin_count;
                                        ter.terminal_firmversion = baseSdk.para.firmwareVersion;
                                        ter.terminal_zem = baseSdk.para.ZEM;
                                    }

                                }
                                else if (baseSdk.ReachedMaxConnection)
                                {
                                    strFail = string.Format(crm.GetString("reachedMaxConnection", "Can not connect to '{0}',over the max connection of the machin"), ter.ToString());
                                }
                                else if (baseSdk.UnSupportedPlatform)
                                {
                                    strFail = string.Format(crm.GetString("UnSupportedPlatform", "UnSupported Platform"), _terminal.ToString());
                                }
                                else
                                {
                                    strFail = string.Format(connect_failed, ter.ToString());

                                }
                                // Disconnects before the failure check, so the connection is
                                // closed whether the device is kept or skipped.
                                baseSdk.Disconnect();
                                if (!string.IsNullOrWhiteSpace(strFail))
                                {
                                    continue;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Any exception during the connection test skips the device without a
                            // message.
                            continue;
                        }

                        // Runs for each accepted new device before it is queued, so this happens
                        // before the caller creates the terminal.
                        CreateACGroup(ter);
                        CreateACUnlockComb(ter);
                        
                        added.Add(ter);
                    }
                    else
                    {
                        LogHelper.Error("because the license limit,can not search more device!", null);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Picks the first usable value from name, MAC address, serial number and IP, in that
        /// order. Example: name "0" and macAddress "NULL" fail CheckDataIsNoNull, so an SN of
        /// "ABC123" is returned. If all four fail, an empty string is returned.
        /// </summary>
        private string GetTerminalName(string name, Entities.Terminals.Terminal terminal)
        {
            if (CheckDataIsNoNull(name))
                return name;
            else if (CheckDataIsNoNull(terminal.macAddress))
                return terminal.macAddress;
            else if (CheckDataIsNoNull(terminal.terminal_sns))
                return terminal.terminal_sns;
            else if (CheckDataIsNoNull(terminal.terminal_tcpip))
                return terminal.terminal_tcpip;
            return string.Empty;
        }


        /// <summary>
        /// A value counts only if it is not blank, does not trim to "0", and does not contain
        /// "null" in any case. Example: " 0 " fails, and so does "Nullable", because the substring
        /// test is case-insensitive.
        /// </summary>
        private bool CheckDataIsNoNull(string data)
        {
            if (!string.IsNullOrWhiteSpace(data))
            {
                if (data.Trim() != "0" && !(data.ToLower().Contains("null")))
                {
                    return true;

                }
            }
            return false;

        }
        /// <summary>
        /// Returns true when the device already reports paramValue (trimmed). Otherwise it queues
        /// the pair into the shared systemOptions and returns false, so a caller can push the
        /// queued values in one SetSystemOption call.
        /// </summary>
        private bool CheckPushDeviceParam(StandaloneSDK stdSDK, Entities.Terminals.Terminal terminal, string paramName, string paramValue)
        {
            string strTemp = string.Empty;
            if (!stdSDK.GetSystemOption(terminal.terminal_no, paramName, ref strTemp) || strTemp.Trim() != paramValue)
            {
                systemOptions.Add(paramName, paramValue);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The serial check reads model.terminal_sns after the connect attempt. It rejects blank
        /// values and values that trim to "0" or "null" (case-insensitive); unlike
        /// CheckDataIsNoNull, a value that only contains "null" passes. With isSearch false the
        /// error names the cause: a missing SN if the device connected, a connect failure if not.
        /// </summary>
        private bool CheckDeviceSN(Entities.Terminals.Terminal model, bool isSearch = false)
        {
            bool isConnected = GetDeviceParams(model);

            if (string.IsNullOrWhiteSpace(model.terminal_sns)
                || model.terminal_sns.Trim() == "0"
                || model.terminal_sns.ToLowerInvariant().Trim() == "null")
            {
                if (!isSearch)
                {
                    if (isConnected)
                    {
                        ShowError(crm.GetString("InvalidDevice", "Invalid Device") + string.Format(" : \" SN \" {0}", crm.GetString("RequiredField")));
                    }
                    else
                    {
                        ShowError(string.Format(crm.GetString("ConnectFailed"), string.Format("{0}({1})", model.terminal_name, model.terminal_tcpip)));
                    }
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns whether a throwaway connection succeeded. Errors are logged and read as not
        /// connected, so this never throws.
        /// </summary>
        private bool GetDeviceParams(Entities.Terminals.Terminal ter)
        {

            try
            {
                var sdk = GetSDK.CreatSDK(ter);
                sdk.Connect(false);
                bool result = sdk.IsConnected;
                sdk.Disconnect();
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }

        }


        /// <summary>
        /// Chooses the option group by a substring of the clicked button's name; "Door" is tested
        /// first, then "Wiegand", "Duress" and "Communication". A name that matches none still
        /// connects and disconnects.
        /// </summary>
        private void btnGetAccessOption_Click(object sender, EventArgs e)
        {
            string strName = ((SimpleButton2)sender).Name;
            if (_terminal == null)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SelectTerminal"));
                return;
            }

            // Replaces the shared mSdk; the Get* methods called below read from it and assume it
            // is connected.
            mSdk = new StandaloneSDK(_terminal);
            Cursor = Cursors.WaitCursor;
            if (mSdk.Connect(false) == 1)
            {
                try
                {
                    if (strName.IndexOf("Door") >= 0) //获取门设置
                    {
                        GetDoorOption();
                        LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString("logReadDoorOption"), _terminal.terminal_name));
                    }
                    else if (strName.IndexOf("Wiegand") >= 0)//获取韦根参数
                    {
                        GetWiegandOption();
                        LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString("logReadWiegandOption"), _terminal.terminal_name));
                    }
                    else if (strName.IndexOf("Duress") >= 0)//胁迫参数设置
                    {
                        GetDuressOption();
                        LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString("logReadDuressOption"), _terminal.terminal_name));
                    }
                    else if (strName.IndexOf("Communication") >= 0)//通信获取设备
                    {
                        GetCommOption();
                        LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString(""), _terminal.terminal_name));
                    }

                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message, ex);
                    XtraMessageBoxHelper.Error(crm.GetString("GetOptionFailed"));
                }
                finally
                {
                    // Disconnects even when reading fails, and the cursor is restored after the
                    // if/else on either path.
                    mSdk.Disconnect();
                }
            }
            else
            {
                XtraMessageBoxHelper.Error(string.Format(crm.GetString("CanNotConnect2Terminal"), _terminal.terminal_name));
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Parses an option value for a combo index. Text that is not a number, or an empty string,
        /// becomes -1 unless another default is given.
        /// </summary>
        private static int ToInt(string str, int defaultValue = -1)
        {
            int value;
            return int.TryParse(str, out value) ? value : defaultValue;
        }

        private bool GetCommOption()
        {
            // Each GetSystemOption call reuses strTemp, so every field takes whatever the previous
            // call left in it.
            int terminalNo = _terminal.terminal_no;
            string strTemp = string.Empty;

            txtCommTerminalIP.Text = mSdk.GetDeviceIP();
            mSdk.GetSystemOption(terminalNo, "NetMask", ref strTemp);
            txtSubnetMask.Text = strTemp;
            mSdk.GetSystemOption(terminalNo, "GATEIPAddress", ref strTemp);
            txtGateway.Text = strTemp;

            // Reads the number with info index 2; SetCommOption writes the same index back.
            txtDeviceNum.Text = mSdk.GetDeviceInfo(2).ToString();
            mSdk.GetSystemOption(terminalNo, "COMKey", ref strTemp);
            txtPassword.Text = strTemp;

            // Turns the IP box on after a successful read so the user can edit it.
            txtCommTerminalIP.Enabled = true;
            return true;
        }

        private bool GetDoorOption()
        {
            int terminalNo = _terminal.terminal_no;
            string strTemp = string.Empty;
            mSdk.GetSystemOption(terminalNo, "LockOn", ref strTemp);
            txtDoorRelay.Text = strTemp;
            mSdk.GetSystemOption(terminalNo, "ODD", ref strTemp);
            txtSensorRelay.Text = strTemp;
            mSdk.GetSystemOption(terminalNo, "DSM", ref strTemp);
            // Combo selection indexes are the raw device values: "1" selects index 1, and a
            // non-numeric value gives -1.
            cmbSensorMode.SelectedIndex = ToInt(strTemp);

            mSdk.GetSystemOption(terminalNo, "DoorSensorTimeout", ref strTemp);
            txtAlarmRelay.Text = strTemp;
            mSdk.GetSystemOption(terminalNo, "ERRTimes", ref strTemp);
            txtRetryTimes.Text = strTemp;

            mSdk.GetSystemOption(terminalNo, "~DOTZ", ref strTemp);
            cmbNOTZ.SelectedIndex = ToInt(strTemp);
            mSdk.GetSystemOption(terminalNo, "~DCTZ", ref strTemp);
            cmbNCTZ.SelectedIndex = ToInt(strTemp);
            mSdk.GetSystemOption(terminalNo, "AntiPassbackOn", ref strTemp);
            cmbAntiPassMode.SelectedIndex = ToInt(strTemp);

            mSdk.GetSystemOption(terminalNo, "MasterState", ref strTemp);
            // Device value -1 maps to index 0, so "0" selects index 1. SetDoorOption subtracts 1
            // on the way back.
            cmbMasterStatus.SelectedIndex = ToInt(strTemp) + 1;

            return true;
        }

        private bool GetWiegandOption()
        {
            int terminalNo = _terminal.terminal_no;
            string strTemp = string.Empty;

            mSdk.GetSystemOption(terminalNo, "ExtWiegandInFmt", ref strTemp);
            // An empty value clears the selection. Values other than WIEGAND26/WIEGAND34
            // (case-insensitive) leave the current selection unchanged.
            if (string.IsNullOrEmpty(strTemp))
            {
                rdgWiegandInFormat.SelectedIndex = -1;
            }
            else if (strTemp.ToUpper() == "WIEGAND26")
            {
                rdgWiegandInFormat.SelectedIndex = 0;
            }
            else if (strTemp.ToUpper() == "WIEGAND34")
            {
                rdgWiegandInFormat.SelectedIndex = 1;
            }

            mSdk.GetSystemOption(terminalNo, "WiegandInType", ref strTemp);
            rdgWiegandInIDType.SelectedIndex = ToInt(strTemp);

            mSdk.GetSystemOption(terminalNo, "WiegandFmt", ref strTemp);
            if (string.IsNullOrEmpty(strTemp))
            {
                rdgWiegandOutFormat.SelectedIndex = -1;
            }
            else if (strTemp.ToUpper() == "WIEGAND26")
            {
                rdgWiegandOutFormat.SelectedIndex = 0;
            }
            else if (strTemp.ToUpper() == "WIEGAND34")
            {
                rdgWiegandOutFormat.SelectedIndex = 1;
            }

            mSdk.GetSystemOption(terminalNo, "WiegandOutType", ref strTemp);
            rdgWiegandOutIDType.SelectedIndex = ToInt(strTemp);

            mSdk.GetSystemOption(terminalNo, "WGFailedID", ref strTemp);
            // "-1" is read as disabled: the box is unchecked and the text cleared. Any other
            // value, even empty, checks the box. SetWiegandOption writes "-1" when unchecked.
            if (strTemp == "-1")
            {
                ckbFailedID.Checked = false;
                txtFailedID.Text = string.Empty;
            }
            else
            {
                ckbFailedID.Checked = true;
                txtFailedID.Text = strTemp;
            }

            mSdk.GetSystemOption(terminalNo, "WGSiteCode", ref strTemp);
            if (strTemp == "-1")
            {
                ckbSiteCode.Checked = false;
                txtSiteCode.Text = string.Empty;
            }
            else
            {
                ckbSiteCode.Checked = true;
                txtSiteCode.Text = strTemp;
            }
            return true;
        }

        private bool GetDuressOption()
        {
            int terminalNo = _terminal.terminal_no;
            string strTemp = string.Empty;

            mSdk.GetSystemOption(terminalNo, "DUHK", ref strTemp);
            cmbHelpKey.SelectedIndex = ToInt(strTemp);
            mSdk.GetSystemOption(terminalNo, "DUPWD", ref strTemp);
            cmbAlarmOnPwd.SelectedIndex = ToInt(strTemp);
            mSdk.GetSystemOption(terminalNo, "DU11", ref strTemp);
            cmbAlarmOn11Match.SelectedIndex = ToInt(strTemp);
            mSdk.GetSystemOption(terminalNo, "DU1N", ref strTemp);
            cmbAlarmOn1NMatch.SelectedIndex = ToInt(strTemp);
            mSdk.GetSystemOption(terminalNo, "DUAD", ref strTemp);
            txtAlarmDelay.Text = strTemp;

            return true;
        }

        /// <summary>
        /// Writes one option group to the selected terminal after input validation and a Yes/No
        /// confirmation; either check failing returns before any connection is made.
        /// </summary>
        private void btnSetAccessOption_Click(object sender, EventArgs e)
        {
            string strName = ((SimpleButton2)sender).Name;
            if (_terminal == null)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SelectTerminal"));
                return;
            }

            if (!this.ValidateInputData(strName))
            {
                return;
            }

            if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("SureSetValueTODevice")) != DialogResult.Yes)
            {
                return;
            }

            mSdk = new StandaloneSDK(_terminal);
            Cursor = Cursors.WaitCursor;
            // Routes on the button name in the same order as the read handler. A name that matches
            // none leaves result true and shows success.
            if (mSdk.Connect(false) == 1)
            {
                try
                {
                    bool result = true;
                    if (strName.IndexOf("Door") >= 0)
                    {
                        result = SetDoorOption();
                        LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString("logSetDoorOption"), _terminal.terminal_name));
                    }
                    else if (strName.IndexOf("Wiegand") >= 0)
                    {
                        result = SetWiegandOption();
                        LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString("logSetDoorOption"), _terminal.terminal_name));
                    }
                    else if (strName.IndexOf("Duress") >= 0)//胁迫参数设置
                    {
                        result = SetDuressOption();
                        LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString("logSetDoorOption"), _terminal.terminal_name));
                    }
                    else if (strName.IndexOf("Communication") >= 0)
                    {
                        result = SetCommOption();
                        LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString(""), _terminal.terminal_name));
                    }
                    if (result)
                    {
                        XtraMessageBoxHelper.Information(crm.GetString("SuccessfullyString"));
                    }
                    else
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("SetOptionFailed"));
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the Set* methods, such as a non-numeric device number in
                    // SetCommOption, end up here with the same failure message as a false result.
                    LogHelper.Error(ex.Message, ex);
                    XtraMessageBoxHelper.Error(crm.GetString("SetOptionFailed"));
                }
                finally
                {
                    mSdk.Disconnect();
                }
            }
            else
            {
                XtraMessageBoxHelper.Error(string.Format(crm.GetString("CanNotConnect2Terminal"), _terminal.terminal_name));
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Writes IP, mask, gateway, device number and password in separate steps. It returns true
        /// whatever those calls return, so only an exception makes the handler report failure.
        /// </summary>
        private bool SetCommOption()
        {
            systemOptions.Clear();

            // The new IP is stored on _terminal only when the device accepts it, and is then saved
            // by UpdateTerminal below.
            if (txtCommTerminalIP.Text.Trim() != string.Empty && mSdk.SetDeviceIP(txtCommTerminalIP.Text.Trim()))
            {
                _terminal.terminal_tcpip = txtCommTerminalIP.Text.Trim();
            }
            if (txtSubnetMask.Text.Trim() != string.Empty)
            {
                systemOptions.Add("NetMask", txtSubnetMask.Text.Trim());
            }
            if (txtGateway.Text.Trim() != string.Empty)
            {
                systemOptions.Add("GATEIPAddress", txtGateway.Text.Trim());
            }
            // Mask and gateway are sent together. Blank fields are left out, so the device keeps
            // its current values for them.
            mSdk.SetSystemOption(_terminal.terminal_no, systemOptions);

            if (txtDeviceNum.Text.Trim() != string.Empty)
            {
                // Convert.ToInt32 throws on text that is not a number; the exception goes to the
                // handler's catch.
                mSdk.SetDeviceInfo(2,
                    Convert.ToInt32(txtDeviceNum.Text.Trim()));
            }
            // The password is stored on _terminal only when the device accepts it. A reboot is
            // offered only in that case.
            if (txtPassword.Text.Trim() != string.Empty && mSdk.SetCommPassword(txtPassword.Text.Trim()))
            {
                _terminal.terminal_connectpwd = txtPassword.Text.Trim();
                if (XtraMessageBoxHelper.Confirm(crm.GetString("RebootDevice")) == DialogResult.Yes)
                {
                    mSdk.Reboot();
                }
            }

            // Saves _terminal every time, keeping any IP or password the device accepted.
            terminalBLL.UpdateTerminal(_terminal, true);

            return true;
        }

        /// <summary>
        /// Mirrors GetDoorOption: text fields and combo indexes go out as strings, and all keys are
        /// sent in one call whose result is returned.
        /// </summary>
        private bool SetDoorOption()
        {
            systemOptions.Clear();
            systemOptions.Add("LockOn", txtDoorRelay.Text.Trim());
            systemOptions.Add("ODD", txtSensorRelay.Text.Trim());
            systemOptions.Add("DSM", (cmbSensorMode.SelectedIndex).ToString());

            systemOptions.Add("DoorSensorTimeout", txtAlarmRelay.Text.Trim());
            systemOptions.Add("ERRTimes", txtRetryTimes.Text.Trim());
            systemOptions.Add("~DOTZ", cmbNOTZ.SelectedIndex.ToString());
            systemOptions.Add("~DCTZ", cmbNCTZ.SelectedIndex.ToString());
            systemOptions.Add("AntiPassbackOn", cmbAntiPassMode.SelectedIndex.ToString());

            // Reverses the +1 shift from GetDoorOption. Example: index 0 writes "-1" and index 2
            // writes "1".
            systemOptions.Add("MasterState", (cmbMasterStatus.SelectedIndex - 1).ToString());

            return mSdk.SetSystemOption(_terminal.terminal_no, systemOptions);
        }

        private bool SetWiegandOption()
        {
            systemOptions.Clear();
            // With no format selected the key is left out, so the device's input format stays as
            // it was.
            if (rdgWiegandInFormat.SelectedIndex == 0)
            {
                systemOptions.Add("ExtWiegandInFmt", "WIEGAND26");
            }
            else if (rdgWiegandInFormat.SelectedIndex == 1)
            {
                systemOptions.Add("ExtWiegandInFmt", "WIEGAND34");
            }
            // An unselected ID type is sent as "-1".
            systemOptions.Add("WiegandInType", rdgWiegandInIDType.SelectedIndex.ToString());

            if (rdgWiegandOutFormat.SelectedIndex == 0)
            {
                systemOptions.Add("WiegandFmt", "WIEGAND26");
            }
            else if (rdgWiegandOutFormat.SelectedIndex == 1)
            {
                systemOptions.Add("WiegandFmt", "WIEGAND34");
            }
            systemOptions.Add("WiegandOutType", rdgWiegandOutIDType.SelectedIndex.ToString());

            if (ckbFailedID.Checked)
            {
                systemOptions.Add("WGFailedID", txtFailedID.Text.Trim());
            }
            else
            {
                // An unchecked box sends "-1", the value GetWiegandOption reads as disabled.
                systemOptions.Add("WGFailedID", "-1");
            }

            if (ckbSiteCode.Checked)
            {
                systemOptions.Add("WGSiteCode", txtSiteCode.Text.Trim());
            }
            else
            {
                systemOptions.Add("WGSiteCode", "-1");
            }
            return mSdk.SetSystemOption(_terminal.terminal_no, systemOptions);
        }

        /// <summary>
        /// Sends the four combo indexes as they are, with -1 for no selection, plus the alarm delay
        /// text, in one call whose result is returned.
        /// </summary>
        private bool SetDuressOption()
        {
            systemOptions.Clear();

            systemOptions.Add("DUHK", cmbHelpKey.SelectedIndex.ToString());
            systemOptions.Add("DUPWD", cmbAlarmOnPwd.SelectedIndex.ToString());
            systemOptions.Add("DU11", cmbAlarmOn11Match.SelectedIndex.ToString());
            systemOptions.Add("DU1N", cmbAlarmOn1NMatch.SelectedIndex.ToString());
            systemOptions.Add("DUAD", txtAlarmDelay.Text.Trim());

            return mSdk.SetSystemOption(_terminal.terminal_no, systemOptions);
        }
    }
}
