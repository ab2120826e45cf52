/*
 * Loads one employee record into the editor's controls and copies the controls back onto the
 * record before a save. LoadData clears the form, re-reads the employee by id, attaches its zones,
 * login templates and biometric templates, then fills the tabs through LoadGeneral, LoadEnrollFP
 * and LoadAdditional and keeps a deep copy in oldEmployee. SaveData commits any pending edit and
 * calls Save, which first splits zones into added, deleted and unchanged lists. Only if
 * ValidateInputData passes does Save copy the form back, after which SaveData returns
 * SaveNewData's result. All of these methods share _employee, the zone lists and FingersStatus,
 * and ClearTextEditValue resets every control before a load or a cancel.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using BelviFen.BLL.HR;
using BelviFen.BLL.System;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;

namespace BelviFen.UI.HR
{
    public partial class EmployeeModule : ModuleBase, IActionBase, IBatchUpdata, IDeleteEmpExtInfo,ICheckData
    {
        #region --加载数据--

        /// <summary>
        /// 加载人员的常规信息
        /// </summary>
        private void LoadGeneral()
        {
            ckbEmpActived.Checked = _employee.emp_active == 1;
            // Must run before any field is copied to a control, because it can replace _employee
            // with a freshly read object.
            LoadEmployee_Pin_Name();
            txtEmpNumber.Text = _employee.emp_pin;
            oldPin = _employee.emp_pin;
            txtEmpFirstName.Text = _employee.emp_Name.emp_firstname;
            txtEmpLastName.Text = _employee.emp_Name.emp_lastname;

            if (_employee.department != null)
            {
                // Linear search by id. If no item matches, the selection stays where
                // ClearTextEditValue put it, which is the first department when the list has any
                // items.
                for (int i = 0; i < cmbEmpDepartment.Properties.Items.Count; i++)
                {
                    if (_employee.department.id == (cmbEmpDepartment.Properties.Items[i] as Department).id)
                    {
                        cmbEmpDepartment.SelectedIndex = i;
                        break;
                    }
                }
            }
            // A null hire date leaves the editor empty, not at a default date.
            if (_employee.emp_hiredate != null)
            {
                dateHireDate.DateTime = _employee.emp_hiredate.Value;
            }
            else
            {
                dateHireDate.Text = string.Empty;
            }

            //从数据库中取出该人员所在的区域并且选中
            if (_employee.zoneList.Count > 0)
            {
                // Each stored zone ticks the first item with the same id. Zones the list does not
                // contain are skipped, and every other item stays unchecked from the earlier
                // clear.
                foreach (Zone z in _employee.zoneList)
                {
                    for (int i = 0; i < cmblTerminalZone.Properties.Items.Count; i++)
                    {
                        if ((cmblTerminalZone.Properties.Items[i].Value as Zone).id == z.id)
                        {
                            cmblTerminalZone.Properties.Items[i].CheckState = CheckState.Checked;
                            break;
                        }
                    }
                }
            }

            if (_employee.position != null)
            {
                for (int i = 0; i < cmbPosition.Properties.Items.Count; i++)
                {
                    if (_employee.position.id == (cmbPosition.Properties.Items[i] as Position).id)
                    {
                        cmbPosition.SelectedIndex = i;
                        break;
                    }
                }
            }

            LoadEmployeePhoto(EmpPhotoType.Load, "", null);
            // The stored operation mode is used directly as the list index.
            cmbOperationMode.SelectedIndex = _employee.emp_operationmode;
            int _employee_privilege = 0;
            // Privilege is kept as a string. An empty or non-numeric value selects index 0, and a
            // value such as "3" selects index 3.
            if ((string.IsNullOrWhiteSpace(_employee.emp_privilege) || !int.TryParse(_employee.emp_privilege, out _employee_privilege)))
            {
                cmbEmpPrivilege.SelectedIndex = 0;
            }
            else
            {
                cmbEmpPrivilege.SelectedIndex = _employee_privilege;
            }
            // Other devices keep one password and one card on the employee itself. Android devices
            // read up to two of each from templateList, in slots 0 and 1.
            if (!isAndroid)//安卓设备不实现密码和卡的加载
            {
                txtEmpPwd1.Text = _employee.emp_pwd;
                txtEmpCardNo1.Text = _employee.emp_cardNumber;
            }
            else
            {
                this.pnlFaceNum.Visible = false;
                // The found templates stay in fields. A slot's text and delete button are filled
                // only when a template exists for it.
                pwd1 = _employee.templateList.ToList().Find(a => a.flag == (int)ValidationType.Password && a.template_index == 0);
                pwd2 = _employee.templateList.ToList().Find(a => a.flag == (int)ValidationType.Password && a.template_index == 1);
                card1 = _employee.templateList.ToList().Find(a => a.flag == (int)ValidationType.Card && a.template_index == 0);
                card2 = _employee.templateList.ToList().Find(a => a.flag == (int)ValidationType.Card && a.template_index == 1);

                if (pwd1 != null)
                {
                    // The box shows pwd_str rather than the stored template text.
                    txtEmpPwd1.Text = pwd_str;
                    btnDeletePwd1.Visible = true;
                }
                if (pwd2 != null)
                {
                    txtEmpPwd2.Text = pwd_str;
                    btnDeletePwd2.Visible = true;
                }
                if (card1 != null)
                {
                    txtEmpCardNo1.Text = card1.template_str;
                    btnDeleteCard1.Visible = true;
                }
                if (card2 != null)
                {
                    txtEmpCardNo2.Text = card2.template_str;
                    btnDeleteCard2.Visible = true;
                }
            }


        }

        /// <summary>
        /// Each of PIN, first name and last name is passed to RegexMatch by ref. When a check
        /// returns false, the string handed back replaces the stored value. If any of the three
        /// changed, the corrected employee is written to the store and read again, and the three
        /// template and zone lists are copied over from the earlier object, as LoadData attaches
        /// them separately after GetEmployeeByID.
        /// </summary>
        private void LoadEmployee_Pin_Name()
        {
            string str = _employee.emp_pin;
            bool allValid = true;
            if (!RegexMatch.IsPin(ref str, true))
            {
                allValid = false;
                _employee.emp_pin = str;
            }
            str = _employee.emp_Name.emp_firstname;
            if (!RegexMatch.IsName(ref str, true))
            {
                allValid = false;
                _employee.emp_Name.emp_firstname = str;
            }

            str = _employee.emp_Name.emp_lastname;
            if (!RegexMatch.IsName(ref str, true))
            {
                allValid = false;
                _employee.emp_Name.emp_lastname = str;
            }
            if (!allValid)
            {
                Employee loaded = _employee;
                empBLL.UpdateEmployee(_employee, true);
                _employee = empBLL.GetEmployeeByID(_employee.id);
                _employee.zoneList = loaded.zoneList;
                _employee.templateList = loaded.templateList;
                _employee.bioTemplateList = loaded.bioTemplateList;
            }
        }

        /// <summary>
        /// 加载生物特征模板
        /// </summary>
        private void LoadEnrollFP()
        {
            // Face, palm and finger-vein counts are only 0 or 1, while fingerprints are counted
            // per template. For example, fingerprint templates numbered 0 and 5 with data plus one
            // face give FP 2, face 1, and FingersStatus[0] and [5] set to 2. When bioTemplateList
            // is null, no label is written.
            int fpNum = 0;
            int faceNum = 0;
            int palmNum = 0;
            int fvNum = 0;
            if (_employee.bioTemplateList != null)
            {
                for (int i = 0, length = _employee.bioTemplateList.Count; i < length; i++)
                {
                    if (_employee.bioTemplateList[i].bio_type == Convert.ToInt32(BiometricTypes.BIOMETRIC_TYPE_FACE))    //该员工拥有人脸模板
                    {
                        faceNum = 1;
                    }
                    else if (_employee.bioTemplateList[i].bio_type == Convert.ToInt32(BiometricTypes.BIOMETRIC_TYPE_FINGERPRINT))//该员工拥有指纹模板
                    {
                        fpNum++;
                        int no = _employee.bioTemplateList[i].template_no;
                        if (!string.IsNullOrEmpty(_employee.bioTemplateList[i].template_data))
                        {
                            // template_no indexes FingersStatus directly. Only templates that
                            // carry data are marked.
                            FingersStatus[no] = 2;
                        }
                    }
                    else if (_employee.bioTemplateList[i].bio_type == Convert.ToInt32(BiometricTypes.BIOMETRIC_TYPE_PALM))//该员工拥有掌纹模板
                    {
                        palmNum = 1;
                    }
                    else if (_employee.bioTemplateList[i].bio_type == Convert.ToInt32(BiometricTypes.BIOMETRIC_TYPE_FINGER_VEIN))//该员工拥有指静脉模板
                    {
                        fvNum = 1;
                    }
                }
                this.valFaceNum.Text = faceNum.ToString();
                this.valFPNum.Text = fpNum.ToString();
                this.valPalmNum.Text = palmNum.ToString();
                this.valFVNum.Text = fvNum.ToString();
                // Runs only after the counts are shown, and only when a biometric list exists.
                LoadTemplatePic();
            }
        }

        /// <summary>
        /// 加载人员的其他信息
        /// </summary>
        private void LoadAdditional()
        {
            txtEmpCity.Text = _employee.emp_city;
            txtEmpState.Text = _employee.emp_state;
            cmbEmpCountry.Text = _employee.emp_country;
            txtEmpPostal.Text = _employee.emp_postal;
            txtEmpPhone.Text = _employee.emp_phone;
            txtEmpFlax.Text = _employee.emp_fax;
            txtEmpAddress.Text = _employee.emp_address;

            txtEmpEmail.Text = _employee.emp_email;

            txtECPname.Text = _employee.emp_emergencyname;
            txtECPaddress.Text = _employee.emp_emergencyaddress;
            txtECPphone1.Text = _employee.emp_emergencyphone1;
            txtECPphone2.Text = _employee.emp_emergencyphone2;
            txtEmpTitle.Text = _employee.emp_title;
            txtEmpSSN.Text = _employee.emp_ssn;
            // The stored gender value is used directly as the list index.
            cmbEmpGender.SelectedIndex = _employee.emp_gender;

            if (_employee.emp_birthday != null)
            {
                dateEmpBirthday.DateTime = _employee.emp_birthday.Value;
            }
            else
            {
                dateEmpBirthday.Text = string.Empty;
            }

            if (_employee.emp_firedate != null)
            {
                dateEmpDismissalDate.DateTime = _employee.emp_firedate.Value;
            }
            else
            {
                dateEmpDismissalDate.Text = string.Empty;
            }

            txtEmpReason.Text = _employee.emp_firereason;
            txtEmpPayroll.Text = _employee.emp_payroll_id;
            txtEmpNationalID.Text = _employee.nationalID;
        }

        /// <summary>
        /// 加载人员的信息
        /// </summary>
        /// <param name="entity"></param>
        public bool LoadData(object entity)
        {
            // Resets enrollment state and every control first, so nothing from the previous record
            // survives into the next one or into an empty form.
            InitialFingersStatus();
            CancelEnroll();
            ClearTextEditValue();
            // A null entity leaves the form cleared and reports failure.
            if (entity == null)
            {
                _employee = null;
                return false;
            }
            // Only the id of the passed object is used. The record is read again from the store,
            // so any unsaved changes on the passed object are ignored.
            int empid = (entity as Employee).id;
            // The number box is locked for an existing employee.
            txtEmpNumber.Enabled = false;
            _employee = empBLL.GetEmployeeByID(empid);
            pnlValidation.Enabled = true;
            if (_employee != null)
            {
                // The three lists are attached before the Load methods run, because LoadGeneral
                // and LoadEnrollFP read them.
                _employee.zoneList = zoneBLL.GetZoneByEmp(empid);       //根据empid加载区到Employee实体对象中
                _employee.templateList = tempBLL.GetEmployeeTemplate(empid);//根据empid加载用户登录验证信息（卡和密码信息）
                _employee.bioTemplateList = bioTemplateBll.GetEmployeeTemplate(empid);//加载生物特征信息

                LoadGeneral();
                LoadEnrollFP();
                LoadAdditional();

                // The pay module receives the employee only while its tab is showing.
                if (tabEmployee.SelectedTabPage == tabPayDetails)
                {
                    this.payDetailModule1.LoadData(_employee);
                }
                else
                {
                    // The pay module drops what it held (a new employee's typed pay details), as
                    // Add does, so no save writes them onto this employee.
                    this.payDetailModule1.LoadData(null);
                }

                // The snapshot is taken after loading, because LoadEmployee_Pin_Name may have
                // replaced and corrected _employee. It records the state the later edits are
                // compared against.
                oldEmployee = SerializationHelper.DeepClone(_employee) as Employee;
                CCurrentRecord.AllowDelete = true;
                btnFPEnroll.Visible = true;
                return true;
            }
            else
            {
                // Reached when GetEmployeeByID finds no record for the id.
                XtraMessageBoxHelper.Error(crm.GetString("EmployeeNotExist"));
                return false;
            }
        }
        #endregion
        #region --保存数据--
        /// <summary>
        /// 保存人员的常规信息
        /// </summary>
        private void SaveGeneral()
        {
            // Copies the General tab onto _employee. PIN and names go through
            // SaveEmployee_Pin_Name straight after being read.
            _employee.emp_active = ckbEmpActived.Checked ? 1 : 0;
            _employee.emp_pin = txtEmpNumber.Text.Trim();
            _employee.emp_Name.emp_firstname = txtEmpFirstName.Text;
            _employee.emp_Name.emp_lastname = txtEmpLastName.Text;
            SaveEmployee_Pin_Name();
            // With nothing selected, the department and position already on _employee are kept.
            if (cmbEmpDepartment.SelectedIndex >= 0)
            {
                _employee.department = cmbEmpDepartment.SelectedItem as Department;
            }
            if (cmbPosition.SelectedIndex >= 0)
            {
                _employee.position = cmbPosition.SelectedItem as Position;
            }
            // Dates earlier than SqlDateTime.MinValue, such as DateTime.MinValue, are stored as
            // null. The hire date keeps only its date part, unlike birthday and dismissal date.
            if (dateHireDate.DateTime < SqlDateTime.MinValue.Value)
                _employee.emp_hiredate = null;
            else
                _employee.emp_hiredate = dateHireDate.DateTime.Date;

            ValidateEmployeePhoto(true);

            // No selection (-1) is stored as mode 0.
            _employee.emp_operationmode = cmbOperationMode.SelectedIndex == -1 ? 0 : cmbOperationMode.SelectedIndex;

            // The selected index is stored as text, so no selection stores "-1".
            _employee.emp_privilege = this.cmbEmpPrivilege.SelectedIndex.ToString();
            if (!isAndroid)
            {
                _employee.emp_pwd = txtEmpPwd1.Text.Trim();
                _employee.emp_cardNumber = txtEmpCardNo1.Text.Trim();
            }
            else
            {
                // On Android, middleware_id is set once from ZenlaLorCommon.Getlong when it is
                // still zero, and kept on later saves.
                if (this._employee.middleware_id == 0)
                {
                    _employee.middleware_id = ZenlaLorCommon.Getlong();
                }
            }

        }

        /// <summary>
        /// The results of the RegexMatch calls are ignored. Whatever string comes back through ref
        /// is written both to _employee and to its text box, so the form shows exactly what will be
        /// saved.
        /// </summary>
        private void SaveEmployee_Pin_Name()
        {
            string str = _employee.emp_pin;

            RegexMatch.IsPin(ref str, true);

            _employee.emp_pin = txtEmpNumber.Text = str;
            str = _employee.emp_Name.emp_firstname;

            RegexMatch.IsName(ref str, true);


            _employee.emp_Name.emp_firstname = txtEmpFirstName.Text = str;
            str = _employee.emp_Name.emp_lastname;

            RegexMatch.IsName(ref str, true);

            _employee.emp_Name.emp_lastname = txtEmpLastName.Text = str;
        }
        /// <summary>
        /// 保存其他信息
        /// </summary>
        private void SaveAdditional()
        {
            _employee.emp_city = txtEmpCity.Text.Trim();
            _employee.emp_state = txtEmpState.Text.Trim();
            _employee.emp_country = cmbEmpCountry.Text.Trim();
            _employee.emp_postal = txtEmpPostal.Text.Trim();
            _employee.emp_phone = txtEmpPhone.Text.Trim();
            _employee.emp_fax = txtEmpFlax.Text.Trim();
            _employee.emp_address = txtEmpAddress.Text.Trim();

            _employee.emp_email = txtEmpEmail.Text.Trim();

            _employee.emp_emergencyname = txtECPname.Text.Trim();
            _employee.emp_emergencyaddress = txtECPaddress.Text.Trim();
            _employee.emp_emergencyphone1 = txtECPphone1.Text.Trim();
            _employee.emp_emergencyphone2 = txtECPphone2.Text.Trim();
            _employee.emp_title = txtEmpTitle.Text.Trim();
            _employee.emp_ssn = txtEmpSSN.Text.Trim();
            _employee.emp_gender = cmbEmpGender.SelectedIndex;

            if (dateEmpBirthday.DateTime < SqlDateTime.MinValue.Value)
                _employee.emp_birthday = null;
            else
                _employee.emp_birthday = dateEmpBirthday.DateTime;

            if (dateEmpDismissalDate.DateTime < SqlDateTime.MinValue.Value)
                _employee.emp_firedate = null;
            else
                _employee.emp_firedate = dateEmpDismissalDate.DateTime;

            _employee.emp_firereason = txtEmpReason.Text.Trim();
            _employee.emp_payroll_id = txtEmpPayroll.Text.Trim();
            _employee.nationalID = txtEmpNationalID.Text.Trim();
        }

        /// <summary>
        /// 保存人员
        /// </summary>
        private bool Save()
        {
            // With no record, or one whose id is 0, a blank Employee with its own name object is
            // created and the form's values go onto it.
            if (_employee == null || _employee.id.Equals(0))
            {
                _employee = new Employee { emp_Name = new EmployeeName() };
            }
            //从界面获取区信息加载到_employee实体对象中
            SaveEmployeeZone();
            if (ValidateInputData())
            {
                SaveGeneral();
                SaveAdditional();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="isNew"></param>
        /// <returns></returns>
        public object SaveData(out bool isNew)
        {
            lblECPaddress.Focus();//为了使编辑中的单元格可以实时获取到内容
            // On failure, isNew stays false and null is returned.
            isNew = false;
            if (Save())
            {
                return SaveNewData(out isNew);
            }
            else
            {
                return null;
            }
        }

        private void SaveEmployeeZone()
        {
            // The three result lists are cleared first, so each save starts from nothing.
            AddedZoneList.Clear();
            DeletedZoneList.Clear();
            NoChangedZoneList.Clear();
            // The previous zones are read from the store by id rather than taken from the loaded
            // object.
            _employee.zoneList = empBLL.GetEmployeeZone(_employee.id);
            // The old zones are copied before the Clear below, which would otherwise empty them
            // too.
            List<Zone> oldZoneList = _employee.zoneList == null ? new List<Zone>() : new List<Zone>(_employee.zoneList);
            if (_employee.zoneList != null)
            {
                _employee.zoneList.Clear();
            }
            else
            {
                _employee.zoneList = new List<Zone>();
            }
            // The checked values of the zone list become the employee's new zones. An empty
            // selection gives an empty list.
            List<object> newZoneList = this.cmblTerminalZone.Properties.Items.GetCheckedValues();

            if (newZoneList.Count == 0)
            {
                _employee.zoneList = new List<Zone>();
            }
            else
            {
                if (_employee.zoneList != null)
                {
                    _employee.zoneList = new List<Zone>();
                }
                foreach (Zone z in newZoneList)
                {
                    _employee.zoneList.Add(z);
                }
            }
            // A copy is passed because UpdateEmployeeZone removes the unchanged zones from the
            // list it receives, while _employee.zoneList must keep every checked zone.
            var newZone = new List<Zone>(_employee.zoneList);
            UpdateEmployeeZone(oldZoneList, newZone);
        }

        /// <summary>
        /// 如果员工在之前就已经存在于某区，就不改变此区在终端机中的存在状态，
        /// 否则就需要重新建立（将此区从设备中删除）
        /// </summary>
        /// <param name="oldZoneList">之前所在的区</param>
        /// <param name="newZoneList">现在想加入的区</param>
        private void UpdateEmployeeZone(List<Zone> oldZoneList, List<Zone> newZoneList)
        {
            // Zones are matched by id. For old {1,2} and new {2,3}: zone 1 goes to DeletedZoneList
            // plus a deletedEmployeeList row carrying the PIN, zone 2 goes to NoChangedZoneList,
            // and AddedZoneList ends as {3}.
            deletedEmployeeList.Clear();
            if (oldZoneList.Count == 0)
            {
                // With no previous zones, every checked zone counts as added and nothing is
                // deleted. AddedZoneList then is the very list passed in.
                AddedZoneList = newZoneList;
                return;
            }

            foreach (var oldZone in oldZoneList)
            {
                var noChangedZone = newZoneList.Find(zone => zone.id == oldZone.id);
                if (noChangedZone != null)//之前存在的区未改变，则在设备中保留
                {
                    newZoneList.Remove(noChangedZone);
                    NoChangedZoneList.Add(noChangedZone);
                }
                if (noChangedZone == null)
                {
                    deletedEmployeeList.Add(new NeedDeletedZoneEmployee { emp_pin = _employee.emp_pin, zone_id = oldZone.id }); //之前的区，若消失，则要删除数据库里相应的行
                    DeletedZoneList.Add(oldZone);//应该在设备中删除此区
                }
                AddedZoneList = newZoneList;//新增的区

            }
        }





        #endregion
        #region --删除数据--

        public bool DeleteByActionMethod { get; set; }
        /// <summary>
        /// 删除人员或者取消操作(跟随动作)
        /// </summary>
        /// <param name="cancel">人员或者取消的标志</param>
        /// <returns>返回删除的结果</returns>
        public bool DeleteData(bool cancel = false)
        {
            ClearTextEditValue();
            if (cancel)
            {
                if (historyEmployee != null)
                {
                    LoadData(historyEmployee);
                }
                else
                {
                    _employee = null;
                    CCurrentRecord.AllowDelete = false;
                }
            }
            return false;
        }
        #endregion
        #region --批量更新修改--
        /// <summary>
        /// 批量更新
        /// </summary>
        /// <param name="empList"></param>
        /// <returns></returns>
        public bool BatchUpdate(List<object> empList, out string currentCode)
        {
            // Reads the current employee's PIN before the dialog opens, so _employee must be set.
            currentCode = _employee.emp_pin;
            FrmBatchUpdateEmpInfo frmBatch = new FrmBatchUpdateEmpInfo();
            frmBatch.ShowInTaskbar = false;
            frmBatch.ShowIcon = false;
            frmBatch.UpdateEmployees = empList;
            if (frmBatch.ShowDialog() == DialogResult.OK)
            {
                // A log entry is written only when the dialog closes with OK.
                LogBLL.CreateLog("Employee", "batchUpdate", crm.GetString("logBatchUpdateEmployee"));
                return true;
            }
            return false;
        }
        #endregion
        #region --其他--

        /// <summary>
        /// 清空
        /// </summary>
        private void ClearTextEditValue()
        {
            // Also resets enrollment state, so it can be called on its own and not only from
            // LoadData.
            errorProvider.Clear();
            InitialFingersStatus();
            CancelEnroll();
            //==================================== --常规--
            ckbEmpActived.Checked = true;//设置默认为激活状态
            this.txtEmpNumber.Text = string.Empty;
            this.txtEmpFirstName.Text = string.Empty;
            this.txtEmpLastName.Text = string.Empty;
            // Going to -1 first clears any old selection. Then the first department is chosen
            // whenever the list has items.
            this.cmbEmpDepartment.SelectedIndex = -1;
            if (this.cmbEmpDepartment.Properties.Items.Count > 0)
            {
                this.cmbEmpDepartment.SelectedIndex = 0; //设置默认为第一个级别，防止卡特选中
            }
            this.cmbEmpPrivilege.SelectedIndex = -1;
            this.cmbPosition.SelectedIndex = -1;
            // Position defaults to the second item when there are at least two, otherwise to the
            // first.
            if (this.cmbPosition.Properties.Items.Count >= 2)
            {
                this.cmbPosition.SelectedIndex = 1; //设置默认为第一个级别，防止卡特选中
            }
            else
            {
                this.cmbPosition.SelectedIndex = 0;
            }
            if (this.cmbEmpDepartment.Properties.Items.Count > 0)
            {
                this.cmbEmpDepartment.SelectedIndex = 0; //设置默认为第一个级别，防止卡特选中
            }
            this.dateHireDate.Text = string.Empty;
            int i;
            for (i = 0; i < this.cmblTerminalZone.Properties.Items.Count; i++)
            {
                cmblTerminalZone.Properties.Items[i].CheckState = CheckState.Unchecked;
            }
            LoadEmployeePhoto(EmpPhotoType.Clear, "", null);
            // Operation mode goes to -1 here and is set to 0 at the end.
            cmbOperationMode.SelectedIndex = -1;

            //=================================== 其它信息===

            this.txtEmpPwd1.Text = string.Empty;
            this.txtEmpCardNo1.Text = string.Empty;
            this.txtEmpPwd2.Text = string.Empty;
            this.txtEmpCardNo2.Text = string.Empty;

            // Only the face and fingerprint counts are reset here. LoadEnrollFP writes all four.
            this.valFaceNum.Text = "0";
            this.valFPNum.Text = "0";
            btnDeletePwd1.Visible = btnDeletePwd2.Visible = btnDeleteCard2.Visible = btnDeleteCard1.Visible = false;
            txtEmpCity.Text = string.Empty;
            txtEmpState.Text = string.Empty;
            cmbEmpCountry.Text = string.Empty;
            txtEmpPostal.Text = string.Empty;
            txtEmpPhone.Text = string.Empty;
            txtEmpFlax.Text = string.Empty;
            txtEmpAddress.Text = string.Empty;

            txtEmpEmail.Text = string.Empty;

            txtECPname.Text = string.Empty;
            txtECPaddress.Text = string.Empty;
            txtECPphone1.Text = string.Empty;
            txtECPphone2.Text = string.Empty;
            txtEmpTitle.Text = string.Empty;
            txtEmpSSN.Text = string.Empty;
            cmbEmpGender.SelectedIndex = -1;
            dateEmpBirthday.Text = string.Empty;
            dateEmpDismissalDate.Text = string.Empty;
            txtEmpReason.Text = string.Empty;

            txtEmpPayroll.Text = string.Empty;
            txtEmpNationalID.Text = string.Empty;
            // Ends with the first operation mode selected, the default a new employee starts from.
            this.cmbOperationMode.SelectedIndex = 0;
        }
        #endregion

    }
}
