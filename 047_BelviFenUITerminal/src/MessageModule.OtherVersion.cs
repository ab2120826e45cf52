/*
 * Screen for a short message: loads a Message through LoadData, shows its recipients and type, and
 * saves or deletes it through messageManager. LoadData must run before InitData or SetDefaultData,
 * because those read message.Emps. Picking recipients goes through btnSelectEmp_Click into
 * MsgReciverList, which lists the chosen employees and sets the title for one, several or no
 * recipients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;

namespace BelviFen.UI.Terminal
{
    /// <summary>
    /// 短信模块操作界面 
    /// </summary>
    public partial class MessageModule : ModuleBase, IActionBase, ICheckData
    { 
        /// <summary>
        /// 短信模块操作界面构造函数
        /// </summary>
        public MessageModule()
        {
            InitializeComponent(); 
        }
        /// <summary>
        /// 加载界面，初始化界面数据
        /// </summary>
        private void MessageModule_Load(object sender, EventArgs e)  
        {
            this.Text = "SMS";
        }
        /// <summary>
        /// DateTime型控件设置日期格式
        /// </summary>
        private void SetDTControlDateFormat()
        { 
        }
        /// <summary>
        /// 重新加载界面语言
        /// </summary>
        public void ReloadLanguage()
        { 
            this.PostMessageToControl(this.groupBox, -1);
            this.PostMessageToControl(lbltipcontent, 4);
            this.PostMessageToControl(lblTerminal, 2);
            this.PostMessageToControl(groupBox1, 65);
            this.PostMessageToControl(lblMsgType, 2);
            this.PostMessageToControl(lblMessageCode, 46);
            this.PostMessageToControl(lblEffectiveDate, 66);
        }
        /// <summary>
        /// 初始化界面数据
        /// </summary>
        private void InitData()
        {
            // Fills cmbMessageType with every entry from MessageType.GetTypeList before the
            // default data and event handlers are set up.
            foreach (MessageType messageType in MessageType.GetTypeList())
            {
                this.PostMessageToControl(messageType, cmbMessageType, -1);
            }


            this.SetDefaultData();
            
            ( this.clcMessageType).SelectedIndexChanged += new System.EventHandler(this.cmbMessageType_SelectedIndexChanged);
            ( this.gridVEmployeeList).Click += new System.EventHandler(this.btnSelectEmp_Click);
            // Selects the first message type once the list has been filled.
            this.cmbMessageType.SelectedIndex = 0;
        }

        /// <summary>
        /// 追加新数据
        /// </summary>
        public bool AppendNewData()
        { 
            return true;
        }
        /// <summary>
        /// 设置界面默认数据
        /// </summary>
        private void SetDefaultData()
        {
            List<Employee> list = null;

            list = this.employeeManager.GetDataSource<Employee>().ToList();

            // The first predicate is true for employees whose id is not in message.Emps, and the
            // second for those whose id is. Both need a non-null message.
            this.InitData<Employee>(this.clcEmployeeList, list, delegate(Employee Employee)
            {
                if (this.message.Emps.Where(a => a.id == Employee.id).Count() == 0)
                {
                    return true;
                }
                return false;
            }, delegate(Employee Employee)
            {
                if (this.message.Emps.Where(a => a.id == Employee.id).Count() > 0)
                {
                    return true;
                }
                return false;
            });
        }
        /// <summary>
        /// 将界面数据写入短信实体
        /// </summary>
        private void LoadMessage2Entity()
        {
            // Returns early for a new record, so a new record's ValidMinute is not written here.
            if (this.IsNewRecord)
            {
                return;
            }
            if (this.conditionDuration == 8)
            {
                // int.Parse throws FormatException if cmbValidMinitue holds anything but an
                // integer.
                this.message.ValidMinute = int.Parse(this.cmbValidMinitue.Text);
            }
        }
        /// <summary>
        /// 加载类型
        /// </summary>
        public void LoadZone()
        { 
        }
        /// <summary>
        /// 加载短信
        /// </summary>
        public bool LoadData(object entity)
        {
            if (entity != null && entity.GetType().Equals(typeof(Message)))
            {
                this.message = (Message) entity;
                return true;
            }
            return true;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private bool Save()
        {
            return true;
        }
        /// <summary>
        /// 保存表中实体数据
        /// </summary>
        /// <param name="message">表示Message类</param>
        private bool SaveMessageEntity(Message message)
        {
            return true;
        }
        /// <summary>
        /// 保存到数据库
        /// </summary>
        /// <param name="message">表示Message类</param>
        private bool SaveDataToDB(Message message)
        {
            return true;
        }
        /// <summary>
        /// 保存-表示保存类型和是否为新记录的变量
        /// </summary>
        /// <param name="isNew">表示是否为新记录</param>
        public object SaveData(out bool isNew)
        {
            isNew = false;
            // Same rule as LoadMessage2Entity, but applied whether or not the record is new.
            if (this.conditionDuration == 8)
            {
                this.message.ValidMinute = new int?(int.Parse(this.cmbValidMinitue.Text));
            }
            if (!this.Save())
            {
                return null;
            }
            // isNew stays false when Save fails. On success it reports isNewRecord, and the result
            // is the Message with the highest Id read back from messageManager.
            isNew = this.isNewRecord;
            return this.messageManager.GetLastEntityBy<Message>("Id");
        }
        /// <summary>
        /// 保存新记录-表示保存类型和是否为新记录的变量
        /// </summary>
        /// <param name="isNew">表示是否为新记录</param>
        public object SaveNewData(out bool isNew)
        {
            isNew = false;
            return null;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="cancel">表示是否为取消操作，默认为否</param>
        public bool DeleteData(bool cancel = false)
        {
            // The cancel argument is not read; the loaded message is passed to the manager in
            // every case.
            return this.messageManager.Delete(this.message);
        }

#region private methods

        private void ClearTextEditValue()
        {
            // The employee picker is set to show and describe employees by ZKName and to identify
            // them by id.
            uCCheckEmployeeList.DesColumn = "ZKName";
            uCCheckEmployeeList.SelectColumn = "id";
            uCCheckEmployeeList.DisplayColumn = "ZKName";
            uCCheckEmployeeList.DesShowColumn = "ZKName";

            txtSubject.Text = string.Empty;
            txtContent.Text = string.Empty;
            txtMessageCode.Text = string.Empty;
        }
        /// <summary>
        /// 验证输入是否正确
        /// </summary>
        private bool ValidateInputData()
        {
            return true;
        }

#endregion
        /// <summary>
        /// 选择员工
        /// </summary>
        private void btnSelectEmp_Click(object sender, EventArgs e)
        {
            try
            {
                this.IsNewRecord = true;
                // Each selected value is cast with as, so a value that is not an Employee becomes
                // null in the list.
                List<Employee> empList = uCCheckEmployeeList.SelectedValues.Select(a => a as Employee).ToList();

                this.MsgReciverList(empList);
               
            }
            catch
            {
            }
        }

        /// <summary>
        /// One employee: their name is added as a grid row and the title names them. No employees:
        /// the title reads as all employees and the picker is reset with true. Several: a generic
        /// title is shown and the picker is reset with false.
        /// </summary>
        private void MsgReciverList(List<Employee> empList)
        {
            if (empList.Count == 1)
            {
                string text = empList[0].ZKName;
                // A missing name or the literal "undefined" is replaced by the id, so an employee
                // with id 5 shows as "ID[5]".
                if (text == null || text.Equals("undefined"))
                {
                    text = "ID[" + empList[0].id.ToString() + "]";
                }
                this.gridVEmployeeList.Rows.Add(new object[]
				{
					text
				});
                this.lblTitle.Text = this.PostMessage(54, AtendConstant.String_MessageSend_SingleEmployee, -1) + " : " + text;
                this.ResetEmployeeSelectControl(false);
            }
            else
            {
                if (empList.Count == 0)
                {
                    this.lblTitle.Text = this.PostMessage(55, AtendConstant.String_MessageSend_AllEmployee, -1);
                    this.ResetEmployeeSelectControl(true);
                }
                else
                {
                    this.lblTitle.Text = this.PostMessage(AtendConstant.String_MessageSend_SelectedEmployee, -1);
                    this.ResetEmployeeSelectControl(false);
                }
            }
        }

        private void cmbMessageType_SelectedIndexChanged(object sender, EventArgs e) 
        {
        }

        private void txtMessageCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and Enter always pass. Any other key outside '0' to '9' is marked handled,
            // so typing puts only digits into the message code.
            if (e.KeyChar != '\b' && e.KeyChar != '\r')
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }
    }    
}
