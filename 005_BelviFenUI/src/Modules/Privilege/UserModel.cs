using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BelviFen.DomainModel.Entities;
using BelviFen.Language;
using BelviFen.UI.Modules._Base;
using BelviFen.UI.Utility;
using SysUser = BelviFen.DAL.DLL.Security.User;
using SysRole = BelviFen.DAL.DLL.Security.Role;
using DevExpress.XtraEditors.DXErrorProvider;
using BelviFen.DAL.DLL;
using System.Collections;

namespace BelviFen.UI.Modules.Privilege
{
    public partial class UserModel : BaseModule, IActionBase
    {
        private User currentUser;
        private User historyUser;
        private BindingList<Role> roleList;
        public UserModel()
        {
            InitializeComponent();
        }
        //恢复默认条件值
        private void ResetData()
        {
            txt_UserName.Text = string.Empty;
            txt_Password.Text = string.Empty;
            mEdit_Remark.Text = string.Empty;
            chkList_Role.UnCheckAll();

            historyUser = null;
        }

        //移掉错误提示
        private void RemoveError()
        {
            dxValidationProvider1.RemoveControlError(txt_UserName);
            dxValidationProvider1.RemoveControlError(txt_Password);
            dxErrorProvider1.ClearErrors();
        }

        /*************************
         * 接口方法
         * ***********************/
        public bool AppendNewData()
        {
            //恢复默认条件值
            ResetData();

            if (currentUser != null)
            {
                historyUser = currentUser;
            }

            currentUser = new User();
            
            RemoveError();

            txt_UserName.Focus();
            return true;
        }

        public bool SaveNewData()
        {
            return true;
        }

        public bool SaveData(out string userName)
        {
            bool retVal = dxValidationProvider1.Validate();

            bool success = false;
            userName = txt_UserName.Text.Trim();

            if (retVal)
            {
                SysUser _dal = new SysUser();

                if (currentUser == null)
                {
                    currentUser = new User();
                }
                currentUser.username = txt_UserName.Text;
                currentUser.user_pwd = txt_Password.Text;
                currentUser.remark = mEdit_Remark.Text;

                if (currentUser.roleList != null)
                {
                    currentUser.roleList.Clear();
                }
                else
                {
                    currentUser.roleList = new List<Role>(); 
                }
                for (int n = 0; chkList_Role.GetItem(n) != null; n++)
                {
                    if (CheckState.Checked.Equals(chkList_Role.GetItemCheckState(n)))
                    {
                        Role r = chkList_Role.GetItem(n) as Role;
                        currentUser.roleList.Add(r);
                    }
                }

                if (currentUser.id.Equals(0))
                {
                    IList<User> list = _dal.GetModelByUsername(txt_UserName.Text);
                    if (list.Count > 0)
                    {
                        dxErrorProvider1.SetError(txt_UserName, crm.GetString("UserModel_NameRepeat"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    }
                    else
                    {
                        success = _dal.Create(currentUser);
                    }
                }
                else
                {
                    success = _dal.Update(currentUser);
                }
            }

            return success;
        }

        public bool DeleteData()
        {
            bool success = false;

            SysUser _dal = new SysUser();

            if (currentUser != null)
            {
                if (currentUser.id.Equals(0))
                {
                    //删除的时候，当新加按钮没有按下时。加载上一个数据
                    if (historyUser != null)
                    {
                        LoadData(historyUser);
                    }
                    else
                    {//就为历史数据
                        CCurrentRecord.AllowDelete = false;
                        currentUser = null;
                        ResetData();
                    }
                }
                else
                {
                    if (_dal.Delete(currentUser))
                    {
                        success = true;

                        ResetData();
                    }
                }
            }

            return success;
        }

        public bool LoadData(object model)
        {
            RemoveError();

            currentUser = model as User;
            if (currentUser != null)
            {
                txt_UserName.Text = currentUser.username;
                txt_Password.Text = currentUser.user_pwd;
                mEdit_Remark.Text = currentUser.remark;

                SelectedRole();
            }

            txt_UserName.Focus();
            CCurrentRecord.AllowDelete = true;

            return true;
        }

        private void SelectedRole()
        {
            chkList_Role.UnCheckAll();

            if (currentUser.roleList != null)
            {
                for (int n = 0; n < currentUser.roleList.Count; n++)
                {
                    for (int m = 0; chkList_Role.GetItem(m) != null; m++)
                    {
                        int roleId = currentUser.roleList[n].id;
                        object obj=chkList_Role.GetItemValue(m);
                        if (roleId.Equals(obj))
                        {
                            chkList_Role.SetItemCheckState(m, CheckState.Checked);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 初始化界面语言
        /// </summary>
        private void InitLanguage()
        {
            lblPassword.Text = crm.GetString("lblPassword_Text");
            lblRemark.Text = crm.GetString("lblRemark_Text");
            lblRole.Text = crm.GetString("lblRole_Text");
            lblUserName.Text = crm.GetString("lblUserName_Text");
        }

        private void UserModel_Load(object sender, System.EventArgs e)
        {
            //初始化语言
            InitLanguage();

            //数据验证初始化
            InitValidationRules();
            dxValidationProvider1.ValidationMode = ValidationMode.Manual;
            dxValidationProvider1.SetIconAlignment(txt_UserName, ErrorIconAlignment.MiddleRight);
            dxValidationProvider1.SetIconAlignment(txt_Password, ErrorIconAlignment.MiddleRight);


            SysRole roleDao = new SysRole();
            roleList = new BindingList<Role>(roleDao.FindAll());

            chkList_Role.DataSource = roleList;
            chkList_Role.DisplayMember = "role_name";
            chkList_Role.ValueMember = "id";
        }


        private void InitValidationRules()
        {
            ConditionValidationRule noEmptyValidationRule = new ConditionValidationRule();
            noEmptyValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
            noEmptyValidationRule.ErrorText = crm.GetString("MsgShouldInput");

            //用户名
            dxValidationProvider1.SetValidationRule(txt_UserName, noEmptyValidationRule);
            //密码
            dxValidationProvider1.SetValidationRule(txt_Password, noEmptyValidationRule);
        }


        /// <summary>
        /// 数据是否有改变
        /// </summary>
        /// <returns></returns>
        public bool ChangedData() 
        {
            return false;
        }
    }
}
