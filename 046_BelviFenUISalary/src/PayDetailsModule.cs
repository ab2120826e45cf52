/*
 * A user control for editing an employee's payment details, which are kept on the employee's first
 * salary record. LoadData clears the fields, fetches the employee again by id and fills the fields
 * from that record. Save appends a new bank name to Banks.txt and copies the fields back onto the
 * record. SaveData then stores the record through UpdateEmployee, but only for an employee with a
 * nonzero id. ChangedData runs Save itself and compares the result against a snapshot, so checking
 * for changes already updates the employee and may write the bank file.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;
using BelviFen.Entities.HR;
using BelviFen.BLL.HR;
using BelviFen.BLL.Salary;
using BelviFen.Entities.Salary;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Salary
{
	public partial class PayDetailsModule : ModuleBase, IActionBase, ICheckData
	{
        /// <summary>
        /// The employee being edited. LoadData sets it to null for a null entity or an unknown id,
        /// and while it is null Save, ChangedData and SaveNewData do nothing.
        /// </summary>
        private Employee _employee = null;
        private EmployeeBLL empBLL;
        /// <summary>
        /// Comma-separated bank names, each followed by a comma once Load has run, e.g. "A,B,".
        /// Both init and GetBankItems depend on that trailing comma.
        /// </summary>
        string ALLBanks = string.Empty;
        /// <summary>
        /// Set in the Load handler, and SaveBankItems writes to it.
        /// </summary>
        string BankListFileName = string.Empty;

        public PayDetailsModule()
		{
			InitializeComponent();
            empBLL = new EmployeeBLL();
        }
        /// <summary>
		/// Reload Language String
		/// </summary>
		public void ReloadLanguage()
		{
            // The three items follow the designer order: Bank Transfer, Cheque/DD and Cash.
            rgPaymentType.Properties.Items[0].Description = crm.GetString("PaymentType0", "");
            rgPaymentType.Properties.Items[1].Description = crm.GetString("PaymentType1", "");
            rgPaymentType.Properties.Items[2].Description = crm.GetString("PaymentType2", "");
        }

        #region Form Load and Misc Functions
        /// <summary>
        /// Rebuilds the bank list from ALLBanks. For "A,B," the split gives "A", "B" and "", and
        /// the empty part is skipped. The list is empty until the Load handler has read the file.
        /// </summary>
        private void init()
        {
            cmbBank.Properties.Items.Clear();
            string[] lists = ALLBanks.Split(',');
            for (int i = 0; i < lists.Length; i++)
            {
                if (!string.IsNullOrEmpty(lists[i].Trim()))
                {
                    cmbBank.Properties.Items.Add(lists[i]);
                }
            }
        }
        private void clearEmployeeSalaryInfo()
        {
            rgPaymentType.SelectedIndex = 2; // Default to Cash
            cmbBank.SelectedIndex = -1;
            edtESICNumber.Text = string.Empty;
            edtPANCardNumber.Text = string.Empty;
            edtBankACNumber.Text = string.Empty;
            edtIFSCCode.Text = string.Empty;
            edtPFNumber.Text = string.Empty;
            edtPFScheme.Text = string.Empty;
            edtAdahaarNumber.Text = string.Empty;
        }
        /// <summary>
        /// Uses only the first salary record. With no record it does nothing, so the cleared
        /// defaults stay, with Cash selected.
        /// </summary>
        private void loadEmployeeSalaryInfo()
        {
            if (_employee.empSalaryInfo.Count > 0)
            {
                EmpSalaryInfo empSalaryInfo = _employee.empSalaryInfo.FirstOrDefault();
                rgPaymentType.SelectedIndex = empSalaryInfo.paymentType;
                // Setting Text rather than SelectedIndex shows a stored bank even when Banks.txt
                // does not list it.
                cmbBank.Text = empSalaryInfo.bank;
                edtESICNumber.Text = empSalaryInfo.ESICNumber;
                edtPANCardNumber.Text = empSalaryInfo.PANCardNumber;
                edtBankACNumber.Text = empSalaryInfo.BankACNumber;
                edtIFSCCode.Text = empSalaryInfo.IFSECode;
                edtPFNumber.Text = empSalaryInfo.PFNumber;
                edtPFScheme.Text = empSalaryInfo.PFScheme;
                edtAdahaarNumber.Text = empSalaryInfo.AadhaarNumber;
            }
        }
        #endregion

        #region IActionBase 成员

        /// <summary>
        /// 对数据的加载进行重写
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool LoadData(object entity)
        {
            // Both steps run before the null check, so the fields are blank even when no employee
            // is loaded.
            init();
            clearEmployeeSalaryInfo();
            if (entity == null) { _employee = null; return false; }
            int personID = (entity as Employee).id;
            // The employee is fetched again by id instead of using the passed object, which only
            // supplies the id.
            _employee = empBLL.GetEmployeeByID(personID);
            if (_employee != null)
            {
                // Salary records are fetched separately and replace whatever list the fetched
                // employee carried.
                _employee.empSalaryInfo = empBLL.getEmployeeSalaryInfo(_employee.id);
                loadEmployeeSalaryInfo();
                CCurrentRecord.AllowDelete = true; // 允许删除
                return true;
            }
            else
            {
                XtraMessageBoxHelper.Error(crm.GetString("EmployeeNotExist", ""));
                return false;
            }
        }


        /// <summary>
        /// 添加新的数据
        /// </summary>
        /// <returns>返回是否添加成功:成功返回true,失败返回false</returns>
        public bool AppendNewData()
        {
            return true;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="cancel">验证是否删除</param>
        /// <returns>删除成功返回true,否则返回false</returns>
        public bool DeleteData(bool cancel = false)
        {
            clearEmployeeSalaryInfo();
            return false;
        }

        /// <summary>
        /// Copies the field values onto the employee's first salary record in place, or onto a new
        /// one added to a saved employee without one. For an unsaved employee (id 0), a new record
        /// linked to the employee is used.
        /// </summary>
        private void saveEmployeeSalaryInfo()
        {
            EmpSalaryInfo empSalaryInfo = new EmpSalaryInfo();
            if (_employee.id.Equals(0))
            {
                empSalaryInfo = new EmpSalaryInfo();
                empSalaryInfo.employee = _employee;
            }
            else
            {
                if (_employee.empSalaryInfo.Count > 0)
                    empSalaryInfo = _employee.empSalaryInfo.FirstOrDefault();
                else
                {
                    // the employee's first record, saved with the employee
                    empSalaryInfo.employee = _employee;
                    _employee.empSalaryInfo.Add(empSalaryInfo);
                }
            }

            // This stores the radio index, 0 to 2 in designer order, so ReloadLanguage must keep
            // the item order unchanged.
            empSalaryInfo.paymentType = rgPaymentType.SelectedIndex;
            empSalaryInfo.bank = cmbBank.Text;
            empSalaryInfo.ESICNumber = edtESICNumber.Text;
            empSalaryInfo.PANCardNumber = edtPANCardNumber.Text;
            empSalaryInfo.BankACNumber = edtBankACNumber.Text;
            empSalaryInfo.IFSECode = edtIFSCCode.Text;
            empSalaryInfo.PFNumber = edtPFNumber.Text;
            empSalaryInfo.PFScheme = edtPFScheme.Text;
            empSalaryInfo.AadhaarNumber = edtAdahaarNumber.Text;
        }
        /// <summary>
        /// Returns ALLBanks with the combo text and a comma appended when no part matches it
        /// exactly, case-sensitively. For "A,B," and "C" it returns "A,B,C,". Empty text matches
        /// the empty last part, so nothing is added.
        /// </summary>
        private string GetBankItems()
        {
            string items = this.ALLBanks;
            string line = this.cmbBank.Text;
            string[] its = items.Split(",".ToCharArray());
            bool isExists = false;
            foreach (string it in its)
            {
                if (String.Equals(line, it))
                {
                    isExists = true;
                }
            }
            if (!isExists)
            {
                items = items + line + ",";
            }
            return items;
        }
        /// <summary>
        /// Writes the file only when the list grew, with one name per line because each comma
        /// becomes a line break. The combo items refresh only on the next init.
        /// </summary>
        private void SaveBankItems()
        {
            string newItems = this.GetBankItems();
            if (String.Equals(newItems, this.ALLBanks))
            {
                return;
            }
            this.ALLBanks = newItems;

            FileHelper.WriteTxtFile(this.BankListFileName, newItems.Replace(",", "\r\n"), 1);
        }

        /// <summary>
        /// Returns false only when no employee is loaded. Otherwise it updates the bank list first
        /// and then the salary record.
        /// </summary>
        private bool Save()
        {
            if (this._employee == null)
            {
                return false;
            }
            this.SaveBankItems();
            this.saveEmployeeSalaryInfo();
            return true;
        }
        /// <summary>
        /// isNew stays false on every path. The result is the employee when it was stored and null
        /// otherwise.
        /// </summary>
        public object SaveData(out bool isNew)
        {
            isNew = false;
            if (Save())
            {
                return SaveNewData(out isNew);
            }
            return null;
        }

        #endregion

        #region ICheckData 成员

        /// <summary>
        /// Reports true when Save added a first salary record or changed the first one. Note that
        /// this check has side effects.
        /// </summary>
        public bool ChangedData(out bool valid)
        {
            valid = true;
            if (this._employee == null)
            {
                return false;
            }

            // The snapshot must be taken before Save, because Save edits the salary record of
            // _employee in place.
            Employee old_employee = SerializationHelper.DeepClone(_employee) as Employee;
            if (Save())
            {
                // A changed count means Save added the first salary record to a saved employee.
                if (old_employee.empSalaryInfo.Count != _employee.empSalaryInfo.Count)
                {
                    return true;
                }
                else if (old_employee.empSalaryInfo.Count > 0 && _employee.empSalaryInfo.Count > 0 
                    && !old_employee.empSalaryInfo.First().Equals(_employee.empSalaryInfo.First()))
                {
                    return true;
                }
            }
            else
            {
                valid = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only an employee that already has a nonzero id is updated. An unsaved employee gives
        /// null and is not stored here.
        /// </summary>
        public object SaveNewData(out bool isNew)
        {
            isNew = false;
            if (this._employee == null)
            {
                return null;
            }
            if (!_employee.id.Equals(0))
            {
                empBLL.UpdateEmployee(_employee, true);
                return _employee;
            }
            return null;
        }

        #endregion

        private void PayDetailsModule_Load(object sender, EventArgs e)
	    {   
	        // Resolves to Resources\Banks.txt under the application's startup folder.
	        this.BankListFileName = System.IO.Path.Combine(Application.StartupPath, "Resources", "Banks.txt");
	        this.ALLBanks = TextReader.getAllCountries(this.BankListFileName);
	        // the screen keeps a comma after each name ("A,B,"), as GetBankItems adds them
	        this.ALLBanks += this.ALLBanks.Length > 0 ? "," : string.Empty;
	        this.ReloadLanguage();
	        // This runs after ALLBanks is read, so the bank list is filled when the control first
	        // loads.
	        this.init();
	    }

        #region Event Handlers
        private void edtAdahaarNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Char.IsNumber(e.KeyChar) allows digits other than 0-9 
            //because it returns true for other numeric characters like 2,四,೫,七,೯
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)// 8 - BackSpace
                e.Handled = true;
        }
        #endregion
    }
}
