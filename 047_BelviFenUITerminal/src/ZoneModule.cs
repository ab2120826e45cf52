/*
 * Backs an editor for one zone record: form fields are filled from, and written back to, the Zone
 * held in _zone, with ZoneBLL doing lookups, duplicate checks and storage. New zones start in
 * AppendNewData and existing ones in LoadData. SaveData then runs Save, which copies the form into
 * the entity after validation, and SaveDataToDB, which creates or updates the zone, logs it and,
 * in Android mode, queues a sync. The assign methods open dialogs that change the zone's employees
 * or terminals and persist the differences. ChangedData detects unsaved edits by cloning the zone
 * before running Save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.UI.Base;
using BelviFen.Entities.Terminals;
using BelviFen.UI.Interfaces;
using BelviFen.BLL.Terminal;
using BelviFen.Global.Core;
using BelviFen.DataSync;
using BelviFen.Entities.HR;
using BelviFen.BLL.HR;
using BelviFen.Global.Utilities;
using BelviFen.BLL.System;


namespace BelviFen.UI.Terminal
{
    public partial class ZoneModule : ModuleBase, IActionBase, IZoneAssign, ICheckData
    {
        /// <summary>
        /// Zone shown before AppendNewData replaced it, kept so that DeleteData(cancel: true) can
        /// reload it when the new entry is abandoned.
        /// </summary>
        private Zone HistoryZone = null;
        /// <summary>
        /// Default message texts, overwritten in LoadText by strings fetched from crm by key.
        /// </summary>
        string shouldInput = "Must input a value";
        string invalidValue = "Invalid Value";
        string CodeRepeat = string.Empty;
        /// <summary>
        /// The zone being edited: null until AppendNewData or LoadData runs. An id of 0 marks a
        /// zone not yet stored, which makes SaveDataToDB create rather than update.
        /// </summary>
        private Zone _zone = null;
        private ZoneBLL zoneBLL = null;
        private EmployeeBLL empBLL = new EmployeeBLL();
        private TerminalBLL terminalBLL = new TerminalBLL();
        private PunchesBLL punchesBLL = new PunchesBLL();
        /// <summary>
        /// Captured once in the constructor and read by load, validation, save and key filtering;
        /// LoadData and the assign methods read GlobaVaribles.IsAndroid directly instead.
        /// </summary>
        private bool isAndroid;

        public ZoneModule()
        {
            InitializeComponent();
            zoneBLL = new ZoneBLL();
            
            isAndroid = GlobaVaribles.IsAndroid;
        }

        private void ZoneModule_Load(object sender, EventArgs e)
        {
            // The delete-punches panel is shown only in Android mode, and it stays disabled until
            // LoadData enables it for a stored zone.
            pnlDeletePunches.Visible = isAndroid;
            LoadText();
        }

        public override void LoadText()
        {
            shouldInput = crm.GetString("MsgShouldInput", "");
            CodeRepeat = crm.GetString("MsgCodeRepeat", "");
            invalidValue = crm.GetString("MsgInvalidValue", "");
        }

        #region IActionBase 成员    
        public bool AppendNewData()
        {
            // Starts a blank entry: the fields are cleared, the previous zone is kept for cancel,
            // and a fresh Zone with id 0 takes its place. The code box is pre-filled from
            // GetMaxCode. Calculate and punch deletion are disabled because they need a stored
            // zone id.
            CleanTextEditValue();
            HistoryZone = _zone;
            _zone = new Zone();
            txtZoneCode.Text = zoneBLL.GetMaxCode().ToString();

            txtZoneCode.Enabled = true;
            txtZoneName.Enabled = true;
            btnCalculate.Enabled = false;
            pnlDeletePunches.Enabled = false;
            txtZoneName.Focus();
            return true;
        }

        public bool LoadData(object entity)
        {
            // Fields are cleared before the null check, so a null entity leaves an empty form and
            // returns false.
            CleanTextEditValue();
            if (entity == null)
                return false;
            // Only the id is taken from the passed entity; the zone and its terminals are reloaded
            // by that id.
            int id = (entity as Zone).id;
            _zone = zoneBLL.GetZoneAndTerminaByID(id);
            if (_zone != null)
            {
                btnCalculate.Enabled = true;
                pnlDeletePunches.Enabled = true;
                // In Android mode the default zone (defaultZone == 1) keeps its code and name
                // locked; every other zone unlocks them.
                if (_zone.defaultZone.Equals(1) && GlobaVaribles.IsAndroid)
                {
                    txtZoneCode.Enabled = false;
                    txtZoneName.Enabled = false;
                }
                else
                {
                    txtZoneCode.Enabled = true;
                    txtZoneName.Enabled = true;
                }

                txtZoneDescription.Text = _zone.description;
                txtZoneCode.Text = _zone.zone_code.ToString();
                txtZoneName.Text = _zone.zoneName;
                // Deletion is allowed, and true returned, only for a non-default zone. For
                // example, defaultZone 1 loads the fields but returns false with AllowDelete
                // false.
                CCurrentRecord.AllowDelete = _zone.defaultZone != 1;
                return _zone.defaultZone != 1;
            }
            else
            {
                XtraMessageBoxHelper.Error("this zone is not exist already");
                return false;
            }
        }

        /// <summary>
        /// Copies the form into _zone. A stored zone is first re-read by id, so fields the form
        /// does not show come from the saved record, and only code, name and description are
        /// overwritten. Returns false on failed validation, leaving _zone as the re-read copy.
        /// </summary>
        private bool Save()
        {
            if (_zone == null)
                _zone = new Zone();
            if (!_zone.id.Equals(0))
            {
                _zone = zoneBLL.GetZoneByID(_zone.id);
            }
            if (ValidateInputData())
            {
                // txtCode_KeyPress admits typed digits only and MaxLength is 9, so typed input
                // tops out at 999999999, which fits an int.
                _zone.zone_code = Convert.ToInt32(txtZoneCode.Text.Trim());
                _zone.zoneName = txtZoneName.Text.Trim();
                _zone.description = txtZoneDescription.Text.Trim();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Persists a zone and reports success only when the BLL returns ErrorCode.Success. The log
        /// entry and the Android ControlQueue call are made only after that success.
        /// </summary>
        private bool SaveDataToDB(Zone zone)
        {
            bool ok = false;
            if (zone.id.Equals(0))
            {
                // A new zone gets its clientID from ZenlaLorCommon.Getlong over the full long
                // range before it is created.
                zone.clientID = ZenlaLorCommon.Getlong(long.MinValue, long.MaxValue);
                if (zoneBLL.CreateZone(zone) == ErrorCode.Success)
                {
                    LogBLL.CreateLog("Zone", "Create", string.Format(crm.GetString("logAddZone"), zone.zoneName));
                    if (isAndroid)
                    {
                        ControlQueue.creatZone(zone);
                    }

                    ok = true;
                }
            }
            else
            {
                if (zoneBLL.UpdateZone(zone) == ErrorCode.Success)
                {
                    LogBLL.CreateLog("Zone", "Update", string.Format(crm.GetString("logUpdateZone"), zone.zoneName));
                    if (isAndroid)
                    {
                        ControlQueue.updataZone(zone);
                    }

                    ok = true;
                }
            }
            return ok;
        }

        public object SaveData(out bool isNew)
        {
            isNew = false;
            if (_zone == null)
                _zone = new Zone();
            if (Save())
            {
                // isNew is read after Save but before the database call, so it reflects whether
                // the zone had id 0 going in.
                isNew = _zone.id.Equals(0);
                if (SaveDataToDB(_zone))
                {
                    return _zone;
                }
            }
            return null;
        }

        public object SaveNewData(out bool isNew)
        {
            // Unlike SaveData, this skips Save and its validation and stores _zone exactly as it
            // stands.
            isNew = _zone.id.Equals(0);
            if (SaveDataToDB(_zone))
                return _zone;
            return null;
        }

        /// <summary>
        /// Never deletes anything and always returns false. With cancel set, it either restores the
        /// zone shown before AppendNewData or, when there is none, drops _zone and disallows
        /// delete. Without cancel it only clears the form.
        /// </summary>
        public bool DeleteData(bool cancel = false)
        {
            bool isDeleted = false;
            CleanTextEditValue();
            if (cancel)
            {
                if (HistoryZone != null)
                {
                    // LoadData also resets AllowDelete and the field enabling for the restored
                    // zone.
                    LoadData(HistoryZone);
                    return isDeleted;
                }
                _zone = null;
                CCurrentRecord.AllowDelete = false;
            }
            return isDeleted;
        }

        public bool DeleteByActionMethod { get; set; }

        private void CleanTextEditValue()
        {
            // The error markers are cleared along with the text, so a reloaded record shows no
            // stale validation errors.
            errorProvider1.Clear();
            txtZoneCode.Text = string.Empty;
            txtZoneName.Text = string.Empty;
            txtZoneDescription.Text = string.Empty;
            txtZoneFingerprints.Text = string.Empty;
            txtZonePasswords.Text = string.Empty;
            txtZoneUsers.Text = string.Empty;
            txtZonePunches.Text = string.Empty;
            txtZoneCards.Text = string.Empty;
            txtZonePalms.Text = string.Empty;
            txtZoneFVs.Text = string.Empty;
            txtZoneFaces.Text = string.Empty;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so only one field is flagged
        /// at a time: empty code, empty name, duplicate code, duplicate name, then the Android-only
        /// character rules.
        /// </summary>
        private bool ValidateInputData()
        {
            errorProvider1.Clear();
            if (txtZoneCode.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtZoneCode, shouldInput);
                return false;
            }
            if (txtZoneName.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtZoneName, shouldInput);
                return false;
            }

            // The duplicate checks receive the zone's id with the trimmed text; for a zone not yet
            // stored that id is 0.
            if (zoneBLL.CodeExist(txtZoneCode.Text.Trim(), _zone.id))
            {
                errorProvider1.SetError(txtZoneCode, "code have exist");
                return false;
            }
            if (zoneBLL.NameExist(txtZoneName.Text.Trim(), _zone.id))
            {
                errorProvider1.SetError(txtZoneName, "name have exist");
                return false;
            }

            if (isAndroid)
            {
                // A name fails if it holds any character from CommonString.InvalidInput or does
                // not pass RegexMatch.IsNumbersOrLowerLetters. For example, "zone1" passes the
                // second test while "Zone1" does not.
                if (txtZoneName.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0 || !RegexMatch.IsNumbersOrLowerLetters(txtZoneName.Text.Trim()))
                {
                    errorProvider1.SetError(txtZoneName, invalidValue);
                    return false;
                }

                if (txtZoneDescription.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                {
                    errorProvider1.SetError(txtZoneDescription, invalidValue);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the read-only count boxes for the loaded zone. The button is enabled only after
        /// LoadData, so _zone has a stored id. Each GetTempNumberByZone call passes a different
        /// type number, and its result goes into the box the code pairs with that number.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            txtZoneUsers.Text = empBLL.GetEmpNumberByZone(_zone.id).ToString();
            txtZoneCards.Text = terminalBLL.GetTempNumberByZone(3, _zone.id).ToString();
            txtZoneFingerprints.Text = terminalBLL.GetTempNumberByZone(2, _zone.id).ToString();
            txtZonePasswords.Text = terminalBLL.GetTempNumberByZone(1, _zone.id).ToString();
            txtZonePalms.Text = terminalBLL.GetTempNumberByZone(4, _zone.id).ToString();
            txtZoneFaces.Text = terminalBLL.GetTempNumberByZone(5, _zone.id).ToString();
            txtZoneFVs.Text = terminalBLL.GetTempNumberByZone(6, _zone.id).ToString();
            txtZonePunches.Text = punchesBLL.GetPunchesNumberByZone(_zone.id).ToString();
            LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString("logCalculateZoneData"), _zone.zoneName));
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// An empty date stops the action before the confirmation prompt. Only a Yes answer queues
        /// DPunches with the picked date and the current zone.
        /// </summary>
        private void btnDeletePunch_Click(object sender, EventArgs e)
        {
            if (dateFrom.Text == string.Empty)
            {
                XtraMessageBoxHelper.Error(crm.GetString("MsgSelectDate"));
                return;
            }
            if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgSureDeletePunches")) == System.Windows.Forms.DialogResult.Yes)
            {
                BelviFen.DataSync.SyncQueue.DPunches(dateFrom.DateTime, _zone);
            }
        }

        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, Backspace (8) and Enter (13) pass; setting KeyChar to 0 drops any other key.
            if (e.KeyChar != '0' && e.KeyChar != '1' && e.KeyChar != '2' && e.KeyChar != '3' && e.KeyChar != '4'
               && e.KeyChar != '5' && e.KeyChar != '6' && e.KeyChar != '7' && e.KeyChar != '8' && e.KeyChar != '9'
               && e.KeyChar != Convert.ToChar(13) && e.KeyChar != Convert.ToChar(8))
            {
                e.KeyChar = Convert.ToChar(0);
            }
        }

        /// <summary>
        /// In Android mode only 0–9, a–z and Backspace get through. Enter is dropped here, unlike
        /// in the code box. Typing 'A' sets KeyChar to 0 and nothing is entered. Outside Android
        /// mode every key passes.
        /// </summary>
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (isAndroid)
            {
                if (!(e.KeyChar >= '0' && e.KeyChar <= '9' || (e.KeyChar >= 'a' && e.KeyChar <= 'z')))
                {
                    if (e.KeyChar != Convert.ToChar(8))
                    {
                        e.KeyChar = Convert.ToChar(0);
                    }
                }
            }
        }

        #endregion

        #region IZoneAssign 成员
        public void ZoneAssignEmp()
        {
            if (_zone == null)
                return;
            // The zone is re-read so its zoneID can be copied onto _zone before the dialog
            // receives it.
            Zone zone = zoneBLL.GetZoneByID(_zone.id);
            _zone.zoneID = zone.zoneID;
            AssignEmployee assignEmployee = new AssignEmployee(_zone);
            assignEmployee.StartPosition = FormStartPosition.CenterScreen;

            // The dialog's tree is built before ShowDialog opens it.
            assignEmployee.generateTreeView();
            
            if (assignEmployee.ShowDialog() == DialogResult.OK)
            {
                List<BelviFen.Entities.HR.Employee> addedEmployee = assignEmployee.GetAddedEmployeeList();
                List<BelviFen.Entities.HR.Employee> deletedEmployee = assignEmployee.GetRemoveEmployeeList();

                // A dialog closed with OK but no changes does nothing further: no save, message or
                // log.
                if (addedEmployee.Count == 0 && deletedEmployee.Count == 0)
                {
                    return;
                }
               
                if (deletedEmployee.Count > 0)
                {
                    List<NeedDeletedZoneEmployee> needDeletedZoneEmployee = new List<NeedDeletedZoneEmployee>();
                    // The id list starts at "-1" and each removed employee's id is appended, so it
                    // is never empty. For employees 5 and 9 it becomes "-1,5,9".
                    string ids = "-1";
                    foreach (BelviFen.Entities.HR.Employee employee in deletedEmployee)
                    {
                        ids = string.Format("{0},{1}", ids, employee.id);

                        needDeletedZoneEmployee.Add(new NeedDeletedZoneEmployee
                        {
                            zone_id = zone.id,
                            emp_pin = employee.emp_pin
                        });
                    }
                    // Records of removed pins are created only when the zone links were actually
                    // deleted. This block runs outside the try below, so its failures are not
                    // turned into the SaveFailed message.
                    if (new EmployeeBLL().DeleteEmployeeZone(ids, zone.id))
                    {
                        new DeletedEmployeeBLL().BatchCreateNeedDeletedEmployee(needDeletedZoneEmployee);
                    }
                }
                try
                {
                    if (addedEmployee.Count > 0)
                    {
                        List<EmployeeZone> employeeZoneList = new List<EmployeeZone>();
                        addedEmployee.ForEach(e => employeeZoneList.Add(new EmployeeZone() { employee = e, zone = zone }));
                        new EmployeeBLL().BatchAddEmployeeZone(employeeZoneList);
                    }

                    // Each added employee is queued on its own with a one-zone list. The removed
                    // list is queued once, even when it is empty.
                    if (GlobaVaribles.IsAndroid)
                    {
                        foreach (BelviFen.Entities.HR.Employee employee in addedEmployee)
                        {
                            BelviFen.DataSync.SyncQueue.EmployeeToZone(employee, new List<Zone>() { _zone });
                        }

                        BelviFen.DataSync.SyncQueue.DEmpList(deletedEmployee, new List<Zone>() { _zone });
                    }
                    XtraMessageBoxHelper.Information(crm.GetString("SaveSuccuss"));
                    LogBLL.CreateLog("Zone", "Assign", string.Format(crm.GetString("logZoneAssignEmp"), _zone.zoneName));
                }
                catch (System.Exception)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("SaveFailed"));
                }
            }
        }

        public void ZoneAssignTerminal()
        {
            if (_zone == null)
                return;
            Zone zone = zoneBLL.GetZoneByID(_zone.id);
            _zone.zoneID = zone.zoneID;
            AssignTerminal assignTerminal = new AssignTerminal(_zone);
            assignTerminal.StartPosition = FormStartPosition.CenterScreen;
            if (assignTerminal.ShowDialog() == DialogResult.OK)
            {
                List<BelviFen.Entities.Terminals.Terminal> addTerminals = assignTerminal.GetAddedDevice();
                List<BelviFen.Entities.Terminals.Terminal> deletedTerminals = assignTerminal.GetRemovedDevice();

                if (addTerminals.Count == 0 && deletedTerminals.Count == 0)
                {
                    return;
                }

                // Added terminals are appended to _zone.terminalList first. In Android mode each
                // is queued with setClient2Zone and then editClient.
                foreach (var device in addTerminals)
                {
                    _zone.terminalList.Add(device);

                    if (GlobaVaribles.IsAndroid)
                    {
                        ControlQueue.setClient2Zone(device, _zone);
                        ControlQueue.editClient(device);
                    }
                }
               
                List<BelviFen.Entities.Terminals.Terminal> deletedTerminalList = new List<BelviFen.Entities.Terminals.Terminal>();

                // Removals are only collected here, because this loop iterates _zone.terminalList
                // and cannot change it. Matching is by id. In Android mode each matched terminal
                // is queued for removeClient by serial and then createClient.
                foreach (var device in _zone.terminalList)
                {
                    if (deletedTerminals.Find(a => a.id == device.id) != null)
                    {
                        deletedTerminalList.Add(device);
                        if (GlobaVaribles.IsAndroid)
                        {
                            ControlQueue.removeClient(device.terminal_sn);
                            ControlQueue.createClient(device);
                        }
                    }
                }

                // Removals are applied to a copy, one entry per id match. For example, ids {1,2}
                // plus added {3} minus removed {2} leave {1,3}.
                List<BelviFen.Entities.Terminals.Terminal> selectedTerminals = new List<BelviFen.Entities.Terminals.Terminal>(_zone.terminalList);

                foreach (BelviFen.Entities.Terminals.Terminal device in deletedTerminalList)
                {
                    int index = selectedTerminals.FindIndex(t => t.id == device.id);
                    if (index >= 0)
                    {
                        selectedTerminals.RemoveAt(index);
                    }
                }

                _zone.terminalList = selectedTerminals;
                _zone.zoneID = zoneBLL.GetZoneByID(_zone.id).zoneID;

                // The new terminal list is stored through UpdateZone. The success message and log
                // depend only on that result.
                if (zoneBLL.UpdateZone(_zone) == ErrorCode.Success)
                {
                    XtraMessageBoxHelper.Information(crm.GetString("SaveSuccuss"));
                    LogBLL.CreateLog("Zone", "Assign", string.Format(crm.GetString("logZoneAssignTer"), _zone.zoneName));
                }
                else
                {
                    XtraMessageBoxHelper.Error(crm.GetString("SaveFailed"));
                }
            }
        }

        #endregion

        #region ICheckData 成员
        /// <summary>
        /// With no zone loaded, nothing counts as changed and valid stays true. Otherwise Save is
        /// run against a deep clone taken beforehand, because Save rewrites and may replace _zone.
        /// Failed validation reports a change with valid false. A result equal to the clone under
        /// Zone.Equals reports no change. In every case _zone keeps the form's values afterward.
        /// </summary>
        public bool ChangedData(out bool valid)
        {
            valid = true;
            if (_zone == null)
                return false;
            Zone oldZone = SerializationHelper.DeepClone(_zone) as Zone;
            if (Save())
            {
                if (oldZone.Equals(_zone))
                {
                    return false;
                }
            }
            else
            {
                valid = false;
                return true;
            }
            return true;
        }
        #endregion
    }
}
