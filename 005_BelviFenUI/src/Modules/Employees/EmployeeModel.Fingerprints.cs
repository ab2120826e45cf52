/*
 * Handles the fingerprint and form-editing side of the employee module. Fingers are enrolled
 * either on a networked terminal through the zks object (EnrollMode 1) or on a local sensor
 * through aZKFPEngX. FingersStatus holds one byte per finger: 0 means no template, 1 means
 * enrollment has started and 2 means a stored template. ChangeFingerPic mirrors each status onto a
 * picture control, and clicking that control either starts enrollment or deletes the template.
 * Templates read back from the device are saved through TemplateDal and kept in
 * currentEmployee.templateList. UI updates go through BeginInvoke, so they run on the control's
 * thread and don't block the caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL.DLL.Terminal;
using BelviFen.DAL.DLL.Employee;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using ZKFPEngXControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using BelviFen.Language;
using zkemkeeper;
using BelviFen.Log;
using BelviFen.UI.Utility;
using BelviFen.UI.Interfaces;
using FormCapture = BelviFen.UI.HR.FormCapture;

namespace BelviFen.UI.Modules.Employees
{
    public partial class EmployeeModel : BaseModule, IActionBase
    {
        #region IDispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not during
            // finalization, and the base class always gets its turn.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion IDispose
        #region private method

        /// <summary>
        /// BeginInvoke only queues the update and returns at once, so the progress bar may still
        /// show the old position when this call returns.
        /// </summary>
        private void SetControlPosition(int pos)
        {
            this.BeginInvoke(new System.Threading.ThreadStart(() =>
            {
                progressBarControl1.Position = pos;
                progressBarControl1.Refresh();
            }));
        }

        /// <summary>
        /// Queued the same way as SetControlPosition, so the message text changes later on the UI
        /// thread.
        /// </summary>
        private void SetFrmEmpEnrollFPMessageStr(string msg)
        {
            this.BeginInvoke(new System.Threading.ThreadStart(() =>
                {
                    FrmEmpEnrollFPMessage.Text = msg;
                    FrmEmpEnrollFPMessage.Refresh();
                }));
        }

        /// <summary>
        /// Reads the template for one finger back from the connected terminal, using one of three
        /// SDK calls. Non-TFT devices take a numeric user ID, so StaffCode must parse as an int
        /// there. TFT devices with face_available use the Ex call, and other TFT devices use the
        /// SSR call. The result is true only when a non-empty template was read, saved to the
        /// database and added to the employee's list.
        /// </summary>
        private bool DownNewTemplate(string StaffCode, int FingerID)
        {
            string tmpdata = string.Empty;
            // tmplen is set only by the Ex call and is never used afterwards; the stored length
            // comes from tmpdata.Length instead.
            int tmplen = 1;
            int pwd = 0;
            bool bret = false;
            if (Connected)
            {
                try
                {
                    if (!IsTFT)
                    {
                        if (zks.GetUserTmpStr(1, Convert.ToInt32(StaffCode), FingerID, ref tmpdata, ref pwd))
                        {

                        }
                    }
                    else
                    {
                        if (face_available)
                        {
                            if (zks.GetUserTmpExStr(1, StaffCode, FingerID, out tmplen, out tmpdata, out pwd))
                            {

                            }
                        }
                        else
                        {
                            zks.SSR_GetUserTmpStr(1, StaffCode, FingerID, out tmpdata, out pwd);
                        }
                    }
                }
                catch
                {

                }
                // Any exception from the SDK calls is swallowed above, which leaves tmpdata empty,
                // so a failed read simply returns false and saves nothing.
                if (!string.IsNullOrEmpty(tmpdata))
                {
                    // int.Parse throws if the template_type field does not hold a number, so that
                    // failure is not caught by the try block above.
                    var t = new BelviFen.DomainModel.Entities.Template()
                                {
                                    finger_id = FingerID,
                                    employee = currentEmployee,
                                    template_str = tmpdata,
                                    template_type = int.Parse(template_type),
                                    template_len = tmpdata.Length,
                                    effective = 1
                                };
                    // The database row is created first and then the same object is added to the
                    // in-memory list, so later deletes by finger_id find it in both places.
                    TemplateDal.Create(t);
                    currentEmployee.templateList.Add(t);
                    bret = true;
                }
            }
            return bret;
        }

        /// <summary>
        /// Runs only after the user confirms. In terminal mode with a live connection, the template
        /// is also erased on the device. The first template in the list with this finger_id is
        /// deleted from the database and removed from the list, and the finger returns to status 0.
        /// Last, the same template id is dropped from the local sensor's cache when one is open.
        /// </summary>
        private void DeleteEnrolledTmp(string StaffCode, int FingerID)
        {

            if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgSureToDeleteTmp", ""))  == DialogResult.Yes)
            {
                if (EnrollMode.Equals(1))
                {
                    if (Connected)
                    {
                        if (IsTFT)
                        {
                            zks.SSR_DelUserTmpExt(1, StaffCode, FingerID);
                        }
                        else
                        {
                            zks.DelUserTmp(1, Convert.ToInt32(StaffCode), FingerID);
                        }
                    }
                }
                // id stays 0 when no template in the list has this finger_id, and that 0 is what
                // reaches the cache removal below.
                int id = 0;//程序内部使用(目前修正指纹删除的问题)
                // The loop breaks right after RemoveAt, so at most one template per finger is
                // removed and the shifted indices are never visited.
                for (int i = 0, j = currentEmployee.templateList.Count; i < j; i++)
                {
                    if(currentEmployee.templateList[i].finger_id.Equals(FingerID))
                    {
                        BelviFen.DAL.DLL.Employee.Template t = new BelviFen.DAL.DLL.Employee.Template();
                        t.Delete(currentEmployee.templateList[i]);
                        FingersStatus[FingerID] = 0;
                        ChangeFingerPic(FingerID, 0);
                        id = currentEmployee.templateList[i].id;
                        currentEmployee.templateList.RemoveAt(i);
                        SetFrmEmpEnrollFPMessageStr(crm.GetString("MsgSelectFinger", ""));
                        break;
                    }
                }
                //从指纹机上面删除缓存的指纹模板信息
                if (fpcHandle > 0 && aZKFPEngX != null)
                {
                    // The cache is keyed by the database id of the removed template, not by the
                    // finger number.
                    aZKFPEngX.RemoveRegTemplateFromFPCacheDB(fpcHandle, id);
                }
            }
            
        }

        /// <summary>
        /// The button's Tag records connection state: "1" means connected, so a click disconnects,
        /// and anything else means a click connects.
        /// </summary>
        private void FrmEmpEnrollFPbtnConnect_Click(object sender, EventArgs e)
        {
            if (this.EmpEnrollFPcmbMachines.SelectedIndex < 0)
            {
                XtraMessageBoxHelper.Information(crm.GetString("SelectTerminal", ""));
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // Tag is assigned the ints 1 and 0 elsewhere, and ToString turns them into "1" and "0"
            // for this comparison.
            if (FrmEmpEnrollFPbtnConnect.Tag.ToString().Equals("1"))
            {
                DisconnectTerminal();
            }
            else
            {
                ConnectTerminal();
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// CancelEnroll must run while Connected is still true, because it only talks to the device
        /// and resets the progress UI when Connected or SensorOK holds. Setting Connected false
        /// first would skip both.
        /// </summary>
        private void DisconnectTerminal()
        {
            CancelEnroll();
            disconnect_Net();
            FrmEmpEnrollFPbtnConnect.Tag = 0;
            FrmEmpEnrollFPbtnConnect.Text = crm.GetString("StringConnect", "");
            Connected = false;
            SetFingerEnable(false);
            FrmEmpEnrollFPMessage.Text = string.Empty;
        }

        /// <summary>
        /// Finds the terminal by splitting the combo text on the characters of SpecialString.MINUS.
        /// It needs exactly two parts and matches the first against terminal_name, so with parts
        /// "Lobby" and "A" it looks for the terminal named "Lobby". With any other split, or no
        /// match, a blank Terminal is used and the connect attempt gets its empty address.
        /// </summary>
        private void ConnectTerminal()
        {
            string t = EmpEnrollFPcmbMachines.Text;
            string[] splitstr = t.Split(SpecialString.MINUS.ToCharArray());
            BelviFen.DomainModel.Entities.Terminal terminal = new BelviFen.DomainModel.Entities.Terminal();
            if (splitstr.Length == 2)
            {
                foreach (BelviFen.DomainModel.Entities.Terminal terminal1 in terminalList)
                {
                    if (string.Equals(terminal1.terminal_name, splitstr[0]))
                    {
                        terminal = terminal1;
                        break;
                    }
                }
            }
            int pwd = 0;
            if (!string.IsNullOrEmpty(terminal.terminal_connectpwd))
            {
                // int.Parse throws on a non-numeric stored password; an empty one means password
                // 0.
                pwd = int.Parse(terminal.terminal_connectpwd);
            }
            //connect to device
            if (!connect_Net(terminal.terminal_tcpip, terminal.terminal_port,pwd))
            {
                XtraMessageBoxHelper.Information(string.Format(crm.GetString("CanNotConnect2Terminal", ""),
                                                               terminal.terminal_tcpip));
                Connected = false;
                this.Cursor = Cursors.Arrow;
                // On failure the finger group stays disabled and Tag is left unchanged, so the
                // next click tries to connect again.
                return;
            }

            SetFingerEnable(true);
            Connected = true;
            // Tag becomes 1 only after a successful connect, which is what turns the next click
            // into a disconnect.
            FrmEmpEnrollFPbtnConnect.Tag = 1;
            FrmEmpEnrollFPbtnConnect.Text = crm.GetString("StringDisConnect", "");
            FrmEmpEnrollFPMessage.Text = crm.GetString("MsgSelectFinger", "");

        }

        private void SetFingerEnable(bool enable)
        {
            this.FrmEmpgrpEnrollFinger.Enabled = enable;
        }

        private void InitialFingersStatus()
        {
            // Finger indices 0 to 9 are the keys into FingersStatus and the suffixes of the
            // picture control names.
            for (int i = 0; i < 10; i++)
            {
                FingersStatus[i] = 0;
                ChangeFingerPic(i, 0);
            }
        }

        private void LoadTemplatePic()
        {
            for (int i = 0; i < 10; i++)
            {
                // Repaints every finger from its stored status, which also clears a leftover
                // enrolling image from a previously clicked finger.
                ChangeFingerPic(i, FingersStatus[i]);
            }
        }

        /// <summary>
        /// Marks status 2 for each finger that has a non-empty template whose template_type is not
        /// 99, then repaints. Fingers without such a template keep their current status. When the
        /// list is null, nothing is changed or repainted.
        /// </summary>
        private void LoadUserTemplate()
        {
            if (currentEmployee.templateList != null)
            {
                int length = currentEmployee.templateList.Count;
                for (int i = 0; i < length; i++)
                {
                    if (currentEmployee.templateList[i].template_type != 99)
                    {
                        int FingerID = currentEmployee.templateList[i].finger_id;
                        string tmpstr = currentEmployee.templateList[i].template_str;
                        if (!string.IsNullOrEmpty(tmpstr))
                        {
                            FingersStatus[FingerID] = 2;
                        }
                    }
                }
                LoadTemplatePic();
            }
        }

        /// <summary>
        /// The resource name joins status and finger with no separator, so status 2 on finger 7
        /// loads "Finger27". Only direct children of the finger group are searched, and a finger
        /// with no matching control is ignored.
        /// </summary>
        private void ChangeFingerPic(int FingerID, byte StatusID)
        {
            string img_file = string.Format("Finger{0}{1}",StatusID,FingerID);
            Control[] ct = FrmEmpgrpEnrollFinger.Controls.Find(SpecialString.FINGER + FingerID, false);
            if (ct.Length > 0)
            {
                var picctl = ct[0] as PictureEdit;
                this.BeginInvoke(new System.Threading.ThreadStart(()=>{
                    picctl.Image = BelviFen.UI.HR.ResourceExtend.GetImage(img_file);
                }));
            }
        }

        private void picEdtFinger0_Click(object sender, EventArgs e)
        {
            // One handler serves all finger pictures; each control's Tag holds its finger index, 0
            // to 9.
            int FingerID = int.Parse((sender as PictureEdit).Tag.ToString());//获取指纹的Id
            byte PreFingerStatus = FingersStatus[FingerID];//获取此指纹编号的状态(有指纹？没指纹)
            curFinger = FingerID;
            // When the PIN is blank, it is filled with employee.GetMaxCode() and copied into the
            // code field, so enrollment always has a staff code to send.
            if (edtEmpPin.Text.Equals(string.Empty))
            {
                edtEmpPin.Text = employee.GetMaxCode().ToString();
                edtEmpCode.Text = edtEmpPin.Text;
            }
            currentStaffCode = edtEmpPin.Text.Trim();
            // Earlier enrolling images are cleared first, so only the newly clicked finger can
            // show status 1 below.
            LoadTemplatePic();
            switch (PreFingerStatus)
            {
                case 0://没指纹
                    //采集
                    if (EnrollMode.Equals(1))
                    {
                        if (zks == null)
                        {
                            return;
                        }
                        // 默认的开始采集流程
                        if (Connected)
                        {
                            bool bret = false;
                            // Any running terminal operation is cancelled first. The messages are
                            // pumped around a 300 ms pause to give the device time before the new
                            // enroll command. If CancelOperation returns false, bret stays false
                            // and the failure message below is shown.
                            if (zks.CancelOperation())
                            {
                                System.Windows.Forms.Application.DoEvents();
                                System.Threading.Thread.Sleep(300);
                                System.Windows.Forms.Application.DoEvents();

                                if (IsTFT)
                                {
                                    bret = zks.StartEnrollEx(currentStaffCode, FingerID, 1);
                                }
                                else
                                {
                                    bret = zks.StartEnroll(Convert.ToInt32(currentStaffCode), FingerID);
                                }
                            }
                            if (bret)
                            {
                                // EmEnrollIndex is the press count shown in the prompt, starting
                                // at 3, and position_step restarts the progress bar. The
                                // enrollment-type radio group is locked so the mode can't change
                                // mid-enrollment.
                                EmEnrollIndex = 3;
                                position_step = 0;
                                SetControlPosition(0);
                                FrmEmpEnrollFPMessage.Text = string.Format(crm.GetString("MsgPressTimes",""), EmEnrollIndex);
                                ChangeFingerPic(FingerID, 1);
                                progressBarControl1.Visible = true;
                                rgEnrollType.Enabled = false;
                            }
                            else
                            {
                                XtraMessageBoxHelper.Information(crm.GetString("MsgEnrolledFinger", ""));
                                return;
                            }
                        }
                        else
                        {
                            FrmEmpEnrollFPMessage.Text = crm.GetString("MsgTerminalDisconnect", "");
                        }
                    }
                    else
                    {
                        // Local sensor path: the same UI reset happens, then the engine's
                        // enrollment begins. When SensorOK is false the click does nothing.
                        if (SensorOK)//指纹仪可用
                        {
                            ChangeFingerPic(FingerID, 1);
                            position_step = 0;
                            SetControlPosition(0);
                            EmEnrollIndex = 3;
                            FrmEmpEnrollFPMessage.Text = String.Format(crm.GetString("MsgPressTimes",""),EmEnrollIndex);
                            rgFingerVer.Enabled = false;
                            rgEnrollType.Enabled = false;
                            aZKFPEngX.BeginEnroll();
                            progressBarControl1.Visible = true;
                        }
                    }
                        break;
                // An enrolled finger is deleted, with confirmation, instead of being enrolled
                // again. A finger in status 1 ignores clicks until its enrollment is cancelled or
                // finishes.
                case 2: //有指纹
                        DeleteEnrolledTmp(currentStaffCode, FingerID); break;
                case 1: //正在录入
                        break;
            }
        }

        /// <summary>
        /// In terminal mode this cancels the device operation and puts the terminal back into
        /// identify mode. Otherwise it cancels the local engine. The radio groups, progress bar and
        /// finger images are restored only when a terminal is connected or the sensor is usable.
        /// </summary>
        private void CancelEnroll()
        {
            if (EnrollMode.Equals(1))
            {
                if (Connected && zks != null)
                {
                    zks.CancelOperation();
                    zks.StartIdentify();
                }
            }
            else
            {
                if (SensorOK)
                {
                    aZKFPEngX.CancelEnroll();
                }
            }

            if (Connected || SensorOK)
            {
                rgEnrollType.Enabled = true;
                rgFingerVer.Enabled = true;
                progressBarControl1.Visible = false;
                position_step = 0;
                // 刷新进度条
                progressBarControl1.Visible = false;
                SetControlPosition(0);
                FrmEmpEnrollFPMessage.Text = crm.GetString("MsgSelectFinger", "");
                LoadTemplatePic();
            }

        }

        #endregion

        #region Event's Handler

        private void EmployeeModelCancelEnroll_Click(object sender, EventArgs e)
        {
            CancelEnroll();
        }

        /// <summary>
        /// Changing the selected terminal drops the current connection, so a later enrollment can't
        /// go to the terminal that was chosen before.
        /// </summary>
        private void EmpEnrollFPcmbMachines_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Connected)
            {
                DisconnectTerminal();
            }
        }

        private void cmbPayClass_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ErrorProvider.Clear removes the errors of every control on errorProvider1, so a valid
        /// email also clears a fax error that is showing.
        /// </summary>
        private void edtEmail_Leave(object sender, EventArgs e)
        {
            if (edtEmail.Text.Length > 0)
            {
                if (!UValidationHelper.IsEmail(edtEmail.Text))
                {
                    errorProvider1.SetError(edtEmail, crm.GetString("MsgInvalidEmail",""));
                }
                else
                {
                    errorProvider1.Clear();
                }
            }
            else
            {
                errorProvider1.Clear();
            }
        }

        /// <summary>
        /// Same pattern as the email check, and clearing here likewise removes errors shown on
        /// other controls.
        /// </summary>
        private void edtFax_Leave(object sender, EventArgs e)
        {
            if (edtFax.Text.Length > 0)
            {
                if (!UValidationHelper.IsFax(edtFax.Text))
                {
                    errorProvider1.SetError(edtFax, crm.GetString("MsgInvalidFax",""));
                }
                else
                {
                    errorProvider1.Clear();
                }
            }
            else
            {
                errorProvider1.Clear();
            }
        }

        private void edtFax_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace (8) and Enter (13) pass through unchanged, and '-' is allowed by
            // the early return.
            if (!(e.KeyChar == '0' || e.KeyChar == '1' || e.KeyChar == '2' || e.KeyChar == '3' || e.KeyChar == '4'
                || e.KeyChar == '5' || e.KeyChar == '6' || e.KeyChar == '7' || e.KeyChar == '8' || e.KeyChar == '9'
                || e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(13)))
            {
                if (e.KeyChar == '-')
                {
                    return;
                }
                // Every other key is replaced with the null character, so it is not entered into
                // the fax field.
                e.KeyChar = Convert.ToChar(0);
            }

        }

        private void edtHourlyRate1_Leave(object sender, EventArgs e)
        {
            // Only values above MaxValue are clamped on leave, so a rate of 120 with MaxValue 100
            // becomes 100. Values below any minimum are left as they are.
            if (edtHourlyRate1.Value > edtHourlyRate1.Properties.MaxValue)
            {
                edtHourlyRate1.Value = edtHourlyRate1.Properties.MaxValue;
            }
        }

        /// <summary>
        /// Same upper clamp as rate 1.
        /// </summary>
        private void edtHourlyRate2_Leave(object sender, EventArgs e)
        {
            if (edtHourlyRate2.Value > edtHourlyRate2.Properties.MaxValue)
            {
                edtHourlyRate2.Value = edtHourlyRate2.Properties.MaxValue;
            }
        }

        /// <summary>
        /// Same upper clamp as rate 1.
        /// </summary>
        private void edtHourlyRate3_Leave(object sender, EventArgs e)
        {
            if (edtHourlyRate3.Value > edtHourlyRate3.Properties.MaxValue)
            {
                edtHourlyRate3.Value = edtHourlyRate3.Properties.MaxValue;
            }
        }

        /// <summary>
        /// Same upper clamp as rate 1.
        /// </summary>
        private void edtHourlyRate4_Leave(object sender, EventArgs e)
        {
            if (edtHourlyRate4.Value > edtHourlyRate4.Properties.MaxValue)
            {
                edtHourlyRate4.Value = edtHourlyRate4.Properties.MaxValue;
            }
        }

        /// <summary>
        /// Same upper clamp as rate 1.
        /// </summary>
        private void edtHourlyRate5_Leave(object sender, EventArgs e)
        {
            if (edtHourlyRate5.Value > edtHourlyRate5.Properties.MaxValue)
            {
                edtHourlyRate5.Value = edtHourlyRate5.Properties.MaxValue;
            }
        }

        private void btnCamera_Click(object sender, EventArgs e)
        {
            FormCapture c = new FormCapture();
            // The photo is replaced only when the capture dialog returns OK; cancelling keeps the
            // current image.
            if (c.ShowDialog() == DialogResult.OK)
            {
                pictureEditPhoto.Image = c.CaptureImage;
            }
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Check whether the data is changed, if yes, return true. if no, return false.
        /// </summary>
        /// <returns></returns>
        public bool ChangedData()
        {
            bool result = false;
            if (currentEmployee != null)
            {
                // A clone of the employee receives the schedule currently on the form, with false
                // passed to SaveEmployeeSchedule, so currentEmployee itself is not modified by
                // this check.
                BelviFen.DomainModel.Entities.Employee selectObj = SerializationHelper.CloneObject(currentEmployee) as BelviFen.DomainModel.Entities.Employee;
                SaveEmployeeSchedule(ref selectObj, false);

                // Only the schedule is compared. The result is true when a schedule now exists
                // where none was recorded, or when it no longer equals cloneEmployeeSchedule. A
                // null schedule on the clone always counts as unchanged.
                if (cloneEmployeeSchedule  == null && selectObj.schedule != null)
                {
                    result = true;
                }
                else if (cloneEmployeeSchedule != null && selectObj.schedule != null && !cloneEmployeeSchedule.Equals(selectObj.schedule))
                {
                    result = true;
                }
            }
            return result;
        }

        #endregion
    }
}
