/*
 * Backs the employee editor's handlers for fingerprint enrollment, passwords, cards, photos and
 * saving, against either a networked terminal (through SDK) or a local sensor (through aZKFPEngX),
 * chosen by EnrollMode. Each password or card slot keeps a Template in a field: a successful
 * database call updates the on-screen field and queues a sync command for the employee's zones
 * through SyncQueue, and a failed call puts the field back. Bulk deletions write to the database
 * first, then hand the device work to EmployeeExtend through static fields and an asynchronous
 * delegate. Saving snapshots the employee with DeepClone, so later updates can be diffed against
 * the stored oldEmployee.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ZKFPEngXControl;
using BelviFen.UI.Base;
using BelviFen.Global.Core;
using DevExpress.XtraTab;
using BelviFen.UI.Base.PopMessage;
using System.Collections.Generic;
using BelviFen.BLL.System;
using BelviFen.Entities.HR;
using BelviFen.BLL.HR;
using BelviFen.Global.Utilities;
using BelviFen.SDKFactory.SDKS;
using BelviFen.DataSync;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Terminals;
using AForge.Video.DirectShow;
using System.Linq;
using BelviFen.UI.Interfaces;
using BelviFen.LorriNo;

namespace BelviFen.UI.HR
{
    public partial class EmployeeModule : ModuleBase, IActionBase, IBatchUpdata, IDeleteEmpExtInfo, ICheckData
    {
        #region 改变指纹图片
        /// <summary>
        /// 改变指纹图片  0-未登记 1-已登记 2-胁迫
        /// </summary>
        /// <param name="FingerID">指纹ID</param>
        /// <param name="StatusID">状态ID </param>
        private void ChangeFingerPic(int FingerID, byte StatusID)
        {
            // The resource name joins the status and the finger index without a separator, so
            // status 1 on finger 3 gives "Finger13".
            string img_file = string.Format("Finger{0}{1}",StatusID, FingerID);
            // The label is looked up by name only among grpEnrollFinger's direct children
            // (searchAllChildren is false), so finger 3 must be a control named "picEdtFinger3"
            // placed straight in that group.
            Control[] ctrls = grpEnrollFinger.Controls.Find(string.Format("{0}{1}", "picEdtFinger", FingerID), false);
            if (ctrls.Length > 0)
            {
                DevExpress.XtraEditors.LabelControl picedt = ctrls[0] as DevExpress.XtraEditors.LabelControl;
                // The image is set through BeginInvoke, which posts the work to the UI thread, so
                // this method can also be called from a thread that does not own the control.
                this.BeginInvoke(new System.Threading.ThreadStart(delegate()
                {
                    picedt.Appearance.Image = ResourceExtend.GetImage(img_file);
                }));
            }
        }

        #endregion

        #region 点击指纹
        /// <summary>
        /// 点击指纹
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        private void picEdtFinger0_Click(object sender, EventArgs e)
        {
            // Each finger label's Tag holds its finger index, and that index is used both for
            // FingersStatus and for the device calls below.
            int FingerID = int.Parse((sender as DevExpress.XtraEditors.LabelControl).Tag.ToString());
            byte FPStates = FingersStatus[FingerID];
            curFinger = FingerID;
            // A blank employee number is filled with the value from empBLL.GetMaxPin(), so
            // currentStaffCode has a PIN to send to the device.
            if (txtEmpNumber.Text.Equals(string.Empty))
            {
                txtEmpNumber.Text = empBLL.GetMaxPin().ToString();
            }
            currentStaffCode = txtEmpNumber.Text.Trim();
            LoadTemplatePic();

            // On the desktop path, the click stops with an error unless a terminal is connected or
            // the local sensor is ready.
            if (!isAndroid)
            {
                if (!Connected && !this.SensorOK)
                {
                    BelviFen.UI.Base.XtraMessageBoxHelper.Error(crm.GetString("MsgTerminalDisconnect"));
                    return;
                }
            }
            else
            {
                // On Android only a finger in state 2 goes on, so for Android the switch below can
                // only reach the delete branch.
                if (FPStates != 2)
                    return;                
            }


            switch (FPStates)
            {
                case 0://未登记的指纹，弹出注册指纹窗口
                    // An employee that has not been saved yet (id 0) cannot enroll, because the
                    // template would have no employee record to belong to.
                    if (_employee == null)
                    {
                        _employee = new Employee() { emp_Name = new EmployeeName() };
                    }
                    if (_employee.id == 0)
                    {
                       BelviFen.UI.Base.XtraMessageBoxHelper.Error(crm.GetString("SaveEmployeeFirst"));
                       return;
                    }

                    // EnrollMode 1 sends the enrollment to the networked terminal; any other value
                    // uses the local sensor control.
                    if (EnrollMode == 1)
                    {
                        //网络型考勤机
                        if (SDK == null) return;

                        if (Connected)
                        {
                            bool enrollStart = false;
                            // Any operation still running on the terminal is cancelled first, and
                            // StartEnroll is tried only if that cancel succeeds. DoEvents around
                            // the 300 ms pause keeps the window responsive while the device stops.
                            if (SDK.CancelOperation())
                            {
                                Application.DoEvents();
                                Thread.Sleep(300);//wait for the device to cancel operation
                                Application.DoEvents();
                                enrollStart = SDK.StartEnroll(currentStaffCode,FingerID,(int)BelviFen.SDKFactory.FPEnrollType.Online);
                            }

                            if (enrollStart)
                            {
                                // EmEnrollIndex is the number of presses still needed, starting at
                                // 3. It fills the "press N times" message and is counted down
                                // elsewhere as samples arrive.
                                EmEnrollIndex = 3;
                                position_step = 0;
                                SetControlPosition(0);
                                this.lblFPMessage.Text = string.Format(crm.GetString("MsgPressTimes"), EmEnrollIndex);
                                ChangeFingerPic(FingerID,1);
                                progressBarControl1.Visible = true;
                                rdgEquipmentType.Enabled = false;
                            }
                            else
                            {
                                // A false result from either the cancel or StartEnroll ends up
                                // here, so this message is shown whichever of the two steps
                                // failed.
                                BelviFen.UI.Base.XtraMessageBoxHelper.Error(crm.GetString("MsgEnrolledFinger"));
                            }
                        }
                        else
                        {
                            // With no terminal connection nothing is started, and the status label
                            // says so instead of a popup.
                            lblFPMessage.Text = crm.GetString("MsgTerminalDisconnect");
                        }

                    }
                    else
                    {
                        //指纹仪
                        if (this.SensorOK)
                        {
                            // Sets up the same display as the terminal path (finger marked as
                            // status 1, progress bar shown, equipment choice locked), then starts
                            // enrollment on the sensor control.
                            ChangeFingerPic(FingerID, 1);
                            position_step = 0;
                            SetControlPosition(0);

                            EmEnrollIndex = 3;
                            this.lblFPMessage.Text = string.Format(crm.GetString("MsgPressTimes"), EmEnrollIndex);
                            rdgEquipmentType.Enabled = false;
                            this.aZKFPEngX.BeginEnroll();
                            progressBarControl1.Visible = true;
                        }
                    }
                    
                    break;
                // A finger in state 2 is deleted on click rather than enrolled. States other than
                // 0 and 2 fall through the switch and do nothing.
                case 2:    //胁迫指纹, 1:0|1:1,所以现在是删除
                    DeleteEnrolledTmp(currentStaffCode,FingerID);
                    break;
            }
        }
        #endregion

        #region 取消指纹注册
        /// <summary>
        /// Stops any enrollment in progress and puts the finger panel back to its idle state.
        /// </summary>
        private void CancelEnroll()
        {
            if (EnrollMode == 1)
            {
                if (Connected && SDK != null)
                {
                    // After the cancel the terminal is told to StartIdentify, so it goes back to
                    // identifying users instead of waiting for presses.
                    SDK.CancelOperation();
                    SDK.StartIdentify();
                }
            }
            else
            {
                if (this.SensorOK)
                {
                    this.aZKFPEngX.CancelEnroll();
                }
            }
            
            
            // The UI is reset only while some device is available, and LoadTemplatePic then
            // redraws the finger pictures from their stored states.
            if (Connected || this.SensorOK)
            {
                rdgEquipmentType.Enabled = true;
                this.progressBarControl1.Visible = false;
                position_step = 0;
                SetControlPosition(0);

                this.lblFPMessage.Text = crm.GetString("MsgSelectFinger");

                LoadTemplatePic();
            }
        }
        #endregion

        #region 取消人员登记指纹

        private void EmployeeModelCancelEnroll_Click(object sender, EventArgs e)
        {
            CancelEnroll();
        }
        #endregion

        #region 当切换设备时，断开连接
        /// <summary>
        /// 切换连接设备，断开连接
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        private void cmbMachines_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            //一连接状态改变 关闭连接
            if (Connected)
            {
                // Changing the selected terminal drops the current connection, so later SDK calls
                // do not go to the terminal that was selected before.
                DisconnectTerminal();
            }
        }
        #endregion

        #region 密码编辑 2012/03/28
        /// <summary>
        /// 密码编辑 2012/03/28
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        private void txtEmpPwd1_Click(object sender, EventArgs e)
        {
            // The dialog is given the other password slot's value, so when editing slot 1 it
            // receives pwd2's text, or an empty string if slot 2 is unset.
            string pwd_2 = string.Empty;
            if (pwd2 != null)
            {
                pwd_2 = pwd2.template_str;
            }

            ModifyVerification modifyVerificationForm = new ModifyVerification((int)ValidationType.Password, pwd_2, _employee);
            modifyVerificationForm.StartPosition = FormStartPosition.CenterScreen;
            if (modifyVerificationForm.ShowDialog() == DialogResult.OK) //没选择一个考勤点，就下载添加到考勤点中，修改信息的时候，根据模板对象的状态下载到已修改的考勤点中
            {
                #region 2012/03/27 密码操作
                // No template in slot 1 means a new one is created with template_index 0. Slot 2
                // uses index 1 in the same way.
                if (pwd1 == null)
                {
                    pwd1 = new Template()
                    {
                        template_str = modifyVerificationForm.GetInputStr(),
                        template_index = 0,
                        flag = (int)ValidationType.Password,
                        employee = _employee,
                        action_group = (int)CommandOpFlagType.Insert
                    };
                    if (tempBLL.CreateNewTemplate(pwd1) == ErrorCode.NoError)
                    {
                        // An insert command for the new template is queued only after the database
                        // insert succeeds, for each zone in _employee.zoneList.
                        SyncQueue.ITemp(pwd1,_employee.zoneList);

                        // The field shows pwd_str rather than the entered password.
                        txtEmpPwd1.Text = pwd_str;
                        btnDeletePwd1.Visible = true;

                        XtraMessageBoxHelper.Information(addSuccess);
                    }
                    else
                    {
                        // On a failed insert the field goes back to null, so the next click takes
                        // the create path again.
                        pwd1 = null;
                        XtraMessageBoxHelper.Error(addFailed);
                    }
                }
                else
                {
                    // The previous value is kept so it can be written back if the update fails.
                    // That keeps the in-memory template equal to the stored record.
                    string oldPwd = pwd1.template_str;
                    pwd1.template_str = modifyVerificationForm.GetInputStr();
                    if (tempBLL.UpdateTemplate(pwd1) == ErrorCode.NoError)
                    {
                        // For an update, the commands from SyncQueue.GetUTempOpe for the
                        // employee's zones are saved in one batch with BatchCreateEmployee,
                        // instead of a single SyncQueue call as on insert.
                        empBLL.BatchCreateEmployee(SyncQueue.GetUTempOpe(pwd1,_employee.zoneList));
                        XtraMessageBoxHelper.Information(updateSuccess);
                    }
                    else
                    {
                        pwd1.template_str = oldPwd;
                        XtraMessageBoxHelper.Error(updateFailed);
                    }
                }
                #endregion
            }
        }
        #endregion
        
        #region 密码编辑 2012/03/28
		/// <summary>
        /// 密码编辑 2012/03/28
		/// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void txtEmpPwd2_Click(object sender, EventArgs e)
        {
            // Same flow as slot 1, but the slot-1 password is passed to the dialog, and the
            // template is created with index 1.
            string pwd1_str = string.Empty;
            if (pwd1 != null)
            {
                pwd1_str = pwd1.template_str;
            }

            ModifyVerification modifyVerificationForm = new ModifyVerification((int)ValidationType.Password, pwd1_str, _employee);
            modifyVerificationForm.StartPosition = FormStartPosition.CenterScreen;

            if (modifyVerificationForm.ShowDialog() == DialogResult.OK) //没选择一个考勤点，就下载添加到考勤点中，修改信息的时候，根据模板对象的状态下载到已修改的考勤点中
            {
                #region 2012/03/27 密码操作
                if (pwd2 == null)
                {
                    pwd2 = new Template()
                    {
                        template_str = modifyVerificationForm.GetInputStr(),
                        template_index = 1,
                        flag = (int)ValidationType.Password,
                        employee = _employee,
                        action_group = (int)CommandOpFlagType.Insert
                    };
                    if (tempBLL.CreateNewTemplate(pwd2) == ErrorCode.NoError)
                    {
                        SyncQueue.ITemp(pwd2,_employee.zoneList);
                        txtEmpPwd2.Text = pwd_str;
                        btnDeletePwd2.Visible = true;
                        XtraMessageBoxHelper.Information(addSuccess);
                    }
                    else
                    {
                        pwd2 = null;
                        XtraMessageBoxHelper.Error(addFailed);
                    }
                }
                else
                {
                    string oldPwd = pwd2.template_str;
                    pwd2.template_str = modifyVerificationForm.GetInputStr();
                    if (tempBLL.UpdateTemplate(pwd2) == ErrorCode.NoError)
                    {
                        empBLL.BatchCreateEmployee(SyncQueue.GetUTempOpe(pwd2,_employee.zoneList));
                        // After an update the field is set back to pwd_str, so the real password
                        // is never displayed.
                        txtEmpPwd2.Text = pwd_str;

                        XtraMessageBoxHelper.Information(updateSuccess);
                    }
                    else
                    {
                        pwd2.template_str = oldPwd;
                        XtraMessageBoxHelper.Error(updateFailed);
                    }
                }
                #endregion
            }
        }
        #endregion
        
        #region 卡号编辑 2012/03/28
        /// <summary>
        /// 卡号编辑 2012/03/28
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void txtEmpCard1_Click(object sender, EventArgs e)
        {
            // Card slot 1 follows the password pattern, with ValidationType.Card as the flag and
            // card2's number passed to the dialog. Unlike passwords, the card number itself is
            // shown in the field.
            string card2_str = string.Empty;
            if (card2 != null)
            {
                card2_str = card2.template_str;
            }


            ModifyVerification modifyVerificationForm = new ModifyVerification((int)ValidationType.Card, card2_str, _employee);
            modifyVerificationForm.StartPosition = FormStartPosition.CenterScreen;
            if (modifyVerificationForm.ShowDialog() == DialogResult.OK) //没选择一个考勤点，就下载添加到考勤点中，修改信息的时候，根据模板对象的状态下载到已修改的考勤点中
            {
                #region 2012/03/27 卡操作
                if (card1 == null)
                {
                    card1 = new Template()
                    {
                        template_str = modifyVerificationForm.GetInputStr(),
                        template_index = 0,
                        flag = (int)ValidationType.Card,
                        employee = _employee,
                        action_group = (int)CommandOpFlagType.Insert
                    };
                    if (tempBLL.CreateNewTemplate(card1) == ErrorCode.NoError)
                    {
                        SyncQueue.ITemp(card1,_employee.zoneList);
                        txtEmpCardNo1.Text = card1.template_str;
                        btnDeleteCard1.Visible = true;
                        XtraMessageBoxHelper.Information(addSuccess);
                    }
                    else
                    {
                        card1 = null;
                        XtraMessageBoxHelper.Error(addFailed);
                    }
                }
                else
                {
                    // oldCard holds the previous number so a failed UpdateTemplate leaves card1 as
                    // it was stored.
                    string oldCard = card1.template_str;
                    card1.template_str = modifyVerificationForm.GetInputStr();
                    if (tempBLL.UpdateTemplate(card1) == ErrorCode.NoError)
                    {
                        empBLL.BatchCreateEmployee(SyncQueue.GetUTempOpe(card1,_employee.zoneList));
                        txtEmpCardNo1.Text = card1.template_str;
                        XtraMessageBoxHelper.Information(updateSuccess);
                    }
                    else
                    {
                        card1.template_str = oldCard;
                        XtraMessageBoxHelper.Error(updateFailed);
                    }
                }

                #endregion
            }
        }
        #endregion
        
        #region 卡号编辑 2012/03/28
        /// <summary>
        /// 卡号编辑 2011/03/28
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void txtEmpCard2_Click(object sender, EventArgs e)
        {
            // Card slot 2 mirrors slot 1, with template_index 1 and card1's number given to the
            // dialog.
            string card1_str = string.Empty;
            if (card1 != null)
            {
                card1_str = card1.template_str;
            }
            ModifyVerification modifyVerificationForm = new ModifyVerification((int)ValidationType.Card, card1_str, _employee);
            modifyVerificationForm.StartPosition = FormStartPosition.CenterScreen;
            if (modifyVerificationForm.ShowDialog() == DialogResult.OK) //没选择一个考勤点，就下载添加到考勤点中，修改信息的时候，根据模板对象的状态下载到已修改的考勤点中
            {
                #region 2012/03/27 卡操作
                if (card2 == null)
                {
                    card2 = new Template()
                    {
                        template_str = modifyVerificationForm.GetInputStr(),
                        template_index = 1,
                        flag = (int)ValidationType.Card,
                        employee = _employee,
                        action_group = (int)CommandOpFlagType.Insert
                    };
                    if (tempBLL.CreateNewTemplate(card2) == ErrorCode.NoError)
                    {
                        SyncQueue.ITemp(card2,_employee.zoneList);
                        txtEmpCardNo2.Text = card2.template_str;
                        btnDeleteCard2.Visible = true;

                        XtraMessageBoxHelper.Information(addSuccess);
                    }
                    else
                    {
                        card2 = null;
                        XtraMessageBoxHelper.Error(addFailed);
                    }
                }
                else
                {
                    string oldCard = card2.template_str;
                    card2.template_str = modifyVerificationForm.GetInputStr();
                    if (tempBLL.UpdateTemplate(card2) == ErrorCode.NoError)
                    {
                        empBLL.BatchCreateEmployee(SyncQueue.GetUTempOpe(card2,_employee.zoneList));
                        txtEmpCardNo2.Text = card2.template_str;
                        XtraMessageBoxHelper.Information(updateSuccess);
                    }
                    else
                    {
                        card2.template_str = oldCard;
                        XtraMessageBoxHelper.Error(updateFailed);
                    }
                }
                #endregion
            }
        }
        #endregion

        #region 2012/03/28 密码删除 
        /// <summary>
        /// The steps run only after the user confirms and the database delete succeeds: the
        /// template is taken out of the employee's list, a delete is queued for each zone, and the
        /// slot is cleared and set to null so the next edit creates a fresh template.
        /// </summary>
        private void btnDeletePwd1_Click(object sender, EventArgs e)
        {
            if (XtraMessageBoxHelper.Confirm(crm.GetString("DeletePwdInfo")) == DialogResult.Yes)
            {
                if (tempBLL.DeleteTemplate(pwd1) == ErrorCode.NoError)
                {
                    _employee.templateList.Remove(pwd1);
                    SyncQueue.DTemp(pwd1,_employee.zoneList);
                    txtEmpPwd1.Text = string.Empty;
                    btnDeletePwd1.Visible = false;
                    pwd1 = null;
                }
            }
        }

        /// <summary>
        /// Same deletion sequence as slot 1, applied to the second password template.
        /// </summary>
        private void btnDeletePwd2_Click(object sender, EventArgs e)
        {
            if (XtraMessageBoxHelper.Confirm(crm.GetString("DeletePwdInfo")) == DialogResult.Yes)
            {
                if (tempBLL.DeleteTemplate(pwd2) == ErrorCode.NoError)
                {
                     _employee.templateList.Remove(pwd2);
                    SyncQueue.DTemp(pwd2,_employee.zoneList);
                    txtEmpPwd2.Text = string.Empty;
                    btnDeletePwd2.Visible = false;
                    pwd2 = null;
                }
            }
        }
        #endregion

        #region 2012/03/28 卡号删除 
        /// <summary>
        /// Card deletion matches password deletion and uses the card confirmation text.
        /// </summary>
        private void btnDeleteCard1_Click(object sender, EventArgs e)
        {
            if (XtraMessageBoxHelper.Confirm(crm.GetString("DeleteCardInfo")) == DialogResult.Yes)
            {
                if (tempBLL.DeleteTemplate(card1) == ErrorCode.NoError)
                {
                     _employee.templateList.Remove(card1);
                    SyncQueue.DTemp(card1,_employee.zoneList);
                    txtEmpCardNo1.Text = string.Empty;
                    btnDeleteCard1.Visible = false;
                    card1 = null;
                }
            }
        }

        /// <summary>
        /// Same deletion sequence for the second card template.
        /// </summary>
        private void btnDeleteCard2_Click(object sender, EventArgs e)
        {
            if (XtraMessageBoxHelper.Confirm(crm.GetString("DeleteCardInfo")) == DialogResult.Yes)
            {
                if (tempBLL.DeleteTemplate(card2) == ErrorCode.NoError)
                {
                     _employee.templateList.Remove(card2);
                    SyncQueue.DTemp(card2,_employee.zoneList);
                    txtEmpCardNo2.Text = string.Empty;
                    btnDeleteCard2.Visible = false;
                    card2 = null;
                }
            }
        }
        #endregion

        #region 2012/03/27 增加人员头像

        /// <summary>
        /// The photo is loaded as EmpPhotoType.NewPhoto only when the capture dialog returns OK.
        /// Cancelling the camera leaves the current photo as it is.
        /// </summary>
        private void btnCamera_Click(object sender, EventArgs e)
        {
            FormCapture capture = new FormCapture();
            if (DialogResult.OK == capture.ShowDialog())    //从摄像头中拍摄出来了一张图片
            {
                LoadEmployeePhoto(EmpPhotoType.NewPhoto, string.Empty, capture.CaptureImage);
            }            

        }
        #endregion
        
        #region 确保输入人员编号为数字类型 2011-11-18

        /// <summary>
        /// Keystrokes are filtered one at a time: backspace (8) and Enter (13) pass, and every
        /// other character outside '0' to '9' is marked handled so it never reaches the text box.
        /// </summary>
        private void txtEmpNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8 || e.KeyChar == '\r')
            {
                //8为删除键，13为enter键       
            }
            else
            {
                if ('0' > e.KeyChar || e.KeyChar > '9')
                {
                    //非数字均被过滤掉
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region IDeleteEmpExtInfo 成员

     
        /// <summary>
        /// Implements the popup callback that EmployeeExtend receives through AddItemsToPopWindow,
        /// forwarding each device message, its terminal id and its finished flag to AddItem.
        /// </summary>
        public void PopupMessage(string message, int terminal_id, bool finished)
        {
            AddItem(message, terminal_id, finished);
        }

        /// <summary>
        /// 根据多个员工编号删除员工信息
        /// </summary>
        /// <param name="iType">删除类别1-删除指纹库，2-空卡，3删除密码，4-删除人脸库</param>
        /// <param name="emps">员工列表</param>
        /// <returns>结果字符串</returns>
        public string DeleteEmpExtendInfo(List<object> emps,int iType)
        {
            // strJsonResult is never assigned after this line, so the method returns an empty
            // string on every path.
            string strJsonResult = string.Empty;
            List<Employee> empList = new List<Employee>();
            // Each item is cast with "as", so an item that is not an Employee goes into empList as
            // null.
            emps.ForEach(p =>
            {
                empList.Add(p as Employee);
            });

            
            // The zones of all selected employees are collected. With none, there is no device to
            // update and the method stops before any database change.
            List<Zone> effecZones = empBLL.GetEmpsZones(empList);

            if (effecZones.Count <= 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("NoDevice"));
                return string.Empty;
            }
            // EmployeeExtend is set up through static fields (target zones, employees, localized
            // progress texts, connection-failure text and popup callback) before the delegate
            // runs. These values stay in place until the next call overwrites them.
            EmployeeExtend.zones = effecZones;
            EmployeeExtend.emps = empList;
            EmployeeExtend.DeleteTemplateStr = crm.GetString("DeleteTemplateStr");
            EmployeeExtend.BatchDeleteTemplateStr = crm.GetString("BatchDeleteTemplateStr");
            EmployeeExtend.ClearCardStr = crm.GetString("ClearCardStr");
            EmployeeExtend.BatchClearCardStr = crm.GetString("BatchClearCardStr");
            EmployeeExtend.ClearPasswordStr = crm.GetString("ClearPasswordStr");
            EmployeeExtend.BatchClearPasswordStr = crm.GetString("BatchClearPasswordStr");

            EmployeeExtend.connectTerminalFailed = this.canNotConnect2Terminal;
            EmployeeExtend.PopupMsg = new AddItemsToPopWindow(PopupMessage);

            DoingDelete dDelete = null;

            // iType chooses the EmployeeExtend operation and the matching database call: 1
            // fingerprints and 4 faces go through DeleteEmpsTemplate with 1 or 2, and 2 cards and
            // 3 passwords go through ClearEmpsPwdOrCard with 0 or 1.
            switch (iType)
            {
                case 1:     //删除指纹库
                    dDelete = EmployeeExtend.DeleteFingerprint;
                    // Once the database delete succeeds, the open employee's display is reset: the
                    // fingerprint count shows 0, and all ten finger pictures go back to status 0.
                    if (empBLL.DeleteEmpsTemplate(empList, 1))
                    {
                        this.valFPNum.Text = "0";
                        for (int i = 0; i < 10; i++)
                        {
                            this.ChangeFingerPic(i, 0);//0-未登记
                            _employee.templateList.Clear();
                        }
                    }
                    break;
                case 2:     //空卡
                    dDelete = EmployeeExtend.EmptyCardNumber;
                    // The card field and _employee.emp_cardNumber are cleared only when the
                    // database clear succeeds.
                    if (empBLL.ClearEmpsPwdOrCard(empList, 0))
                    {
                        this.txtEmpCardNo1.Text = string.Empty;
                        _employee.emp_cardNumber = string.Empty;
                    }
                    break;
                case 3:     //清除密码
                    dDelete = EmployeeExtend.ClearPassword;
                    // As with cards, the password field and _employee.emp_pwd are cleared only
                    // after a successful database clear.
                    if (empBLL.ClearEmpsPwdOrCard(empList, 1))
                    {
                        this.txtEmpPwd1.Text = string.Empty;
                        _employee.emp_pwd = string.Empty;
                    }
                    break;
                case 4:     //删除人脸
                    dDelete = EmployeeExtend.DeleteFaceTemplate;
                    if (empBLL.DeleteEmpsTemplate(empList, 2))
                    {
                        this.valFaceNum.Text = "0";
                    }
                    break;
                default:
                    break;
            }
            
            // The device-side operation starts asynchronously through the delegate's BeginInvoke,
            // so the method returns without waiting for the terminals. Progress comes back later
            // through PopupMessage.
            dDelete.BeginInvoke(null, null);

            return strJsonResult;
        }
        #endregion

        #region ICheckData 成员

        /// <summary>
        /// 判断是否有数据变化
        /// </summary>
        /// <param name="valid">数据是否有效 true-数据有效，false-数据无效</param>
        /// <returns>返回是否保存 true-发生数据变化，false-没有数据变化</returns>
        public bool ChangedData(out bool valid)
        {
            // valid stays true unless Save fails, and a null _employee counts as "nothing
            // changed".
            valid = true;

            if (_employee == null)
            {
                return false;
            }
            // The snapshot is taken before Save() runs, so any change Save makes to _employee
            // shows up when the two are compared.
            Employee emp = SerializationHelper.DeepClone(_employee) as Employee;
            if (Save())
            {
                // There is a change if the employee differs from the snapshot, if
                // ValidateEmployeePhoto(false) returns false, or if the number of zones differs.
                if (!emp.Equals(_employee) //员工有变化
                    || !ValidateEmployeePhoto(false)
                    || emp.zoneList.Count != _employee.zoneList.Count)
                {
                    return true;
                }
            }
            else
            {
                // A failed Save reports invalid data but still returns true, so the caller treats
                // the record as changed.
                valid = false;
                return true;
            }

            //判断考勤点是否相同
            for (int i = 0; i < emp.zoneList.Count; i++)
            {
                // With equal zone counts, the ids are compared one by one. For example, snapshot
                // zones {1,2} against current {1,3} have the same count, but id 2 is not found, so
                // the zones count as changed.
                if (_employee.zoneList.FirstOrDefault(z => z.id == emp.zoneList[i].id) == null)
                {
                    //修改过考勤点
                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="isNew">返回数据否新增 true-新增，false-不是新增</param>
        /// <returns>返回保存后的对象</returns>
        public object SaveNewData(out bool isNew)
        {
            isNew = false;

            // The three lists are created empty so observers always receive non-null lists, with
            // only one of them filled.
            ChangedEmployee changedEmployee = new ChangedEmployee()
            {
                newEmployeeList = new List<Employee>(),
                updateEmployeeList = new List<Employee>(),
                deletedEmployeeList = new List<Employee>()
            };

            // An id of 0 marks an employee that has not been stored yet, so it is created and
            // isNew is set to true. Any other id goes to the update path.
            if (_employee.id.Equals(0))
            {
                isNew = true;
                if (empBLL.CreateEmployee(_employee) == ErrorCode.NoError)
                {
                    LogBLL.CreateLog("Employee", "Create", string.Format(crm.GetString("logAddEmployee"), _employee.emp_Name.Fullname));
                    if (isAndroid)
                    {
                        pnlValidation.Enabled = true;
                        // On Android the validation panel is enabled, and the new employee is
                        // queued for insert to each of its zones.
                        SyncQueue.IEmp(_employee,_employee.zoneList);
                    }
                    // oldPin and the oldEmployee snapshot become the baseline for later edits, and
                    // the number field is locked because a stored employee's PIN is no longer
                    // edited here.
                    oldPin = _employee.emp_pin;
                    txtEmpNumber.Enabled = false;
                    oldEmployee = SerializationHelper.DeepClone(_employee) as Employee;
                    changedEmployee.newEmployeeList.Add(_employee);
                    // Other modules are told about the new employee through ObserverMidModule,
                    // with the employee in newEmployeeList.
                    ObserverMidModule.SendMessage(null, changedEmployee);

                    // When ValidateEmployeePhoto(true) returns false, the photo is saved under the
                    // employee's PIN (the NewPhoto bytes, or null if there is no employeePhoto),
                    // then reloaded as the current photo.
                    if (!this.ValidateEmployeePhoto(true))
                    {
                        //加载照片
                        ImageConvertor.SaveEmployeePhoto(_employee.emp_pin, employeePhoto == null ? null : employeePhoto.NewPhoto);
                        LoadEmployeePhoto(EmpPhotoType.CurrentPhoto, string.Empty, null);
                    }

                    //增加保存工资数据
                    payDetailModule1.SaveData(_employee);

                    // _employee is returned only when the create succeeds. A failed create falls
                    // through to return null without showing a message.
                    return _employee;
                }
            }
            else
            {
                ErrorCode err = empBLL.UpdateEmployee(_employee);
                if (err == ErrorCode.NoError)
                {
                    #region 离职管理
                    // Employees gathered in deletedEmployeeList are written as pending-deletion
                    // records after the employee update succeeds.
                    if (deletedEmployeeList.Count > 0)
                    {
                        deleteEmpBLL.BatchCreateNeedDeletedEmployee(deletedEmployeeList);
                    }
                    #endregion

                    LogBLL.CreateLog("Employee", "Update", string.Format(crm.GetString("logUpdateEmployee"), _employee.emp_Name.Fullname));
                    if (isAndroid)
                    {
                        // UEmp must run before oldEmployee is replaced below, since it needs the
                        // state from before the edit. Zone additions and removals are then queued
                        // by SaveChangeZoneQueue.
                        SyncQueue.UEmp(oldEmployee, _employee,NoChangedZoneList);
                        SaveChangeZoneQueue();
                    }
                    errorProvider.Clear();
                    txtEmpNumber.Focus();
                    oldPin = _employee.emp_pin;
                    // The snapshot is refreshed after a successful update, so the next save
                    // compares against what is now stored.
                    oldEmployee = SerializationHelper.DeepClone(_employee) as Employee;
                    changedEmployee.updateEmployeeList.Add(_employee);
                    ObserverMidModule.SendMessage(null, changedEmployee);

                    if (!this.ValidateEmployeePhoto(false))
                    {
                        //加载照片
                        ImageConvertor.SaveEmployeePhoto(_employee.emp_pin, employeePhoto == null ? null : employeePhoto.NewPhoto);
                        LoadEmployeePhoto(EmpPhotoType.CurrentPhoto, string.Empty, null);
                    }

                    //增加保存工资数据
                    payDetailModule1.SaveData(_employee);

                    return _employee;
                }
                else
                {
                    // A failed update shows the error code's name and the method then returns
                    // null.
                    XtraMessageBoxHelper.Error(err.ToString());
                }
            }

            return null;

        }

        /// <summary>
        /// Queues removal of the employee from DeletedZoneList and assignment to AddedZoneList, so
        /// only zones whose membership changed receive these commands.
        /// </summary>
        private void SaveChangeZoneQueue()
        {
            SyncQueue.DEmp(_employee,this.DeletedZoneList);
            SyncQueue.EmployeeToZone(_employee, this.AddedZoneList);
        }
        #endregion

        #region 工资明细
        private void tabEmployee_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Pay details load only when their tab is selected, and payDetailModule1 reads them
            // for the current _employee each time.
            if (e.Page == this.tabPayDetails)
            {
                payDetailModule1.LoadData(_employee);
            }
            
        }
        #endregion
        #region 注册指纹详细
        private void btnFPEnroll_Click(object sender, EventArgs e)
        {
            FPEnrollForm fpEnrollForm = new FPEnrollForm();
            // The detailed enrollment form opens only when an employee is loaded, since it is
            // shown for that employee.
            if (_employee != null)
            {
                fpEnrollForm.StartPosition = FormStartPosition.CenterScreen;
                fpEnrollForm.ShowDialog(this._employee);
            }
        }
        #endregion

        #region 设置头像
        private void SetEmpPhoto(Image img,byte[] imgBytes)
        {
            // A null image clears both the picture and its Tag, so no bytes from a previous photo
            // are left behind.
            if (img == null)
            {
                this.picEmpPhoto.Image =null;
                this.picEmpPhoto.Tag = null;
                return;
            }
            this.picEmpPhoto.Image = img;
            
            // Tag keeps the photo's bytes: the ones supplied, or, when imgBytes is null, the
            // result of converting the image with ToBytes.
            this.picEmpPhoto.Tag = imgBytes ?? img.ToBytes();           

        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, and base.Dispose runs after
            // them in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
