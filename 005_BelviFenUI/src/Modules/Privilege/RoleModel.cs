/*
 * Edits one role: its name, its remark and the privileges it grants, chosen through check boxes
 * that RoleModel_Load builds from the menu and privilege list. Each menu row gets a check box
 * named "ckb_" plus its MenuFlag, followed by one check box per privilege named with the privilege
 * name appended after another underscore. LoadData uses those names to tick the role's stored
 * privileges, and SaveData reads back every ticked privilege box. currentRole holds the role being
 * edited and historyRole the one shown before AppendNewData, so that DeleteData can back out of an
 * unsaved new role.
 */
#region Using DLL

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using BelviFen.BLL.System;
using BelviFen.UI.Interfaces;
using DevExpress.XtraEditors.Controls;

#endregion

namespace BelviFen.UI.Modules.Privilege
{

    /// <summary>
    /// Its IActionBase members are the entry points for new, load, save and delete. The check boxes
    /// they read only exist after the Load event has run.
    /// </summary>
    public class RoleModel : BaseModule, IActionBase
    {
        #region Current Object
        /// <summary>
        /// 当前操作的对象
        /// </summary>
        BelviFen.Entities.System.Role currentRole;

        /// <summary>
        /// Set only by AppendNewData. ResetData clears it, so it survives only while the new role
        /// stays unsaved and no other record is loaded.
        /// </summary>
        private BelviFen.Entities.System.Role historyRole; //used to saving history record
        #endregion

        #region Designer Fields

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tab_Role;
        private DevExpress.XtraTab.XtraTabPage tabPage_Role;
        private System.Windows.Forms.Label lblPrivilage;
        private DevExpress.XtraEditors.TextEdit txt_RoleName;
        private System.Windows.Forms.Label lblRoleName;
        private DevExpress.XtraEditors.MemoEdit mEdit_Remark;
        private System.Windows.Forms.Label lblRemark;
        private DevExpress.XtraEditors.XtraScrollableControl Panel_PrivilegeDetails;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;

        #endregion

        #region Constructor

        /// <summary>
        /// 构造方法
        /// </summary>
        public RoleModel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 重置相关数据
        /// </summary>
        private void ResetData()
        {
            // Only the exact CheckBox type is unchecked. Unchecking a menu box also fires
            // ckb_CheckedChanged, which unchecks its privilege boxes again.
            txt_RoleName.Text = string.Empty;            
            mEdit_Remark.Text = string.Empty;
            historyRole = null;
            foreach (Control ctl in Panel_PrivilegeDetails.Controls)
            {
                if (ctl.GetType() == typeof(CheckBox))
                {
                    CheckBox ckb = ctl as CheckBox;
                    if (ckb.Checked)
                    {
                        ckb.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// 去除所有错误提示信息
        /// </summary>
        private void RemoveError()
        {
            dxValidationProvider1.RemoveControlError(txt_RoleName);
            dxErrorProvider1.ClearErrors();
        }


        #endregion

        #region IActionBase 接口的成员

        /// <summary>
        /// 新增记录时调用。
        /// </summary>
        /// <returns></returns>
        public bool AppendNewData()
        {
            //清空原有权限设置
            ResetData();
            // ResetData has just nulled historyRole, so it is set again here after the reset.
            // Otherwise DeleteData could not return to the previous role.
            if (currentRole != null)
            {
                historyRole = currentRole;
            }

            // The new role has id 0. SaveData and DeleteData both treat id 0 as not yet stored.
            currentRole = new BelviFen.Entities.System.Role();

            RemoveError();
            txt_RoleName.Focus();
            return true;
        }

        /// <summary>
        /// 保存新增的记录
        /// </summary>
        /// <returns></returns>
        public bool SaveNewData()
        {
            // Does no work and always reports success. Saving goes through SaveData.
            return true;
        }

        /// <summary>
        /// 保存数据时调用。
        /// </summary>
        /// <returns></returns>
        public object SaveData(out bool isNew)
        {
            // The validation provider runs in manual mode, so the IsNotBlank rule on the name is
            // checked only here.
            bool validationResult = this.dxValidationProvider1.Validate();
            bool ret = false;
            // The trimmed name is used for the duplicate lookup.
            string roleName = txt_RoleName.Text.Trim();
            // Worked out before currentRole may be replaced below. A null role or id 0 counts as
            // new even if the save then fails.
            isNew = currentRole == null || currentRole.id.Equals(0);
            if (validationResult)
            {
                RoleBLL roleBll = new RoleBLL();

                if (currentRole == null)
                {
                    currentRole = new BelviFen.Entities.System.Role();
                }

                // The untrimmed text is stored, while the duplicate check below compares the
                // trimmed text.
                currentRole.role_name = txt_RoleName.Text;               
                currentRole.remark = mEdit_Remark.Text;
                currentRole.role_rightsList = new List<BelviFen.Entities.System.Privilege>();
                foreach (Control ctl in Panel_PrivilegeDetails.Controls)
                {
                    if (ctl.GetType() == typeof(CheckBox))
                    {
                        CheckBox ckb = ctl as CheckBox;
                        // Menu boxes carry a Menu in Tag, so this cast yields null for them. Only
                        // privilege boxes end up in role_rightsList.
                        BelviFen.Entities.System.Privilege privilege = ckb.Tag as BelviFen.Entities.System.Privilege;
                        if (ckb.Checked && privilege != null)
                        {
                            currentRole.role_rightsList.Add(privilege);
                        }
                    }
                }


                {
                    if (currentRole.id.Equals(0))
                    {
                        // A duplicate is an exact, case-sensitive match on role_name. No create is
                        // attempted then, ret stays false and the caller gets null.
                        if (roleBll.GetMainFields().Exists(r => r.role_name == roleName))
                        {
                            dxErrorProvider1.SetError(txt_RoleName, crm.GetString("RoleModel_NameRepeat", ""), ErrorType.Critical);
                        }
                        else
                        {
                            // A create counts as successful when CreateRole returns a non-null
                            // result.
                            ret = roleBll.CreateRole(currentRole) != null;
                        }
                    }
                    else
                    {
                        ret = roleBll.UpdateRole(currentRole);
                    }
                }

            }
            // Returns the saved role on success. Returns null when validation fails, the name is
            // taken, or the store call fails.
            return ret ? currentRole : null;
        }


        /// <summary>
        /// 删除数据时调用。
        /// </summary>
        /// <returns></returns>
        public bool DeleteData(bool cancel = false)
        {
            bool ret = false;

            if (currentRole != null)
            {
                // An unsaved new role is never deleted. It is discarded, and the method returns
                // false.
                if (currentRole.id.Equals(0))
                {
                    if (historyRole != null)
                    {
                        // LoadData points currentRole back to the earlier role and sets
                        // AllowDelete for it.
                        LoadData(historyRole);
                    }
                    else
                    {
                        // With no earlier role there is nothing left to delete, so the delete
                        // action is disabled.
                        CCurrentRecord.AllowDelete = false;
                        currentRole = null;
                        ResetData();
                    }
                }
                else
                {
                    // Only a stored role reaches the data layer. On failure currentRole and the
                    // form are left unchanged.
                    if (BelviFen.DAL.Base.NHibernateDaoHelper.DeleteEntity(currentRole))
                    {
                        ret = true;
                        currentRole = null;
                        ResetData();
                    }
                }
            }
            return ret;
        }


        /// <summary>
        /// 加载数据时调用。
        /// </summary>
        /// <returns></returns>
        public bool LoadData(object model)
        {
            RemoveError();
            // ResetData also clears historyRole, so a role loaded here cannot be backed out to the
            // one before it.
            ResetData();
            bool allowDelete = true;
            // A model that is not a Role leaves currentRole null and the form empty, with deletion
            // allowed.
            currentRole = model as BelviFen.Entities.System.Role;

            if (currentRole != null)
            {
                txt_RoleName.Text = currentRole.role_name;             
                mEdit_Remark.Text = currentRole.remark;

                // The rights list is taken from a fresh fetch of all roles, matched by id, not
                // from the passed object.
                List<BelviFen.Entities.System.Role> roles = new RoleBLL().GetAll().FindAll(r => r.id == currentRole.id);
                if (roles.Count > 0)
                {
                    int count = roles[0].role_rightsList.Count;
                    for (int i = 0, j = count; i < j; i++)
                    {
                        // The name is built with the same pattern RoleModel_Load uses for
                        // privilege boxes. A privilege with no matching box on the panel is
                        // skipped.
                        Control[] ctl = Panel_PrivilegeDetails.Controls.Find(
                            string.Format("{0}_{1}_{2}", "ckb", roles[0].role_rightsList[i].menu.MenuFlag, roles[0].role_rightsList[i].privilege_name),
                            false);
                        if (ctl.Length > 0)
                        {
                            CheckBox ckb = ctl[0] as CheckBox;
                            // Privilege boxes have no CheckedChanged handler, so this ticks only
                            // the one box. The menu box stays unchecked.
                            ckb.CheckState = CheckState.Checked;
                        }
                    }
                }
                allowDelete = !currentRole.id.Equals(1);
            }
            txt_RoleName.Focus();
            CCurrentRecord.AllowDelete = allowDelete;//第一个为超级管理员，屏蔽删除和编辑功能！
            return allowDelete;
        }

        /// <summary>
        /// 初始化语言文件
        /// </summary>
        private void InitLanguage()
        {
            lblPrivilage.Text = crm.GetString("lblPrivilage_Text", "");
            lblRemark.Text = crm.GetString("lblRemark_Text", "");
            lblRoleName.Text = crm.GetString("lblRoleName_Text", "");
        }

        #endregion


        /// <summary>
        /// 加载菜单权限
        /// </summary>
        private void RoleModel_Load(object sender, EventArgs e)
        {
            // The validation rule is attached before the provider is switched to manual mode.
            InitValidationRules();
            
            xtraTabControl1.Width = 540;
            xtraTabPage1.Width = 540;
            InitLanguage();
            dxValidationProvider1.ValidationMode = ValidationMode.Manual;
            dxValidationProvider1.SetIconAlignment(txt_RoleName, ErrorIconAlignment.MiddleRight);

            // Each menu carries its privilegeList. A menu with no privileges gets no row, and k
            // does not advance for it.
            IList<BelviFen.Entities.System.Menu> checkboxLists = MenuBLL.GetMenuPrivilegeDetail();

            int k = 0;
            for (int i = 0, j = checkboxLists.Count; i < j; i++)
            {
                int fcount = checkboxLists[i].privilegeList.Count;
                if (fcount > 0)
                {
                    CheckBox checkbox = new CheckBox();
                    checkbox.Text = crm.GetString(checkboxLists[i].MenuFlag, "");
                    checkbox.Tag = checkboxLists[i];
                    // k counts the rows that were drawn. For k = 1 the menu box sits at (10, 50),
                    // and its third privilege (x = 2) at (270, 70).
                    checkbox.Location = new Point(10, 10 + 40 * k);
                    checkbox.Name = "ckb_" + checkboxLists[i].MenuFlag;
                    checkbox.Width = 180;
                    checkbox.AutoSize = true;
                    Panel_PrivilegeDetails.Controls.Add(checkbox);
                    // Only menu boxes get this handler, so ticking a privilege box never changes
                    // its menu box.
                    checkbox.CheckedChanged += new EventHandler(ckb_CheckedChanged);

                    for (int x = 0, y = fcount; x < y; x++)
                    {
                        CheckBox item = new CheckBox();
                        item.Width = 80;
                        item.AutoSize = true;
                        item.Text = crm.GetString(string.Format("pv_{0}",checkboxLists[i].privilegeList[x].privilege_name), "");
                        item.Tag = checkboxLists[i].privilegeList[x];
                        item.Location = new Point(30 + 120 * x, 30 + 40 * k);
                        item.Name = "ckb_" + checkboxLists[i].MenuFlag + "_" + checkboxLists[i].privilegeList[x].privilege_name;
                        Panel_PrivilegeDetails.Controls.Add(item);
                    }

                    k++;
                }
            }
        }

        /// <summary>
        /// 一级菜单选项选择事件
        /// 将该菜单项下的二级权限制项设为全选(或全不选)
        /// </summary>
        private void ckb_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ckb = sender as CheckBox;
            // Generated names use underscores, so any name without a hyphen gives a count of 1.
            int count = ckb.Name.Split(new char[] { '-' }).Length;
            if (count == 1)//如果为一级菜单，则将该菜单相关权限项设为选中
            {
                //查找各分支权限选项: every operation of the menu
                foreach (Control item in Panel_PrivilegeDetails.Controls)
                {
                    // Each control whose name starts with the menu box name plus an underscore
                    // takes the menu box's state. Ticking the menu box ticks all its privileges,
                    // and unticking it clears them.
                    if (item.Name.StartsWith(ckb.Name + "_"))
                    {
                        SetControlCheckedState(new[] { item }, ckb.Checked);
                    }
                }
            }

        }

        /// <summary>
        /// 设置checkbox选中状态
        /// </summary>
        /// <param name="ctls"></param>
        /// <param name="state"></param>
        private void SetControlCheckedState(Control[] ctls, bool state)
        {
            // Only the first control in the array is changed, and it is assumed to be a CheckBox.
            if (ctls.Length > 0)
            {
                CheckBox ckb = ctls[0] as CheckBox;
                ckb.Checked = state;
            }
        }

        /// <summary>
        /// 输入验证规则初始化
        /// </summary>
        private  void InitValidationRules()
        {
            ConditionValidationRule validNotEmpty = new ConditionValidationRule();
            // IsNotBlank rejects an empty name and one made only of spaces.
            validNotEmpty.ConditionOperator = ConditionOperator.IsNotBlank;
            validNotEmpty.ErrorText = crm.GetString("MsgShouldInput", "");
            dxValidationProvider1.SetValidationRule(txt_RoleName, validNotEmpty);
        }

        public bool ChangedData()
        {
            // Always reports that nothing has changed.
            return false;
        }

        #region Designer

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns both providers, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the fixed name and remark fields and the scrollable panel that RoleModel_Load
        /// fills with check boxes. The Load handler is attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Role = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage_Role = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.Panel_PrivilegeDetails = new DevExpress.XtraEditors.XtraScrollableControl();
            this.mEdit_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txt_RoleName = new DevExpress.XtraEditors.TextEdit();
            this.lblRoleName = new System.Windows.Forms.Label();
            this.lblPrivilage = new System.Windows.Forms.Label();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Role)).BeginInit();
            this.tab_Role.SuspendLayout();
            this.tabPage_Role.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mEdit_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RoleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_Role
            // 
            this.tab_Role.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tab_Role.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tab_Role.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Role.Location = new System.Drawing.Point(0, 0);
            this.tab_Role.Name = "tab_Role";
            this.tab_Role.PaintStyleName = "PropertyView";
            this.tab_Role.SelectedTabPage = this.tabPage_Role;
            this.tab_Role.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tab_Role.Size = new System.Drawing.Size(750, 508);
            this.tab_Role.TabIndex = 0;
            this.tab_Role.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage_Role});
            // 
            // tabPage_Role
            // 
            this.tabPage_Role.Controls.Add(this.xtraTabControl1);
            this.tabPage_Role.Controls.Add(this.mEdit_Remark);
            this.tabPage_Role.Controls.Add(this.lblRemark);
            this.tabPage_Role.Controls.Add(this.txt_RoleName);
            this.tabPage_Role.Controls.Add(this.lblRoleName);
            this.tabPage_Role.Controls.Add(this.lblPrivilage);
            this.tabPage_Role.Name = "tabPage_Role";
            this.tabPage_Role.Size = new System.Drawing.Size(750, 508);
            this.tabPage_Role.Text = "Role";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(170, 123);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(535, 338);
            this.xtraTabControl1.TabIndex = 41;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.Panel_PrivilegeDetails);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(529, 332);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // Panel_PrivilegeDetails
            // 
            this.Panel_PrivilegeDetails.AllowDrop = true;
            this.Panel_PrivilegeDetails.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Panel_PrivilegeDetails.Appearance.Options.UseBackColor = true;
            this.Panel_PrivilegeDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_PrivilegeDetails.Location = new System.Drawing.Point(0, 0);
            this.Panel_PrivilegeDetails.Name = "Panel_PrivilegeDetails";
            this.Panel_PrivilegeDetails.Size = new System.Drawing.Size(529, 332);
            this.Panel_PrivilegeDetails.TabIndex = 40;
            // 
            // mEdit_Remark
            // 
            this.mEdit_Remark.Location = new System.Drawing.Point(170, 43);
            this.mEdit_Remark.Name = "mEdit_Remark";
            this.mEdit_Remark.Properties.MaxLength = 64;
            this.mEdit_Remark.Size = new System.Drawing.Size(290, 74);
            this.mEdit_Remark.TabIndex = 38;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(19, 45);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(47, 14);
            this.lblRemark.TabIndex = 37;
            this.lblRemark.Text = "Remark";
            // 
            // txt_RoleName
            // 
            this.txt_RoleName.Location = new System.Drawing.Point(170, 17);
            this.txt_RoleName.Name = "txt_RoleName";
            this.txt_RoleName.Properties.MaxLength = 64;
            this.txt_RoleName.Size = new System.Drawing.Size(290, 20);
            this.txt_RoleName.TabIndex = 36;
            // 
            // lblRoleName
            // 
            this.lblRoleName.AutoSize = true;
            this.lblRoleName.Location = new System.Drawing.Point(19, 20);
            this.lblRoleName.Name = "lblRoleName";
            this.lblRoleName.Size = new System.Drawing.Size(64, 14);
            this.lblRoleName.TabIndex = 35;
            this.lblRoleName.Text = "Role name";
            // 
            // lblPrivilage
            // 
            this.lblPrivilage.Location = new System.Drawing.Point(19, 121);
            this.lblPrivilage.Name = "lblPrivilage";
            this.lblPrivilage.Size = new System.Drawing.Size(146, 49);
            this.lblPrivilage.TabIndex = 34;
            this.lblPrivilage.Text = "Set Privilege";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // RoleModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tab_Role);
            this.Name = "RoleModel";
            this.Size = new System.Drawing.Size(750, 508);
            this.Load += new System.EventHandler(this.RoleModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Role)).EndInit();
            this.tab_Role.ResumeLayout(false);
            this.tabPage_Role.ResumeLayout(false);
            this.tabPage_Role.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mEdit_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RoleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
