/*
 * Edits one work code record in a WinForms panel built with DevExpress: its numeric code, name,
 * description, hourly payment and the terminal zones it applies to. The host drives it through the
 * interface methods. AppendNewData or LoadData fill both the form and _workcode. ChangedData or
 * SaveData then call Save, which validates the form and copies it into _workcode, and SaveDataToDB
 * creates or updates the record through WorkcodeBLL and writes a log entry. The zone list is
 * filled once on Load, and each record afterwards only toggles check states.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Base;
using BelviFen.BLL.System;

namespace BelviFen.UI.Terminal
{
    /// <summary>
    /// Form module for one work code. _workcode is the record being edited and is shared by every
    /// method below.
    /// </summary>
    public class WorkcodeModule : ModuleBase, BelviFen.UI.Interfaces.IActionBase, BelviFen.UI.Interfaces.ICheckData
    {
        private Workcode _workcode = null;
        /// <summary>
        /// Holds the record shown before AppendNewData, so that a cancel in DeleteData can reload
        /// it.
        /// </summary>
        private Workcode historyWorkcode = null;

        private WorkcodeBLL workcodeBLL = null;
        private ZoneBLL zoneBLL = null;
        /// <summary>
        /// English defaults that LoadText replaces with localized strings. CodeRepeat stays empty
        /// until LoadText runs.
        /// </summary>
        private string shouldInput = "Must input a value";
        private string invalidValue = "Invalid Value";
        private string CodeRepeat = string.Empty;
        /// <summary>
        /// Read once at construction. When set, ValidateInputData also rejects the characters in
        /// CommonString.InvalidInput.
        /// </summary>
        bool isAndroid;

        private IContainer components;
        private ErrorProvider errorProvider1;
        private LabelControl lblDescription;
        private LabelControl lblName;
        private LabelControl lblCode;
        private LabelControl labHourlyPayment;
        private TextEdit txtCode;
        private Panel panPayroll;
        private TextEdit txtName;
        private MemoEdit txtDescription;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private NumericUpDown numHourlyPayment;
        private CheckedComboBoxEdit cmblTerminalZone;
        private LabelControl lblEmpTerminalZone;

        public WorkcodeModule()
        {
            InitializeComponent();
            workcodeBLL = new WorkcodeBLL();
            zoneBLL = new ZoneBLL();
            isAndroid = GlobaVaribles.IsAndroid;
        }

        private void WorkcodeModule_Load(object sender, EventArgs e)
        {
            // The payroll panel starts hidden and is shown only when both conditions hold.
            panPayroll.Visible = VelleRo.GalneLix.PayrollValid && AppSettingHelper.GetShowPayRoll();
            InitData();
            LoadText();
        }

        public override void LoadText()
        {
            shouldInput = crm.GetString("MsgShouldInput");
            invalidValue = crm.GetString("MsgInvalidValue");
            CodeRepeat = crm.GetString("MsgCodeRepeat");
            lblCode.Text = crm.GetString("StringCode");
            lblDescription.Text = crm.GetString("TipDesc");
        }

        private void InitData()
        {
            // Adds the Zone objects themselves as combo items, so the checked values can be cast
            // back to Zone in Save.
            List<Zone> listZone = new ZoneBLL().GetMainFields();
            foreach (Zone item in listZone)
            {
                cmblTerminalZone.Properties.Items.Add(item);
            }

            // Passes the same zone list to other modules under the "Zone" key.
            ObserverMidModule.SendMessage("Zone", listZone);
        }

        public bool AppendNewData()
        {
            // The current record is remembered before it is replaced, so a cancel can return to
            // it.
            historyWorkcode = _workcode;
            _workcode = new Workcode();
            ClearTextEditValue();
            SetDefaultData();
            txtCode.Focus();
            return true;
        }

        private void SetDefaultData()
        {
            // Proposes the value returned by GetMaxCode as the new code. The user can still edit
            // it, and validation checks it for duplicates.
            txtCode.Text = workcodeBLL.GetMaxCode().ToString();
            numHourlyPayment.Value = 1;                    

            if (cmblTerminalZone.Properties.Items.Count > 0)
            {
                // Only the first zone is checked by default. ClearTextEditValue has already
                // cleared the rest.
                cmblTerminalZone.Properties.Items[0].CheckState = CheckState.Checked;
            }
        }


        public bool LoadData(object entity)
        {
            // Clears first so that check marks from the previous record don't carry over.
            ClearTextEditValue();
            if (entity == null)
            {
                _workcode = null;
                return false;
            }

            // Only the id of the passed entity is used. The record and its zones are read again
            // through the BLL.
            int id = (entity as Workcode).id;
            _workcode = workcodeBLL.GetWorkcode(id);
            if (_workcode != null)
            {
                _workcode.zoneList = zoneBLL.GetZoneByWorkcode(id);

                txtCode.Text = _workcode.wc_code.ToString();
                txtName.Text = _workcode.wc_name;
                txtDescription.Text = _workcode.description;
                numHourlyPayment.Value = _workcode.hourly_payment;
                LoadZonelist();
                CCurrentRecord.AllowDelete = true;
                return true;
            }
            // When the id is not found, _workcode stays null and the form stays cleared.
            XtraMessageBoxHelper.Error(crm.GetString("WorkcodeNotExist"));
            return false;
        }

        /// <summary>
        /// Zones are matched by id because the record's zones and the combo items come from
        /// separate queries. For example, a record with zones 2 and 5 checks the items whose
        /// Zone.id is 2 and 5, and skips ids that have no item.
        /// </summary>
        public void LoadZonelist()
        {
            if (_workcode.zoneList.Count > 0)
            {
                foreach (Zone item in _workcode.zoneList)
                {
                    for (int i = 0; i < cmblTerminalZone.Properties.Items.Count; i++)
                    {
                        if (((Zone)cmblTerminalZone.Properties.Items[i].Value).id == item.id)
                        {
                            cmblTerminalZone.Properties.Items[i].CheckState = System.Windows.Forms.CheckState.Checked;
                            break;
                        }
                    }
                }

            }        
        }

        private bool Save()
        {
            if (_workcode == null)
            {
                // Lets Save work even when no record is loaded, which gives a record with id 0
                // that SaveDataToDB will create.
                _workcode = new Workcode();
            }

            if (ValidateInputData())
            {
                // txtCode accepts at most 9 digits. The largest, 999999999, stays below
                // int.MaxValue (2147483647), so the conversion cannot overflow once validation has
                // passed.
                _workcode.wc_code = Convert.ToInt32(txtCode.Text);
                _workcode.wc_name = txtName.Text;
                _workcode.description = txtDescription.Text;
                _workcode.hourly_payment = numHourlyPayment.Value;

                _workcode.zoneList = workcodeBLL.GetWorkcodeZonelist(_workcode.id);
                if (_workcode.zoneList != null)
                {
                    _workcode.zoneList.Clear();
                }
                else
                {
                    _workcode.zoneList = new List<Zone>();
                }

                // The checked combo items are Zone objects, so each value is cast back to Zone.
                List<object> list = cmblTerminalZone.Properties.Items.GetCheckedValues();

                if (list.Count == 0)
                {
                    _workcode.zoneList = new List<Zone>();
                }
                else
                {
                    if (_workcode.zoneList != null)
                    {
                        _workcode.zoneList = new List<Zone>();
                    }
                    foreach (object item in list)
                    {
                        _workcode.zoneList.Add((Zone)item);
                    }
                }

                return true;

            }
            return false;
        }

        private bool SaveDataToDB(Workcode workcode)
        {
            bool isSuccess = false;
          
            // An id of 0 marks a record not yet stored, which is created. Any other id is updated.
            if (workcode.id.Equals(0))
            {
                if (workcodeBLL.CreateWorkcode(workcode) == ErrorCode.Success)
                {
                    LogBLL.CreateLog("Workcode", "Create", string.Format(crm.GetString("logAddWorkcode"), workcode.wc_name));
                    isSuccess = true;
                }
            }
            else
            {
                if (workcodeBLL.UpdateWorkcode(workcode) == ErrorCode.Success)
                {
                    LogBLL.CreateLog("Workcode", "Update", string.Format(crm.GetString("logUpdateWorkcode"), workcode.wc_name));
                    isSuccess = true;
                }
            }
            return isSuccess;

        }

        public object SaveData(out bool isNew)
        {
            isNew = false;
            if (Save())
            {
                // Read before the database call, because a create may assign the id.
                isNew = _workcode.id.Equals(0);
                if (SaveDataToDB(_workcode))
                {
                    return _workcode;
                }
            }
            return null;
        }


        /// <summary>
        /// Skips Save, so the caller must first have filled _workcode, for example through
        /// ChangedData or SaveData. It uses the form values already copied in, and _workcode must
        /// not be null.
        /// </summary>
        public object SaveNewData(out bool isNew)
        {
            isNew = _workcode.id.Equals(0);
            if (SaveDataToDB(_workcode))
            {
                return _workcode;
            }
            return null;
        }

        /// <summary>
        /// Never deletes anything and always returns false. It clears the form. When cancel is set,
        /// it restores the record held before AppendNewData, or leaves the form empty with delete
        /// disabled.
        /// </summary>
        public bool DeleteData(bool cancel = false)
        {
            ClearTextEditValue();
            if (cancel)
            {
                if (historyWorkcode != null)
                {
                    LoadData(historyWorkcode);
                }
                else
                {
                    _workcode = null;
                    CCurrentRecord.AllowDelete = false;
                }
            }
            return false;
        }

        public bool DeleteByActionMethod { get; set; }

        /// <summary>
        /// The hourly payment is not reset here. SetDefaultData or LoadData sets it afterwards.
        /// </summary>
        private void ClearTextEditValue()
        {
            errorProvider1.Clear();
            txtCode.Text = string.Empty;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            for (int i = 0; i < cmblTerminalZone.Properties.Items.Count; i++)
            {

                cmblTerminalZone.Properties.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so only one error icon shows
        /// at a time. Code checks come first (empty, number format, duplicate), then name checks
        /// (duplicate, empty), then the Android character checks. It reads _workcode.id, so
        /// _workcode must already be set, as Save ensures.
        /// </summary>
        private bool ValidateInputData()
        {
            errorProvider1.Clear();
            if (txtCode.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtCode, shouldInput);
                return false;
            }

            if (!RegexMatch.IsCardnumber(txtCode.Text.Trim()))
            {
                errorProvider1.SetError(txtCode, invalidValue);
                return false;
            }

            // Passes the current id along with the code, so that editing a record and keeping its
            // own code is not reported as a repeat.
            if (workcodeBLL.IsCodeExist(txtCode.Text.Trim(), _workcode.id))
            {
                errorProvider1.SetError(txtCode, CodeRepeat);
                return false;
            }

            if (workcodeBLL.IsNameExist(txtName.Text.Trim(), _workcode.id))
            {
                errorProvider1.SetError(txtName, crm.GetString("MsgNameRepeat"));
                return false;
            }

            if (txtName.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtName, shouldInput);
                return false;
            }

            if (isAndroid)
            {
                if (txtName.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                {
                    errorProvider1.SetError(txtName, crm.GetString("AndroidInvaliedStr"));
                    return false;
                }
                if (txtDescription.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                {
                    errorProvider1.SetError(txtDescription, crm.GetString("AndroidInvaliedStr"));
                    return false;
                }
            }
            return true;
        }


        private void Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) and Enter (13) pass through. Any other key that is not a digit from 0
            // to 9 is swallowed.
            if (e.KeyChar != (char)8 && e.KeyChar != (char)13)
            {
                if ('0' > e.KeyChar || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Returns false when no record is loaded or nothing differs. It returns true with valid
        /// false when validation fails. Otherwise it returns true when the form differs from the
        /// stored values.
        /// </summary>
        public bool ChangedData(out bool valid)
        {
            valid = true;
            if (_workcode == null)
            {
                return false;
            }
            // Save writes the form into _workcode in place, so a deep copy taken first is the only
            // way to compare old and new values through Workcode.Equals.
            Workcode oldWorkcode = SerializationHelper.DeepClone(_workcode) as Workcode;

            if (Save())
            {
                if (oldWorkcode.Equals(_workcode))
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

        /// <summary>
        /// Releases the designer components container, which owns errorProvider1, before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It limits txtCode to 9 characters and routes its key presses through
        /// Number_KeyPress, limits name and description to 64 characters, and starts the payroll
        /// panel hidden until Load decides whether to show it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.labHourlyPayment = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.panPayroll = new System.Windows.Forms.Panel();
            this.numHourlyPayment = new System.Windows.Forms.NumericUpDown();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmblTerminalZone = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblEmpTerminalZone = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.panPayroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHourlyPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmblTerminalZone.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(40, 25);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(28, 14);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Code";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(40, 55);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(31, 14);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(40, 115);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 14);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Description";
            // 
            // labHourlyPayment
            // 
            this.labHourlyPayment.Location = new System.Drawing.Point(25, 7);
            this.labHourlyPayment.Name = "labHourlyPayment";
            this.labHourlyPayment.Size = new System.Drawing.Size(86, 14);
            this.labHourlyPayment.TabIndex = 0;
            this.labHourlyPayment.Text = "Hourly Payment";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(150, 25);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 9;
            this.txtCode.Size = new System.Drawing.Size(143, 20);
            this.txtCode.TabIndex = 1;
            this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(150, 55);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 64;
            this.txtName.Size = new System.Drawing.Size(143, 20);
            this.txtName.TabIndex = 2;
            // 
            // panPayroll
            // 
            this.panPayroll.Controls.Add(this.numHourlyPayment);
            this.panPayroll.Controls.Add(this.labHourlyPayment);
            this.panPayroll.Location = new System.Drawing.Point(15, 196);
            this.panPayroll.Name = "panPayroll";
            this.panPayroll.Size = new System.Drawing.Size(473, 41);
            this.panPayroll.TabIndex = 2;
            this.panPayroll.Visible = false;
            // 
            // numHourlyPayment
            // 
            this.numHourlyPayment.DecimalPlaces = 2;
            this.numHourlyPayment.Location = new System.Drawing.Point(135, 5);
            this.numHourlyPayment.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            131072});
            this.numHourlyPayment.Name = "numHourlyPayment";
            this.numHourlyPayment.Size = new System.Drawing.Size(143, 22);
            this.numHourlyPayment.TabIndex = 6;
            this.numHourlyPayment.Value = new decimal(new int[] {
            99000000,
            0,
            0,
            131072});
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(150, 115);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 64;
            this.txtDescription.Size = new System.Drawing.Size(308, 66);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(300, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "*";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(300, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "*";
            // 
            // cmblTerminalZone
            // 
            this.cmblTerminalZone.Location = new System.Drawing.Point(150, 85);
            this.cmblTerminalZone.Name = "cmblTerminalZone";
            this.cmblTerminalZone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmblTerminalZone.Properties.Appearance.Options.UseBackColor = true;
            this.cmblTerminalZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmblTerminalZone.Size = new System.Drawing.Size(162, 20);
            this.cmblTerminalZone.TabIndex = 15;
            // 
            // lblEmpTerminalZone
            // 
            this.lblEmpTerminalZone.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEmpTerminalZone.Location = new System.Drawing.Point(40, 85);
            this.lblEmpTerminalZone.Name = "lblEmpTerminalZone";
            this.lblEmpTerminalZone.Size = new System.Drawing.Size(78, 14);
            this.lblEmpTerminalZone.TabIndex = 16;
            this.lblEmpTerminalZone.Text = "Terminal Zone";
            // 
            // WorkcodeModule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cmblTerminalZone);
            this.Controls.Add(this.lblEmpTerminalZone);
            this.Controls.Add(this.panPayroll);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtDescription);
            this.DoubleBuffered = true;
            this.Name = "WorkcodeModule";
            this.Size = new System.Drawing.Size(2000, 1000);
            this.Load += new System.EventHandler(this.WorkcodeModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.panPayroll.ResumeLayout(false);
            this.panPayroll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHourlyPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmblTerminalZone.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
