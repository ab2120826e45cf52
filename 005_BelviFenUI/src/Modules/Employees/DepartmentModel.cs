/*
 * Edits one department record in a DevExpress form. On load it fills the company and schedule
 * lists. It then binds a Department entity to the code, name, company and schedule fields, checks
 * the input and creates, updates or deletes the record through the data-access Department object.
 * currentDepartment is the entity being edited, and cloneDepartment is a serialized snapshot taken
 * at load or after a successful save. ChangedData compares the two to detect unsaved edits.
 * HistoryDepartment keeps the record shown before a new one was started, so that dropping the new
 * record can bring it back.
 */
using BelviFen.UI.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BelviFen.DAL.DLL;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using DevExpress.XtraEditors;
using BelviFen.UI.Utility;
using BelviFen.UI.Modules.Setups;
using BelviFen.DAL.DLL.Setups;
using BelviFen.DAL.DLL.Employee;

using BelviFen.DomainModel.Entities;
using Department = BelviFen.DomainModel.Entities.Department;
using Schedule = BelviFen.DomainModel.Entities.Schedule;

namespace BelviFen.UI.Modules.Employees
{
    /// <summary>
    /// Public SaveData, DeleteData, LoadData, AppendNewData and ChangedData serve IActionBase, and
    /// the two explicit interface members wrap the public SaveData and DeleteData.
    /// </summary>
    public class DepartmentModel : BaseModule, IActionBase
    {
        #region Varible

        /// <summary>
        /// ReloadLangue fills these messages from the resource manager when the control loads;
        /// invalidValue carries an English default until then.
        /// </summary>
        string shouldInput = string.Empty;
        string CodeRepeat = string.Empty;
        string invalidValue = "Invalid Value";

        /// <summary>
        /// Holds the code of the loaded record, or 0 for a new one. ValidateInputData skips the
        /// duplicate-code lookup while the typed code still equals it, so re-saving a record does
        /// not clash with itself.
        /// </summary>
        int OldCode;
        /// <summary>
        /// One data-access instance serves every create, update, delete, next-code and code lookup
        /// call in this control.
        /// </summary>
        BelviFen.DAL.DLL.Employee.Department department = new BelviFen.DAL.DLL.Employee.Department();
        /// <summary>
        /// Baseline for ChangedData. When null, SaveNewData does not prompt, because there is
        /// nothing to compare against.
        /// </summary>
        Department cloneDepartment;
        /// <summary>
        /// Record to restore when an unsaved new record is deleted. ResetTextBox clears it.
        /// </summary>
        Department HistoryDepartment;
        Department currentDepartment;
        private HolidayCalendar holidayAssign;
        #endregion

        public DepartmentModel()
        {
            DeleteByActionMethod = true;
            InitializeComponent();
        }

        #region IGeneral members

        private void ReloadLangue()
        {
            // Each message is looked up by key, with an empty default.
            shouldInput = crm.GetString("MsgShouldInput", "");
            CodeRepeat = crm.GetString("MsgCodeRepeat", "");
            invalidValue = crm.GetString("MsgInvalidValue", "");
        }

        private void LoadPayClass()
        {
            PayClass payclass = new PayClass();
            // Each pay class goes into the combo with its name as text and the entity as value.
            BindingList<Payclass> Appresults = new BindingList<Payclass>(payclass.FindAll());

            cmbPayClass.Properties.Items.Clear();
            for (int i = 0; i < Appresults.Count; i++)
            {
                cmbPayClass.Properties.Items.Add(new ComboxDataExtension { Text = Appresults[i].PayClassName, Value = Appresults[i] });
            }
        }

        private void LoadCompanies()
        {
            Companies companise = new Companies();
            BindingList<Company> Appresults = new BindingList<Company>(companise.FindAll());
            // Clearing first keeps a repeated load from duplicating entries. The first company is
            // preselected when any exist.
            this.cmbCompanies.Properties.Items.Clear();
            for (int i = 0; i < Appresults.Count; i++)
            {
                this.cmbCompanies.Properties.Items.Add(new ComboxDataExtension { Text = Appresults[i].cmp_name, Value = Appresults[i] });
            }

            if (this.cmbCompanies.Properties.Items.Count > 0)
            {
                this.cmbCompanies.SelectedIndex = 0;
            }
        }

        private void LoadSchedules()
        {
            BelviFen.DAL.DLL.Setups.Schedule schedule = new BelviFen.DAL.DLL.Setups.Schedule();
            // Only the schedules returned by GetPublicSchedule are offered.
            BindingList<Schedule> Appresults = new BindingList<Schedule>(schedule.GetPublicSchedule());
            this.cmbSchedules.Properties.Items.Clear();
            for (int i = 0; i < Appresults.Count; i++)
            {
                this.cmbSchedules.Properties.Items.Add(new ComboxDataExtension { Text = Appresults[i].schedule_name, Value = Appresults[i] });
            }

            if (this.cmbSchedules.Properties.Items.Count > 0)
            {
                this.cmbSchedules.SelectedIndex = 0;
            }

        }

        public bool AppendNewData()
        {
            // Pending edits are offered for saving first, and the result is not checked.
            // ResetTextBox then clears HistoryDepartment, so the previous record is stored only
            // after that call.
            this.SaveNewData();
            FrmDeptTabControl.SelectedTabPageIndex = 0;
            this.ResetTextBox();

            if (currentDepartment != null)
                this.HistoryDepartment = currentDepartment;

            currentDepartment = new Department();
            // A blank baseline means any value later typed into the empty form counts as a change.
            this.cloneDepartment = SerializationHelper.CloneObject(currentDepartment) as Department;
            // OldCode 0 makes validation look up any new code other than 0 for duplicates.
            this.OldCode = 0;
            // GetMaxCode supplies the proposed code for the new record.
            this.edtDepartmentCode.Text = this.department.GetMaxCode().ToString();
            // Replaces the first-item selection made by ResetTextBox with the schedule whose id is
            // 1, if one is listed.
            this.SelectDefaultSchedule();

            errorProvider1.Clear();
            this.edtDepartmentName.Focus();
            // ResetTextBox disabled the fields, so they are enabled again for input.
            this.EnalbeEditEnabled(true);
            return true;
        }

        public bool SaveNewData()
        {

            // Asks only when a baseline exists and the fields differ from it. It returns true once
            // the user confirms and SaveData has run, and false when there was nothing to save or
            // the user declined.
            if (this.cloneDepartment != null && this.ChangedData())
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ConfirmIfChange", "")) == DialogResult.Yes)
                {
                    string savedCode;
                    SaveData(out savedCode);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        private bool SaveDepartmentBaseinfo(ref Department tempDepartment)
        {
            // On failed validation the entity is left untouched and errorProvider1 marks the
            // offending field.
            if (!this.ValidateInputData()) return false;

            // A null reference gets a new entity, and a blank baseline is cloned from it.
            if (tempDepartment == null)
            {
                tempDepartment = new Department();
                this.cloneDepartment = SerializationHelper.CloneObject(tempDepartment) as Department;
            }
            // The parse relies on ValidateInputData having accepted the code text.
            tempDepartment.dept_code = int.Parse(this.edtDepartmentCode.Text);
            tempDepartment.dept_name = this.edtDepartmentName.Text;

            // The schedule is overwritten only when an item is selected; otherwise the entity
            // keeps its existing value.
            if (this.cmbSchedules.SelectedItem != null)
                tempDepartment.schedule = ((cmbSchedules.SelectedItem as ComboxDataExtension).Value as Schedule);

            if (this.cmbCompanies.SelectedIndex >= 0)
            {
                tempDepartment.company = ((this.cmbCompanies.SelectedItem as ComboxDataExtension).Value as Company);
            }
            return true;
        }

        object IActionBase.SaveData(out bool isNew)
        {
            // isNew reflects the state before saving: no entity, or id 0.
            isNew = currentDepartment == null || currentDepartment.id == 0;
            string code;
            // Returns the saved entity on success, or null.
            return SaveData(out code) ? currentDepartment : null;
        }

        /// <summary>
        /// Cancel only drops the record being added; a stored record shown stays.
        /// </summary>
        bool IActionBase.DeleteData(bool cancel)
        {
            // Trace: with cancel true and a stored id such as 7, the left operand is false and
            // DeleteData never runs. With cancel false, or with id 0, DeleteData decides the
            // result.
            return !(cancel && currentDepartment != null && !currentDepartment.id.Equals(0)) && DeleteData();
        }

        public bool SaveData(out string currentCode)
        {
            bool isSucessfull = false;
            // An empty code is filled with GetMaxCode before validation, so a blank code never
            // reaches the empty-field check here.
            if (this.edtDepartmentCode.Text == string.Empty)
            {
                this.edtDepartmentCode.Text = this.department.GetMaxCode().ToString();
            }
            // currentCode is set from the trimmed text whether or not the save succeeds.
            currentCode = this.edtDepartmentCode.Text.Trim();
 
            // Passing the field by ref lets a null currentDepartment be created in place.
            if (this.SaveDepartmentBaseinfo(ref currentDepartment))
            {
                // id 0 marks a record not yet stored, so it is created; any other id is updated.
                if (currentDepartment.id.Equals(0))
                {
                    isSucessfull = this.department.Create(currentDepartment);
                }
                else
                {
                    isSucessfull = this.department.Update(currentDepartment);
                }
                // The baseline moves only after a successful save, so a failed save still shows up
                // as unsaved changes.
                if (isSucessfull) 
                    this.cloneDepartment = SerializationHelper.CloneObject(currentDepartment) as Department;
 
            }
            return isSucessfull;
        }

        public bool DeleteData()
        {
            bool isDelete = false;

            if (currentDepartment != null)
            {
                // No database call happens here, so isDelete stays false. The earlier record is
                // reshown if there is one; otherwise the form is cleared and delete is disallowed.
                if (currentDepartment.id.Equals(0))//要删除的是未保存的记录
                {
                    if (this.HistoryDepartment != null)
                    {
                        this.LoadData(HistoryDepartment);
                    }
                    else
                    {
                        this.currentDepartment = null;
                        CCurrentRecord.AllowDelete = false;
                        this.ResetTextBox();
                    }
                }
                else
                {

                    // The entity and form are cleared only when the data layer reports success.
                    if (this.department.Delete(currentDepartment))
                    {
                        this.currentDepartment = null;
                        isDelete = true;
                        this.ResetTextBox();

                    }
                }
            }

            // Error markers are cleared on every path.
            errorProvider1.Clear();
            return isDelete;

        }

        private void LoadDepartmentBaseinfo(object model)
        {
            if (model != null)
            {
                FrmDeptTabControl.SelectedTabPageIndex = 0;

                // This reads currentDepartment rather than model, so LoadData must assign
                // currentDepartment before calling here.
                Company cmp = this.currentDepartment.company;

                if (currentDepartment != null)
                {
                    this.edtDepartmentCode.Text = currentDepartment.dept_code.ToString();
                    this.edtDepartmentName.Text = currentDepartment.dept_name;
                    this.OldCode = currentDepartment.dept_code;

                    if (cmp != null)
                    {
                        // Matching is by id, so the list entry with the same id is selected even
                        // when it is a different object. With no match, the previous selection
                        // stays.
                        for (int i = 0; i < this.cmbCompanies.Properties.Items.Count; i++)
                        {
                            Company tempCmp = ((this.cmbCompanies.Properties.Items[i] as ComboxDataExtension).Value as Company);
                            if (tempCmp.id == currentDepartment.company.id)
                            {
                                this.cmbCompanies.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Index -1 leaves the combo with no company shown.
                        this.cmbCompanies.SelectedIndex = -1;
                    }
                    if (currentDepartment.schedule != null)
                    {
                        for (int i = 0; i < this.cmbSchedules.Properties.Items.Count; i++)
                        {
                            Schedule __schedule = ((this.cmbSchedules.Properties.Items[i] as ComboxDataExtension).Value as Schedule);
                            if (__schedule.id == currentDepartment.schedule.id)
                            {
                                this.cmbSchedules.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        this.cmbSchedules.SelectedIndex = -1;
                    }
                }
                this.edtDepartmentCode.Focus();
            }
        }


        public bool LoadData(object model)
        {
            if (model != null)
            {
                errorProvider1.Clear();
                currentDepartment = model as Department;
                // The baseline is cloned from the entity before the fields are filled, so
                // ChangedData starts out false.
                cloneDepartment = SerializationHelper.CloneObject(currentDepartment) as Department;
                LoadDepartmentBaseinfo(model);

                this.EnalbeEditEnabled(true);

            }
            else
            {
                currentDepartment = null;
                ResetTextBox();
            }
            // Delete is allowed after both branches, including after a null model.
            CCurrentRecord.AllowDelete = true;
            return true;

        }
        private void SelectDefaultSchedule()
        {
            // If no listed schedule has id 1, the selection is left as it was.
            for (int i = 0; i < this.cmbSchedules.Properties.Items.Count; i++)
            {
                Schedule __schedule = ((this.cmbSchedules.Properties.Items[i] as ComboxDataExtension).Value as Schedule);
                if (__schedule.id == 1)//Set default Schedule
                {
                    this.cmbSchedules.SelectedIndex = i;
                    break;
                }
            }
        }

        private bool ValidateInputData()
        {

            // Checks run in order: empty code, code format, empty name, duplicate code. The first
            // failure sets one error and returns false.
            if (this.edtDepartmentCode.Text.Trim() == "")
            {
                errorProvider1.SetError(this.edtDepartmentCode, shouldInput);
                return false;
            }

            if (!BelviFen.Global.Utilities.RegexMatch.IsCardnumber(this.edtDepartmentCode.Text.Trim()))
            {
                errorProvider1.SetError(this.edtDepartmentCode, invalidValue);
                return false;
            }
            if (this.edtDepartmentName.Text.Trim() == "")
            {
                errorProvider1.SetError(this.edtDepartmentName, shouldInput);
                return false;
            }
            // Example: a department loaded with code 12 and saved as 12 skips the lookup. Changed
            // to 15, it is accepted only if GetModelByCode("15") returns no rows.
            if (this.OldCode != int.Parse(this.edtDepartmentCode.Text))
            {
                if (department.GetModelByCode(this.edtDepartmentCode.Text.Trim()).Count > 0)
                {
                    errorProvider1.SetError(this.edtDepartmentCode, CodeRepeat);
                    return false;
                }
                errorProvider1.Clear();
                return true;
            }
            errorProvider1.Clear();
            return true;

        }
        private void EnalbeEditEnabled(bool enabled)
        {
            this.cmbCompanies.Enabled = enabled;

            this.edtDepartmentCode.Enabled = enabled;
            this.edtDepartmentName.Enabled = enabled;
            this.cmbSchedules.Enabled = enabled;
        }
        
        private void ResetTextBox()
        {
            // Companies are set to -1 and then to the first item when any exist, so the list shows
            // a selection only when it has items.
            this.edtDepartmentCode.Text = string.Empty;
            this.edtDepartmentName.Text = string.Empty;
            this.cmbCompanies.SelectedIndex = -1;
            this.cmbPayClass.SelectedIndex = -1;
            if (this.cmbCompanies.Properties.Items.Count > 0)
            {
                this.cmbCompanies.SelectedIndex = 0;
            }
            if (this.cmbSchedules.Properties.Items.Count > 0)
            {
                this.cmbSchedules.SelectedIndex = 0;
            }
            // Fields stay disabled until a record is loaded or a new one is appended.
            this.EnalbeEditEnabled(false);
            this.edtDepartmentCode.Focus();
            // With no baseline, SaveNewData will not ask about saving this cleared form.
            cloneDepartment = null;
            this.HistoryDepartment = null;
        }

        private void edtDepartmentCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) pass unchanged, and Enter (char 13) is also left
            // as typed. Any other key is replaced with char 0. Together with MaxLength 5, the code
            // is at most 99999, so int.Parse does not overflow.
            if (!(e.KeyChar.Equals('0') ||
                  e.KeyChar.Equals('1') ||
                  e.KeyChar.Equals('2') ||
                  e.KeyChar.Equals('3') ||
                  e.KeyChar.Equals('4') ||
                  e.KeyChar.Equals('5') ||
                  e.KeyChar.Equals('6') ||
                  e.KeyChar.Equals('7') ||
                  e.KeyChar.Equals('8') ||
                  e.KeyChar.Equals('9') ||
                  e.KeyChar == Convert.ToChar(8)))
            {
                if (e.KeyChar == Convert.ToChar(13))
                {
                    return;
                }
                e.KeyChar = Convert.ToChar(0);
            }
        }

        private void DepartmentModel_Load(object sender, EventArgs e)
        {
            // Messages are loaded before the lists so that validation has text to show.
            ReloadLangue();

            this.LoadSchedules();
            // The tick counts surround LoadCompanies only.
            int tick0 = Environment.TickCount;

            this.LoadCompanies();
            int tick1 = Environment.TickCount;

            string ticks = Convert.ToString(tick1 - tick0);

            // The form starts read-only until LoadData or AppendNewData enables it.
            this.EnalbeEditEnabled(false);
        }

        private void cmbCompanies_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region IActionBase members
        public bool ChangedData()
        {
            // Applies the current field values to a clone of the entity and compares the result
            // with the baseline using Department.Equals. Invalid input counts as no change, and it
            // may leave an error marker as a side effect.
            if (currentDepartment == null)
            {
                return false;
            }

            Department tempDepartment = SerializationHelper.CloneObject(currentDepartment) as Department;
            if (this.SaveDepartmentBaseinfo(ref tempDepartment))
            {
                if (this.cloneDepartment.Equals(tempDepartment))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;

        }
        #endregion

        #region Override Function

        /// <summary>
        /// components holds designer-created parts such as errorProvider1, which are disposed with
        /// the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private IContainer components;
        private ErrorProvider errorProvider1;

        private ComboBoxEdit cmbPayClass;
        private LabelControl FrmEmplblPayClass;
        private TextEdit edtDepartmentName;
        private TextEdit edtDepartmentCode;
        private LabelControl FrmDeptlblDeptName;
        private LabelControl FrmDeptlblDeptCode;
        private LabelControl FrmDeptlblCmpName;
        private ComboBoxEdit cmbSchedules;
        private LabelControl FrmDeptlblSchedule;
        private ComboBoxEdit cmbOperationMode;
        private LabelControl FrmlblOperationMode;
        private DevExpress.XtraTab.XtraTabControl FrmDeptTabControl;
        private DevExpress.XtraTab.XtraTabPage FrmDeptTabsheetGeneral;
        private DevExpress.XtraTab.XtraTabPage FrmDeptTabsheetHoliday;
        private DevExpress.XtraTab.XtraTabPage FrmDeptTabsheetSchedule;
        private ComboBoxEdit cmbCompanies;
        private LabelControl labelControl3;
        private LabelControl labelControl2;

        /// <summary>
        /// Builds the layout. The Holiday and Schedule tabs, the pay class combo and the operation
        /// mode combo are created but set hidden. The red asterisk labels sit beside the code and
        /// schedule fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmbPayClass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmEmplblPayClass = new DevExpress.XtraEditors.LabelControl();
            this.edtDepartmentName = new DevExpress.XtraEditors.TextEdit();
            this.edtDepartmentCode = new DevExpress.XtraEditors.TextEdit();
            this.FrmDeptlblDeptName = new DevExpress.XtraEditors.LabelControl();
            this.FrmDeptlblDeptCode = new DevExpress.XtraEditors.LabelControl();
            this.FrmDeptlblCmpName = new DevExpress.XtraEditors.LabelControl();
            this.FrmDeptlblSchedule = new DevExpress.XtraEditors.LabelControl();
            this.cmbSchedules = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmlblOperationMode = new DevExpress.XtraEditors.LabelControl();
            this.cmbOperationMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmDeptTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.FrmDeptTabsheetGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCompanies = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmDeptTabsheetHoliday = new DevExpress.XtraTab.XtraTabPage();
            this.FrmDeptTabsheetSchedule = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartmentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartmentCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSchedules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperationMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmDeptTabControl)).BeginInit();
            this.FrmDeptTabControl.SuspendLayout();
            this.FrmDeptTabsheetGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanies.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cmbPayClass
            // 
            this.cmbPayClass.EnterMoveNextControl = true;
            this.cmbPayClass.Location = new System.Drawing.Point(574, 17);
            this.cmbPayClass.Name = "cmbPayClass";
            this.cmbPayClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPayClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPayClass.Size = new System.Drawing.Size(151, 20);
            this.cmbPayClass.TabIndex = 1;
            this.cmbPayClass.Visible = false;
            // 
            // FrmEmplblPayClass
            // 
            this.FrmEmplblPayClass.Location = new System.Drawing.Point(437, 20);
            this.FrmEmplblPayClass.Name = "FrmEmplblPayClass";
            this.FrmEmplblPayClass.Size = new System.Drawing.Size(44, 14);
            this.FrmEmplblPayClass.TabIndex = 54;
            this.FrmEmplblPayClass.Text = "PayClass";
            this.FrmEmplblPayClass.Visible = false;
            // 
            // edtDepartmentName
            // 
            this.edtDepartmentName.EnterMoveNextControl = true;
            this.edtDepartmentName.Location = new System.Drawing.Point(182, 55);
            this.edtDepartmentName.Name = "edtDepartmentName";
            this.edtDepartmentName.Properties.MaxLength = 64;
            this.edtDepartmentName.Size = new System.Drawing.Size(151, 20);
            this.edtDepartmentName.TabIndex = 3;
            // 
            // edtDepartmentCode
            // 
            this.edtDepartmentCode.EnterMoveNextControl = true;
            this.edtDepartmentCode.Location = new System.Drawing.Point(574, 17);
            this.edtDepartmentCode.Name = "edtDepartmentCode";
            this.edtDepartmentCode.Properties.MaxLength = 5;
            this.edtDepartmentCode.Size = new System.Drawing.Size(151, 20);
            this.edtDepartmentCode.TabIndex = 2;
            this.edtDepartmentCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtDepartmentCode_KeyPress);
            // 
            // FrmDeptlblDeptName
            // 
            this.FrmDeptlblDeptName.Location = new System.Drawing.Point(21, 61);
            this.FrmDeptlblDeptName.Name = "FrmDeptlblDeptName";
            this.FrmDeptlblDeptName.Size = new System.Drawing.Size(31, 14);
            this.FrmDeptlblDeptName.TabIndex = 47;
            this.FrmDeptlblDeptName.Text = "Name";
            // 
            // FrmDeptlblDeptCode
            // 
            this.FrmDeptlblDeptCode.Location = new System.Drawing.Point(388, 20);
            this.FrmDeptlblDeptCode.Name = "FrmDeptlblDeptCode";
            this.FrmDeptlblDeptCode.Size = new System.Drawing.Size(137, 14);
            this.FrmDeptlblDeptCode.TabIndex = 46;
            this.FrmDeptlblDeptCode.Text = "Código de departamento";
            // 
            // FrmDeptlblCmpName
            // 
            this.FrmDeptlblCmpName.Location = new System.Drawing.Point(21, 20);
            this.FrmDeptlblCmpName.Name = "FrmDeptlblCmpName";
            this.FrmDeptlblCmpName.Size = new System.Drawing.Size(85, 14);
            this.FrmDeptlblCmpName.TabIndex = 51;
            this.FrmDeptlblCmpName.Text = "Company Name";
            // 
            // FrmDeptlblSchedule
            // 
            this.FrmDeptlblSchedule.Location = new System.Drawing.Point(388, 61);
            this.FrmDeptlblSchedule.Name = "FrmDeptlblSchedule";
            this.FrmDeptlblSchedule.Size = new System.Drawing.Size(25, 14);
            this.FrmDeptlblSchedule.TabIndex = 56;
            this.FrmDeptlblSchedule.Text = "Shift";
            // 
            // cmbSchedules
            // 
            this.cmbSchedules.EnterMoveNextControl = true;
            this.cmbSchedules.Location = new System.Drawing.Point(574, 55);
            this.cmbSchedules.Name = "cmbSchedules";
            this.cmbSchedules.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSchedules.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSchedules.Size = new System.Drawing.Size(151, 20);
            this.cmbSchedules.TabIndex = 5;
            // 
            // FrmlblOperationMode
            // 
            this.FrmlblOperationMode.Location = new System.Drawing.Point(21, 83);
            this.FrmlblOperationMode.Name = "FrmlblOperationMode";
            this.FrmlblOperationMode.Size = new System.Drawing.Size(88, 14);
            this.FrmlblOperationMode.TabIndex = 57;
            this.FrmlblOperationMode.Text = "Operation Mode";
            this.FrmlblOperationMode.Visible = false;
            // 
            // cmbOperationMode
            // 
            this.cmbOperationMode.EnterMoveNextControl = true;
            this.cmbOperationMode.Location = new System.Drawing.Point(182, 80);
            this.cmbOperationMode.Name = "cmbOperationMode";
            this.cmbOperationMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOperationMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOperationMode.Size = new System.Drawing.Size(151, 20);
            this.cmbOperationMode.TabIndex = 4;
            this.cmbOperationMode.Visible = false;
            // 
            // FrmDeptTabControl
            // 
            this.FrmDeptTabControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(201)))), ((int)(((byte)(208)))));
            this.FrmDeptTabControl.Appearance.Options.UseBackColor = true;
            this.FrmDeptTabControl.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(201)))), ((int)(((byte)(208)))));
            this.FrmDeptTabControl.AppearancePage.Header.Options.UseBackColor = true;
            this.FrmDeptTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FrmDeptTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FrmDeptTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmDeptTabControl.Location = new System.Drawing.Point(0, 0);
            this.FrmDeptTabControl.Name = "FrmDeptTabControl";
            this.FrmDeptTabControl.PaintStyleName = "PropertyView";
            this.FrmDeptTabControl.SelectedTabPage = this.FrmDeptTabsheetGeneral;
            this.FrmDeptTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.FrmDeptTabControl.Size = new System.Drawing.Size(748, 453);
            this.FrmDeptTabControl.TabIndex = 58;
            this.FrmDeptTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.FrmDeptTabsheetGeneral,
            this.FrmDeptTabsheetHoliday,
            this.FrmDeptTabsheetSchedule});
            // 
            // FrmDeptTabsheetGeneral
            // 
            this.FrmDeptTabsheetGeneral.Controls.Add(this.labelControl3);
            this.FrmDeptTabsheetGeneral.Controls.Add(this.labelControl2);
            this.FrmDeptTabsheetGeneral.Controls.Add(this.cmbCompanies);
            this.FrmDeptTabsheetGeneral.Controls.Add(this.edtDepartmentCode);
            this.FrmDeptTabsheetGeneral.Controls.Add(this.cmbOperationMode);
            this.FrmDeptTabsheetGeneral.Controls.Add(this.FrmDeptlblCmpName);
            this.FrmDeptTabsheetGeneral.Controls.Add(this.FrmlblOperationMode);
            this.FrmDeptTabsheetGeneral.Controls.Add(this.FrmDeptlblDeptCode);
            this.FrmDeptTabsheetGeneral.Controls.Add(this.cmbSchedules);
            this.FrmDeptTabsheetGeneral.Controls.Add(this.FrmDeptlblDeptName);
            this.FrmDeptTabsheetGeneral.Controls.Add(this.FrmDeptlblSchedule);
            this.FrmDeptTabsheetGeneral.Controls.Add(this.edtDepartmentName);
            this.FrmDeptTabsheetGeneral.Controls.Add(this.cmbPayClass);
            this.FrmDeptTabsheetGeneral.Controls.Add(this.FrmEmplblPayClass);
            this.FrmDeptTabsheetGeneral.Name = "FrmDeptTabsheetGeneral";
            this.FrmDeptTabsheetGeneral.Size = new System.Drawing.Size(748, 453);
            this.FrmDeptTabsheetGeneral.Text = "Gereral";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(731, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Text = "*";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(731, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "*";
            // 
            // cmbCompanies
            // 
            this.cmbCompanies.EnterMoveNextControl = true;
            this.cmbCompanies.Location = new System.Drawing.Point(182, 17);
            this.cmbCompanies.Name = "cmbCompanies";
            this.cmbCompanies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCompanies.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCompanies.Size = new System.Drawing.Size(151, 20);
            this.cmbCompanies.TabIndex = 0;
            this.cmbCompanies.SelectedIndexChanged += new System.EventHandler(this.cmbCompanies_SelectedIndexChanged);
            // 
            // FrmDeptTabsheetHoliday
            // 
            this.FrmDeptTabsheetHoliday.Name = "FrmDeptTabsheetHoliday";
            this.FrmDeptTabsheetHoliday.PageVisible = false;
            this.FrmDeptTabsheetHoliday.Size = new System.Drawing.Size(748, 453);
            this.FrmDeptTabsheetHoliday.Text = "Holiday";
            // 
            // FrmDeptTabsheetSchedule
            // 
            this.FrmDeptTabsheetSchedule.Name = "FrmDeptTabsheetSchedule";
            this.FrmDeptTabsheetSchedule.PageVisible = false;
            this.FrmDeptTabsheetSchedule.Size = new System.Drawing.Size(748, 453);
            this.FrmDeptTabsheetSchedule.Text = "Schedule";
            // 
            // DepartmentModel
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FrmDeptTabControl);
            this.Name = "DepartmentModel";
            this.Size = new System.Drawing.Size(748, 453);
            this.Load += new System.EventHandler(this.DepartmentModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartmentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartmentCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSchedules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperationMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmDeptTabControl)).EndInit();
            this.FrmDeptTabControl.ResumeLayout(false);
            this.FrmDeptTabsheetGeneral.ResumeLayout(false);
            this.FrmDeptTabsheetGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanies.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
