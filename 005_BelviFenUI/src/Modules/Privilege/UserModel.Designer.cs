namespace BelviFen.UI.Modules.Privilege
{
    partial class UserModel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblUserName = new System.Windows.Forms.Label();
            this.chkList_Role = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblRole = new System.Windows.Forms.Label();
            this.txt_UserName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Password = new DevExpress.XtraEditors.TextEdit();
            this.mEdit_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.tab_User = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage_User = new DevExpress.XtraTab.XtraTabPage();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chkList_Role)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEdit_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_User)).BeginInit();
            this.tab_User.SuspendLayout();
            this.tabPage_User.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(20, 20);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(65, 14);
            this.lblUserName.TabIndex = 18;
            this.lblUserName.Text = "User name";
            // 
            // chkList_Role
            // 
            this.chkList_Role.CheckOnClick = true;
            this.chkList_Role.Location = new System.Drawing.Point(168, 69);
            this.chkList_Role.Name = "chkList_Role";
            this.chkList_Role.Size = new System.Drawing.Size(290, 130);
            this.chkList_Role.TabIndex = 26;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(20, 207);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(47, 14);
            this.lblRemark.TabIndex = 20;
            this.lblRemark.Text = "Remark";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(20, 46);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(58, 14);
            this.lblPassword.TabIndex = 19;
            this.lblPassword.Text = "Password";
            // 
            // lblRole
            // 
            this.lblRole.AutoSize = true;
            this.lblRole.Location = new System.Drawing.Point(20, 69);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(30, 14);
            this.lblRole.TabIndex = 22;
            this.lblRole.Text = "Role";
            // 
            // txt_UserName
            // 
            this.txt_UserName.Location = new System.Drawing.Point(168, 17);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.Properties.MaxLength = 64;
            this.txt_UserName.Size = new System.Drawing.Size(290, 20);
            this.txt_UserName.TabIndex = 24;
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(168, 43);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Properties.MaxLength = 32;
            this.txt_Password.Properties.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(290, 20);
            this.txt_Password.TabIndex = 25;
            // 
            // mEdit_Remark
            // 
            this.mEdit_Remark.Location = new System.Drawing.Point(168, 205);
            this.mEdit_Remark.Name = "mEdit_Remark";
            this.mEdit_Remark.Properties.MaxLength = 64;
            this.mEdit_Remark.Size = new System.Drawing.Size(422, 96);
            this.mEdit_Remark.TabIndex = 27;
            // 
            // tab_User
            // 
            this.tab_User.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tab_User.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tab_User.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_User.Location = new System.Drawing.Point(0, 0);
            this.tab_User.Name = "tab_User";
            this.tab_User.PaintStyleName = "PropertyView";
            this.tab_User.SelectedTabPage = this.tabPage_User;
            this.tab_User.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tab_User.Size = new System.Drawing.Size(647, 463);
            this.tab_User.TabIndex = 27;
            this.tab_User.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage_User});
            // 
            // tabPage_User
            // 
            this.tabPage_User.Controls.Add(this.txt_Password);
            this.tabPage_User.Controls.Add(this.mEdit_Remark);
            this.tabPage_User.Controls.Add(this.lblPassword);
            this.tabPage_User.Controls.Add(this.lblRemark);
            this.tabPage_User.Controls.Add(this.txt_UserName);
            this.tabPage_User.Controls.Add(this.chkList_Role);
            this.tabPage_User.Controls.Add(this.lblRole);
            this.tabPage_User.Controls.Add(this.lblUserName);
            this.tabPage_User.Name = "tabPage_User";
            this.tabPage_User.Size = new System.Drawing.Size(647, 463);
            this.tabPage_User.Text = "User";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // UserModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tab_User);
            this.Name = "UserModel";
            this.Size = new System.Drawing.Size(647, 463);
            this.Load += new System.EventHandler(this.UserModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkList_Role)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEdit_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_User)).EndInit();
            this.tab_User.ResumeLayout(false);
            this.tabPage_User.ResumeLayout(false);
            this.tabPage_User.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblUserName;
        private DevExpress.XtraEditors.CheckedListBoxControl chkList_Role;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblRole;
        private DevExpress.XtraEditors.TextEdit txt_UserName;
        private DevExpress.XtraEditors.TextEdit txt_Password;
        private DevExpress.XtraEditors.MemoEdit mEdit_Remark;
        private DevExpress.XtraTab.XtraTabControl tab_User;
        private DevExpress.XtraTab.XtraTabPage tabPage_User;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
