/*
 * Edits one terminal message in a WinForms user control: its code, title, start and end date and
 * time, content, target zones and, for personal messages, the recipient employees. LoadData
 * fetches a message by id and fills the editors, zone checks and recipient list, while
 * AppendNewData clears the form and fills default values instead. Saving runs Save to validate and
 * copy the editor values into _message, then SaveDataToDB to create or update it and to write
 * recipient links through SaveMessageEntity. Recipient edits are kept as differences against a
 * baseline set in four employee lists, which ClearTextEditValue resets and SaveData empties after
 * a successful write.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelviFen.BLL.HR;
using BelviFen.BLL.System;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;

namespace BelviFen.UI.Terminal
{
    public partial class MessageModule : ModuleBase, IActionBase, ICheckData
    {
        /// <summary>
        /// The message being edited, or null when nothing is loaded. Save writes editor values into
        /// it, and SaveData replaces it with a fresh copy from MessageBLL after a successful write.
        /// </summary>
        private Entities.Terminals.Message _message;
        /// <summary>
        /// The message that was shown before AppendNewData started a new one. DeleteData with
        /// cancel reloads it.
        /// </summary>
        private Entities.Terminals.Message HistoryMessage;
        private MessageBLL messageBLL = null;
        private Message2EntityBLL msg2EntityBLL = null;
        private EmployeeBLL empBLL;
        private ZoneBLL zoneBLL;
        /// <summary>
        /// These three texts are replaced by localized strings in LoadText and are used as
        /// ErrorProvider messages.
        /// </summary>
        private string shouldInput = "Must input a value";
        private string invalidValue = "Invalid Value";
        private string codeRepeat = string.Empty;
        /// <summary>
        /// Pending recipient changes since the last load or save. SaveMessageEntity turns added
        /// employees into links and deletes the links of removed ones.
        /// </summary>
        private System.Collections.Generic.List<Employee> RemovedEmpList = new List<Employee>();
        private System.Collections.Generic.List<Employee> AddedEmpList = new List<Employee>();
        /// <summary>
        /// currentEmpList is the preselection handed to the employee dialog. oldEmpList is the
        /// baseline that each accepted dialog result is compared against, and that result then
        /// replaces it.
        /// </summary>
        private System.Collections.Generic.List<Employee> currentEmpList = new List<Employee>();
        private System.Collections.Generic.List<Employee> oldEmpList = new List<Employee>();

        public MessageModule()
        {
            InitializeComponent();
            messageBLL = new MessageBLL();
            msg2EntityBLL = new Message2EntityBLL();
            empBLL = new EmployeeBLL();
            zoneBLL = new ZoneBLL();
        }

        private void MessageModule_Load(object sender, EventArgs e)
        {
            // The order matters: LoadText fills the type combo before its index is set, and
            // setting it to public fires cmbMessageType_SelectedIndexChanged, which hides the
            // recipient panel.
            this.SetDTControlDateFormat();
            LoadText();
            InitData();
            cmbMessageType.SelectedIndex = (int)MessageType.PublicType;
            // The time editors are hidden in the designer and shown here. The sender row is hidden
            // and panel3 moves up into its place. ValidateInputData still needs text in the hidden
            // sender box, and LoadText puts the admin string there.
            timeStart.Visible = true;
            timeEnd.Visible = true;
            lblMessageSender.Visible = false;
            txtMessageSender.Visible = false;
            panel3.Location = new Point(lblMessageSender.Location.X, lblMessageSender.Location.Y);
        }

        private void SetDTControlDateFormat()
        {
            // Display format, edit format and mask all use the same string, so a typed date is
            // read in the same pattern it is shown in.
            dateStartTime.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            dateStartTime.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
            this.dateStartTime.Properties.EditMask = GlobaVaribles.DateFormatStr;
            dateEndTime.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            dateEndTime.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
            this.dateEndTime.Properties.EditMask = GlobaVaribles.DateFormatStr;
        }

        /// <summary>
        /// load multilanguage
        /// </summary>
        public override void LoadText()
        {
            // The selected type index is kept before the items are cleared, so calling this again
            // after a language change keeps the selection. On the first call the index is -1 and
            // nothing is restored. Items are added public first, then personal, because the rest
            // of the code compares SelectedIndex with MessageType values.
            shouldInput = crm.GetString("MsgShouldInput");
            codeRepeat = crm.GetString("MsgCodeRepeat");
            invalidValue = crm.GetString("MsgInvalidValue");

            lvMessageEmp.Columns[0].Text = crm.GetString("lvMessageEmpCloumn1");
            lvMessageEmp.Columns[1].Text = crm.GetString("lvMessageEmpCloumn2");
            int modulType = cmbMessageType.SelectedIndex;
            cmbMessageType.Properties.Items.Clear();
            cmbMessageType.Properties.Items.Add(crm.GetString("MsgPublicType"));
            cmbMessageType.Properties.Items.Add(crm.GetString("MsgPersonalType"));

            if (modulType >= 0)
            {
                cmbMessageType.Text = cmbMessageType.Properties.Items[modulType].ToString();
            }

            // columnHeader1 and columnHeader2 are the same two columns set just above, so the
            // StrPin and StrName texts are the ones shown.
            columnHeader1.Text = crm.GetString("StrPin");
            columnHeader2.Text = crm.GetString("StrName");
            txtMessageSender.Text = crm.GetString("strAdmin", "Admin");
        }

        /// <summary>
        /// Initalizes the data.
        /// </summary>
        private void InitData()
        {
            // Each Zone object is stored as a checked item value. LoadZonelist, btnSelectEmp_Click
            // and SaveMessageZone read the item values back as Zone. Only the Load handler calls
            // this, so the combo is filled once.
            ZoneBLL zonebll = new ZoneBLL();
            foreach (Zone zone in zonebll.GetAllZone())
            {
                cmblTerminalZone.Properties.Items.Add(zone);
            }
        }

        public bool AppendNewData()
        {
            // HistoryMessage keeps the previous message so that a cancel through DeleteData can
            // bring it back. Type and zone editors are unlocked because only a new message may
            // choose them.
            txtMessageTitle.Focus();
            HistoryMessage = _message;
            _message = new Entities.Terminals.Message();
            ClearTextEditValue();
            cmbMessageType.Enabled = true;
            cmblTerminalZone.Enabled = true;
            SetDefaultData();
            return true;
        }

        /// <summary>
        /// Sets the default data.
        /// </summary>
        private void SetDefaultData()
        {
            // The code defaults to GetMaxCode's result. Save falls back to the same call when the
            // box is empty.
            txtMessageCode.Text = messageBLL.GetMaxCode().ToString();
            DateTime dtNow = DateTime.Now;
            dateStartTime.DateTime = dtNow;
            // Last day of the current month: first of this month, plus one month, minus one day.
            // For example, any day in a 30-day month gives the 30th.
            this.dateEndTime.DateTime = new DateTime(dtNow.Year, dtNow.Month, 1).AddMonths(1).AddDays(-1);
            // Save keeps only hour and minute, so this end time is stored as 23:59. The start time
            // stays at midnight, as ClearTextEditValue left it.
            this.timeEnd.Time = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 23, 59, 59);
            // The first zone is checked by default, so btnSelectEmp_Click and SaveMessageZone have
            // at least one zone when the combo is not empty.
            if (this.cmblTerminalZone.Properties.Items.Count > 0)
            {
                this.cmblTerminalZone.Properties.Items[0].CheckState = CheckState.Checked;
            }
        }

        private void LoadMessage2Entity()
        {
            // A single link with no employee marks a public message. Any other shape, zero links
            // included, selects personal. Setting SelectedIndex also shows or hides the recipient
            // panel.
            _message.msgEntityList = msg2EntityBLL.GetMessage2EntityByMessage(_message.id);
            if (_message.msgEntityList.Count == 1 && _message.msgEntityList[0].employee == null)
                cmbMessageType.SelectedIndex = (int)MessageType.PublicType;
            else cmbMessageType.SelectedIndex = (int)MessageType.PersonalType;
            foreach (Message2Entity msg2Emp in _message.msgEntityList)
            {
                if (msg2Emp.employee != null)
                {
                    // Both lists start from the stored recipients, so the first dialog pick is
                    // compared against what is in the database. LoadData has emptied them through
                    // ClearTextEditValue.
                    currentEmpList.Add(msg2Emp.employee);
                    oldEmpList.Add(msg2Emp.employee);
                    ListViewItem item = new ListViewItem()
                    {
                        Text = msg2Emp.employee.emp_pin.ToString()
                    };
                    item.SubItems.Add(msg2Emp.employee.emp_Name.Fullname);
                    lvMessageEmp.Items.Add(item);
                }
            }
            lvMessageEmp.Update();
        }

        public void LoadZonelist()
        {
            // Zones are matched by id because the message's zone objects are separate instances
            // from those in the combo. Zones not found in the combo are skipped. All checks were
            // cleared by ClearTextEditValue beforehand.
            if (_message.zoneList.Count > 0)
            {
                foreach (Zone zone in _message.zoneList)
                {
                    for (int i = 0; i < cmblTerminalZone.Properties.Items.Count; i++)
                    {
                        if (((Zone)(cmblTerminalZone.Properties.Items[i]).Value).id == zone.id)
                        {
                            cmblTerminalZone.Properties.Items[i].CheckState = CheckState.Checked;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// load data to control
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>true:success false:failed</returns>
        public bool LoadData(object entity)
        {
            // The form is cleared first so recipients and zone checks of the previous message do
            // not carry over. A null entity leaves an empty form with no message loaded.
            ClearTextEditValue();
            if (entity == null)
            {
                _message = null;
                return false;
            }

            // Only the id of the passed entity is used, and the message is read again from
            // MessageBLL. The entity must be a Message; any other type fails at this cast.
            int id = (entity as Entities.Terminals.Message).id;
            _message = messageBLL.GetMessage(id);

            if (_message != null)
            {
                _message.zoneList = zoneBLL.GetZoneByMsg(id);
                txtMessageCode.Text = _message.code.ToString();
                txtMessageTitle.Text = _message.title;
                // The date editors get the date part and the time editors the full value, and the
                // time editors show only the time through their "t" mask.
                dateStartTime.DateTime = _message.start_time.Date;
                dateEndTime.DateTime = _message.end_time.Date;
                txtContent.Text = _message.content;
                timeStart.Time = _message.start_time;
                timeEnd.Time = _message.end_time;
                LoadZonelist();
                LoadMessage2Entity();
                // An existing message keeps its type and zones, so both editors are locked.
                // SaveDataToDB likewise writes links for a public message only when it is created.
                cmbMessageType.Enabled = false;
                cmblTerminalZone.Enabled = false;
                CCurrentRecord.AllowDelete = true;
                return true;
            }
            else
            {
                XtraMessageBoxHelper.Error(crm.GetString("MessageNotExist"));
                return false;
            }
        }

        private bool Save()
        {
            lblMessageType.Focus();
            // A blank code is refilled before validation, so an empty code box never fails the
            // first check.
            if (string.IsNullOrEmpty(txtMessageCode.Text))
            {
                txtMessageCode.Text = messageBLL.GetMaxCode().ToString();
            }

            if (ValidateInputData())
            {
                if (_message == null)
                {
                    _message = new Entities.Terminals.Message();
                }
                // The code box allows at most 9 characters, and 999999999 fits in an Int32.
                _message.code = Convert.ToInt32(txtMessageCode.Text.Trim());
                _message.title = txtMessageTitle.Text.Trim();
                _message.employee = null;
                _message.message_type = cmbMessageType.SelectedIndex;
                // Date at midnight plus the hour and minute of the time editor, with seconds
                // dropped. For example, time 14:37:52 gives 14:37 on the chosen date.
                _message.start_time = dateStartTime.DateTime.Date.AddHours(timeStart.Time.Hour).AddMinutes(timeStart.Time.Minute);
                _message.end_time = dateEndTime.DateTime.Date.AddHours(timeEnd.Time.Hour).AddMinutes(timeEnd.Time.Minute);
                _message.content = txtContent.Text.Trim();
                // The zone list is rebuilt from the checked combo items.
                SaveMessageZone();
                // Filled only while it is zero, from ZenlaLorCommon.Getlong over the whole long
                // range, and then kept on later saves.
                if (_message.middle_message_id == 0) _message.middle_message_id = ZenlaLorCommon.Getlong(long.MinValue, long.MaxValue);
                return true;
            }
            return false;
        }

        private bool SaveMessageEntity(Entities.Terminals.Message message)
        {
            // Personal messages get one link per pending added employee, batch-created at the end,
            // while pending removals are deleted one by one with DeleteMessageEntity. Public
            // messages get a single unread link with no employee, the shape LoadMessage2Entity
            // reads as public.
            List<object> lst = new List<object>();
            if (message.message_type == (int)MessageType.PersonalType)
            {
                foreach (Employee emp in AddedEmpList)
                {
                    Message2Entity msg2Entity = new Message2Entity()
                    {
                        message = message,
                        employee = emp
                    };
                    lst.Add(msg2Entity);
                }
                foreach (Employee emp in RemovedEmpList)
                {
                    Message2Entity msg2Entity = new Message2Entity()
                    {
                        message = message,
                        employee = emp
                    };
                    msg2EntityBLL.DeleteMessageEntity(emp.id, message.id);
                }
            }
            else if (message.message_type == (int)MessageType.PublicType)
            {
                Message2Entity msg2Entity = new Message2Entity()
                {
                    message = message,
                    employee = null,
                    readed = (int)ReadType.UnRead
                };
                lst.Add(msg2Entity);
            }
            return messageBLL.BatchCreateMessage(lst);
        }

        /// <summary>
        /// save Data to SYS_Message
        /// </summary>
        /// <param name="message">message</param>
        /// <returns>true:success false:failed</returns>
        private bool SaveDataToDB(Entities.Terminals.Message message)
        {
            bool result = false;
            // An id of 0 means the message is new. Links are written only after CreateMessage or
            // UpdateMessage returns ErrorCode.None. On update, only personal messages rewrite
            // links. After a create, type and zones are locked, as they are for a loaded message.
            if (message.id.Equals(0))
            {
                result = messageBLL.CreateMessage(message).Equals(ErrorCode.None);
                if (result)
                {
                    cmbMessageType.Enabled = cmblTerminalZone.Enabled = false;
                    SaveMessageEntity(message);
                    LogBLL.CreateLog("Message", "Create",
                        string.Format(crm.GetString("logAddMessage"), message.title));
                }
            }
            else
            {

                result = messageBLL.UpdateMessage(message).Equals(ErrorCode.None);
                if (result)
                {

                    LogBLL.CreateLog("Message", "Update",
                        string.Format(crm.GetString("logUpdateMessage"), message.title));
                    if (message.message_type == (int)MessageType.PersonalType)
                    {
                        SaveMessageEntity(message);
                    }
                }
            }
            return result;
        }

        public object SaveData(out bool isNew)
        {
            // isNew is read before the write. Pending recipient changes are dropped only after the
            // database write succeeds. The message is then reloaded so callers get the stored
            // version. Null means validation or the write failed.
            isNew = false;
            if (Save())
            {
                isNew = _message.id.Equals(0);
                if (SaveDataToDB(_message))
                {
                    AddedEmpList.Clear();
                    RemovedEmpList.Clear();
                    _message = messageBLL.GetMessage(_message.id);
                    return _message;
                }
            }

            return null;
        }

        public object SaveNewData(out bool isNew)
        {
            // This does not call Save or validate, so _message must be non-null and must already
            // hold the editor values, as ChangedData's call to Save leaves it.
            isNew = _message.id.Equals(0);
            return SaveDataToDB(_message) ? _message : null;
        }

        public bool DeleteByActionMethod { get; set; }

        public bool DeleteData(bool cancel = false)
        {
            // The form is always cleared. With cancel, the message shown before AppendNewData is
            // reloaded by id, or the form stays empty with deletion disabled. Every path returns
            // false.
            ClearTextEditValue();
            if (cancel)
            {
                if (HistoryMessage != null)
                {
                    LoadData(HistoryMessage);
                }
                else
                {
                    _message = null;
                    CCurrentRecord.AllowDelete = false;
                }
            }
            return false;
        }

        private void ClearTextEditValue()
        {
            // Resets all editors, unchecks every zone and empties all four employee lists. The
            // time editors go to today at midnight.
            errorProvider1.Clear();
            txtMessageCode.Text = string.Empty;
            txtMessageTitle.Text = string.Empty;
            dateStartTime.Text = string.Empty;
            dateEndTime.Text = string.Empty;
            txtContent.Text = string.Empty;
            timeStart.Time = DateTime.Now.Date;
            timeEnd.Time = DateTime.Now.Date;
            for (int i = 0; i < cmblTerminalZone.Properties.Items.Count; i++)
            {
                cmblTerminalZone.Properties.Items[i].CheckState = CheckState.Unchecked;
            }
            lvMessageEmp.Items.Clear();
            RemovedEmpList.Clear();
            AddedEmpList.Clear();
            oldEmpList.Clear();
            currentEmpList.Clear();
            txtMessageTitle.Focus();
        }

        /// <summary>
        /// ValidateInputData
        /// </summary>
        /// <returns>true:success false:failed</returns>
        private bool ValidateInputData()
        {
            // Checks run in a fixed order and stop at the first failure, so only one error icon
            // shows at a time.
            errorProvider1.Clear();
            if (txtMessageCode.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtMessageCode, shouldInput);
                return false;
            }
            // The exact text "0" is rejected before RegexMatch.IsCardnumber is asked.
            if (txtMessageCode.Text.Trim() == "0" || !RegexMatch.IsCardnumber(txtMessageCode.Text.Trim()))
            {
                errorProvider1.SetError(txtMessageCode, invalidValue);
                return false;
            }

            if (txtMessageSender.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtMessageSender, shouldInput);
                return false;
            }
            if (txtMessageTitle.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtMessageTitle, shouldInput);
                return false;
            }

            if (txtContent.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtContent, shouldInput);
                return false;
            }

            // A personal message needs at least one listed recipient. The error goes on the select
            // button because the empty list has nothing to mark.
            if (cmbMessageType.SelectedIndex == (int)MessageType.PersonalType && lvMessageEmp.Items.Count == 0)
            {
                errorProvider1.SetError(btnSelectEmp, shouldInput);
                return false;
            }

            // Missing dates are flagged on the time editors next to the date editors.
            if (dateStartTime.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(timeStart, shouldInput);
                return false;
            }
            if (dateEndTime.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(timeEnd, shouldInput);
                return false;
            }

            // The start must be strictly before the end. On the same day a start of 10:00 and an
            // end of 10:00 fail, while a start of 09:59 passes.
            if ((dateStartTime.DateTime.Date > dateEndTime.DateTime.Date)
                || ((dateStartTime.DateTime.Date == dateEndTime.DateTime.Date)
                && timeStart.Time.TimeOfDay >= timeEnd.Time.TimeOfDay))
            {
                errorProvider1.SetError(timeEnd, crm.GetString("DateTimeInvalid"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Handles the Click event of the btnSelectEmp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnSelectEmp_Click(object sender, EventArgs e)
        {
            // The dialog is limited to the checked zones. With no zone checked it only shows a
            // prompt and returns.
            List<BelviFen.Entities.Terminals.Zone> zonelist = new List<Zone>();
            var checkedValue = this.cmblTerminalZone.Properties.Items.GetCheckedValues();
            if (checkedValue.Count == 0)
            {
                DialogResult dr = XtraMessageBoxHelper.Confirm(crm.GetString("SelectZoneFirst"));
                return;
            }
            foreach (var item in checkedValue)
            {
                zonelist.Add(item as Zone);
            }

            FormEmployeeSelect employeeSelect = new FormEmployeeSelect(currentEmpList, zonelist);
            employeeSelect.StartPosition = FormStartPosition.CenterScreen;
            if (employeeSelect.ShowDialog() == DialogResult.OK)
            {
                // The dialog's checked employees are copied and shown, replacing the list view.
                List<Employee> empList = new List<Employee>(employeeSelect.treelistModule1.CheckedEmps);
                MsgReciverList(empList);
                foreach (Employee emp in empList)
                {
                    // Newly picked employees that are not in the baseline cancel a pending removal
                    // if they have one, otherwise they are marked added. Example: baseline {A,B}
                    // and pick {B,C} mark C added and A removed. A later pick of {A,B,C} undoes
                    // A's removal and adds nothing.
                    if (oldEmpList.Find(a => a.id == emp.id) == null)
                    {
                        Employee temEmp = RemovedEmpList.Find(a => a.id == emp.id);
                        if (temEmp == null)
                        {
                            AddedEmpList.Add(emp);
                        }
                        else
                        {
                            RemovedEmpList.Remove(temEmp);
                        }
                    }
                }
                // Baseline employees missing from the pick drop a pending add if they have one,
                // otherwise they are marked removed.
                foreach (Employee emp in oldEmpList)
                {
                    if (empList.Find(a => a.id == emp.id) == null)
                    {
                        Employee temEmp = AddedEmpList.Find(a => a.id == emp.id);
                        if (temEmp == null)
                        {
                            RemovedEmpList.Add(emp);
                        }
                        else
                        {
                            AddedEmpList.Remove(temEmp);
                        }
                    }
                }
                oldEmpList = empList;
            }
        }

        /// <summary>
        /// receivers List
        /// </summary>
        /// <param name="empList">empList</param>
        private void MsgReciverList(List<Employee> empList)
        {
            // Rebuilds the recipient list from scratch with the pin and full name of each
            // employee.
            lvMessageEmp.Items.Clear();
            foreach (Employee emp in empList)
            {
                ListViewItem item = new ListViewItem();
                item.Text = emp.emp_pin.ToString();
                item.SubItems.Add(emp.emp_Name.Fullname);
                lvMessageEmp.Items.Add(item);
            }
            lvMessageEmp.Update();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cmbMessageType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbMessageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Public messages hide the recipient panel and personal ones show it. Any other index
            // leaves it as it is.
            if (cmbMessageType.SelectedIndex == (int)MessageType.PublicType)
            {
                panel1.Visible = false;
            }
            else if (cmbMessageType.SelectedIndex == (int)MessageType.PersonalType)
            {
                panel1.Visible = true;
            }
        }

        private void txtMessageCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0-9, backspace (8) and Enter (13) get through. Other keys are marked
            // handled and ignored.
            if ((e.KeyChar != 8) && (e.KeyChar != 13))
            {
                if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// check the data is changed.
        /// </summary>
        /// <param name="valid">valid</param>
        /// <returns>true:the data is changed. false:the data is not changed</returns>
        public bool ChangedData(out bool valid)
        {
            // The message is deep-cloned before Save overwrites its fields from the editors, then
            // the clone is compared with the result. A failed validation reports changed data with
            // valid set to false. Save's changes remain in _message afterwards, which SaveNewData
            // relies on.
            valid = true;
            if (_message == null)
            {
                return false;
            }
            else
            {
                Entities.Terminals.Message historyEntity =
                    SerializationHelper.DeepClone(_message) as Entities.Terminals.Message;
                if (Save())
                {
                    if (historyEntity.Equals(_message))
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    valid = false;
                    return true;
                }
            }
        }

        /// <summary>
        /// Saves the zone.
        /// </summary>
        public void SaveMessageZone()
        {
            // Whatever GetMessageZonelist returns is replaced. With no zone checked the result is
            // an empty list, otherwise a new list of the checked Zone objects.
            _message.zoneList = messageBLL.GetMessageZonelist(_message.id);
            if (_message.zoneList != null)
            {
                _message.zoneList.Clear();
            }
            else
            {
                _message.zoneList = new System.Collections.Generic.List<Zone>();
            }

            var checkedValue = this.cmblTerminalZone.Properties.Items.GetCheckedValues();
            if (checkedValue.Count == 0)
            {
                _message.zoneList = new System.Collections.Generic.List<Zone>();
                return;
            }
            if (_message.zoneList != null)
            {
                _message.zoneList = new System.Collections.Generic.List<Zone>();
            }
            foreach (var item in checkedValue)
            {
                _message.zoneList.Add(item as Zone);
            }
        }
    }
}
