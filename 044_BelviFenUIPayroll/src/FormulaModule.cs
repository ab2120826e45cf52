/*
 * Edits one payroll formula record: its name, earning or deduction type, enabled flag, expression
 * and remarks. The host calls LoadData to re-read a record by Id and fill the controls, and
 * AppendNewData to start a blank record while keeping the previous one for a cancel. ChangedData
 * and SaveData copy the controls into the shared _formula through BindModel, and SaveDataToDB
 * persists it through FormulaBLL. SaveNewData saves _formula as it stands without binding, so its
 * content comes from an earlier BindModel call. The expression box stays disabled, so the
 * expression is edited through the calculator dialog, which gets the item dictionary built on
 * Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.Payroll;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.Payroll;
using BelviFen.Global.Utilities;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;
using BelviFen.UI.PayAlgorithm;
using System.Windows.Forms;
using BelviFen.BLL.System;

namespace BelviFen.UI.Payroll
{
    public class FormulaModule : ModuleBase, IActionBase, ICheckData
    {
        #region -- 变量定义...

        private StatisticItemBLL pcBLL;
        private Formula _formula;
        /// <summary>
        /// DeleteData with cancel set reloads this record, so an abandoned new entry returns to
        /// what was shown before.
        /// </summary>
        private Formula historyFormula;   // addnew时，保存修改前的内容
        private FormulaBLL formulaBLL;
        /// <summary>
        /// Maps each statistic item code to its code and text; it is filled on Load and handed to
        /// the calculator dialog.
        /// </summary>
        private Dictionary<int, PC> dicPC;
        private IContainer components;
        private ErrorProvider errorProvider1;
        private RadioGroup rgEnable;
        private LabelControl lblEnable;
        private RadioGroup rgFormulaType;
        private LabelControl lblFormulaType;
        private TextEdit txtName;
        private LabelControl labCStar1;
        private LabelControl lblName;
        private RadioGroup rgPaymentType;
        private LabelControl lblPaymentType;
        private TextEdit txtFormula;
        private LabelControl labCStar;
        private MemoEdit mEdit_Remarks;
        private LabelControl lblRemarks;
        private Button btnCalc;
        private LabelControl labExpression;
        /// <summary>
        /// Localized "required" message that errorProvider1 shows on empty fields; it stays empty
        /// until LoadText runs.
        /// </summary>
        private string shouldInput = string.Empty;

        #endregion

        #region -- 构造函数...

        public FormulaModule()
        {
            InitializeComponent();
            pcBLL = new StatisticItemBLL();
            formulaBLL = new FormulaBLL();
            dicPC = new Dictionary<int, PC>();
        }

        #endregion

        #region -- Private方法...

        /// <summary>
        /// LoadText runs first so that shouldInput and the radio descriptions are set before any
        /// validation or binding reads them.
        /// </summary>
        private void FormulaModule_Load(object sender, EventArgs e)
        {
            LoadText();
            LoadPayCodeDictionary();
            CleanTextEditValue();
        }

        /// <summary>
        /// Rebuilds the dictionary from scratch; when two items share a code, only the first is
        /// kept, e.g. a second item with code 5 is skipped.
        /// </summary>
        private void LoadPayCodeDictionary()
        {
            List<StatisticItem> statisticItems_list = pcBLL.GetMainFields();
            dicPC.Clear();
            foreach (StatisticItem statisticItem in statisticItems_list)
            {
                if (!dicPC.ContainsKey(statisticItem.item_code))
                {
                    dicPC.Add(statisticItem.item_code, new PC { code = statisticItem.item_code, name = statisticItem.item_Text });
                }
            }
        }

        #endregion

        #region -- 重写本地化函数...

        /// <summary>
        /// Assumes each radio group has exactly the two designer items; index 0 is Earning or Yes,
        /// and index 1 is Deduction or No.
        /// </summary>
        public override void LoadText()
        {
            // rdoPaymentType初始化。
            rgPaymentType.Properties.Items[0].Description = crm.GetString("rdgPaymentType_Earning", "Earning");
            rgPaymentType.Properties.Items[1].Description = crm.GetString("rdgPaymentType_Deduction", "Deduction");
            rgEnable.Properties.Items[0].Description = crm.GetString("btnYes.Text", "");
            rgEnable.Properties.Items[1].Description = crm.GetString("btnNo.Text", "");
            shouldInput = crm.GetString("MsgShouldInput", "");
            // 初始化Label。
            lblEnable.Text = crm.GetString("chkEnable.Text", "Enable");
        }

        /// <summary>
        /// 更为状态文本框状态。
        /// </summary>
        private void SetFixedValueBehavior()
        {
            // Disabling the text box leaves btnCalc as the only way to change the expression of a
            // loaded record.
            txtFormula.Enabled = false;
            btnCalc.Enabled = true;
            btnCalc.Image = Properties.Resources.btnCalculateM;
        }

        #endregion

        #region IActionBase Members

        /// <summary>
        /// Only the Id of the passed object is used, and a fresh copy is read from the database.
        /// Returns false only for null; a missing record shows an error, leaves _formula null and
        /// still returns true.
        /// </summary>
        public bool LoadData(object entity)
        {
            CleanTextEditValue();
            if (entity == null)
            {
                _formula = null;
                return false;
            }
            int id = (entity as Formula).Id;
            _formula = formulaBLL.GetFormula(id);
            if (_formula != null)
            {
                txtName.Text = _formula.Name;
                rgPaymentType.SelectedIndex = _formula.PaymentType;
                // Enabled true selects index 0 (Yes), matching BindModel's reverse mapping.
                rgEnable.SelectedIndex = (_formula.Enabled) ? 0 : 1;
                txtFormula.Text = _formula.FormulaExpression;
                mEdit_Remarks.Text = _formula.Remarks;
                rgFormulaType.SelectedIndex = _formula.FormulaType;
                SetFixedValueBehavior();
                CCurrentRecord.AllowDelete = false;
            }
            else
            {
                XtraMessageBoxHelper.Error(crm.GetString("FormulaNotExist"));
            }
            return true;
        }

        /// <summary>
        /// 设置新建时的默认值。
        /// </summary>
        private void SetDefaultData()
        {
            // New records get index 0 everywhere: Earning, enabled, Expression type.
            txtFormula.Enabled = false;
            rgPaymentType.SelectedIndex = 0;
            rgEnable.SelectedIndex = 0;
            rgFormulaType.SelectedIndex = 0;
            txtName.Focus();
        }

        public bool AppendNewData()
        {
            // Keeps the shown record so DeleteData(cancel: true) can return to it.
            historyFormula = _formula;   // 1.保存修改前的内容。
            _formula = new Formula();
            CleanTextEditValue();
            // 2.设置默认值。
            SetDefaultData();
            return true;
        }

        public bool DeleteByActionMethod { get; set; }

        /// <summary>
        /// Never deletes anything and always returns false. With cancel, it restores the saved
        /// record or clears the current state; without cancel, it only empties the controls and
        /// leaves _formula as it was.
        /// </summary>
        public bool DeleteData(bool cancel = false)
        {
            CleanTextEditValue();
            if (cancel)
            {
                if (historyFormula != null)
                {
                    LoadData(historyFormula);
                }
                else
                {
                    _formula = null;
                    CCurrentRecord.AllowDelete = false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false when no record is open. A failed validation sets valid to false and
        /// returns true, so the host sees an unsaved change that cannot be saved.
        /// </summary>
        public bool ChangedData(out bool valid)
        {
            valid = true;
            if (_formula == null)
            {
                return false;
            }

            // The clone is taken first because BindModel writes into _formula in place; the
            // comparison then relies on Formula.Equals.
            Formula formulaOld = SerializationHelper.DeepClone(_formula) as Formula;
            if (BindModel())
            {
                return formulaOld.Equals(_formula) ? false : true;
            }
            else
            {
                valid = false;
                return true;
            }
        }

        private bool BindModel()
        {
            // IsSystem is carried over from the existing record and is false for a record created
            // here. Nothing is written when validation fails, so _formula keeps its old values.
            bool isSysFlag = false;
            if (_formula == null)
            {
                _formula = new Formula();
            }
            else
            {
                isSysFlag = _formula.IsSystem;
            }

            if (ValidateInputData())
            {
                _formula.Name = txtName.Text.Trim();
                _formula.PaymentType = Convert.ToInt16(rgPaymentType.SelectedIndex);
                _formula.Enabled = (rgEnable.SelectedIndex == 0);
                _formula.Remarks = mEdit_Remarks.Text.Trim();
                _formula.FormulaExpression = txtFormula.Text.Trim();
                _formula.IsSystem = isSysFlag;
                _formula.FormulaType = Convert.ToInt16(rgFormulaType.SelectedIndex);
                // The stored payment text is the localized description of the chosen radio item,
                // not a fixed string.
                if (_formula.PaymentType == (int)PaymentTypeEnom.Earning)
                {
                    _formula.PaymentType_Text = rgPaymentType.Properties.Items[0].Description;
                }
                else
                {
                    _formula.PaymentType_Text = rgPaymentType.Properties.Items[1].Description;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <returns>isSuccessed</returns>
        private bool SaveDataToDB(Formula formula)
        {
            bool result = false;
            Global.Core.ErrorCode errCode;
            // Id 0 means insert. Name uniqueness is checked only on insert, and a non-success
            // error code returns false without a message.
            if (formula.Id.Equals(0))
            {
                if (formulaBLL.GetFormulaByName(formula.Name) == null)
                {
                    errCode = formulaBLL.CreateFormula(formula);
                    if (errCode == Global.Core.ErrorCode.SUCCESS)
                    {
                        LogBLL.CreateLog("Formula", "Add", string.Format(crm.GetString("logAddFormula"), _formula.Name));
                        XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
                        result = true;
                    }
                }
                else
                {
                    XtraMessageBoxHelper.Error(crm.GetString("DuplicatedFormula"));
                }
            }
            else
            {
                errCode = formulaBLL.UpdateFormula(formula);
                if (errCode == Global.Core.ErrorCode.SUCCESS)
                {
                    LogBLL.CreateLog("Formula", "Update", string.Format(crm.GetString("logUpdateFormula"), _formula.Name));
                    XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
                    result = true;
                }
            }
            return result;
        }

        public object SaveData(out bool isNew)
        {
            isNew = false;
            if (BindModel())
            {
                // isNew is read before saving, while Id still shows whether the record is new.
                isNew = _formula.Id.Equals(0);  // _formula.Id=0表示新记录
                if (SaveDataToDB(_formula))
                {
                    // Returns null on either a validation failure or a save failure.
                    return _formula;
                }
            }
            return null;
        }

        public object SaveNewData(out bool isNew)
        {
            // Skips BindModel and validation, so the values saved are whatever _formula already
            // holds.
            isNew = _formula.Id.Equals(0);  // _formula.Id=0表示新记录
            if (SaveDataToDB(_formula))
            {
                return _formula;
            }
            return null;
        }

        /// <summary>
        /// 验证输入数据的有效性。
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputData()
        {
            // Checks run in the order name, expression, then compile check, and stop at the first
            // failure, so only one control is flagged at a time.
            errorProvider1.Clear();
            if (txtName.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtName, shouldInput);
                return false;
            }
            if (txtFormula.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtFormula, shouldInput);
                return false;
            }

            int startIndex, length;
            // The error position returned in startIndex and length is not used; only the pass or
            // fail result matters here.
            if (!DynamicCompiler.VerifyExpression(txtFormula.Text.Trim(), out startIndex, out length))
            {
                errorProvider1.SetError(txtFormula, crm.GetString("msgErrorFormula"));
                return false;
            }
            return true;
        }

        #endregion

        #region -- 清空文本框的值 Or 初始化值...

        /// <summary>
        /// Resets the controls only; _formula and historyFormula keep their values.
        /// </summary>
        private void CleanTextEditValue()
        {
            errorProvider1.Clear();
            txtName.Text = string.Empty;
            rgPaymentType.SelectedIndex = 0;
            rgEnable.SelectedIndex = 0;
            rgFormulaType.SelectedIndex = 0;
            txtFormula.Text = string.Empty;
            mEdit_Remarks.Text = string.Empty;
        }

        #endregion

        #region -- 事件响应...

        /// <summary>
        /// The dialog starts from the current expression. Only OK replaces the text box, and Cancel
        /// leaves it unchanged.
        /// </summary>
        private void btnCalc_Click(object sender, EventArgs e)
        {
            string formula = string.Empty;
            FormulaCalculator formulaCalculator = new FormulaCalculator();
            formulaCalculator.MaximizeBox = false;
            formulaCalculator.DisplayFormula = txtFormula.Text.Trim();
            if (formulaCalculator.ShowDialog(dicPC) == DialogResult.OK)
            {
                formula = formulaCalculator.DisplayFormula;
                txtFormula.Text = formula;
            }
        }

        #endregion

        #region -- 组件设计器生成的代码...

        protected override void Dispose(bool disposing)
        {
            // components owns errorProvider1, so disposing it frees the provider too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rgFormulaType and its label are hidden and disabled, so FormulaType keeps the value set
        /// in code (0 for new records). Name is limited to 30 characters, and expression and
        /// remarks to 150.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.txtName = new TextEdit();
            this.labCStar1 = new LabelControl();
            this.lblName = new LabelControl();
            this.rgPaymentType = new RadioGroup();
            this.lblPaymentType = new LabelControl();
            this.txtFormula = new TextEdit();
            this.labCStar = new LabelControl();
            this.rgFormulaType = new RadioGroup();
            this.lblFormulaType = new LabelControl();
            this.rgEnable = new RadioGroup();
            this.lblEnable = new LabelControl();
            this.mEdit_Remarks = new MemoEdit();
            this.lblRemarks = new LabelControl();
            this.btnCalc = new Button();
            this.labExpression = new LabelControl();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((ISupportInitialize)(this.rgPaymentType.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtFormula.Properties)).BeginInit();
            ((ISupportInitialize)(this.rgFormulaType.Properties)).BeginInit();
            ((ISupportInitialize)(this.rgEnable.Properties)).BeginInit();
            ((ISupportInitialize)(this.mEdit_Remarks.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // txtName
            // 
            this.txtName.Location = new Point(166, 22);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 30;
            this.txtName.Size = new Size(143, 20);
            this.txtName.TabIndex = 19;
            // 
            // labCStar1
            // 
            this.labCStar1.Appearance.ForeColor = Color.Red;
            this.labCStar1.Location = new Point(425, 126);
            this.labCStar1.Name = "labCStar1";
            this.labCStar1.Size = new Size(7, 14);
            this.labCStar1.TabIndex = 23;
            this.labCStar1.Text = "*";
            // 
            // lblName
            // 
            this.lblName.Location = new Point(28, 26);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(42, 14);
            this.lblName.TabIndex = 22;
            this.lblName.Text = "lblName";
            // 
            // rgPaymentType
            // 
            this.rgPaymentType.Location = new Point(166, 52);
            this.rgPaymentType.Name = "rgPaymentType";
            this.rgPaymentType.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "Earning"),
                new RadioGroupItem(null, "Deduction")});
            this.rgPaymentType.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.rgPaymentType.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rgPaymentType.Size = new Size(253, 24);
            this.rgPaymentType.TabIndex = 16;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Location = new Point(28, 58);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new Size(87, 14);
            this.lblPaymentType.TabIndex = 21;
            this.lblPaymentType.Text = "lblPaymentType";
            // 
            // txtFormula
            // 
            this.txtFormula.Location = new Point(166, 123);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Properties.MaxLength = 150;
            this.txtFormula.Size = new Size(253, 20);
            this.txtFormula.TabIndex = 17;
            // 
            // labCStar
            // 
            this.labCStar.Appearance.ForeColor = Color.Red;
            this.labCStar.Location = new Point(315, 25);
            this.labCStar.Name = "labCStar";
            this.labCStar.Size = new Size(7, 14);
            this.labCStar.TabIndex = 20;
            this.labCStar.Text = "*";
            // 
            // rgFormulaType
            // 
            this.rgFormulaType.Enabled = false;
            this.rgFormulaType.Location = new Point(166, 255);
            this.rgFormulaType.Name = "rgFormulaType";
            this.rgFormulaType.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "Expression"),
                new RadioGroupItem(null, "Fixed Value")});
            this.rgFormulaType.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.rgFormulaType.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rgFormulaType.Size = new Size(253, 24);
            this.rgFormulaType.TabIndex = 24;
            this.rgFormulaType.Visible = false;
            // 
            // lblFormulaType
            // 
            this.lblFormulaType.Location = new Point(28, 261);
            this.lblFormulaType.Name = "lblFormulaType";
            this.lblFormulaType.Size = new Size(81, 14);
            this.lblFormulaType.TabIndex = 25;
            this.lblFormulaType.Text = "lblFormulaType";
            this.lblFormulaType.Visible = false;
            // 
            // rgEnable
            // 
            this.rgEnable.Location = new Point(166, 87);
            this.rgEnable.Name = "rgEnable";
            this.rgEnable.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "Yes"),
                new RadioGroupItem(null, "No")});
            this.rgEnable.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.rgEnable.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rgEnable.Size = new Size(253, 24);
            this.rgEnable.TabIndex = 26;
            // 
            // lblEnable
            // 
            this.lblEnable.Location = new Point(28, 93);
            this.lblEnable.Name = "lblEnable";
            this.lblEnable.Size = new Size(36, 14);
            this.lblEnable.TabIndex = 27;
            this.lblEnable.Text = "Enable";
            // 
            // mEdit_Remarks
            // 
            this.mEdit_Remarks.Location = new Point(166, 160);
            this.mEdit_Remarks.Name = "mEdit_Remarks";
            this.mEdit_Remarks.Properties.Appearance.BackColor = Color.White;
            this.mEdit_Remarks.Properties.Appearance.Options.UseBackColor = true;
            this.mEdit_Remarks.Properties.MaxLength = 150;
            this.mEdit_Remarks.Size = new Size(253, 80);
            this.mEdit_Remarks.TabIndex = 41;
            this.mEdit_Remarks.UseOptimizedRendering = true;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new Point(28, 163);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new Size(56, 14);
            this.lblRemarks.TabIndex = 40;
            this.lblRemarks.Text = "lblRemarks";
            // 
            // btnCalc
            // 
            this.btnCalc.BackgroundImage = Properties.Resources.btnCalculateM;
            this.btnCalc.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnCalc.FlatAppearance.BorderSize = 0;
            this.btnCalc.FlatStyle = FlatStyle.Popup;
            this.btnCalc.Location = new Point(437, 120);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new Size(23, 25);
            this.btnCalc.TabIndex = 50;
            this.btnCalc.UseVisualStyleBackColor = false;
            this.btnCalc.Click += new EventHandler(this.btnCalc_Click);
            // 
            // labExpression
            // 
            this.labExpression.Location = new Point(28, 126);
            this.labExpression.Name = "labExpression";
            this.labExpression.Size = new Size(57, 14);
            this.labExpression.TabIndex = 51;
            this.labExpression.Text = "Expression";
            // 
            // FormulaModule
            // 
            this.Appearance.BackColor = Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.labExpression);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.mEdit_Remarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.rgEnable);
            this.Controls.Add(this.lblEnable);
            this.Controls.Add(this.rgFormulaType);
            this.Controls.Add(this.lblFormulaType);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labCStar1);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.rgPaymentType);
            this.Controls.Add(this.lblPaymentType);
            this.Controls.Add(this.txtFormula);
            this.Controls.Add(this.labCStar);
            this.DoubleBuffered = true;
            this.Name = "FormulaModule";
            this.Size = new Size(800, 550);
            this.Load += new EventHandler(this.FormulaModule_Load);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            ((ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((ISupportInitialize)(this.rgPaymentType.Properties)).EndInit();
            ((ISupportInitialize)(this.txtFormula.Properties)).EndInit();
            ((ISupportInitialize)(this.rgFormulaType.Properties)).EndInit();
            ((ISupportInitialize)(this.rgEnable.Properties)).EndInit();
            ((ISupportInitialize)(this.mEdit_Remarks.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
