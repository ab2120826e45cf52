/*
 * Loads one statistic item, a paycode, into a form for editing and writes the form back through
 * StatisticItemBLL. LoadData or AppendNewData sets the working record and two baselines, the code
 * and the name. ValidateInputData checks for duplicates only when the code or name differs from
 * those baselines. Save copies the form into the record, which ChangedData uses for change
 * detection and SaveData uses before SaveNewData creates or updates it. A negative yearly limit is
 * shown as the No Limit check box, and two event handlers keep that box and the spin editor in
 * step.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.Entities.Attendance;
using BelviFen.UI.Base;
using BelviFen.Global.Utilities;
using BelviFen.UI.Interfaces;
using BelviFen.BLL.Attendance;
using DevExpress.XtraEditors.Controls;
using BelviFen.BLL.System;

namespace BelviFen.UI.Attendance
{
    public partial class PaycodeModule : ModuleBase,IActionBase,ICheckData, IAssign
    {
        /// <summary>
        /// Baseline code and name of the loaded or last saved record, so keeping its own code or
        /// name is not reported as a duplicate.
        /// </summary>
        private int oldCode = 0;
        private StatisticItem _paycode;
        /// <summary>
        /// Record shown before AppendNewData, reloaded when the new entry is cancelled through
        /// DeleteData(true).
        /// </summary>
        private StatisticItem historyPaycode;
        private StatisticItem clonePaycode;

        /// <summary>
        /// Fallback texts, replaced by resource strings in LoadText on load.
        /// </summary>
        private string shouldInput = "Must input a value";
        private string invalidValue = "Invalid Value";
        private string CodeRepeat = string.Empty;
        private string NameRepeat = string.Empty;
        private StatisticItemBLL paycodeBLL = new StatisticItemBLL();
        private string oldDesc = string.Empty;

        public PaycodeModule()
        {
            InitializeComponent();
        }

        private void PaycodeModule_Load(object sender, EventArgs e)
        {
            LoadText();
        }

        public override void LoadText()
        {
            shouldInput = crm.GetString("MsgShouldInput");
            CodeRepeat = crm.GetString("MsgCodeRepeat");
            invalidValue = crm.GetString("MsgInvalidValue");
            NameRepeat = crm.GetString("MsgNameRepeat");
        }

        #region implementing the ActionBase interface
        public bool LoadData(object obj)
        {
            CleanTextEditValue();

            if (obj == null)
                return false;

            // The screen edits its own copy: the change check writes the form into it, and a
            // change not saved on leaving the row stays out of the list's record.
            _paycode = SerializationHelper.DeepClone(obj) as StatisticItem;
            if (_paycode != null)
            {
                txtPaycode.Text = _paycode.item_code.ToString();
                // System items show item_Text and keep item_desc unchanged, because Save writes
                // the name only for new or custom items.
                txtPaycodeName.Text = _paycode.item_type == (int)StatisticItemType.system ? _paycode.item_Text : _paycode.item_desc;
                txtPaycodeExportCode.Text = _paycode.export_code;
                edtSign.Text = _paycode.sign;
                oldCode = _paycode.item_code;
                oldDesc = _paycode.item_desc;

                //系统自定义的(item_type == 0), 不允许编辑更改,且不允许删除
                CCurrentRecord.AllowDelete = _paycode.item_type != (int)StatisticItemType.system;
                txtPaycode.Enabled = _paycode.item_type != (int)StatisticItemType.system;
                txtPaycodeName.Enabled = _paycode.item_type != (int)StatisticItemType.system;

                //光标位于第一个编辑框, 用于处理系统类型,执行delete时,仍然停留在第一个输入框时,不报错
                if (_paycode.item_type == (int)StatisticItemType.system)
                    txtPaycodeExportCode.Focus();
                else
                    txtPaycodeName.Focus();


                // Setting Checked first can fire chkBoxNoLimit_CheckedChanged, which resets the
                // value to -1 or 0, so the stored limit must be assigned after it.
                chkBoxNoLimit.Checked = (_paycode.yearlyLimit < 0);
                spinEditYearlyLimit.EditValue = _paycode.yearlyLimit;
                // The limit panel is hidden for Normal mode items.
                pnlLimit.Visible = (_paycode.item_Mode != (int)StatisticMode.Normal);

                // True only for items that may be edited, i.e. not system items.
                return _paycode.item_type != (int)StatisticItemType.system;
            }
            
            XtraMessageBoxHelper.Error(crm.GetString("PaycodeNotExist"));
            return true;
        }

        public bool AppendNewData()
        {
            // Kept so a cancelled append can return to the previous record.
            historyPaycode = _paycode;
            _paycode = new StatisticItem();

            CleanTextEditValue();
            SetDefaultData();

            int intMaxCode = paycodeBLL.GetMaxCode();

            // Suggested codes never fall below 51: a maximum of 12 gives 51, while a maximum of 70
            // gives 70.
            if (intMaxCode <= 50)
                intMaxCode = 51;

            txtPaycode.Text = intMaxCode.ToString();
            txtPaycodeName.Focus();

            // With empty baselines, the duplicate checks run against any code other than 0 and any
            // entered name.
            oldCode = 0;
            oldDesc = string.Empty;
            return true;
        }

        private void SetDefaultData()
        {
            txtPaycode.Enabled = true;
            txtPaycodeName.Enabled = true;
        }

        private bool Save()
        {
            // A record is made if none is loaded, so the form can still be written into.
            if (_paycode == null)
                _paycode = new StatisticItem();

            if (ValidateInputData())
            {                
                // Fields are written only after validation passes, which makes Convert.ToInt32
                // safe from format errors here.
                _paycode.item_code = Convert.ToInt32(txtPaycode.Text);

                if (_paycode.id.Equals(0) || _paycode.item_type == (int)StatisticItemType.custom)
                {
                    _paycode.item_desc = txtPaycodeName.Text;
                }

                _paycode.export_code = txtPaycodeExportCode.Text;
                _paycode.sign = edtSign.Text;
                // With No Limit ticked the spin value is -1, so the stored negative limit marks an
                // unlimited item.
                _paycode.yearlyLimit = this.spinEditYearlyLimit.Value;
                return true;
            }
            return false;
        }

        public object SaveData(out bool isNew)
        {
            isNew = false;
            if (Save())
            {
                // Returns null when validation or the database call fails.
                return this.SaveNewData(out isNew);
            }

            return null;
        }

        public bool DeleteByActionMethod {
            get;
            set;
        }

        /// <summary>
        /// Always returns false; with cancel it reloads the remembered record, or with none clears
        /// the record and blocks deletion.
        /// </summary>
        public bool DeleteData(bool cancel = false)
        {
            bool success = false;
            CleanTextEditValue();

            if (cancel)
            {
                if (historyPaycode != null)
                {
                    LoadData(historyPaycode);
                    return success;
                }
                _paycode = null;
                CCurrentRecord.AllowDelete = false;
            }

            return success;
        }

        #endregion

        private void CleanTextEditValue()
        {
            errorProvider.Clear();

            txtPaycode.Text = string.Empty;
            txtPaycodeName.Text = string.Empty;
            txtPaycodeExportCode.Text = string.Empty;
            edtSign.Text = string.Empty;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, so at most one error icon is shown.
        /// </summary>
        private bool ValidateInputData()
        {
            errorProvider.Clear();

            if (txtPaycode.Text.Trim() == string.Empty)
            {
                errorProvider.SetError(txtPaycode, shouldInput);
                return false;
            }

            if (txtPaycodeName.Text.Trim() == string.Empty)
            {
                errorProvider.SetError(txtPaycodeName, shouldInput);
                return false;
            }

            // Pasted text bypasses Number_KeyPress, so the format is checked again here.
            if (!RegexMatch.IsCardnumber(txtPaycode.Text.Trim()))
            {
                errorProvider.SetError(txtPaycode, invalidValue);
                return false;
            }

            // The database lookup runs only when the code differs from the baseline.
            if (oldCode != Convert.ToInt32(txtPaycode.Text.Trim()))
                if (paycodeBLL.GetPaycodeByCode(Convert.ToInt32(txtPaycode.Text.Trim())) != null)
                {
                    errorProvider.SetError(txtPaycode, CodeRepeat);
                    return false;
                }

            if (oldDesc != txtPaycodeName.Text.Trim())
                if (paycodeBLL.IsNameExist(txtPaycodeName.Text.Trim(), _paycode.id))
                {
                    errorProvider.SetError(txtPaycodeName, NameRepeat);
                    return false;
                }

            return true;
        }

        private void Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows the digits, backspace (8) and Enter (13); any other key is replaced with the
            // null character so it is not typed.
            if ((e.KeyChar != '0') && (e.KeyChar != '1') && (e.KeyChar != '2') && (e.KeyChar != '3') && 
                (e.KeyChar != '4') && (e.KeyChar != '5') && (e.KeyChar != '6') && (e.KeyChar != '7') && 
                (e.KeyChar != '8') && (e.KeyChar != '9') && (e.KeyChar != Convert.ToChar(8)) && (e.KeyChar != Convert.ToChar(13)))
            {
                e.KeyChar = Convert.ToChar(0);
            }
        }

        #region "ICheckData implementing"
        public bool ChangedData(out bool valid)
        {
            valid = true;

            if (_paycode == null)
                return false;

            // Snapshot taken before Save writes the form into the record, giving the comparison a
            // before and after.
            clonePaycode = SerializationHelper.DeepClone(_paycode) as StatisticItem;

            if (Save())
            {
                if (clonePaycode.Equals(_paycode))
                    return false;
            }
            else
            {
                // Reports a change with valid set to false, so the caller sees unsaved input that
                // fails validation.
                valid = false;
            }
            return true;
        }
        #endregion


        #region Implementing new save data
        public object SaveNewData(out bool isNew)
        {
            isNew = false;

            // An id of 0 means the record has not been stored yet, so it is created as a custom
            // item; otherwise it is updated.
            if(_paycode.id.Equals(0))
            {
                isNew = true;

                //自定义类型
                _paycode.item_type = (int)StatisticItemType.custom;
                if (paycodeBLL.CreatePaycode(_paycode) == BelviFen.Global.Core.ErrorCode.Success)
                {
                        // Moving the baselines to the saved values stops the next validation from
                        // reporting the record's own code or name as a duplicate.
                        oldCode = _paycode.item_code;
                        oldDesc = _paycode.item_desc;

                        LogBLL.CreateLog("Paycode", "Create", string.Format(crm.GetString("logAddPaycode"), _paycode.item_desc));
                    return _paycode;
                }
            }
            else
            {
                if (paycodeBLL.UpdatePaycode(_paycode) == BelviFen.Global.Core.ErrorCode.Success)
                {
                        oldCode = _paycode.item_code;
                        oldDesc = _paycode.item_desc;

                        LogBLL.CreateLog("Paycode", "Update", string.Format(crm.GetString("logUpdatePaycode"), _paycode.item_desc));
                    return _paycode;
                }
            }
            // Reached on a failed create or update; isNew stays true after a failed create.
            return null;
        }
        #endregion

        #region
        public void Assign()
        {
            // Only stored records in Exception mode open the assignment dialog.
            if (_paycode != null && _paycode.id > 0 && _paycode.item_Mode == (int)StatisticMode.Exception)
            {
                new PaycodeAssign().ShowDialog(_paycode);
            }
        }
        #endregion

        private void chkBoxNoLimit_CheckedChanged(object sender, EventArgs e)
        {
            // The editor is disabled before the value changes, so spinEditYearlyLimit_ValueChanged
            // ignores the -1 written here.
            spinEditYearlyLimit.Enabled = !chkBoxNoLimit.Checked;
            spinEditYearlyLimit.EditValue = chkBoxNoLimit.Checked ? -1 : 0;
        }

        private void spinEditYearlyLimit_ValueChanged(object sender, EventArgs e)
        {
            // Spinning below zero, for example from 0 to -1, ticks No Limit, which then disables
            // the editor and sets -1.
            if (spinEditYearlyLimit.Enabled && spinEditYearlyLimit.Value < 0)
                chkBoxNoLimit.Checked = true;
        }

    }
}
