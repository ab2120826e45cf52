/*
 * Lets a user view and edit one employee's payment details (payment type, bank name, bank account,
 * national id, agent id and agent account) and stores them through PayDetailBLL. LoadData takes an
 * Employee, clears the editors, fetches that employee's pay detail list and shows its first entry.
 * BindModel copies the editor values back onto that entity, creating one if none was loaded.
 * SaveDataToDB then updates the entity when it has an id or creates it otherwise. ChangedData
 * compares a deep clone taken before binding with the rebound entity to decide whether anything
 * needs saving. The fields _employee and _paydetail are shared by these methods, so LoadData must
 * set an employee before any save can bind.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using BelviFen.BLL.Payroll;
using BelviFen.Entities.HR;
using BelviFen.Entities.Payroll;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Interfaces;
using CCurrentRecord = BelviFen.UI.Base.CCurrentRecord;
using XtraMessageBoxHelper = BelviFen.UI.Base.XtraMessageBoxHelper;

namespace BelviFen.UI.Payroll
{
    /// <summary>
    /// 薪资明细
    /// </summary>
    public partial class PayDetailModule : BelviFen.UI.Base.ModuleBase, BelviFen.UI.Interfaces.IActionBase, BelviFen.UI.Interfaces.ICheckData
    {
        /// <summary>
        /// The record on screen; null when the employee has none or after AppendNewData, and its id
        /// decides between update and create when saving.
        /// </summary>
        private PayDetail _paydetail;
        private PayDetailBLL paydetailBLL;
        /// <summary>
        /// Set by LoadData; BindModel refuses to bind unless it is present with an id above zero.
        /// </summary>
        private Employee _employee;      

        /// <summary>
        /// 必须输入值提示框
        /// </summary>
        private string shouldInput = "Must input a value";

        /// <summary>
        /// 输入值无效提示框
        /// </summary>
        private string invalidValue = "Invalid Value";

        /// <summary>
        /// 构造函数
        /// </summary>
        public PayDetailModule()
        {
            InitializeComponent();
            // One business-layer instance serves every load, create, update and delete made by
            // this module.
            this.paydetailBLL = new PayDetailBLL();
        }

        
        #region override methods

        /// <summary>
        /// 加载要显示的字符串资源
        /// </summary>
        public override void LoadText()
        {
            this.shouldInput = crm.GetString("MsgShouldInput", "");
            this.invalidValue = crm.GetString("MsgInvalidValue", "");
            this.lblAgentAccount.Text = crm.GetString("lblAgentAccount.Text", "");
            this.lblAgentID.Text = crm.GetString("lblAgentID.Text", "");
            this.lblBankAccount.Text = crm.GetString("lblBankAccount.Text", "");
            this.lblBankName.Text = crm.GetString("lblBankName.Text", "");
            this.lblNationalID.Text = crm.GetString("lblNationalID.Text", "");
            this.lblPaymentType.Text = crm.GetString("lblPaymentType.Text", "");
            // The radio items are addressed by position, so this order must match the three items
            // added in the designer; the same index is what gets stored as payment_type.
            this.rdgPaymentType.Properties.Items[0].Description = crm.GetString("rdgPaymentType_BankTransf", "Bank Transfer");
            this.rdgPaymentType.Properties.Items[1].Description = crm.GetString("rdgPaymentType_Cheque_DD", "Cheque/DD");
            this.rdgPaymentType.Properties.Items[2].Description = crm.GetString("rdgPaymentType_Cash", "Cash");
        }

        /// <summary>
        /// 加载窗口
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件</param>
        private void PayDetailModule_Load(object sender, EventArgs e)
        {
            // Skips resource lookups while the control is hosted in the designer.
            if (!this.DesignMode)
            {
                LoadText();
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// 清除TextEdit的数据
        /// </summary>
        private void ClearTextEditValue()
        {
            this.txtAgentAccount.Text = string.Empty;
            this.txtAgentID.Text = string.Empty;
            this.txtBankAccount.Text = string.Empty;
            this.txtBankName.Text = string.Empty;
            this.txtNationalID.Text = string.Empty;
            // Index 0 is the reset state, which ChangedData treats as "nothing entered" when no
            // record is loaded.
            this.rdgPaymentType.SelectedIndex = 0;
        }

        /// <summary>
        /// 验证输入数据
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputData()
        {
            return true;
        }

        /// <summary>
        /// 绑定数据模型
        /// </summary>
        /// <returns></returns>
        private bool BindModel()
        {
            // The employee must already exist in storage (id above zero), because the pay detail
            // is linked to it; an employee with id 0 cannot be bound yet.
            if (_employee == null || _employee.id <= 0) return false;

            if (ValidateInputData())
            {
                if (null == _paydetail)
                {
                    // A fresh entity, which SaveDataToDB will create rather than update unless its
                    // id is above zero.
                    _paydetail = new PayDetail();
                }
                _paydetail.agent_accounts = this.txtAgentAccount.Text;
                _paydetail.agent_ids = this.txtAgentID.Text;
                _paydetail.bank_accounts = this.txtBankAccount.Text;
                // Only the bank name is trimmed; the digit-only fields are copied exactly as
                // typed.
                _paydetail.bank_name = this.txtBankName.Text.Trim();
                _paydetail.national_ids = this.txtNationalID.Text;
                // The radio index is stored directly, e.g. choosing "Cheque/DD" stores 1 and
                // LoadData later selects index 1 again.
                _paydetail.payment_type = (short)this.rdgPaymentType.SelectedIndex;
                _paydetail.employee = _employee;

                return true;
            }
            return false;
        }
        /// <summary>
        /// save data to DB
        /// </summary>
        /// <param name="pdetail"></param>
        /// <returns></returns>
        private bool SaveDataToDB(PayDetail pdetail)
        {
            var result = false;
            ErrorCode rst;
            // A null entity, a missing employee or an employee id of 0 skips the business layer
            // and yields ErrorCode.Error.
            if (null != pdetail && null != pdetail.employee && pdetail.employee.id > 0)
            {
                // An id above zero means the row already exists, so it is updated; otherwise a new
                // row is created.
                if (pdetail.id > 0)
                {
                    rst = paydetailBLL.UpdatePayDetail(pdetail);
                }
                else
                {
                    rst = paydetailBLL.CreatePayDetail(pdetail);
                }
            }
            else rst = ErrorCode.Error;

            // Any code other than Succeed is reported as a plain false, without telling the caller
            // why.
            if (rst == ErrorCode.Succeed)
            {
                result = true;
            }
            return result;
        }

        #endregion

        #region IActionBase 成员

        /// <summary>
        /// 判断数据是否发生变化
        /// </summary>
        /// <param name="valid">数据是否有效</param>
        /// <returns>数据是否发生变化</returns>
        public bool ChangedData(out bool valid)
        {
            valid = true;
            // With no record loaded the screen is compared with the empty state that
            // ClearTextEditValue leaves, so values typed after AppendNewData count as a change.
            if (null == _paydetail)
            {
                if (string.IsNullOrEmpty(this.txtAgentAccount.Text) && string.IsNullOrEmpty(this.txtAgentID.Text)
                    && string.IsNullOrEmpty(this.txtBankAccount.Text) && string.IsNullOrEmpty(this.txtBankName.Text)
                    && string.IsNullOrEmpty(this.txtNationalID.Text) && this.rdgPaymentType.SelectedIndex == 0)
                {
                    return false;
                }
                valid = BindModel();
                return true;
            }

            // The clone must be taken before BindModel, because binding overwrites the same
            // _paydetail instance; comparing after binding would always find the two equal.
            var oldEntity = SerializationHelper.DeepClone(_paydetail) as PayDetail;

            //valid displayed Data!
            bool bind = BindModel();
            if (bind)
            {
                // Whether edits count as a change is decided by PayDetail.Equals on the snapshot
                // and the rebound entity.
                if (oldEntity.Equals(_paydetail))
                {
                    //data haven't changed,need't save 
                    return false;
                }

            }
            else
            {
                // Binding failed, so the edits are reported as changed but invalid, letting the
                // caller refuse to save them.
                valid = false;
            }

            return true;
        }

        /// <summary>
        /// 保存新增数据
        /// </summary>
        /// <param name="isNew">是否新增数据</param>
        /// <returns>保存的数据</returns>
        public object SaveNewData(out bool isNew)
        {
            // isNew is always reported false; on success the saved record's employee is returned,
            // and null means binding or storing failed.
            isNew = false;
            if (BindModel() && SaveDataToDB(_paydetail))
            {
                XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed", ""));
                return _paydetail.employee;
            }

            return null;
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="isNew">是否新增数据</param>
        /// <returns>保存的数据</returns>
        public object SaveData(out bool isNew)
        {
            // Same path as SaveNewData: bind, store, show the success message and return the
            // employee, or null on failure.
            isNew = false;
            if (BindModel() && SaveDataToDB(_paydetail))
            {
                XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed", ""));
                return _paydetail.employee;
            }

            return null;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="emp"></param>
        public void SaveData(Employee emp)
        {

            // Only the pay details loaded for this employee (or for the new one, id 0) are saved.
            if (null != emp && emp.id > 0 && null != _employee && (_employee.id == 0 || _employee.id == emp.id))
            {
                _employee = emp;
                // The given employee replaces the one loaded (a new employee gets its id on save);
                // the result of the save is discarded.
                if (BindModel())
                {
                    SaveDataToDB(_paydetail);
                }
            }
        }

        /// <summary>
        /// 增加新数据
        /// </summary>
        /// <returns>如果成功返回true,否则返回false</returns>
        public bool AppendNewData()
        {
            // Dropping the loaded record makes the next save create a new row; the current
            // employee is kept so binding can still succeed.
            _paydetail = null;

            ClearTextEditValue();
            this.txtBankName.Focus();

            return true;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="cancel">撤销删除</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteData(bool cancel = false)
        {
            // The editors are cleared even when the delete is cancelled; a cancelled call returns
            // false without touching storage.
            ClearTextEditValue();
            if (!cancel)
            {
                // When nothing was stored yet (no record, or id not above zero) the delete counts
                // as successful without calling the business layer.
                var rst = _paydetail != null && _paydetail.id > 0 ? this.paydetailBLL.DeletePayDetail(_paydetail) : ErrorCode.Succeed;
                return rst == ErrorCode.Succeed;
            }
            return false;
        }
        /// <summary>
        /// 删除动作是否由工作窗体操作数据
        ///          设置为true，由工作窗体操作数据库
        ///          设置为false，需要后台操作数据库 
        /// </summary>
        public bool DeleteByActionMethod
        {
            // Always true, and the setter ignores its value, so the hosting window always performs
            // the delete through DeleteData.
            get { return true; }
            set { }
        }
        /// <summary>
        /// 导航条上的各个按钮被点击时触发加载数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool LoadData(object entity)
        {
            // Clearing first means a rejected entity leaves the editors blank rather than showing
            // the previous employee's values.
            ClearTextEditValue();
            if (null == entity || !(entity is Employee))
            {
                _paydetail = null;
                _employee = null;
                return false;
            }

            _employee = entity as Employee;
            if (null != _employee)
            {
                // Only the first record in the list is shown and edited; if the employee has two,
                // the second is never loaded or saved here.
                List<PayDetail> paydets = this.paydetailBLL.GetPayDetailByEmp(_employee.id);
                if (paydets != null && paydets.Count > 0)
                {
                    _paydetail = paydets[0];
                }
                else
                {
                    _paydetail = null;
                }

                if (null != _paydetail)
                {
                    this.txtAgentAccount.Text = _paydetail.agent_accounts;
                    this.txtAgentID.Text = _paydetail.agent_ids;
                    this.txtBankAccount.Text = _paydetail.bank_accounts;
                    this.txtBankName.Text = _paydetail.bank_name;
                    this.txtNationalID.Text = _paydetail.national_ids;
                    // The stored payment_type is used directly as the radio index, mirroring the
                    // cast in BindModel.
                    this.rdgPaymentType.SelectedIndex = _paydetail.payment_type;
                }
                // Deleting is enabled once any employee is loaded, even when no pay detail exists
                // for it.
                CCurrentRecord.AllowDelete = true;
                return true;
            }

            //获取人员数据失败
            XtraMessageBoxHelper.Error(crm.GetString("msgEmployeeNotExists", ""));
            return false;
        }

        #endregion

        #region IKeyPressEvents 成员

        /// <summary>
        /// 验证数据在KeyPress事件中
        /// </summary>
        /// <param name="e"></param>
        private static void ValidateKeyPress(KeyPressEventArgs e)
        {
            // Backspace (8), Enter (13) and Tab (9) pass through so editing and navigation keep
            // working.
            if (e.KeyChar != 8 && e.KeyChar != 13 && e.KeyChar != 9)
            {
                // Any other character outside '0' to '9', such as '-' or 'A', is marked handled
                // and never reaches the editor.
                if ('0' > e.KeyChar || '9' < e.KeyChar)
                {
                    e.Handled = true;
                }
            }
        }

        private void txtBankAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The bank account, national id, agent id and agent account editors all share this
            // same digit-only filter.
            ValidateKeyPress(e);
        }

        private void txtNationalID_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidateKeyPress(e);
        }

        private void txtAgentID_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidateKeyPress(e);
        }

        private void txtAgentAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidateKeyPress(e);
        }
        #endregion

    }
}
