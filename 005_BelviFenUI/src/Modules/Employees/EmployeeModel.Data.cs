/*
 * Moves employee records between the form's editors and the Employee entity, validates the input,
 * and persists it through the employee DAL. It also handles fingerprint enrollment events from the
 * ZKFPEngX engine and from a second event set, plus card-number events. LoadData fetches templates
 * and group items, fills the editors and stores a clone in cloneEmployee; SaveData refreshes that
 * clone after a successful write, and SaveNewData compares against it before prompting. For panel
 * enrollment, InitSensor starts the engine and fills a template cache (fpcHandle) through
 * LoadAllTemplate. aZKFPEngX_OnFeatureInfo then advances position_step on each press, and
 * aZKFPEngX_OnEnroll checks the finished template against that cache before storing it. Shared
 * state includes currentEmployee, OldPin, curFinger, position_step and FingersStatus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZKFPEngXControl;
using BelviFen.DAL.DLL;
using BelviFen.DAL.DLL.Setups;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.UI.NewButtons;
using BelviFen.UI.Utility;
using BelviFen.UI.Modules;
using BelviFen.UI.Interfaces;

namespace BelviFen.UI.Modules.Employees
{
    public partial class EmployeeModel : BaseModule, IActionBase
    {
        #region GetDate
        /// <summary>
        /// Returns true only when SaveEmployBaseinfo accepts the editor values and the resulting
        /// create or update succeeds.
        /// </summary>
        public bool SaveData(out string currentCode)
        {
            bool bResult = false;
            // The out code is taken from the trimmed PIN editor before anything is saved, so the
            // caller receives it even when the save fails.
            currentCode = edtEmpPin.Text.Trim();
            if (SaveEmployBaseinfo(ref currentEmployee, true))
            {
                // An id of 0 marks an entity that has not been stored yet, so it is created; any
                // other id is updated in place.
                if (currentEmployee.id.Equals(0))
                {
                    bResult = employee.Create(currentEmployee);
                }
                else
                {
                    bResult = employee.Update(currentEmployee);
                }
                if (bResult)
                {
                    // Recording the saved PIN stops ValidateInputData from reporting the
                    // employee's own PIN as a duplicate on the next save.
                    OldPin = currentEmployee.emp_pin;
                    // The fresh clone becomes the baseline for SaveNewData's change check, so a
                    // just-saved record does not trigger the unsaved-changes prompt.
                    cloneEmployee = currentEmployee.CloneObject() as Employee;
                    if (currentEmployee.schedule != null)
                    {
                        // The schedule is cloned separately and only when one is attached.
                        cloneEmployeeSchedule = (currentEmployee.schedule.CloneObject()) as BelviFen.DomainModel.Entities.Schedule;
                    }
                }
            }
            if (bResult)
            {
                FrmEmpTabControl.SelectedTabPageIndex = 0;
            }
            return bResult;
        }

        /// <summary>
        /// Returns true only when a stored employee was actually deleted; discarding an unsaved new
        /// record returns false.
        /// </summary>
        public bool DeleteData()
        {
            bool itemRes = false;
            if (currentEmployee != null)
            {
                // An id of 0 means the record was never stored, so nothing is deleted. The
                // previous record is shown again when HistoryEmployee exists; otherwise the form
                // is emptied.
                if (currentEmployee.id.Equals(0))
                {
                    if (HistoryEmployee != null)
                    {
                        LoadData(HistoryEmployee);
                    }
                    else
                    {
                        currentEmployee = null;
                        HistoryEmployee = null;
                        // With no record left to show, the delete action is turned off until
                        // LoadData turns it back on.
                        CCurrentRecord.AllowDelete = false;
                        CleanTextEditValue();
                    }
                }
                else
                {
                    if (employee.Delete(currentEmployee))
                    {
                        // A non-public schedule is deleted together with the employee, while a
                        // public schedule stays in place for other users.
                        if ((currentEmployee.schedule != null) && !currentEmployee.schedule.is_public)
                        {
                            var deleteSchedule = new BelviFen.DAL.DLL.Setups.Schedule();
                            deleteSchedule.Delete(currentEmployee.schedule);
                        }
                        currentEmployee = null;
                        HistoryEmployee = null;
                        itemRes = true;
                        CleanTextEditValue();
                    }
                }
            }
            // Error markers from an earlier validation are cleared on every path, including when
            // nothing was deleted.
            errorProvider1.Clear();
            return itemRes;
        }
        /// <summary>
        /// Every child of FrmEmpGrpUserGroup is treated as a NewCCombox. Each box is cleared first,
        /// so groups the employee lacks show no value.
        /// </summary>
        private void LoadEmployeeGroupItem()
        {
            for (int i = 0; i < FrmEmpGrpUserGroup.Controls.Count; i++)
            {
                (FrmEmpGrpUserGroup.Controls[i] as NewCCombox).SelectedValue = null;
            }
            if (currentEmployee.groupitemList != null)
            {
                for (int i = 0; i < currentEmployee.groupitemList.Count; i++)
                {
                    for (int j = 0; j < FrmEmpGrpUserGroup.Controls.Count; j++)
                    {
                        // A box is matched by its caption against the item's group name; if two
                        // items share a group name, the later one wins.
                        if ((FrmEmpGrpUserGroup.Controls[j] as NewCCombox).Caption == currentEmployee.groupitemList[i].cmp_group.group_name)
                        {
                            (FrmEmpGrpUserGroup.Controls[j] as NewCCombox).SelectedValue = currentEmployee.groupitemList[i];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies every field of currentEmployee into its editor and records OldPin for the
        /// duplicate-PIN check. Returns true on every path.
        /// </summary>
        private bool LoadEmployeeBaseinfo()
        {
            var payClass = currentEmployee.payclass;
            var department = currentEmployee.department;
            if (currentEmployee != null)
            {
                edtEmpCode.Text = currentEmployee.emp_code;
                edtEmpPin.Text = currentEmployee.emp_pin.ToString();
                edtFirstName.Text = currentEmployee.emp_Name.emp_firstname;
                edtLastName.Text = currentEmployee.emp_Name.emp_lastname;
                edtPassword.Text = currentEmployee.emp_pwd;
                edtCardNo.Text = currentEmployee.emp_cardNumber;

                OldPin = currentEmployee.emp_pin;

                // A missing hire date leaves the date editor blank rather than showing a default.
                if (currentEmployee.emp_hiredate != null)
                {
                    dtHireDate.DateTime = (DateTime)currentEmployee.emp_hiredate;
                }
                else
                {
                    dtHireDate.Text = string.Empty;
                }

                // Only an emp_active value of exactly 1 counts as active.
                FrmEmpchkActive.Checked = currentEmployee.emp_active == 1;
                // When the photo bytes give no image, the noImage text is shown in the picture
                // box.
                pictureEditPhoto.Image = GlobaVarrible.ByteToImage(currentEmployee.emp_photo);
                if (pictureEditPhoto.Image == null)
                {
                    pictureEditPhoto.Text = noImage;
                }
                if (department != null)
                {
                    // The department is found by id among the combo items. If no item matches, the
                    // selection is left as it was.
                    for (int i = 0; i < cmbDepartment.Properties.Items.Count; i++)
                    {
                        if (((cmbDepartment.Properties.Items[i] as ComboxDataExtension).Value as Department).id == department.id)
                        {
                            cmbDepartment.SelectedIndex = i;
                            break;
                        }
                    }
                }
                else
                {
                    cmbDepartment.SelectedIndex = -1;
                }
                edtHourlyRate1.Value = currentEmployee.emp_hourlyrate1;
                edtHourlyRate2.Value = currentEmployee.emp_hourlyrate2;
                edtHourlyRate3.Value = currentEmployee.emp_hourlyrate3;
                edtHourlyRate4.Value = currentEmployee.emp_hourlyrate4;
                edtHourlyRate5.Value = currentEmployee.emp_hourlyrate5;

                edtEmpAddress.Text = currentEmployee.emp_address;
                edtEmpAddress2.Text = currentEmployee.emp_address2;
                edtCity.Text = currentEmployee.emp_city;
                edtProvince.Text = currentEmployee.emp_state;

                cmbEmpCountry.Text = currentEmployee.emp_country;
                edtPostal.Text = currentEmployee.emp_postal;
                edtHomePhone.Text = currentEmployee.emp_phone;
                edtFax.Text = currentEmployee.emp_fax;
                edtEmail.Text = currentEmployee.emp_email;

                edtEmpTitle.Text = currentEmployee.emp_title;
                edtEmpSSN.Text = currentEmployee.emp_ssn;
                edtEmpTitle.Text = currentEmployee.emp_title;
                // The stored gender value is used directly as the combo index.
                cmbGender.SelectedIndex = currentEmployee.emp_gender;
                edtEmpPayRollID.Text = currentEmployee.emp_payroll_id;
                cmbTimezone.Text = currentEmployee.emp_timezone;

                if (currentEmployee.emp_birthday != null)
                {
                    dtEmpBirthday.DateTime = (DateTime)currentEmployee.emp_birthday;
                }
                else
                {
                    dtEmpBirthday.Text = string.Empty;
                }

                if (currentEmployee.emp_firedate != null)
                {
                    dtFireDate.DateTime = (DateTime)currentEmployee.emp_firedate;
                }
                else
                {
                    dtFireDate.Text = string.Empty;
                }

                edtFireReason.Text = currentEmployee.emp_firereason;
                edtEmergencyName.Text = currentEmployee.emp_emergencyname;
                edtEmergencyAddress.Text = currentEmployee.emp_emergencyaddress;
                edtEmergencyPhone1.Text = currentEmployee.emp_emergencyphone1;
                edtEmergencyPhone2.Text = currentEmployee.emp_emergencyphone2;
            }
            edtFirstName.Focus();
            return true;
        }
        /// <summary>
        /// Walks up the Parent chain until it reaches a Form and casts that form to MainForm.
        /// </summary>
        private MainForm FindMainForm()
        {
            Control page = Parent;
            while (!(page is Form))
            {
                page = page.Parent;
            }
            return (MainForm)page;
        }
        /// <summary>
        /// 保存第一个员工信息，否则导致保存第二个会员时信息丢失
        /// </summary>
        /// <returns></returns>
        public bool SaveNewData()
        {
            // Prompts only when a saved baseline exists and ChangedData reports a difference.
            // Answering Yes saves and returns true whatever the save result; No, or no changes,
            // returns false.
            if (cloneEmployee != null && ChangedData())
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ConfirmIfChange")) == DialogResult.Yes)
                {
                    string savedCode;
                    SaveData(out savedCode);
                    return true;
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Loads a record into the form, or clears the form when model is null. Returns true on
        /// every path.
        /// </summary>
        public bool LoadData(object model)
        {
            // The department handler is detached while editors are filled programmatically, so
            // selecting the employee's department does not reload the schedule halfway through. It
            // is reattached at the end.
            cmbDepartment.SelectedIndexChanged -= cmbDepartment_SelectedIndexChanged;
            // Any finger state and enrollment still in progress from the previous record is reset
            // before the new one is shown.
            InitialFingersStatus();
            CancelEnroll();
            
            if (model != null)
            {
                errorProvider1.Clear();                
                InitialTabSheetEnable(true);
                currentEmployee = model as Employee;
                // Templates and group items are read fresh from the DAL by id, replacing whatever
                // lists the passed entity carried.
                currentEmployee.templateList = employee.GetEmpTemplate(currentEmployee.id);
                currentEmployee.groupitemList = employee.GetEmpGroupItem(currentEmployee.id);
                LoadEmployeeBaseinfo();
                LoadUserTemplate();
                // The clone is taken after the lists are loaded, so the change check compares
                // against the full record.
                cloneEmployee = currentEmployee.CloneObject() as Employee;
            }
            else
            {
                currentEmployee = null;
                CleanTextEditValue();
            }
            // The schedule is reloaded in both branches, including after the form is cleared.
            LoadEmpSchedule();
            cmbDepartment.SelectedIndexChanged += cmbDepartment_SelectedIndexChanged;
            // Delete is enabled even for a null model; DeleteData then handles the empty state.
            CCurrentRecord.AllowDelete = true;
            return true;
        }
        /// <summary>
        /// Resets every editor to its blank or default state for a new entry and drops the baseline
        /// clone.
        /// </summary>
        private void CleanTextEditValue()
        {
            InitialFingersStatus();
            CancelEnroll();
            edtCardNo.Text = string.Empty;
            edtEmpCode.Text = string.Empty;
            edtEmpPin.Text = string.Empty;
            edtFirstName.Text = string.Empty;
            edtLastName.Text = string.Empty;
            edtPassword.Text = string.Empty;
            // A new entry defaults to today's hire date and an active status.
            dtHireDate.DateTime = DateTime.Now.Date;
            FrmEmpchkActive.Checked = true;
            // Setting -1 first and then 0 defaults a new entry to the first department whenever
            // the list has items.
            cmbDepartment.SelectedIndex = -1;
            if (cmbDepartment.Properties.Items.Count > 0)
            {
                cmbDepartment.SelectedIndex = 0;
            }
            pictureEditPhoto.Image = null;
            pictureEditPhoto.Text = noImage;
            edtEmpAddress.Text = string.Empty;
            edtEmpAddress2.Text = string.Empty;
            edtCity.Text = string.Empty;
            edtProvince.Text = string.Empty;
            edtPostal.Text = string.Empty;
            cmbEmpCountry.Text = string.Empty;
            edtFax.Text = string.Empty;
            edtEmail.Text = string.Empty;
            edtHomePhone.Text = string.Empty;
            edtEmpSSN.Text = string.Empty;
            edtEmpTitle.Text = string.Empty;
            dtFireDate.Text = String.Empty;
            edtFireReason.Text = string.Empty;
            edtEmpPayRollID.Text = string.Empty;
            dtEmpBirthday.Text = String.Empty;
            edtEmergencyName.Text = string.Empty;
            edtEmergencyAddress.Text = string.Empty;
            edtEmergencyPhone1.Text = string.Empty;
            edtEmergencyPhone2.Text = string.Empty;
            // The detail groups stay disabled until a record is loaded again through LoadData.
            InitialTabSheetEnable(false);
            FrmEmpTabControl.SelectedTabPageIndex = 0;
            // With no baseline, SaveNewData will not prompt for this blank form.
            cloneEmployee = null;
            edtFirstName.Focus();
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure marks its editor, usually switches to
        /// the tab holding it, and returns false.
        /// </summary>
        private bool ValidateInputData()
        {            
            errorProvider1.Clear();
            if (edtEmpPin.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(edtEmpPin, shouldInput);
                FrmEmpTabControl.SelectedTabPageIndex = 0;
                return false;
            }
            // The PIN must match the same pattern that is used for card numbers.
            if (!RegexMatch.IsCardnumber(edtEmpPin.Text.Trim()))
            {
                errorProvider1.SetError(edtEmpPin, invalidValue);
                return false;
            }
            // Names are checked as a pair: a trimmed first name without a last name, or the
            // reverse, is rejected on the empty field. Two untrimmed empty names are rejected on
            // both fields.
            if (edtFirstName.Text.Trim() == string.Empty)
            {
                if (edtLastName.Text.Trim() != string.Empty)
                {
                    errorProvider1.SetError(edtFirstName, shouldInput);
                    FrmEmpTabControl.SelectedTabPageIndex = 0;
                    return false;
                }
            }
            if (edtFirstName.Text.Trim() != string.Empty )
            {
                if (edtLastName.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(edtLastName, shouldInput);
                    FrmEmpTabControl.SelectedTabPageIndex = 0;
                    return false;
                }
            }

            if (edtFirstName.Text == string.Empty && edtLastName.Text == string.Empty)
            {
                errorProvider1.SetError(edtFirstName, shouldInput);
                errorProvider1.SetError(edtLastName, shouldInput);
                FrmEmpTabControl.SelectedTabPageIndex = 0;
                return false;
            }
            if (dtHireDate.Text == string.Empty)
            {
                errorProvider1.SetError(dtHireDate, shouldInput);
                FrmEmpTabControl.SelectedTabPageIndex = 0;
                return false;
            }
            // The card number and password are optional, but when given they must pass the
            // card-number pattern.
            if (edtCardNo.Text.Length > 0 && !RegexMatch.IsCardnumber(edtCardNo.Text))
            {
                errorProvider1.SetError(edtCardNo, crm.GetString("MsgInvalidCardnumber"));
                FrmEmpTabControl.SelectedTabPageIndex = 0;
                return false;
            }
            if (edtPassword.Text.Length > 0 && !RegexMatch.IsCardnumber(edtPassword.Text))
            {
                errorProvider1.SetError(edtPassword, invalidValue);
                FrmEmpTabControl.SelectedTabPageIndex = 0;
                return false;
            }
            if (edtEmail.Text.Length > 0 && !UValidationHelper.IsEmail(edtEmail.Text))
            {
                errorProvider1.SetError(edtEmail, crm.GetString("MsgInvalidEmail"));
                // Email sits on tab index 3, unlike the other checked fields, which are on tab 0.
                FrmEmpTabControl.SelectedTabPageIndex = 3;
                return false;
            }
            // The database lookup runs only when the PIN differs from OldPin. For example, with
            // OldPin 105, re-entering 105 skips the lookup, while entering 106 fails if any
            // employee already has that code.
            if ((OldPin != int.Parse(edtEmpPin.Text)) && employee.GetEmpByCode(edtEmpPin.Text.Trim()).Count > 0)
            {
                errorProvider1.SetError(edtEmpPin, CodeRepeat);
                FrmEmpTabControl.SelectedTabPageIndex = 0;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keeps the PIN field numeric at the keyboard level.
        /// </summary>
        private void edtEmpPin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0 to 9 and backspace (character 8) pass through unchanged.
            if (e.KeyChar != '0' && e.KeyChar != '1' && e.KeyChar != '2' && e.KeyChar != '3' && e.KeyChar != '4' && e.KeyChar != '5'
                && e.KeyChar != '6' && e.KeyChar != '7' && e.KeyChar != '8' && e.KeyChar != '9' && e.KeyChar != Convert.ToChar(8))
            {
                // Enter (character 13) is let through untouched.
                if (e.KeyChar == Convert.ToChar(13))
                {
                    return;
                }
                // Every other key is replaced with character 0.
                e.KeyChar = Convert.ToChar(0);
                return;
            }
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                var fileName = openFileDialog1.FileName;
                var f = new System.IO.FileInfo(fileName);
                // Files larger than 4,096,000 bytes are refused with a message and nothing is
                // loaded.
                if (f.Length > 4096000)
                {
                    XtraMessageBoxHelper.Information(crm.GetString("MsgLargePhoto"));
                	return;
				}
				Image img = Image.FromFile(openFileDialog1.FileName);
				pictureEditPhoto.Image = img;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            pictureEditPhoto.Image = null;
            pictureEditPhoto.Text = noImage;
        }
        #endregion

        #region init
        /// <summary>
        /// Sizes are mirrored across the ten finger pictures: index i and index 9 - i share a size.
        /// For example, 0 and 9 are both 26 by 60, and 4 and 5 are both 54 by 44.
        /// </summary>
        private void InitFingerWidth()
        {
            picEdtFinger0.Size = new Size(26, 60);
            picEdtFinger1.Size = new Size(28, 75);
            picEdtFinger2.Size = new Size(33, 80);
            picEdtFinger3.Size = new Size(41, 73);
            picEdtFinger4.Size = new Size(54, 44);
            picEdtFinger5.Size = new Size(54, 44);
            picEdtFinger6.Size = new Size(41, 73);
            picEdtFinger7.Size = new Size(33, 80);
            picEdtFinger8.Size = new Size(28, 75);
            picEdtFinger9.Size = new Size(26, 60);
        }
        /// <summary>
        /// Runs once when the module loads. It fills the lookup lists, prepares the date editors
        /// and disables the detail groups until a record is loaded.
        /// </summary>
        private void InitData()
        {
            ReloadLangue();
            LoadCountries();
            InitFingerWidth();
            LoadDepartment();
            InitialTerminals();
            if (terminalList.Count > 0)
            {
                for (var i = 0; i < terminalList.Count; i++)
                {
                    // Each machine entry is the terminal name, then SpecialString.MINUS, then its
                    // TCP/IP address.
                    EmpEnrollFPcmbMachines.Properties.Items.Add(terminalList[i].terminal_name + SpecialString.MINUS + terminalList[i].terminal_tcpip);
                }
            }
            EmpSchedule.SetAssignBtnVisible(false);
            EmpSchedule.ClearCalendar();
            SetDTControlDateFormat();
            InitialTabSheetEnable(false);
            // If creating the engine throws, aZKFPEngX stays null and InitSensor later reports the
            // driver as not installed.
            try
            {
                aZKFPEngX = new ZKFPEngX();                
                aZKFPEngX.SetOneToOnePara(0, 2);
            }
            catch
            {
            }
        }

        private void EmployeeModel_Load(object sender, EventArgs e)
        {
            InitData();            
        }
        private void SetDTControlDateFormat()
        {
            dtHireDate.Properties.DisplayFormat.FormatString = GlobaVarrible.DateFormatStr;
            dtHireDate.Properties.EditFormat.FormatString = GlobaVarrible.DateFormatStr;
            dtHireDate.Properties.EditMask = GlobaVarrible.DateFormatStr;

            dtFireDate.Properties.DisplayFormat.FormatString = GlobaVarrible.DateFormatStr;
            dtFireDate.Properties.EditFormat.FormatString = GlobaVarrible.DateFormatStr;
            dtFireDate.Properties.EditMask = GlobaVarrible.DateFormatStr;

            dtEmpBirthday.Properties.DisplayFormat.FormatString = GlobaVarrible.DateFormatStr;
            dtEmpBirthday.Properties.EditFormat.FormatString = GlobaVarrible.DateFormatStr;
            dtEmpBirthday.Properties.EditMask = GlobaVarrible.DateFormatStr;
        }
        /// <summary>
        /// Changing the department reloads the schedule unless the current employee has a
        /// non-public schedule, which is kept.
        /// </summary>
        private void cmbDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDepartment.SelectedItem != null)
            {
                bool change = true;
                if (currentEmployee != null && (currentEmployee.schedule != null))
                {
                    if (!currentEmployee.schedule.is_public)
                    {
                        change = false;
                    }
                }
                if (change)
                {
                    LoadEmpSchedule();
                }
            }
        }
        /// <summary>
        /// Only terminals returned by GetAllActiveTerminals are offered for enrollment.
        /// </summary>
        private void InitialTerminals()
        {
            terminalList = new BindingList<BelviFen.DomainModel.Entities.Terminal>(terminal.GetAllActiveTerminals());
        }
        /// <summary>
        /// Turns the six detail groups on or off together.
        /// </summary>
        private void InitialTabSheetEnable(bool enable)
        {
            FrmEmpGrpBaseInfo.Enabled = enable;
            FrmEmpgrpEnrollEquipment.Enabled = enable;
            EmpSchedule.Enabled = enable;
            FrmEmpgrpAddress.Enabled = enable;
            FrmEmpgrpEmergency.Enabled = enable;
            FrmEmpgrpAdditional.Enabled = enable;
        }
        #endregion

        #region 指纹采集---面板式
        /// <summary>
        /// Completes a panel enrollment. The enrollment controls are re-enabled first, then a
        /// duplicate check against the cache decides whether the template is stored or rejected.
        /// </summary>
        void aZKFPEngX_OnEnroll(bool ActionResult, object ATemplate)
        {
            var strFPTemplate = string.Empty;
            rgFingerVer.Enabled = true;
            rgEnrollType.Enabled = true;
            progressBarControl1.Visible = false;
            bool boolIsSuccess = true;
            bool boolIsRepeat = false;
            if (ActionResult)
            {
                strFPTemplate = aZKFPEngX.GetTemplateAsString();
                if (!string.IsNullOrEmpty(strFPTemplate))
                {
                    try
                    {
                        int ID = 0, Score = 0;
                        // A cache handle of 0 or less means no cache exists, so the duplicate
                        // check is skipped and every template is treated as new.
                        if (fpcHandle > 0)
                        {
                            // Any result other than -1 means the template matched one already in
                            // the cache.
                            boolIsRepeat = (aZKFPEngX.IdentificationFromStrInFPCacheDB(fpcHandle, strFPTemplate, ref ID, ref Score) != -1);
                        }
                        if (!boolIsRepeat)
                        {
                            // template_len records the length of the template string, not a byte
                            // count.
                            var fp = new Template
                                         {finger_id = curFinger, employee = currentEmployee, template_str = strFPTemplate, template_type = DivisionFP, template_len = strFPTemplate.Length, effective = 1};
                            if (TemplateDal.Create(fp))
                            {
                                if (fpcHandle > 0)
                                {
                                    // The stored template is added to the cache under its new id,
                                    // so a later enrollment of the same finger is detected as a
                                    // repeat.
                                    aZKFPEngX.AddRegTemplateStrToFPCacheDB(fpcHandle, fp.id, strFPTemplate);
                                }
                            }
                            currentEmployee.templateList.Add(fp);
                            // Status 2 marks the finger as enrolled, and both the status array and
                            // the picture are updated.
                            FingersStatus[curFinger] = 2;
                            ChangeFingerPic(curFinger, 2);
                            position_step = 0;
                            SetControlPosition(position_step);
                            SetFrmEmpEnrollFPMessageStr(crm.GetString("MsgEnrollSucceed"));
                        }
                        else
                        {
                            ChangeFingerPic(curFinger, 0);
                            position_step = 0;
                            SetControlPosition(position_step);
                            SetFrmEmpEnrollFPMessageStr(crm.GetString("MsgRepeatTemplate"));
                        }
                    }
                    catch
                    {
                        boolIsSuccess = false;
                    }
                }
            }
            else
            {
                // An unsuccessful engine result, or an exception in the block above, ends in the
                // failure path below.
                boolIsSuccess = false;
            }
            // On failure the finger picture returns to state 0 and the step indicator goes back to
            // the start.
            if (!boolIsSuccess)
            {
                ChangeFingerPic(curFinger, 0);
                position_step = 0;
                SetControlPosition(position_step);
                SetFrmEmpEnrollFPMessageStr(crm.GetString("MsgEnrollFailed"));
            }
            progressBarControl1.Visible = false;
        }

        /// <summary>
        /// Reports each press while the engine is registering. A non-zero quality shows the
        /// poor-press message with EnrollIndex and does not advance the step.
        /// </summary>
        void aZKFPEngX_OnFeatureInfo(int AQuality)
        {
            if (aZKFPEngX.IsRegister)
            {
                if (AQuality != 0)
                {
                    SetFrmEmpEnrollFPMessageStr(string.Format(crm.GetString("MsgPoorPressTimes"), aZKFPEngX.EnrollIndex));
                    return;
                }
                // The press count shown is EnrollIndex - 1; for example, an index of 3 displays 2.
                SetFrmEmpEnrollFPMessageStr(string.Format(crm.GetString("MsgPressTimes"), aZKFPEngX.EnrollIndex-1));
                position_step++;
                SetControlPosition(position_step);
            }
        }
        /// <summary>
        /// Starts the engine only when it exists and is not yet active. Any error message collected
        /// on the way is shown once at the end.
        /// </summary>
        private void InitSensor()
        {
            int returnValue = 0;
            string strErMsg = string.Empty;
            if (aZKFPEngX != null)
            {
                // The engine version is set from FingerVer before InitEngine, so it applies to
                // this initialization.
                aZKFPEngX.FPEngineVersion = FingerVer;
                if (!aZKFPEngX.Active)
                {
                    try
                    {
                        // Return codes are mapped to messages: 0 is success, 1 means no driver, 2
                        // means no sensor, and -2 means no licence.
                        returnValue = aZKFPEngX.InitEngine();
                        if (returnValue == 0)
                        {
                            aZKFPEngX.EnrollCount = EmEnrollCount;
                            fpcHandle = aZKFPEngX.CreateFPCacheDB();
                            SensorOK = true;
                        }
                        if (returnValue == 1)
                        {
                            strErMsg = crm.GetString("MsgNotInstalSensorDriver");
                        }
                        if (returnValue == 2)
                        {
                            strErMsg = crm.GetString("MsgSensorNotFound");
                        }
                        if (returnValue == -2)
                        {
                            strErMsg = crm.GetString("MsgNoSensorLicence");
                        }
                        // Any non-zero code shuts the engine down, including codes with no
                        // message.
                        if (returnValue != 0)
                        {
                            aZKFPEngX.EndEngine();
                        }
                    }
                    catch
                    {
                        strErMsg = crm.GetString("MsgInitialSensorFailed");
                    }
                    // Fingers, registration and the template cache are set up only after a
                    // successful start.
                    if (SensorOK)
                    {
                        SetFingerEnable(true);
                        InitRegister();
                        LoadAllTemplate();
                        FrmEmpEnrollFPMessage.Text = crm.GetString("MsgSelectFinger");
                    }
                }
            }
            else
            {
                strErMsg = crm.GetString("MsgNotInstalSensorDriver");
            }
            if (strErMsg != string.Empty)
            {
                XtraMessageBoxHelper.Information(strErMsg);
            }
        }

        /// <summary>
        /// Rebuilds the template cache from every stored template, but does nothing unless the
        /// sensor is ready and a cache already exists.
        /// </summary>
        private void LoadAllTemplate()
        {
            if (!SensorOK)
            {
                return;
            }
            if (fpcHandle > 0)
            {
                try
                {
                    // The old cache is freed and a new handle is created, so templates deleted
                    // since the last load are dropped from it.
                    aZKFPEngX.FreeFPCacheDB(fpcHandle);
                    fpcHandle = aZKFPEngX.CreateFPCacheDB();

                    var templates = new List<Template>(TemplateDal.FindAll());
                    for (var i = 0; i < templates.Count; i++)
                    {
                        if (templates[i].template_str != null)
                        {
                            // Only templates of type DivisionFP with a non-null string are loaded,
                            // each keyed by its database id.
                            if (templates[i].template_type == DivisionFP)
                            {
                                aZKFPEngX.AddRegTemplateStrToFPCacheDB(fpcHandle, templates[i].id, templates[i].template_str);
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        #endregion

        #region 指纹采集---对话框式

        /// <summary>
        /// Handles a press during dialog enrollment. Here a non-zero score advances the step,
        /// unlike the panel handler, where a non-zero quality means a poor press.
        /// </summary>
        private void zks_OnFingerFeature(int Score)
        {
            if (Score != 0)
            {
                position_step++;
                SetControlPosition(position_step);
                SetFrmEmpEnrollFPMessageStr(string.Format(crm.GetString("MsgPressTimes"), EmEnrollIndex - 1));
                // EmEnrollIndex counts down 3, 2, 1 and the message shows index - 1, so the
                // messages read 2, 1, 0. When it reaches 0 it is reset to 3 for the next
                // enrollment.
                EmEnrollIndex--;
                if (EmEnrollIndex == 0)
                {
                    EmEnrollIndex = 3;
                }
            }
            else
            {
                // A score of 0 sends the step indicator back to the start.
                SetControlPosition(0);
            }
        }

        /// <summary>
        /// An ActionResult of 0 means success. The finger's status then depends on whether
        /// DownNewTemplate stores the template for currentStaffCode and curFinger.
        /// </summary>
        private void zks_OnEnrollFinger(int EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            if (ActionResult.Equals(0))
            {
                if (DownNewTemplate(currentStaffCode, curFinger))
                {
                    FingersStatus[curFinger] = 2;
                    ChangeFingerPic(curFinger, 2);
                }
                else
                {
                    FingersStatus[curFinger] = 0;
                    ChangeFingerPic(curFinger, 0);
                }
                position_step = 0;
                SetControlPosition(position_step);
                SetFrmEmpEnrollFPMessageStr(crm.GetString("MsgEnrollSucceed"));
            }
            else
            {
                ChangeFingerPic(curFinger, 0);
                position_step = 0;
                SetControlPosition(position_step);
                SetFrmEmpEnrollFPMessageStr(crm.GetString("MsgEnrollFailed"));
            }
            // The enroll-type choice is re-enabled and the progress bar hidden through
            // BeginInvoke, which runs them on the control's UI thread.
            ResetrgEnrollType(true);
            SetPrograssBarVisible(false);
        }

        /// <summary>
        /// Same flow as zks_OnEnrollFinger for events that carry a string enrollment number. It
        /// also relies on currentStaffCode and curFinger rather than its parameters.
        /// </summary>
        private void zks_OnEnrollFingerEx(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            if (ActionResult.Equals(0))
            {
                if (DownNewTemplate(currentStaffCode, curFinger))
                {
                    FingersStatus[curFinger] = 2;
                    ChangeFingerPic(curFinger, 2);
                }
                else
                {
                    FingersStatus[curFinger] = 0;
                    ChangeFingerPic(curFinger, 0);
                }
                position_step = 0;
                SetControlPosition(position_step);
                SetFrmEmpEnrollFPMessageStr(crm.GetString("MsgEnrollSucceed"));
            }
            else
            {
                ChangeFingerPic(curFinger, 0);
                position_step = 0;
                SetControlPosition(position_step);
                SetFrmEmpEnrollFPMessageStr(crm.GetString("MsgEnrollFailed"));
            }
            ResetrgEnrollType(true);
            SetPrograssBarVisible(false);
        }

        /// <summary>
        /// BeginInvoke queues the change on the control's UI thread, so the enrollment handlers can
        /// call this from another thread.
        /// </summary>
        private void SetPrograssBarVisible(bool visible)
        {
            BeginInvoke(new ThreadStart(delegate { progressBarControl1.Visible = visible; }));
        }

        /// <summary>
        /// Queued on the UI thread through BeginInvoke, like SetPrograssBarVisible.
        /// </summary>
        private void ResetrgEnrollType(bool enable)
        {
            BeginInvoke(new ThreadStart(delegate { rgEnrollType.Enabled = enable; }));
        }
        #endregion
        #region 感应卡

        /// <summary>
        /// Puts a read card number into the card field and switches to the first tab so the value
        /// is visible.
        /// </summary>
        void OnHIDNum(int CardNumber)
        {
            FrmEmpTabControl.SelectedTabPageIndex = 0;
            edtCardNo.Text = CardNumber.ToString();
            edtCardNo.Focus();
        }
        #endregion
    }
}
