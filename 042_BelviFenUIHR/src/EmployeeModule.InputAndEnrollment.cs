/*
 * Validates the employee edit form and enrols fingerprints for the employee being edited, either
 * through a USB fingerprint engine (aZKFPEngX) or through a network terminal driven by a
 * StandaloneSDK instance. ValidateInputData stops at the first failing field: it flags that
 * control on errorProvider and switches tabEmployee to the tab holding it. rdgEquipmentType sets
 * EnrollMode. The sensor path runs InitSensor, which starts the engine, wires its events and fills
 * an in-memory cache with stored templates for duplicate checks. The terminal path runs
 * btnConnect_Click, ConnectTerminal and connect_Net, which subscribe to the SDK's card, press and
 * enrol events. Both paths save a BioTemplate through bioTemplateBll, append it to
 * _employee.bioTemplateList and mark FingersStatus[curFinger] as 2. Callbacks update the screen
 * through BeginInvoke helpers, and the paths share curFinger, position_step, fpcHandle, Connected
 * and SDK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Drawing;
using BelviFen.Global.Core;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Entities.HR;
using BelviFen.BLL.System;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;
using BelviFen.Language;
using BelviFen.Global.Utilities;
using BelviFen.LorriNo;
using BelviFen.DataSync;
using BelviFen.UI.Payroll;

namespace BelviFen.UI.HR
{
    using Terminal = BelviFen.Entities.Terminals.Terminal;
    public partial class EmployeeModule : ModuleBase, IActionBase, IBatchUpdata, IDeleteEmpExtInfo,ICheckData
    {
        #region Validate input

       

        /// <summary>
        /// Returns true only when every check passes. Checks run in a fixed order and share one
        /// pattern: on failure it sets a single error, selects the tab holding the field (3 for
        /// fax, address, email and national ID, 0 otherwise) and returns false at once. The checks
        /// depend on isAndroid. Without it, the PIN text is format-checked and the number and card
        /// 1 are checked for uniqueness through empBLL. With it, both cards are checked for
        /// uniqueness through tempBLL and several text fields are checked for forbidden characters.
        /// </summary>
        private bool ValidateInputData()
        {
            

            // Errors left over from a previous attempt or from the Leave handlers are removed, so
            // at most one error shows after this call.
            errorProvider.Clear();
            if (txtEmpNumber.Text.Trim() == String.Empty)
            {
                errorProvider.SetError(txtEmpNumber, shouldInput);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            // A number of exactly "0" fails here. Any other string that RegexMatch.IsAllZero flags
            // fails at the next check.
            if (txtEmpNumber.Text.Trim() == "0")
            {
                errorProvider.SetError(txtEmpNumber, invalidValue);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            if (RegexMatch.IsAllZero(txtEmpNumber.Text.Trim()))
            {
                errorProvider.SetError(txtEmpNumber, invalidValue);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            if (cmbPosition.SelectedIndex == -1)
            {
                errorProvider.SetError(cmbPosition, shouldInput);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            if (cmbEmpPrivilege.SelectedIndex == -1)
            {
                errorProvider.SetError(cmbEmpPrivilege, shouldInput);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            if (txtEmpFirstName.Text.Trim() == String.Empty)
            {
                errorProvider.SetError(txtEmpFirstName, shouldInput);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            if (cmbEmpDepartment.SelectedIndex == -1)
            {
                errorProvider.SetError(cmbEmpDepartment, shouldInput);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            if (dateHireDate.Text.Trim() == String.Empty)
            {
                errorProvider.SetError(dateHireDate, shouldInput);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            // The card text must first pass RegexMatch.IsCardnumber. The conversion below then
            // rejects values beyond the Int64 range.
            if (!RegexMatch.IsCardnumber(txtEmpCardNo1.Text.Trim()))
            {
                errorProvider.SetError(txtEmpCardNo1, invalidValue);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            // Convert.ToInt64 is called only for its exception, and its result is discarded. For
            // example, "99999999999999999999" (20 digits) exceeds 9223372036854775807, throws
            // OverflowException, and the catch reports invalidValue. Blank text and "0" skip the
            // test.
            try
            {
                if (!String.IsNullOrWhiteSpace(txtEmpCardNo1.Text.Trim()) && (txtEmpCardNo1.Text.Trim() != "0"))
                {
                    Convert.ToInt64(txtEmpCardNo1.Text.Trim());
                }
            }
            catch
            {
                errorProvider.SetError(txtEmpCardNo1, invalidValue);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            // Email and fax are optional: each is checked only when its trimmed text is non-empty.
            // A bad fax selects tab 3 instead of tab 0.
            if (txtEmpEmail.Text.Trim() != string.Empty && !RegexMatch.IsEmail(txtEmpEmail.Text.Trim()))
            {
                errorProvider.SetError(txtEmpEmail, crm.GetString("MsgInvalidEmail"));
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
          if (txtEmpFlax.Text.Trim() != string.Empty && !RegexMatch.IsFax(txtEmpFlax.Text.Trim()))
            {
                errorProvider.SetError(txtEmpFlax, crm.GetString("MsgInvalidFax"));
                tabEmployee.SelectedTabPageIndex = 3;
                return false;
            }
          // The employee number is checked against each zone in AddedZoneList, and the loop stops
          // at the first zone where empBLL.IsExistInZone reports it. Any hit shows codeRepeat on
          // the number field.
          bool rpeat = false;
          string err = string.Empty;
          foreach (Zone z in AddedZoneList)
          {
              if (empBLL.IsExistInZone(txtEmpNumber.Text.Trim(),z))
              {
                  err = z.zoneName; 
                  rpeat = true;
                  break;
              }
          }
          if (rpeat)
          {
              errorProvider.SetError(txtEmpNumber, codeRepeat);
              tabEmployee.SelectedTabPageIndex = 0;
              return false;
          }              

            // Non-Android rules: the PIN text field uses the same IsCardnumber format as the card
            // field.
            if (!isAndroid)
            {
                if (!RegexMatch.IsCardnumber(txtEmpPwd1.Text.Trim()))
                {
                    errorProvider.SetError(txtEmpPwd1, invalidValue);
                    tabEmployee.SelectedTabPageIndex = 0;
                    return false;
                }
                // Uniqueness is checked only when the number differs from oldPin, so re-saving an
                // employee with an unchanged number does not collide with its own record.
                if (oldPin != this.txtEmpNumber.Text.Trim() && empBLL.GetEmployeeByPin(this.txtEmpNumber.Text.Trim()) != null)
                {
                    errorProvider.SetError(txtEmpNumber, codeRepeat);
                    tabEmployee.SelectedTabPageIndex = 0;
                    return false;
                }
                // Passing this._employee.id lets the employee keep its own card number. Empty text
                // or "0" means no card and skips the lookup.
                if (!string.IsNullOrEmpty(txtEmpCardNo1.Text.Trim()) && txtEmpCardNo1.Text != "0" && empBLL.IsCardNoExist(txtEmpCardNo1.Text.Trim(), this._employee.id))
                {
                    errorProvider.SetError(txtEmpCardNo1, crm.GetString("CardNoExist"));
                    tabEmployee.SelectedTabPageIndex = 0;
                    return false;
                }

            }
            // Android rules: both card fields are checked through tempBLL, card 2 gets the same
            // Int64 range test as card 1, and names, address, email and national ID may contain no
            // character from CommonString.InvalidInput.
            if (isAndroid)
            {
                if (!string.IsNullOrEmpty(txtEmpCardNo1.Text.Trim()) && tempBLL.IsCardNoExist(txtEmpCardNo1.Text.Trim(), this._employee.id))
                {
                    errorProvider.SetError(txtEmpCardNo1, crm.GetString("CardNoExist"));
                    tabEmployee.SelectedTabPageIndex = 0;
                    return false;
                }

                if (!string.IsNullOrEmpty(txtEmpCardNo2.Text.Trim()) && tempBLL.IsCardNoExist(txtEmpCardNo2.Text.Trim(), this._employee.id))
                {
                    errorProvider.SetError(txtEmpCardNo2, crm.GetString("CardNoExist"));
                    tabEmployee.SelectedTabPageIndex = 0;
                    return false;
                }
                try
                {
                    if (txtEmpCardNo2.Text.Trim() != string.Empty)
                    {
                        Convert.ToInt64(txtEmpCardNo2.Text.Trim());
                    }
                }
                catch
                {
                    errorProvider.SetError(txtEmpCardNo2, invalidValue);
                    tabEmployee.SelectedTabPageIndex = 0;
                    return false;
                }

                if (txtEmpFirstName.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                {
                    errorProvider.SetError(txtEmpFirstName, invalidValue);
                    tabEmployee.SelectedTabPageIndex = 0;
                    return false;
                }
                if (txtEmpLastName.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                {
                    errorProvider.SetError(txtEmpLastName, invalidValue);
                    tabEmployee.SelectedTabPageIndex = 0;
                    return false;
                }
                if (txtEmpAddress.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                {
                    errorProvider.SetError(txtEmpAddress, invalidValue);
                    tabEmployee.SelectedTabPageIndex = 3;
                    return false;
                }
                if (txtEmpEmail.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                {
                    errorProvider.SetError(txtEmpEmail, invalidValue);
                    tabEmployee.SelectedTabPageIndex = 3;
                    return false;
                }
                if (txtEmpNationalID.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                {
                    errorProvider.SetError(txtEmpNationalID, invalidValue);
                    tabEmployee.SelectedTabPageIndex = 3;
                    return false;
                }
                
            }
            return true;

        }

        #endregion

        #region Control Event
        #region Phone
        /// <summary>
        /// Accepts digits, backspace (8), Enter (13) and '-'. Any other key is replaced with
        /// character 0, which the text box does not insert.
        /// </summary>
        private void Phone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '0'
                && e.KeyChar != '1'
                && e.KeyChar != '2'
                && e.KeyChar != '3'
                && e.KeyChar != '4'
                && e.KeyChar != '5'
                && e.KeyChar != '6'
                && e.KeyChar != '7'
                && e.KeyChar != '8'
                && e.KeyChar != '9'
                && e.KeyChar != Convert.ToChar(8)
                && e.KeyChar != Convert.ToChar(13)
                && e.KeyChar !='-')
                e.KeyChar = Convert.ToChar(0);
        }
        #endregion

        /// <summary>
        /// Same filter as Phone_KeyPress but without '-', so only digits, backspace and Enter get
        /// through.
        /// </summary>
        private void Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '0'
                         && e.KeyChar != '1'
                         && e.KeyChar != '2'
                         && e.KeyChar != '3'
                         && e.KeyChar != '4'
                         && e.KeyChar != '5'
                         && e.KeyChar != '6'
                         && e.KeyChar != '7'
                         && e.KeyChar != '8'
                         && e.KeyChar != '9'
                         && e.KeyChar != Convert.ToChar(8)
                         && e.KeyChar != Convert.ToChar(13))
                e.KeyChar = Convert.ToChar(0);
        }

        /// <summary>
        /// A digit is accepted only if txtEmpCardNo1's current value with the digit appended still
        /// parses as a uint (at most 4294967295). For example, "429496729" followed by '6' gives
        /// 4294967296, so the key is marked handled and dropped, while '5' is allowed. Non-digits
        /// other than backspace and Enter are replaced with character 0.
        /// </summary>
        private void CardNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                uint temp;
                if (!uint.TryParse(string.Format("{0}{1}", txtEmpCardNo1.EditValue, e.KeyChar), out temp))
                    e.Handled = true;
            }
            else if (e.KeyChar != Convert.ToChar(8) && e.KeyChar != Convert.ToChar(13))
                e.KeyChar = Convert.ToChar(0);
        }

        /// <summary>
        /// Offers JPG, JPEG and PNG files. Files over 256 * 1024 = 262144 bytes are refused with a
        /// message before LoadEmployeePhoto is called with EmpPhotoType.Select. FileName is reset
        /// so the dialog opens empty each time.
        /// </summary>
        private void btnEmpLoadPhoto_Click(object sender, EventArgs e)
        {
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Image Files|*.jpg;*.jpeg;*.png;";
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                if (new FileInfo(openFileDialog1.FileName).Length > 256 * 1024)
                {
                    XtraMessageBoxHelper.Error(string.Format(crm.GetString("MsgLargePhoto"), "256KB"));
                    return;
                }
                LoadEmployeePhoto(EmpPhotoType.Select, openFileDialog1.FileName, null);
            }
        }

        /// <summary>
        /// Passes an empty path with EmpPhotoType.Clear so LoadEmployeePhoto removes the current
        /// photo.
        /// </summary>
        private void btnEmpClearPhoto_Click(object sender, EventArgs e)
        {
            LoadEmployeePhoto(EmpPhotoType.Clear, "", null);
        }
        #region Other Control
        /// <summary>
        /// Copies the chosen department's dept_operationmode straight into
        /// cmbOperationMode.SelectedIndex, so that value must be a valid index into that combo box.
        /// </summary>
        private void cmbEmpDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbEmpDepartment.SelectedItem != null)
            {
                this.cmbOperationMode.SelectedIndex = ((BelviFen.Entities.HR.Department)cmbEmpDepartment.SelectedItem).dept_operationmode;
            }
        }

        /// <summary>
        /// Gives immediate feedback when the field loses focus. errorProvider.Clear removes every
        /// error on the form, not only this field's, whenever the email is valid or empty.
        /// </summary>
        private void txtEmpEmail_Leave(object sender, EventArgs e)
        {
            if (txtEmpEmail.Text.Length > 0)
            {
                if (!RegexMatch.IsEmail(txtEmpEmail.Text.Trim()))
                {
                    errorProvider.SetError(txtEmpEmail, crm.GetString("MsgInvalidEmail"));
                }
                else
                {
                    errorProvider.Clear();
                }
            }
            else
            {
                errorProvider.Clear();
            }
        }

        /// <summary>
        /// Same pattern as txtEmpEmail_Leave for the fax field. The text is passed to
        /// RegexMatch.IsFax without trimming.
        /// </summary>
        private void txtEmpFlax_Leave(object sender, EventArgs e)
        {
            if (txtEmpFlax.Text.Length > 0)
            {
                if (!RegexMatch.IsFax(txtEmpFlax.Text))
                {
                    errorProvider.SetError(txtEmpFlax, crm.GetString("MsgInvalidFax"));
                }
                else
                {
                    errorProvider.Clear();
                }
            }
            else
            {
                errorProvider.Clear();
            }

        }
        #endregion
        #endregion

        
      
    }

    #region - Fingerprint Sensor -

    public partial class EmployeeModule
    {
        /// <summary>
        /// Runs when the USB engine finishes an enrolment. On success it reads the template string
        /// and, if a cache exists, identifies it against the cache: a result other than -1 counts
        /// as a duplicate, which shows MsgRepeatTemplate and saves nothing. Otherwise it builds a
        /// BioTemplate for curFinger and saves it. On a good save it logs, adds the template to the
        /// cache under its database id, appends it to bioTemplateList and marks the finger 2. A
        /// failed engine result, a failed save or any exception shows MsgEnrollFailed and resets
        /// the finger to 0. A successful result with an empty template string only re-enables the
        /// mode choice and hides the bar.
        /// </summary>
        void aZKFPEngX_OnEnroll(bool ActionResult, object ATemplate)
        {
            string StrTemplate = string.Empty;
            rdgEquipmentType.Enabled = true;
            this.progressBarControl1.Visible = false;
            bool successed = true;
            bool bRepeat = false;
            if (ActionResult)
            {
                StrTemplate = this.aZKFPEngX.GetTemplateAsString();
                if (!string.IsNullOrEmpty(StrTemplate))
                {
                    int ID = 0;
                    int bMatched = 0;
                    try
                    {
                        if (fpcHandle > 0)
                        {
                            // IdentificationFromStrInFPCacheDB searches every template loaded by
                            // LoadAllTemplate and earlier enrolments, so the same finger already
                            // stored for any employee is caught.
                            bRepeat = aZKFPEngX.IdentificationFromStrInFPCacheDB(fpcHandle, StrTemplate, ref ID, ref bMatched) != -1;

                        }
                        if (!bRepeat)
                        {
                            BioTemplate template = new BioTemplate();
                            template.template_no = curFinger;
                            template.template_no_index = 0;
                            template.employee = this._employee;
                            template.template_data = StrTemplate;
                            template.bio_type = (int)BioType.FP;
                            // The version is the DivisionFP number with ".0" appended, for example
                            // 10 becomes "10.0". LoadAllTemplate reads this prefix back to decide
                            // which templates enter the cache.
                            template.version = DivisionFP + ".0";
                            template.valid_flag = 1;
                            template.is_duress = 0;
                            template.data_format = (int)DataFormat.DataNormal;
                            if (bioTemplateBll.CreateNewTemplate(template, true) == ErrorCode.SUCCESS)
                            {
                                LogBLL.CreateLog("Template", "Create", string.Format(crm.GetString("logEnrollFP"), this._employee.emp_Name.Fullname));
                                if (fpcHandle > 0)
                                {
                                    // Caching under template.id, which the save has just assigned,
                                    // lets DeleteEnrolledTmp remove the entry by the same id.
                                    aZKFPEngX.AddRegTemplateStrToFPCacheDB(fpcHandle, template.id, StrTemplate);

                                }
                                // Both lists are created on demand because a newly created
                                // employee may have neither. Only bioTemplateList receives the
                                // template.
                                if (_employee.templateList == null)
                                {
                                    this._employee.templateList = new System.Collections.Generic.List<BelviFen.Entities.HR.Template>();
                                }
                                if (_employee.bioTemplateList == null)
                                {
                                    this._employee.bioTemplateList = new System.Collections.Generic.List<BioTemplate>();
                                }
                                _employee.bioTemplateList.Add(template);
                                this.FingersStatus[curFinger] = 2;
                                this.ChangeFingerPic(curFinger, 2);
                                position_step = 0;
                                SetControlPosition(0);
                                SetlblFPMessageStr(crm.GetString("MsgEnrollSucceed"));
                            }
                            else
                            {
                                successed = false;
                            }
                        }
                        else
                        {
                            this.ChangeFingerPic(curFinger, 0);
                            position_step = 0;
                            SetControlPosition(0);
                            SetlblFPMessageStr(crm.GetString("MsgRepeatTemplate"));
                        }
                    }
                    catch
                    {
                        successed = false;
                    }
                }
            }
            else
            {
                successed = false;
            }
            if (!successed)
            {
                this.ChangeFingerPic(curFinger, 0);
                position_step = 0;
                SetControlPosition(0);
                SetlblFPMessageStr(crm.GetString("MsgEnrollFailed"));
            }
            this.progressBarControl1.Visible = false;
        }

        /// <summary>
        /// Handles each press during USB registration. A non-zero quality counts as a poor press
        /// and repeats the prompt with the engine's EnrollIndex. Zero counts as a good press: it
        /// shows EnrollIndex - 1 presses remaining and moves the progress bar one step.
        /// </summary>
        void aZKFPEngX_OnFeatureInfo(int AQuality)
        {
            if (aZKFPEngX.IsRegister)
            {
                if (AQuality != 0)
                {
                    SetlblFPMessageStr(string.Format(crm.GetString("MsgPoorPressTimes"), this.aZKFPEngX.EnrollIndex));
                }
                else
                {
                    SetlblFPMessageStr(string.Format(crm.GetString("MsgPressTimes"), this.aZKFPEngX.EnrollIndex - 1));
                    position_step++;
                    SetControlPosition(position_step);
                }
            }
        }

        /// <summary>
        /// Connects the USB reader's enrolment and press-quality events to this screen, once.
        /// </summary>
        private void InitRegister()
        {
            // Removing each handler before adding it keeps the handler from firing twice for one
            // event when this method runs again.
            aZKFPEngX.OnEnroll -= aZKFPEngX_OnEnroll;
            aZKFPEngX.OnEnroll += aZKFPEngX_OnEnroll;
            aZKFPEngX.OnFeatureInfo -= aZKFPEngX_OnFeatureInfo;
            aZKFPEngX.OnFeatureInfo += aZKFPEngX_OnFeatureInfo;
        }

        /// <summary>
        /// The first choice enrols on a network terminal, the second on the USB reader.
        /// </summary>
        private void rdgEquipmentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CancelEnroll();
            // SelectedIndex 0 gives EnrollMode 1 (terminal) and index 1 gives 2 (sensor).
            // CancelEnroll runs first so no enrolment carries over. Only mode 1 enables panel1.
            // Leaving mode 1 closes any open terminal connection before the sensor starts.
            EnrollMode = rdgEquipmentType.SelectedIndex + 1;
            panel1.Enabled = EnrollMode == 1;
            if (EnrollMode != 1)
            {
                if (Connected)
                {
                    DisconnectTerminal();
                }
                InitSensor();
            }
        }

        /// <summary>
        /// Starts the USB engine only when it is present and not already Active, after setting its
        /// version from FingerVer. InitEngine codes 1, 2 and -2 map to driver, device and licence
        /// messages. Any non-zero code ends the engine, and an exception gives a generic failure
        /// message. On code 0 it sets EnrollCount, creates the template cache and sets SensorOK,
        /// then enables the finger controls, wires events and loads stored templates. If aZKFPEngX
        /// is null, the driver message is shown. Any collected message appears in one error box at
        /// the end.
        /// </summary>
        private void InitSensor()
        {
            string err = string.Empty;
            if (aZKFPEngX != null)
            {
                aZKFPEngX.FPEngineVersion = FingerVer;
                if (!aZKFPEngX.Active)
                {
                    try
                    {
                        int initRes = aZKFPEngX.InitEngine();
                        if (initRes == 0)
                        {
                            aZKFPEngX.EnrollCount = EmEnrollCount;
                            fpcHandle = aZKFPEngX.CreateFPCacheDB();
                            SensorOK = true;
                        }
                        if (initRes == 1)
                        {
                            err = crm.GetString("MsgNotInstalSensorDriver");
                        }
                        if (initRes == 2)
                        {
                            err = crm.GetString("MsgSensorNotFound");
                        }
                        if (initRes == -2)
                        {
                            err = crm.GetString("MsgNoSensorLicence");
                        }
                        if (initRes != 0)
                        {
                            aZKFPEngX.EndEngine();
                        }
                    }
                    catch
                    {
                        err = crm.GetString("MsgInitialSensorFailed");
                    }
                    if (SensorOK)
                    {
                        this.SetFingerEnable(true);
                        InitRegister();
                        LoadAllTemplate();
                        lblFPMessage.Text = crm.GetString("MsgSelectFinger");
                    }
                }
            }
            else
            {
                err = crm.GetString("MsgNotInstalSensorDriver");
            }
            if (err != string.Empty)
            {
                XtraMessageBoxHelper.Error(err);
            }
        }

        /// <summary>
        /// Rebuilds the duplicate-check cache from every stored FP BioTemplate. The old cache is
        /// freed and a new handle created, so repeated calls do not stack entries. Nothing happens
        /// unless SensorOK is set and fpcHandle is positive.
        /// </summary>
        private void LoadAllTemplate()
        {
            if (!SensorOK)
                return;
            if (fpcHandle > 0)
            {
                try
                {
                    aZKFPEngX.FreeFPCacheDB(fpcHandle);
                    fpcHandle = aZKFPEngX.CreateFPCacheDB();
                    // Each BioTemplate becomes a Template whose template_type is 9 if the version
                    // starts with "9" and 10 otherwise. A null version counts as "10.0".
                    List<Template> templates = bioTemplateBll.GetAllBioTemplate((int)BioType.FP).ConvertAll<Template>(
                        delegate(BioTemplate bio)
                        {
                            return new Template
                            {
                                id = bio.id,
                                employee = bio.employee,
                                effective = bio.valid_flag,
                                flag = 1,
                                template_index = bio.template_no,
                                template_str = bio.template_data,
                                template_type = (bio.version ?? "10.0").StartsWith("9") ? 9 : 10
                            };
                        });
                    // Only templates with data and a type equal to DivisionFP enter the cache,
                    // keyed by database id. For example, with DivisionFP = 10 a "9.0" template is
                    // skipped. An exception stops loading and is swallowed, which can leave the
                    // cache partly filled.
                    for (int i = 0; i < templates.Count; i++)
                    {
                        if (templates[i].template_str != null && templates[i].template_type == DivisionFP)
                        {
                            aZKFPEngX.AddRegTemplateStrToFPCacheDB(fpcHandle, templates[i].id, templates[i].template_str);
                        }
                    }
                }
                catch
                {
                }
            }
        }
        #endregion 

        #region - Standalone Fingerprint Sensor -

        /// <summary>
        /// 连接设备
        /// </summary>
        private bool connect_Net(Terminal terminal)
        {
            // If the SDK object cannot be built, SDK is set to null and the connection fails.
            try
            {
                SDK = new BelviFen.SDKFactory.SDKS.StandaloneSDK(terminal);
            }
            catch
            {
                SDK = null;
                return false;
            }
            // Connect returning a value above zero counts as connected. If the terminal reports
            // IsWorking, a message is shown but the connection is still kept.
            bool ok = (SDK.Connect(true) > 0);
            if (ok)
            {
                if (SDK.IsWorking)
                {
                    XtraMessageBoxHelper.Error(string.Format(crm.GetString("DeviceIsWorking", "'{0}' is communication,please wait a moment..."), terminal.ToString()));
                }
                // The card, enrol and press events are only hooked after a successful connection.
                // disconnect_Net removes the same three handlers.
                SDK.OnHIDNum += new BelviFen.SDKFactory.SDKS.StandaloneSDK.HIDNumEvent(this.OnHIDNum);
                SDK.OnEnrollFinger += new BelviFen.SDKFactory.SDKS.StandaloneSDK.EnrollFingerEvent(zks_OnEnrollFingerEx);
                SDK.OnFingerFeature += new BelviFen.SDKFactory.SDKS.StandaloneSDK.FingerFeatureEvent(zks_OnFingerFeature);
                return ok;
            }
            else
            {
                // A failed connection also warns when the terminal reports ReachedMaxConnection.
                // ConnectTerminal then shows its own cannot-connect message as well.
                if (SDK.ReachedMaxConnection)
                {
                    XtraMessageBoxHelper.Error(string.Format(crm.GetString("ReachedMaxConnection"), terminal.ToString()));
                }
                return ok;
            }
        }

        /// <summary>
        /// Handles each press during terminal enrolment. Unlike the USB path, a non-zero Score
        /// counts as a good press. It advances the bar, shows EmEnrollIndex - 1 presses remaining,
        /// then decrements the counter. Starting from 3, the messages read 2, 1, 0, and when the
        /// counter reaches 0 it is set back to 3 for the next finger. A zero Score resets the bar
        /// to the start.
        /// </summary>
        void zks_OnFingerFeature(int Score)
        {
            if (Score != 0)
            {
                position_step++;
                SetControlPosition(position_step);
                SetlblFPMessageStr(string.Format(crm.GetString("MsgPressTimes"), this.EmEnrollIndex - 1));
                EmEnrollIndex--;
                if (EmEnrollIndex == 0)
                {
                    EmEnrollIndex = 3;
                    return;
                }
            }
            else
            {
                this.SetControlPosition(0);
            }
        }

        /// <summary>
        /// Turns the numeric enrol number into a string and forwards to zks_OnEnrollFingerEx.
        /// </summary>
        private void zks_OnEnrollFinger(int EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            zks_OnEnrollFingerEx(EnrollNumber.ToString(), FingerIndex, ActionResult, TemplateLength);
        }

        /// <summary>
        /// Remote Enroll callback
        /// </summary>
        void zks_OnEnrollFingerEx(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            // On success, the new template is read back from the terminal for currentStaffCode and
            // curFinger. The finger is marked 2 if DownNewTemplate returns true and 0 otherwise.
            // StartIdentify then puts the terminal back into identify mode.
            if (ActionResult.Equals((int)ErrorCode.SUCCESS))
            {
                if (DownNewTemplate(this.currentStaffCode, this.curFinger))
                {
                    this.FingersStatus[curFinger] = 2;
                    this.ChangeFingerPic(curFinger, 2);
                }
                else
                {
                    this.FingersStatus[curFinger] = 0;
                    this.ChangeFingerPic(curFinger, 0);
                }
                position_step = 0;
                SetControlPosition(0);
                SetlblFPMessageStr(crm.GetString("MsgEnrollSucceed"));
                SDK.StartIdentify();
            }
            else
            {
                this.ChangeFingerPic(curFinger, 0);
                position_step = 0;
                SetControlPosition(0);
                SetlblFPMessageStr(crm.GetString("MsgEnrollFailed"));
            }
            // Runs after both outcomes, so the mode choice is re-enabled and the bar hidden
            // whether enrolment succeeded or failed.
            ResetrdgEquipmentType(true);
            SetPrograssBarVisible(false);
        }

        /// <summary>
        /// Posts the change to the form's UI thread, because SDK callbacks may arrive on another
        /// thread. BeginInvoke does not wait, so the change runs after the current handler returns.
        /// </summary>
        private void SetPrograssBarVisible(bool visible)
        {
            this.BeginInvoke((ThreadStart)delegate()
            {
                progressBarControl1.Visible = visible;
            });
        }

        private void ResetrdgEquipmentType(bool enable)
        {
            this.BeginInvoke((ThreadStart)delegate
            {
                rdgEquipmentType.Enabled = enable;
            });
        }

        /// <summary>
        /// 断开连接
        /// </summary>
        private void disconnect_Net()
        {
            if ((null != SDK) && Connected)
            {
                SDK.OnHIDNum -= new BelviFen.SDKFactory.SDKS.StandaloneSDK.HIDNumEvent(this.OnHIDNum);
                SDK.OnEnrollFinger -= new BelviFen.SDKFactory.SDKS.StandaloneSDK.EnrollFingerEvent(zks_OnEnrollFingerEx);
                SDK.OnFingerFeature -= new BelviFen.SDKFactory.SDKS.StandaloneSDK.FingerFeatureEvent(zks_OnFingerFeature);
                SDK.CancelOperation();
                SDK.StartIdentify();
                SDK.Disconnect();
            }
        }

        /// <summary>
        /// A card read at the terminal fills card 1, switches to the first tab and focuses the
        /// field.
        /// </summary>
        private void OnHIDNum(int CardNumber)
        {
            tabEmployee.SelectedTabPageIndex = 0;
            this.txtEmpCardNo1.Text = CardNumber.ToString();
            this.txtEmpCardNo1.Focus();
        }

        /// <summary>
        /// Marshals progress-bar moves onto the UI thread, like SetPrograssBarVisible. Refresh
        /// repaints the bar at once.
        /// </summary>
        private void SetControlPosition(int pos)
        {
            this.BeginInvoke((ThreadStart)delegate()
            {
                progressBarControl1.Position = pos;
                progressBarControl1.Refresh();
            });
        }

        /// <summary>
        /// Marshals status messages onto the UI thread. Both USB and terminal callbacks use it.
        /// </summary>
        private void SetlblFPMessageStr(string msg)
        {
            this.BeginInvoke((ThreadStart)delegate()
            {
                lblFPMessage.Text = msg;
                lblFPMessage.Refresh();
            });
        }

        /// <summary>
        /// Reads the enrolled template from the connected terminal. A thrown read is swallowed and
        /// leaves the string empty, so the method returns false. A non-empty template fills both a
        /// Template, used for the Android sync queue, and a BioTemplate. Both take their version
        /// from the template_type string, so int.Parse needs that string to be numeric. The result
        /// is true whenever a template string was read, and bt is appended to bioTemplateList in
        /// that case whether or not CreateNewTemplate succeeded.
        /// </summary>
        private bool DownNewTemplate(string StaffCode, int FingerID)
        {
            string fpVerifyTemplate = string.Empty;
            int flag = 1;
            int length = 0;
            bool result = false;

            if (Connected)
            {
                try
                {
                    SDK.GetEmployeeFPTemplate(StaffCode, FingerID, out fpVerifyTemplate, out length, out flag);
                }
                catch
                {

                }
                if (!string.IsNullOrEmpty(fpVerifyTemplate))
                {
                    //Flag=2,代表是新增加的数据
                    Template template = new Template();
                    template.template_index = FingerID;
                    template.employee = _employee;
                    template.template_str = fpVerifyTemplate;
                    template.template_type = int.Parse(template_type);
                    template.template_len = fpVerifyTemplate.Length;
                    template.effective = 1;
                    template.flag = (int)TemplateType.FingerPrinter;
                    BioTemplate bt = new BioTemplate();
                    bt.template_no = FingerID;
                    bt.template_no_index = 0;
                    bt.employee = _employee;
                    bt.template_data = fpVerifyTemplate;
                    bt.bio_type = (int)BioType.FP;
                    bt.version = template_type + ".0";
                    bt.valid_flag = 1;
                    bt.is_duress = 0;
                    bt.data_format = (int)DataFormat.DataNormal;
                    if (bioTemplateBll.CreateNewTemplate(bt, true) == ErrorCode.SUCCESS)
                    {
                        LogBLL.CreateLog("Template", "Create", string.Format(crm.GetString("logEnrollFP"), this._employee.emp_Name.Fullname));
                        // Only a successful save is queued for the employee's zones through
                        // SyncQueue.ITemp when isAndroid is set.
                        if (isAndroid)
                        {
                            SyncQueue.ITemp(template, _employee.zoneList);
                        }
                    }
                    if (_employee.templateList == null)
                    {
                        this._employee.templateList = new System.Collections.Generic.List<BelviFen.Entities.HR.Template>();
                    }
                    if (_employee.bioTemplateList == null)
                    {
                        this._employee.bioTemplateList = new System.Collections.Generic.List<BioTemplate>();
                    }
                    _employee.bioTemplateList.Add(bt);
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Asks for confirmation first. In EnrollMode DevType.ZKFinger with an open connection, it
        /// also deletes the finger on the terminal. It then removes the first FP BioTemplate for
        /// FingerID whose database delete succeeds. The loop breaks right after RemoveAt, so the
        /// cached count k never runs past the shortened list.
        /// </summary>
        private void DeleteEnrolledTmp(string StaffCode, int FingerID)
        {
            if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgSureToDeleteTmp")) == DialogResult.Yes)
            {
                if (EnrollMode.Equals((int)DevType.ZKFinger) && Connected)
                {
                    SDK.DeleteEmployeeFPTemplate(StaffCode, FingerID);
                }
                int id = 0;
                for (int i = 0, k = _employee.bioTemplateList.Count; i < k; i++)
                {                    
                    if (_employee.bioTemplateList[i].template_no.Equals(FingerID)
                        && _employee.bioTemplateList[i].bio_type==(int)BioType.FP
                        && bioTemplateBll.DeleteTemplate(_employee.bioTemplateList[i], true) == ErrorCode.SUCCESS) //delete from database
                    {
                        LogBLL.CreateLog("Template", "Delete", string.Format(crm.GetString("logDeleteFP"), this._employee.emp_Name.Fullname));
                        if (isAndroid)
                        {
                            // Fingerprints go to the terminals as flag 2 rows, as in DownNewTemplate.
                            SyncQueue.DTemp(new Template
                            {
                                employee = _employee,
                                flag = (int)TemplateType.FingerPrinter,
                                template_index = FingerID,
                                template_str = _employee.bioTemplateList[i].template_data
                            }, _employee.zoneList);
                        }
                        // The finger shows as empty again, and the removed template's id is kept
                        // so the USB cache entry can be dropped below.
                        FingersStatus[FingerID] = 0;
                        ChangeFingerPic(FingerID, 0);
                        id = _employee.bioTemplateList[i].id;
                        _employee.bioTemplateList.RemoveAt(i);//delete from memorydata 
                        break;
                    }
                }
                // Without Android, the id is removed from the USB cache when one exists. If no
                // template was deleted, id is still 0.
                if(!isAndroid)
                {
                    if(fpcHandle>0 && aZKFPEngX!=null)
                        aZKFPEngX.RemoveRegTemplateFromFPCacheDB(fpcHandle, id);
                }
            }
            
        }
        #endregion

        #region - Button Event -

        /// <summary>
        /// Requires a chosen terminal. Tag "1" means connected, so the one button toggles between
        /// DisconnectTerminal and ConnectTerminal. A wait cursor shows while the call blocks.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (cmbMachines.SelectedIndex < 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SelectTerminal"));
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            if (btnConnect1.Tag.ToString().Equals("1"))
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
        /// Cancels any enrolment before closing the connection. It then sets Tag to 0, the connect
        /// tooltip and images 6/7, and clears Connected last, because disconnect_Net checks
        /// Connected.
        /// </summary>
        private void DisconnectTerminal()
        {
            CancelEnroll();
            this.disconnect_Net();
            btnConnect1.Tag = 0;
            btnConnect1.ToolTip = crm.GetString("StringConnect");
            btnConnect1.Appearance.ImageIndex = 6;
            btnConnect1.Appearance.HoverImageIndex = 7;
            Connected = false;
            SetFingerEnable(false);
            this.lblFPMessage.Text = string.Empty;
        }

        /// <summary>
        /// On success, Connected and Tag 1 make the next button click disconnect. The images switch
        /// to 8/9 and the user is prompted to pick a finger.
        /// </summary>
        private void ConnectTerminal()
        {
            Terminal terminal = (Terminal)cmbMachines.SelectedItem;
            if (!this.connect_Net(terminal))
            {
                XtraMessageBoxHelper.Error(string.Format(canNotConnect2Terminal, terminal.terminal_tcpip));
                this.Connected = false;
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                SetFingerEnable(true);
                this.Connected = true;
                btnConnect1.Tag = 1;
                btnConnect1.ToolTip = crm.GetString("StringDisConnect");
                btnConnect1.Appearance.ImageIndex = 8;
                btnConnect1.Appearance.HoverImageIndex = 9;
                this.lblFPMessage.Text = crm.GetString("MsgSelectFinger");
            }
        }

        private void SetFingerEnable(bool enable)
        {
        }
        /// <summary>
        /// 初始化手指图片，
        /// </summary>
        private void InitialFingersStatus()
        {
            // Resets all ten finger slots (indices 0 to 9) to status 0 and redraws each picture.
            for (int i = 0; i < 10; i++)
            {
                this.FingersStatus[i] = 0;
                ChangeFingerPic(i, 0);
            }

        }

        /// <summary>
        /// Redraws all ten finger pictures from FingersStatus without changing it. Status 2 marks
        /// an enrolled finger and 0 an empty one.
        /// </summary>
        private void LoadTemplatePic()
        {
            for (int i = 0; i < 10; i++)
            {
                ChangeFingerPic(i, this.FingersStatus[i]);
            }
        }
        #endregion

    }

}
