/*
 * Checks and applies user input for the terminal settings screen. ValidateInputData picks one
 * settings section by a substring of the name it gets, checks that section's text boxes in a fixed
 * order, and stops at the first bad field, marking it through errorProvider1. A key filter limits
 * typing to digits, dots and backspace, and a radio group shows the panels for the chosen
 * connection model. ChangedData calls Save on the shared _terminal and compares it with a copy
 * taken before saving. Helpers pass message boxes and cursor changes to the UI thread, and Dispose
 * releases the designer components.
 */
using DevExpress.Utils.Drawing;
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using BelviFen.BLL.Terminal;
using BelviFen.BLL.System;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;
using BelviFen.LorriNo;
using BelviFen.SDKFactory;
using BelviFen.Entities;
using BelviFen.BLL.HR;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using BelviFen.Log;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace BelviFen.UI.Terminal
{
    /// <summary>
    /// 终端单元模块
    /// </summary>
    public partial class TerminalModule : ModuleBase, IActionBase, ICheckData
    {
        #region 验证输入数据有效性

        /// <summary>
        /// 验证输入数据的有效性
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private bool ValidateInputData(string name)
        {
            // Marks left from an earlier check are cleared first, so at most one field shows an
            // error after each call.
            this.errorProvider1.Clear();
            // Sections are tried in the order Door, Wiegand, Duress, Communication, and the first
            // name that contains the word wins. A name such as "DoorSettings" checks only the door
            // fields. A name that matches none of them skips all checks and returns true.
            if (name.IndexOf("Door") >= 0)
            {
                //门锁参数设置
                #region 离线报警延时

                if (txtDoorRelay.Text.Trim() == string.Empty)
                {
                    // An empty field gets the shouldInput message. A field with text that fails
                    // the check below gets invalidValue instead.
                    errorProvider1.SetError(txtDoorRelay, shouldInput);
                    return false;
                }
                else if (!RegexMatch.IsCardnumber(txtDoorRelay.Text.Trim())
                    || Convert.ToInt32(txtDoorRelay.Text.Trim()) > 10
                    || Convert.ToInt32(txtDoorRelay.Text.Trim()) < 1)
                {
                    // Because || stops early, Convert.ToInt32 runs only on text that passed
                    // RegexMatch.IsCardnumber. The accepted range here is 1 to 10.
                    errorProvider1.SetError(txtDoorRelay, invalidValue);
                    return false;
                }

                #endregion

                #region 开门时间

                // Fields are checked in order, and the method returns at the first failure, so
                // later fields keep no error mark until the earlier ones pass.
                if (txtSensorRelay.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(txtSensorRelay, shouldInput);
                    return false;
                }
                else if (!RegexMatch.IsCardnumber(txtSensorRelay.Text.Trim())
                    || Convert.ToInt32(txtSensorRelay.Text.Trim()) > 255
                    || Convert.ToInt32(txtSensorRelay.Text.Trim()) < 1)
                {
                    // The accepted range here is 1 to 255.
                    errorProvider1.SetError(txtSensorRelay, invalidValue);
                    return false;
                }

                #endregion

                #region 离线报警延时

                if (txtAlarmRelay.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(txtAlarmRelay, shouldInput);
                    return false;
                }
                else if (!RegexMatch.IsCardnumber(txtAlarmRelay.Text.Trim())
                    || Convert.ToInt32(txtAlarmRelay.Text.Trim()) > 999
                    || Convert.ToInt32(txtAlarmRelay.Text.Trim()) < 1)
                {
                    // The accepted range here is 1 to 999.
                    errorProvider1.SetError(txtAlarmRelay, invalidValue);
                    return false;
                }

                #endregion

                #region 门磁延时

                if (txtRetryTimes.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(txtRetryTimes, shouldInput);
                    return false;
                }
                else if (!RegexMatch.IsCardnumber(txtRetryTimes.Text.Trim())
                    || Convert.ToInt32(txtRetryTimes.Text.Trim()) > 9
                    || Convert.ToInt32(txtRetryTimes.Text.Trim()) < 1)
                {
                    // The accepted range here is 1 to 9, so a value of 10 is rejected.
                    errorProvider1.SetError(txtRetryTimes, invalidValue);
                    return false;
                }
                #endregion
            }
            else if (name.IndexOf("Wiegand") >= 0)
            {
                #region 认证失败ID码

                // The failed ID is checked only while its checkbox is ticked. When it is not
                // ticked, any text left in txtFailedID is ignored.
                if (ckbFailedID.Checked)
                {
                    if (txtFailedID.Text.Trim() == string.Empty)
                    {
                        errorProvider1.SetError(txtFailedID, shouldInput);
                        return false;
                    }
                    else if (!RegexMatch.IsCardnumber(txtFailedID.Text.Trim())
                        || Convert.ToInt32(txtFailedID.Text.Trim()) > 65535
                    || Convert.ToInt32(txtFailedID.Text.Trim()) < 0)
                    {
                        // The accepted range is 0 to 65535, which is the largest value that fits
                        // in 16 bits.
                        errorProvider1.SetError(txtFailedID, invalidValue);
                        return false;
                    }
                }
                #endregion

                #region 站点码

                // The site code is checked only while ckbSiteCode is ticked. The accepted range is
                // 0 to 256.
                if (ckbSiteCode.Checked)
                {
                    if (txtSiteCode.Text.Trim() == string.Empty)
                    {
                        errorProvider1.SetError(txtSiteCode, shouldInput);
                        return false;
                    }
                    else if (!RegexMatch.IsCardnumber(txtSiteCode.Text.Trim())
                        || Convert.ToInt32(txtSiteCode.Text.Trim()) > 256
                    || Convert.ToInt32(txtSiteCode.Text.Trim()) < 0)
                    {
                        errorProvider1.SetError(txtSiteCode, invalidValue);
                        return false;
                    }
                }
                #endregion

            }
            else if (name.IndexOf("Duress") >= 0)
            {
                #region 胁迫报警延时

                // The duress delay accepts 0, unlike the door delays, so the range is 0 to 999.
                if (txtAlarmDelay.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(txtAlarmDelay, shouldInput);
                    return false;
                }
                else if (!RegexMatch.IsCardnumber(txtAlarmDelay.Text.Trim())
                    || Convert.ToInt32(txtAlarmDelay.Text.Trim()) > 999
                    || Convert.ToInt32(txtAlarmDelay.Text.Trim()) < 0)
                {
                    errorProvider1.SetError(txtAlarmDelay, invalidValue);
                    return false;
                }
                #endregion
            }
            else if (name.IndexOf("Communication") >= 0)
            {
                #region 设备IP地址
                // The IP, mask and gateway fields may be left blank. Only text that is not blank
                // must pass RegexMatch.MatchingIP.
                if (txtCommTerminalIP.Text.Trim() != string.Empty && !RegexMatch.MatchingIP(txtCommTerminalIP.Text.Trim()))
                {
                    errorProvider1.SetError(txtCommTerminalIP, invalidValue);
                    return false;
                }

                if (txtSubnetMask.Text.Trim() != string.Empty && !RegexMatch.MatchingIP(txtSubnetMask.Text.Trim()))
                {
                    errorProvider1.SetError(txtSubnetMask, invalidValue);
                    return false;
                }

                if (txtGateway.Text.Trim() != string.Empty && !RegexMatch.MatchingIP(txtGateway.Text.Trim()))
                {
                    errorProvider1.SetError(txtGateway, invalidValue);
                    return false;
                }

                // The device number may also be left blank. When filled in, it must pass
                // IsCardnumber and be no greater than 254. No lower bound is set here.
                if (txtDeviceNum.Text.Trim() != string.Empty
                    && (!RegexMatch.IsCardnumber(txtDeviceNum.Text.Trim()) || Convert.ToInt32(txtDeviceNum.Text.Trim()) > 254))
                {
                    errorProvider1.SetError(txtDeviceNum, invalidValue);
                    return false;
                }

                #endregion
            }
            return true;
        }
        #endregion

        private void checkNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Codes 48 to 57 are the digits 0 to 9, and these are always let through.
            if ((e.KeyChar < 48) || (e.KeyChar > 57))
            {
                if ((e.KeyChar != 46) || ((sender as TextEdit).Text.Split('.').Length >= 4))
                {
                    // Backspace (8) is still allowed, so the user can delete. Every other key is
                    // swallowed by setting Handled.
                    if (e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        private void rdgConnectionModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In SN mode both the IP panel and the P2P panel are hidden, and only requNo is shown.
            if (rdgConnectionModel.SelectedIndex == (int)ConnectionModel.SN)
            {
                pnlTerminalIP.Visible = false;
                pnlP2P.Visible = false;
                requNo.Visible = true;
            }
            else if (rdgConnectionModel.SelectedIndex == (int)ConnectionModel.P2P)
            {
                pnlTerminalIP.Visible = false;
                requNo.Visible = false;
                pnlP2P.Visible = true;
            }
            else
            {
                // Any index other than SN or P2P counts as the IP mode and shows pnlTerminalIP.
                pnlTerminalIP.Visible = true;
                pnlP2P.Visible = false;
                requNo.Visible = false;
            }
        }


        public bool ChangedData(out bool valid)
        {
            valid = true;
            // With no terminal loaded there is nothing to compare, so the method reports no change
            // and valid stays true.
            if (_terminal == null) return false;

            // The deep copy is taken before Save, so the comparison below checks the state before
            // saving against the state after it. The result depends on how Terminal implements
            // Equals.
            var terminalBeforeSaved = SerializationHelper.DeepClone(_terminal) as Entities.Terminals.Terminal;
            // Save runs as part of the check, so calling ChangedData also stores the input.
            if (Save())
            {
                if (terminalBeforeSaved.Equals(_terminal))
                {
                    return false;
                }
            }
            else
            {
                // When the save fails, the method reports a change with valid set to false, so the
                // caller can tell input that is not valid apart from "nothing changed".
                valid = false;
                return true;
            }

            return true;
        }

        #region Delegate

        private void ShowError(string msg)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the UI thread and returns at once, so a caller on
                // a worker thread does not wait for the message box to close.
                BeginInvoke(new Action<string>(ShowError), msg);
                return;
            }
            XtraMessageBoxHelper.Error(msg);
        }

        private void ShowInfo(string msg)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(ShowInfo), msg);
                return;
            }
            XtraMessageBoxHelper.Information(msg);
        }

        private void SetCursor(Cursor cursor)
        {
            if (InvokeRequired)
            {
                // The cursor change is queued the same way. It may take effect after this method
                // has already returned.
                BeginInvoke(new Action<Cursor>(SetCursor), cursor);
                return;
            }
            Cursor = cursor;
        }
        #endregion

        #region Componse

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, and only if the
            // designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
