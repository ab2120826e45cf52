/*
 * Edits one User record (user name, password, remark and a checklist of roles) and is driven by
 * its host through the IActionBase calls. AppendNewData starts a blank record, LoadData fills the
 * editors from an existing User, SaveData validates the input and writes it through UserBLL, and
 * DeleteData removes a stored record or backs out of an unsaved one. currentUser is the record
 * being edited, and historyUser keeps the one shown before a new record was started.
 * UserModel_Load must run first, because it binds the role checklist that SaveData and
 * SelectedRole read.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BelviFen.BLL.System;
using BelviFen.Entities.System;
using BelviFen.Global.Core;
using BelviFen.UI.Interfaces;
using DevExpress.XtraEditors.DXErrorProvider;

namespace BelviFen.UI.Modules.Privilege
{
    public partial class UserModel : BaseModule, IActionBase
    {
        private User currentUser;
        /// <summary>
        /// Previous record, kept so that deleting an unsaved new record can reload it; ResetData
        /// clears it.
        /// </summary>
        private User historyUser;
        /// <summary>
        /// Data source of chkList_Role, filled once in UserModel_Load.
        /// </summary>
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

            // Clearing this here means a caller that wants to keep a history record must assign it
            // after calling ResetData.
            historyUser = null;
        }

        //移掉错误提示
        private void RemoveError()
        {
            dxValidationProvider1.RemoveControlError(txt_UserName);
            dxValidationProvider1.RemoveControlError(txt_Password);
            // The duplicate-name error from SaveData lives in dxErrorProvider1, separate from the
            // blank-field errors above.
            dxErrorProvider1.ClearErrors();
        }

        /*************************
         * 接口方法
         * ***********************/
        public bool AppendNewData()
        {
            //恢复默认条件值
            ResetData();

            // This runs after ResetData, which has just set historyUser to null, so the record
            // shown before survives as history.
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

        public object SaveData(out bool isNew)
        {
            // Validation mode is Manual, so the not-blank rules for user name and password are
            // checked only by this call.
            bool retVal = dxValidationProvider1.Validate();

            bool success = false;
            // isNew is worked out before currentUser may be created below, so a null record counts
            // as new.
            isNew = currentUser == null || currentUser.id.Equals(0);

            if (retVal)
            {
                UserBLL _dal = new UserBLL();

                if (currentUser == null)
                {
                    currentUser = new User();
                }
                currentUser.UserName = txt_UserName.Text;
                currentUser.Password = txt_Password.Text;
                currentUser.remark = mEdit_Remark.Text;

                if (currentUser.roleList != null)
                {
                    currentUser.roleList.Clear();
                }
                else
                {
                    currentUser.roleList = new List<Role>(); 
                }
                // Walks the items until GetItem returns null. For example, with three roles of
                // which items 0 and 2 are checked, roleList receives those two Role objects.
                for (int n = 0; chkList_Role.GetItem(n) != null; n++)
                {
                    if (CheckState.Checked.Equals(chkList_Role.GetItemCheckState(n)))
                    {
                        Role r = chkList_Role.GetItem(n) as Role;
                        currentUser.roleList.Add(r);
                    }
                }

                // A record whose id equals 0 has not been stored yet, so the duplicate-name check
                // runs only on create.
                if (currentUser.id.Equals(0))
                {
                    if (_dal.GetUserByName(currentUser.username) != null)
                    {
                        // On a duplicate name, success stays false and the method returns null.
                        dxErrorProvider1.SetError(txt_UserName, crm.GetString("UserModel_NameRepeat"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    }
                    else
                    {
                        success = _dal.CreateUser(currentUser) == ErrorCode.Success;
                    }
                }
                else
                {
                    success = _dal.UpdateUser(currentUser) == ErrorCode.Success;
                }
            }

            // Returns null when validation fails, when the name is a duplicate, or when the BLL
            // does not return ErrorCode.Success.
            return success ? currentUser : null;
        }

        public bool DeleteData(bool cancel = false)
        {
            bool success = false;

            if (currentUser != null)
            {
                // An unsaved record is only discarded and nothing is deleted, so the method
                // returns false on this branch.
                if (currentUser.id.Equals(0))
                {
                    //删除的时候，当新加按钮没有按下时。加载上一个数据
                    if (historyUser != null)
                    {
                        LoadData(historyUser);
                    }
                    else
                    {//就为历史数据
                        // With no earlier record to return to, deleting is turned off and the form
                        // is blanked.
                        CCurrentRecord.AllowDelete = false;
                        currentUser = null;
                        ResetData();
                    }
                }
                else
                {
                    if (new UserBLL().DeleteUser(currentUser) == ErrorCode.Success)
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

            // A model that is not a User leaves currentUser null and the editors unchanged, but
            // delete is still enabled below.
            currentUser = model as User;
            if (currentUser != null)
            {
                txt_UserName.Text = currentUser.UserName;
                txt_Password.Text = currentUser.Password;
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
                        // The boxed int is compared with the item value taken from the "id"
                        // ValueMember. For example, with roles 1, 2 and 5 listed, a user holding
                        // role 5 gets item 2 checked.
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


            // The BindingList wraps the list from GetMainFields.
            roleList = new BindingList<Role>(new RoleBLL().GetMainFields());

            chkList_Role.DataSource = roleList;
            // These strings must match Role property names, and SelectedRole relies on the "id"
            // value.
            chkList_Role.DisplayMember = "role_name";
            chkList_Role.ValueMember = "id";
        }


        private void InitValidationRules()
        {
            // One rule object is shared by both editors, so both show the same error text.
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
