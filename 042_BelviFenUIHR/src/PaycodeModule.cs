/*
 * Edits one Paycode record in a DevExpress panel. LoadData copies the entity into the text, spin,
 * combo and radio controls, and AppendNewData starts a blank record. SaveData first runs Save,
 * which validates the controls and copies them back into the entity, then SaveNewData creates or
 * updates the record through PaycodeBLL. _paycode is the live record; oldCode and oldDesc hold the
 * last loaded or saved code and name for the duplicate checks, and historyPaycode lets a cancelled
 * append restore the earlier record. ChangedData also calls Save, so it writes control values into
 * _paycode as a side effect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.BLL.HR;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;
using BelviFen.Entities.HR;
using BelviFen.Global.Utilities;
using BelviFen.Global.Core;
using BelviFen.SDKFactory;
using BelviFen.BLL.Terminal;
using BelviFen.BLL.System;

namespace BelviFen.UI.HR
{
    public class PaycodeModule : BelviFen.UI.Base.ModuleBase, BelviFen.UI.Interfaces.IActionBase, BelviFen.UI.Interfaces.ICheckData
    {
        
        #region Variable

        /// <summary>
        /// Record bound to the controls; null until LoadData or AppendNewData runs, and Save
        /// creates an empty one if it is still null.
        /// </summary>
        private Entities.HR.Paycode _paycode;
        /// <summary>
        /// Set by AppendNewData to the record shown before the append, so DeleteData(cancel: true)
        /// can reload it.
        /// </summary>
        private Entities.HR.Paycode historyPaycode;
        /// <summary>
        /// Deep copy taken in ChangedData before Save overwrites _paycode, used to tell whether
        /// anything changed.
        /// </summary>
        private Entities.HR.Paycode clonePaycode=null;

		private DevExpress.XtraEditors.LabelControl lblPCCode;
		private DevExpress.XtraEditors.TextEdit txtPaycode;
		private DevExpress.XtraEditors.LabelControl lblPCName;
		private DevExpress.XtraEditors.TextEdit txtPaycodeName;
		private DevExpress.XtraEditors.LabelControl lblPCExportCode;
		private DevExpress.XtraEditors.TextEdit txtPaycodeExportCode;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.TextEdit edtSign;
        private DevExpress.XtraEditors.LabelControl lblSign;
        private DevExpress.XtraEditors.GroupControl grpPaycodeRule;
        private DevExpress.XtraEditors.SpinEdit spinMinValue;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPaycodeUnit;
        private DevExpress.XtraEditors.LabelControl lblPaycodeMinUnit;
        private DevExpress.XtraEditors.GroupControl grpPaycodeRound;
        private DevExpress.XtraEditors.RadioGroup rdgRoundType;
        private Panel panel1;
        private SpinEdit spinEditYearlyLimit;
        private LabelControl lblYearlyLimit;
        private System.Windows.Forms.Panel pnlLimit;
        private DevExpress.XtraEditors.RadioGroup chkDeduct;
        private LabelControl lblDays;
        /// <summary>
        /// English defaults that ReloadLanguage replaces with localized strings when the control
        /// loads.
        /// </summary>
        private string shouldInput = "Must input a value";
        private string invalidValue = "Invalid Value";	
		private string CodeRepeat = string.Empty;
        private string NameRepeat = string.Empty;
        /// <summary>
        /// Both stay 0 and empty for a new record, so any code or name entered is checked against
        /// existing paycodes.
        /// </summary>
        private int oldCode = 0;
		private string oldDesc = string.Empty;
        private PaycodeBLL paycodeBLL = new PaycodeBLL();
        private System.ComponentModel.IContainer components = null;
        #endregion

        public PaycodeModule()
        {
            InitializeComponent();
            
        }

        #region General Method

		 private void PaycodeModule_Load(object sender, EventArgs e)
		 {
			 ReloadLanguage();   
		 }

        public void ReloadLanguage()
        {
            shouldInput = crm.GetString("MsgShouldInput","");
            CodeRepeat = crm.GetString("MsgCodeRepeat","");
            invalidValue = crm.GetString("MsgInvalidValue","");
            NameRepeat = crm.GetString("MsgNameRepeat","");
            // Items are addressed by position, so this relies on the designer order: chkDeduct
            // Paid/No Paid, cmbPaycodeUnit Minute/Hour, rdgRoundType down/off/up.
            chkDeduct.Properties.Items[0].Description = crm.GetString("considerType0", "");
            chkDeduct.Properties.Items[1].Description = crm.GetString("considerType1", "");
            // Items are replaced in place rather than re-added, so SelectedIndex keeps mapping to
            // the stored unit number.
            cmbPaycodeUnit.Properties.Items[0] = crm.GetString("unit_minute","");
            cmbPaycodeUnit.Properties.Items[1] = crm.GetString("unit_hour","");
            rdgRoundType.Properties.Items[0].Description = crm.GetString("round_type1", "");
            rdgRoundType.Properties.Items[1].Description = crm.GetString("round_type2","");
            rdgRoundType.Properties.Items[2].Description = crm.GetString("round_type3","");
        }
        #endregion
        #region IActionBase 成员

        /// <summary>
        /// Returns false for null, true after an error message when obj is not a Paycode, otherwise
        /// true only for non-system records. Fields are cleared first so no stale values or error
        /// icons remain.
        /// </summary>
        public bool LoadData(object obj)
		{
            CleanTextEditValue();
		    if (obj == null) return false;
		    _paycode = obj as Entities.HR.Paycode;
		    if (_paycode == null) 
            {
                XtraMessageBoxHelper.Error(crm.GetString("PaycodeNotExist",""));
			    return true;
		    }
		    txtPaycode.Text = _paycode.pc_code.ToString();
		    txtPaycodeName.Text = _paycode.pc_desc;
		    txtPaycodeExportCode.Text = _paycode.export_code;
		    edtSign.Text = _paycode.sign;

		    oldCode = _paycode.pc_code;
		    oldDesc = _paycode.pc_desc;

		    // Stored numbers map straight to control positions: unit 0 minute, 1 hour; round_type
		    // 0 to 2; deduct true selects index 1 (No Paid).
		    spinMinValue.Value = _paycode.min_value;  
		    cmbPaycodeUnit.SelectedIndex = _paycode.unit;
            rdgRoundType.SelectedIndex = _paycode.round_type;
            chkDeduct.SelectedIndex = _paycode.deduct ? 1 : 0;
		    spinEditYearlyLimit.Value = _paycode.yearlyLimit;

            // Limit panel appears only for codes above 10; code 10 hides it, code 11 shows it.
            pnlLimit.Visible = _paycode.pc_code > 10;
            // System paycodes cannot be deleted and keep their code and name, so focus goes to the
            // export code instead.
            CCurrentRecord.AllowDelete = _paycode.pc_type != (int) PaycodeType.System;
			txtPaycode.Enabled = _paycode.pc_type != (int) PaycodeType.System;
			txtPaycodeName.Enabled = _paycode.pc_type != (int) PaycodeType.System;

			if (_paycode.pc_type == (int) PaycodeType.System)
			        txtPaycodeExportCode.Focus();
			else
                txtPaycodeName.Focus();

			return (_paycode.pc_type != (int) PaycodeType.System);
        }


        /// <summary>
        /// 绑定新增的数据
        /// </summary>
        /// <returns></returns>
        public bool AppendNewData()
        {
			// A new entity has id 0, which later makes SaveNewData create rather than update.
			historyPaycode = _paycode;
			_paycode = new Entities.HR.Paycode();
            CleanTextEditValue();
        	// txtPaycode is hidden in the designer, so the code always comes from GetMaxCode here
        	// or from the loaded record.
        	txtPaycode.Text = paycodeBLL.GetMaxCode().ToString();
			SetDefaultData();
            
			txtPaycodeName.Focus();
			// Resetting the baseline forces the duplicate checks in ValidateInputData to run for
			// the new code and name.
			oldCode = 0;
			oldDesc = string.Empty;
		

            return true;
        }

        /// <summary>
        /// 绑定新增的数据
        /// </summary>
        private void SetDefaultData()
        {         
            txtPaycode.Enabled = true;
            txtPaycodeName.Enabled = true;
        }

            #region IActionBase 成员
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            if (_paycode == null)
            {
                _paycode = new Paycode();
            }
            // Control values reach the entity only after validation passes; on failure _paycode
            // keeps its previous values.
            if (ValidateInputData())
            {
                _paycode.pc_code = Convert.ToInt32(txtPaycode.Text);
				// The name is written only for unsaved (id 0) or user records, so a system record
				// keeps its stored name.
				if (_paycode.id.Equals(0) || (_paycode.pc_type == (int)PaycodeType.User)) _paycode.pc_desc = txtPaycodeName.Text;
                _paycode.export_code = txtPaycodeExportCode.Text;
                _paycode.sign = edtSign.Text;

                _paycode.min_value = spinMinValue.Value;
                _paycode.unit = cmbPaycodeUnit.SelectedIndex;
                _paycode.round_type = rdgRoundType.SelectedIndex;
                _paycode.deduct = chkDeduct.SelectedIndex == 1;
                _paycode.yearlyLimit = spinEditYearlyLimit.Value;

                return true;
            }
            else return false;

        }


        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="isNew">是否为新增的记录</param>
        /// <returns>保存成功返回记录,失败返回null</returns>
       	public object SaveData(out bool isNew)
        {
            // Returns the saved entity, or null if validation or the create/update fails. isNew is
            // true whenever the record had id 0, even if creation then fails.
            isNew = false;
            if (Save())
            {
                return SaveNewData(out isNew);
            }
            else return null;           
        }

        /// <summary>
        /// 验证输入数据
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputData()
        {
            // Checks stop at the first failure so one error icon shows, in this order: empty code,
            // empty name, code format, duplicate code, duplicate name.
            errorProvider.Clear();
            if (txtPaycode.Text.Trim() == String.Empty)
            {
                errorProvider.SetError(txtPaycode, shouldInput);
                return false;
            }
            if (txtPaycodeName.Text.Trim() == String.Empty)
            {
                errorProvider.SetError(txtPaycodeName, shouldInput);
                return false;
            }
            if (!RegexMatch.IsCardnumber(txtPaycode.Text.Trim()))
            {
                errorProvider.SetError(txtPaycode, invalidValue);
                return false;
            }
            // The lookup is skipped when the code equals oldCode, so re-saving record 12 as 12
            // does not match itself; changing it to 13 queries for 13.
            if (oldCode != Convert.ToInt32(txtPaycode.Text.Trim()) && paycodeBLL.GetPaycodeByCode(Convert.ToInt32(txtPaycode.Text.Trim())) != null)
            {
                errorProvider.SetError(txtPaycode, CodeRepeat);
                return false;
            }
            if (oldDesc != txtPaycodeName.Text.Trim() && paycodeBLL.GetPaycodeByName(txtPaycodeName.Text.Trim()) !=null)
            {
                errorProvider.SetError(txtPaycodeName, NameRepeat);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lets through digits, backspace (8) and Enter (13) and swallows every other key by
        /// replacing it with char 0. With MaxLength 9 a typed code stays below Int32's limit
        /// (999,999,999).
        /// </summary>
        private void Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '0' || e.KeyChar == '1' || e.KeyChar == '2' || e.KeyChar == '3' || e.KeyChar == '4'
                || e.KeyChar == '5' || e.KeyChar == '6' || e.KeyChar == '7' || e.KeyChar == '8' || e.KeyChar == '9'
                || e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(13)) { }

            else e.KeyChar = Convert.ToChar(0);
        }

        /// <summary>
        /// 判断数据是否改变
        /// </summary>
        /// <returns></returns>
        public bool ChangedData(out bool valid)
        {
            // Returns false when nothing is loaded, or when the validated values equal the
            // snapshot by Paycode.Equals. Returns true when values differ or fail validation, and
            // sets valid to false in the failing case.
            valid = true;           
            if (_paycode == null) return false;
            clonePaycode = SerializationHelper.DeepClone(_paycode) as Entities.HR.Paycode;

            if (Save())
            {
                if (clonePaycode.Equals(_paycode))
                {
                    return false;
                }
            }
            else
            {
                valid = false;
            }
            return true;
        }

        #endregion

        public object SaveNewData(out Boolean isNew)
        {
            isNew = false;
            // Id 0 marks an unsaved record, which is forced to User type and given the SNO from
            // GetMaxSNO before creation.
            if (_paycode.id.Equals(0))
            {
                isNew = true;
                _paycode.pc_type = (int)PaycodeType.User;
                _paycode.SNO = paycodeBLL.GetMaxSNO();
                ErrorCode err = paycodeBLL.CreatePaycode(_paycode);
                if (err == ErrorCode.Success)
                {
                    // Moving the baseline to the saved values keeps the next validation from
                    // flagging this record's own code and name as duplicates.
                    oldCode = _paycode.pc_code;
                    oldDesc = _paycode.pc_desc;
                    LogBLL.CreateLog("Paycode", "Create", string.Format(crm.GetString("logAddPaycode", ""), _paycode.pc_desc));
                    return _paycode;
                }
            }
            else
            {
                ErrorCode err = paycodeBLL.UpdatePaycode(_paycode);
                if (err == ErrorCode.Success)
                {
                    oldCode = _paycode.pc_code;
                    oldDesc = _paycode.pc_desc;
                    LogBLL.CreateLog("Paycode", "Update", string.Format(crm.GetString("logUpdatePaycode", ""), _paycode.pc_desc));
                    return _paycode;
                }
            }
            // Reached for any result other than ErrorCode.Success, with no log entry written.
            return null;
        }

        /// <summary>
        /// 清除输入框数据
        /// </summary>
        private void CleanTextEditValue()
        {
            // Resets only these fields; unit, rounding and minimum value are left for LoadData to
            // set.
            errorProvider.Clear();
            txtPaycode.Text = String.Empty;
            txtPaycodeName.Text = String.Empty;
            txtPaycodeExportCode.Text = String.Empty;
            edtSign.Text = String.Empty;
            spinEditYearlyLimit.Value = 0;
            chkDeduct.SelectedIndex = 0;
        }

		/// <summary>
		///     是否有删除相关权限,默认不允许
		/// </summary>
		/// <returns>是否可以删除</returns>
		public bool DeleteData(bool cancel = false)
		{
			// Deletes nothing and always returns false. With cancel it restores the record held
			// before AppendNewData, or clears the editor and blocks delete if there was none.
			bool returnResult = false;
			CleanTextEditValue();
			if (cancel)
			{
			    if (historyPaycode != null)
			        LoadData(historyPaycode);
			    else
			    {
			        _paycode = null;
			        CCurrentRecord.AllowDelete = false;
			    }
			}
			return returnResult;
		}

        protected override void Dispose(bool disposing)
        {
            // components owns errorProvider, so disposing it releases the error icons.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: code field and its label, panel1 holding the statistical rule and
        /// rounding controls, and the yearly limit spin (max 365) are all hidden. The sign field is
        /// capped at two characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPCCode = new DevExpress.XtraEditors.LabelControl();
            this.txtPaycode = new DevExpress.XtraEditors.TextEdit();
            this.lblPCName = new DevExpress.XtraEditors.LabelControl();
            this.txtPaycodeName = new DevExpress.XtraEditors.TextEdit();
            this.lblPCExportCode = new DevExpress.XtraEditors.LabelControl();
            this.txtPaycodeExportCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblSign = new DevExpress.XtraEditors.LabelControl();
            this.edtSign = new DevExpress.XtraEditors.TextEdit();
            this.grpPaycodeRule = new DevExpress.XtraEditors.GroupControl();
            this.spinMinValue = new DevExpress.XtraEditors.SpinEdit();
            this.cmbPaycodeUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPaycodeMinUnit = new DevExpress.XtraEditors.LabelControl();
            this.grpPaycodeRound = new DevExpress.XtraEditors.GroupControl();
            this.rdgRoundType = new DevExpress.XtraEditors.RadioGroup();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblYearlyLimit = new DevExpress.XtraEditors.LabelControl();
            this.spinEditYearlyLimit = new DevExpress.XtraEditors.SpinEdit();
            this.pnlLimit = new System.Windows.Forms.Panel();
            this.lblDays = new DevExpress.XtraEditors.LabelControl();
            this.chkDeduct = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycodeExportCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPaycodeRule)).BeginInit();
            this.grpPaycodeRule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaycodeUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPaycodeRound)).BeginInit();
            this.grpPaycodeRound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgRoundType.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYearlyLimit.Properties)).BeginInit();
            this.pnlLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeduct.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPCCode
            // 
            this.lblPCCode.Location = new System.Drawing.Point(46, 7);
            this.lblPCCode.Name = "lblPCCode";
            this.lblPCCode.Size = new System.Drawing.Size(28, 14);
            this.lblPCCode.TabIndex = 0;
            this.lblPCCode.Text = "Code";
            this.lblPCCode.Visible = false;
            // 
            // txtPaycode
            // 
            this.txtPaycode.Location = new System.Drawing.Point(178, 3);
            this.txtPaycode.Name = "txtPaycode";
            this.txtPaycode.Properties.MaxLength = 9;
            this.txtPaycode.Size = new System.Drawing.Size(150, 20);
            this.txtPaycode.TabIndex = 1;
            this.txtPaycode.Visible = false;
            this.txtPaycode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // lblPCName
            // 
            this.lblPCName.Location = new System.Drawing.Point(46, 34);
            this.lblPCName.Name = "lblPCName";
            this.lblPCName.Size = new System.Drawing.Size(31, 14);
            this.lblPCName.TabIndex = 2;
            this.lblPCName.Text = "Name";
            // 
            // txtPaycodeName
            // 
            this.txtPaycodeName.Location = new System.Drawing.Point(178, 31);
            this.txtPaycodeName.Name = "txtPaycodeName";
            this.txtPaycodeName.Properties.MaxLength = 64;
            this.txtPaycodeName.Size = new System.Drawing.Size(150, 20);
            this.txtPaycodeName.TabIndex = 3;
            // 
            // lblPCExportCode
            // 
            this.lblPCExportCode.Location = new System.Drawing.Point(46, 67);
            this.lblPCExportCode.Name = "lblPCExportCode";
            this.lblPCExportCode.Size = new System.Drawing.Size(68, 14);
            this.lblPCExportCode.TabIndex = 4;
            this.lblPCExportCode.Text = "Export Code";
            // 
            // txtPaycodeExportCode
            // 
            this.txtPaycodeExportCode.Location = new System.Drawing.Point(178, 63);
            this.txtPaycodeExportCode.Name = "txtPaycodeExportCode";
            this.txtPaycodeExportCode.Properties.MaxLength = 64;
            this.txtPaycodeExportCode.Size = new System.Drawing.Size(150, 20);
            this.txtPaycodeExportCode.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(334, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "*";
            this.labelControl1.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(334, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "*";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // lblSign
            // 
            this.lblSign.Location = new System.Drawing.Point(46, 101);
            this.lblSign.Name = "lblSign";
            this.lblSign.Size = new System.Drawing.Size(64, 14);
            this.lblSign.TabIndex = 6;
            this.lblSign.Text = "Report Sign";
            // 
            // edtSign
            // 
            this.edtSign.Location = new System.Drawing.Point(178, 95);
            this.edtSign.Name = "edtSign";
            this.edtSign.Properties.MaxLength = 2;
            this.edtSign.Size = new System.Drawing.Size(150, 20);
            this.edtSign.TabIndex = 7;
            // 
            // grpPaycodeRule
            // 
            this.grpPaycodeRule.Controls.Add(this.spinMinValue);
            this.grpPaycodeRule.Controls.Add(this.cmbPaycodeUnit);
            this.grpPaycodeRule.Controls.Add(this.lblPaycodeMinUnit);
            this.grpPaycodeRule.Controls.Add(this.grpPaycodeRound);
            this.grpPaycodeRule.Location = new System.Drawing.Point(70, 3);
            this.grpPaycodeRule.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpPaycodeRule.LookAndFeel.UseWindowsXPTheme = true;
            this.grpPaycodeRule.Name = "grpPaycodeRule";
            this.grpPaycodeRule.Size = new System.Drawing.Size(392, 157);
            this.grpPaycodeRule.TabIndex = 8;
            this.grpPaycodeRule.Text = "Statistical Rule";
            // 
            // spinMinValue
            // 
            this.spinMinValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMinValue.Location = new System.Drawing.Point(24, 57);
            this.spinMinValue.Name = "spinMinValue";
            this.spinMinValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMinValue.Size = new System.Drawing.Size(67, 20);
            this.spinMinValue.TabIndex = 11;
            // 
            // cmbPaycodeUnit
            // 
            this.cmbPaycodeUnit.EditValue = "Minute";
            this.cmbPaycodeUnit.Location = new System.Drawing.Point(24, 87);
            this.cmbPaycodeUnit.Name = "cmbPaycodeUnit";
            this.cmbPaycodeUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaycodeUnit.Properties.Items.AddRange(new object[] {
            "Minute",
            "Hour"});
            this.cmbPaycodeUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbPaycodeUnit.Size = new System.Drawing.Size(67, 20);
            this.cmbPaycodeUnit.TabIndex = 10;
            // 
            // lblPaycodeMinUnit
            // 
            this.lblPaycodeMinUnit.Location = new System.Drawing.Point(24, 38);
            this.lblPaycodeMinUnit.Name = "lblPaycodeMinUnit";
            this.lblPaycodeMinUnit.Size = new System.Drawing.Size(48, 14);
            this.lblPaycodeMinUnit.TabIndex = 9;
            this.lblPaycodeMinUnit.Text = "Min. Unit";
            // 
            // grpPaycodeRound
            // 
            this.grpPaycodeRound.Controls.Add(this.rdgRoundType);
            this.grpPaycodeRound.Location = new System.Drawing.Point(123, 34);
            this.grpPaycodeRound.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpPaycodeRound.LookAndFeel.UseWindowsXPTheme = true;
            this.grpPaycodeRound.Name = "grpPaycodeRound";
            this.grpPaycodeRound.Size = new System.Drawing.Size(221, 96);
            this.grpPaycodeRound.TabIndex = 8;
            this.grpPaycodeRound.Text = "Round-off Control";
            // 
            // rdgRoundType
            // 
            this.rdgRoundType.Location = new System.Drawing.Point(33, 21);
            this.rdgRoundType.Name = "rdgRoundType";
            this.rdgRoundType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgRoundType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Round down"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Round off"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Round up")});
            this.rdgRoundType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdgRoundType.Size = new System.Drawing.Size(159, 70);
            this.rdgRoundType.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grpPaycodeRule);
            this.panel1.Location = new System.Drawing.Point(69, 228);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(529, 337);
            this.panel1.TabIndex = 11;
            this.panel1.Visible = false;
            // 
            // lblYearlyLimit
            // 
            this.lblYearlyLimit.Location = new System.Drawing.Point(11, 12);
            this.lblYearlyLimit.Name = "lblYearlyLimit";
            this.lblYearlyLimit.Size = new System.Drawing.Size(64, 14);
            this.lblYearlyLimit.TabIndex = 8;
            this.lblYearlyLimit.Text = "Report Sign";
            // 
            // spinEditYearlyLimit
            // 
            this.spinEditYearlyLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditYearlyLimit.Location = new System.Drawing.Point(358, 71);
            this.spinEditYearlyLimit.Name = "spinEditYearlyLimit";
            this.spinEditYearlyLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditYearlyLimit.Properties.IsFloatValue = false;
            this.spinEditYearlyLimit.Properties.Mask.EditMask = "N00";
            this.spinEditYearlyLimit.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spinEditYearlyLimit.Size = new System.Drawing.Size(150, 20);
            this.spinEditYearlyLimit.TabIndex = 9;
            this.spinEditYearlyLimit.Visible = false;
            // 
            // pnlLimit
            // 
            this.pnlLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLimit.Controls.Add(this.lblDays);
            this.pnlLimit.Controls.Add(this.chkDeduct);
            this.pnlLimit.Controls.Add(this.spinEditYearlyLimit);
            this.pnlLimit.Controls.Add(this.lblYearlyLimit);
            this.pnlLimit.Location = new System.Drawing.Point(35, 121);
            this.pnlLimit.Name = "pnlLimit";
            this.pnlLimit.Size = new System.Drawing.Size(649, 101);
            this.pnlLimit.TabIndex = 12;
            // 
            // lblDays
            // 
            this.lblDays.Location = new System.Drawing.Point(514, 74);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(70, 14);
            this.lblDays.TabIndex = 12;
            this.lblDays.Text = "labelControl3";
            this.lblDays.Visible = false;
            // 
            // chkDeduct
            // 
            this.chkDeduct.Location = new System.Drawing.Point(143, 12);
            this.chkDeduct.Name = "chkDeduct";
            this.chkDeduct.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.chkDeduct.Properties.Appearance.Options.UseBackColor = true;
            this.chkDeduct.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Paid"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No Paid")});
            this.chkDeduct.Size = new System.Drawing.Size(150, 63);
            this.chkDeduct.TabIndex = 11;
            // 
            // PaycodeModule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlLimit);
            this.Controls.Add(this.txtPaycode);
            this.Controls.Add(this.lblPCCode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.edtSign);
            this.Controls.Add(this.lblSign);
            this.Controls.Add(this.txtPaycodeExportCode);
            this.Controls.Add(this.lblPCExportCode);
            this.Controls.Add(this.txtPaycodeName);
            this.Controls.Add(this.lblPCName);
            this.Controls.Add(this.labelControl2);
            this.DoubleBuffered = true;
            this.Name = "PaycodeModule";
            this.Size = new System.Drawing.Size(704, 565);
            this.Load += new System.EventHandler(this.PaycodeModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycodeExportCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPaycodeRule)).EndInit();
            this.grpPaycodeRule.ResumeLayout(false);
            this.grpPaycodeRule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaycodeUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPaycodeRound)).EndInit();
            this.grpPaycodeRound.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgRoundType.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYearlyLimit.Properties)).EndInit();
            this.pnlLimit.ResumeLayout(false);
            this.pnlLimit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeduct.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
    #endregion
