namespace BelviFen
{
    partial class FrmLogin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.txtPassword2 = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.edtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblForgetPwd = new System.Windows.Forms.Label();
            this.pnlBottomBordor = new System.Windows.Forms.Panel();
            this.pnlRightBordor = new System.Windows.Forms.Panel();
            this.pnlTopBordor = new System.Windows.Forms.Panel();
            this.pnlLeftBordor = new System.Windows.Forms.Panel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.picMin = new DevExpress.XtraEditors.PictureEdit();
            this.picLogo = new DevExpress.XtraEditors.PictureEdit();
            this.picClose = new DevExpress.XtraEditors.PictureEdit();
            this.picLoginUser = new DevExpress.XtraEditors.PictureEdit();
            this.picPassword = new DevExpress.XtraEditors.PictureEdit();
            this.chkRemeber = new DevExpress.XtraEditors.CheckEdit();
            this.picPassword2 = new DevExpress.XtraEditors.PictureEdit();
            this.picEmail = new DevExpress.XtraEditors.PictureEdit();
            this.btnLogin = new BelviFen.LorriNo.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).BeginInit();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoginUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemeber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPassword2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPassword2
            // 
            this.txtPassword2.EnterMoveNextControl = true;
            this.txtPassword2.Location = new System.Drawing.Point(110, 154);
            this.txtPassword2.Name = "txtPassword2";
            this.txtPassword2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPassword2.Properties.Appearance.ForeColor = System.Drawing.Color.LightGray;
            this.txtPassword2.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassword2.Properties.Appearance.Options.UseForeColor = true;
            this.txtPassword2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPassword2.Size = new System.Drawing.Size(149, 18);
            this.txtPassword2.TabIndex = 13;
            this.txtPassword2.Enter += new System.EventHandler(this.textEdit1_Properties_Enter);
            this.txtPassword2.Leave += new System.EventHandler(this.txtPassword2_Leave);
            // 
            // txtPassword
            // 
            this.txtPassword.EnterMoveNextControl = true;
            this.txtPassword.Location = new System.Drawing.Point(110, 117);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPassword.Properties.Appearance.ForeColor = System.Drawing.Color.LightGray;
            this.txtPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassword.Properties.Appearance.Options.UseForeColor = true;
            this.txtPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPassword.Properties.MaxLength = 32;
            this.txtPassword.Size = new System.Drawing.Size(149, 18);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.ToolTip = "Password";
            this.txtPassword.Enter += new System.EventHandler(this.txtPassword_Properties_Enter);
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            this.txtPassword.Leave += new System.EventHandler(this.txtPassword_Leave);
            // 
            // txtUserName
            // 
            this.txtUserName.EnterMoveNextControl = true;
            this.txtUserName.Location = new System.Drawing.Point(110, 80);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtUserName.Properties.Appearance.ForeColor = System.Drawing.Color.LightGray;
            this.txtUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtUserName.Properties.Appearance.Options.UseForeColor = true;
            this.txtUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtUserName.Properties.MaxLength = 64;
            this.txtUserName.Size = new System.Drawing.Size(149, 18);
            this.txtUserName.TabIndex = 1;
            this.txtUserName.ToolTip = "User name";
            this.txtUserName.Enter += new System.EventHandler(this.txtUserName_Properties_Enter);
            this.txtUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserName_KeyDown);
            this.txtUserName.Leave += new System.EventHandler(this.txtUserName_Leave);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // edtEmail
            // 
            this.edtEmail.EnterMoveNextControl = true;
            this.edtEmail.Location = new System.Drawing.Point(110, 192);
            this.edtEmail.Name = "edtEmail";
            this.edtEmail.Properties.Appearance.ForeColor = System.Drawing.Color.LightGray;
            this.edtEmail.Properties.Appearance.Options.UseForeColor = true;
            this.edtEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.edtEmail.Size = new System.Drawing.Size(149, 18);
            this.edtEmail.TabIndex = 15;
            this.edtEmail.ToolTip = "Email";
            this.edtEmail.Enter += new System.EventHandler(this.edtEmail_Enter);
            this.edtEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtEmail_KeyDown);
            this.edtEmail.Leave += new System.EventHandler(this.edtEmail_Leave);
            // 
            // lblForgetPwd
            // 
            this.lblForgetPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblForgetPwd.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblForgetPwd.Location = new System.Drawing.Point(12, 256);
            this.lblForgetPwd.Name = "lblForgetPwd";
            this.lblForgetPwd.Size = new System.Drawing.Size(332, 20);
            this.lblForgetPwd.TabIndex = 6;
            this.lblForgetPwd.Text = "Forget password?";
            this.lblForgetPwd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblForgetPwd.Click += new System.EventHandler(this.label1_Click);
            // 
            // pnlBottomBordor
            // 
            this.pnlBottomBordor.BackColor = System.Drawing.Color.FromArgb(122, 193, 67);
            this.pnlBottomBordor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomBordor.Location = new System.Drawing.Point(1, 284);
            this.pnlBottomBordor.Name = "pnlBottomBordor";
            this.pnlBottomBordor.Size = new System.Drawing.Size(354, 1);
            this.pnlBottomBordor.TabIndex = 23;
            // 
            // pnlRightBordor
            // 
            this.pnlRightBordor.BackColor = System.Drawing.Color.FromArgb(122, 193, 67);
            this.pnlRightBordor.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRightBordor.Location = new System.Drawing.Point(355, 1);
            this.pnlRightBordor.Name = "pnlRightBordor";
            this.pnlRightBordor.Size = new System.Drawing.Size(1, 284);
            this.pnlRightBordor.TabIndex = 22;
            // 
            // pnlTopBordor
            // 
            this.pnlTopBordor.BackColor = System.Drawing.Color.FromArgb(122, 193, 67);
            this.pnlTopBordor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopBordor.Location = new System.Drawing.Point(1, 0);
            this.pnlTopBordor.Name = "pnlTopBordor";
            this.pnlTopBordor.Size = new System.Drawing.Size(355, 1);
            this.pnlTopBordor.TabIndex = 21;
            // 
            // pnlLeftBordor
            // 
            this.pnlLeftBordor.BackColor = System.Drawing.Color.FromArgb(122, 193, 67);
            this.pnlLeftBordor.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftBordor.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftBordor.Name = "pnlLeftBordor";
            this.pnlLeftBordor.Size = new System.Drawing.Size(1, 285);
            this.pnlLeftBordor.TabIndex = 20;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(122, 193, 67);
            this.pnlTitle.Controls.Add(this.picMin);
            this.pnlTitle.Controls.Add(this.picLogo);
            this.pnlTitle.Controls.Add(this.picClose);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(1, 1);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(354, 67);
            this.pnlTitle.TabIndex = 24;
            this.pnlTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDown);
            this.pnlTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
            this.pnlTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseUp);
            // 
            // picMin
            // 
            this.picMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMin.EditValue = global::BelviFen.Properties.Resources.Min;
            this.picMin.Location = new System.Drawing.Point(294, 3);
            this.picMin.Name = "picMin";
            this.picMin.Properties.AllowFocused = false;
            this.picMin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picMin.Properties.Appearance.Options.UseBackColor = true;
            this.picMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picMin.Properties.ShowMenu = false;
            this.picMin.Size = new System.Drawing.Size(20, 20);
            this.picMin.TabIndex = 8;
            this.picMin.Visible = false;
            this.picMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picMin_MouseClick);
            this.picMin.MouseEnter += new System.EventHandler(this.picMin_MouseEnter);
            this.picMin.MouseLeave += new System.EventHandler(this.picMin_MouseLeave);
            // 
            // picLogo
            // 
            this.picLogo.EditValue = global::BelviFen.Properties.Resources.ZKLogo;
            this.picLogo.Location = new System.Drawing.Point(99, 23);
            this.picLogo.Name = "picLogo";
            this.picLogo.Properties.AllowFocused = false;
            this.picLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.Properties.Appearance.Options.UseBackColor = true;
            this.picLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLogo.Properties.ShowMenu = false;
            this.picLogo.Size = new System.Drawing.Size(159, 25);
            this.picLogo.TabIndex = 7;
            this.picLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDown);
            this.picLogo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
            this.picLogo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseUp);
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.EditValue = global::BelviFen.Properties.Resources.Close;
            this.picClose.Location = new System.Drawing.Point(320, 0);
            this.picClose.Name = "picClose";
            this.picClose.Properties.AllowFocused = false;
            this.picClose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Properties.Appearance.Options.UseBackColor = true;
            this.picClose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picClose.Properties.ShowMenu = false;
            this.picClose.Size = new System.Drawing.Size(34, 32);
            this.picClose.TabIndex = 1;
            this.picClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseClick);
            this.picClose.MouseEnter += new System.EventHandler(this.picClose_MouseEnter);
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            // 
            // picLoginUser
            // 
            this.picLoginUser.EditValue = global::BelviFen.Properties.Resources.LoginUser;
            this.picLoginUser.Location = new System.Drawing.Point(77, 72);
            this.picLoginUser.Name = "picLoginUser";
            this.picLoginUser.Properties.AllowFocused = false;
            this.picLoginUser.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picLoginUser.Properties.Appearance.Options.UseBackColor = true;
            this.picLoginUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLoginUser.Properties.ShowMenu = false;
            this.picLoginUser.Size = new System.Drawing.Size(198, 32);
            this.picLoginUser.TabIndex = 0;
            // 
            // picPassword
            // 
            this.picPassword.EditValue = global::BelviFen.Properties.Resources.LoginPassword;
            this.picPassword.Location = new System.Drawing.Point(77, 110);
            this.picPassword.Name = "picPassword";
            this.picPassword.Properties.AllowFocused = false;
            this.picPassword.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picPassword.Properties.Appearance.Options.UseBackColor = true;
            this.picPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picPassword.Properties.ShowMenu = false;
            this.picPassword.Size = new System.Drawing.Size(198, 32);
            this.picPassword.TabIndex = 2;
            // 
            // chkRemeber
            // 
            this.chkRemeber.EnterMoveNextControl = true;
            this.chkRemeber.Location = new System.Drawing.Point(77, 151);
            this.chkRemeber.Name = "chkRemeber";
            this.chkRemeber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkRemeber.Properties.Appearance.Options.UseFont = true;
            this.chkRemeber.Properties.AutoWidth = true;
            this.chkRemeber.Properties.Caption = "Remenber me";
            this.chkRemeber.Size = new System.Drawing.Size(88, 19);
            this.chkRemeber.TabIndex = 4;
            // 
            // picPassword2
            // 
            this.picPassword2.EditValue = global::BelviFen.Properties.Resources.ConfirmPassword;
            this.picPassword2.Location = new System.Drawing.Point(77, 148);
            this.picPassword2.Name = "picPassword2";
            this.picPassword2.Properties.AllowFocused = false;
            this.picPassword2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picPassword2.Properties.Appearance.Options.UseBackColor = true;
            this.picPassword2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picPassword2.Properties.ShowMenu = false;
            this.picPassword2.Size = new System.Drawing.Size(198, 32);
            this.picPassword2.TabIndex = 25;
            // 
            // picEmail
            // 
            this.picEmail.EditValue = global::BelviFen.Properties.Resources.Email;
            this.picEmail.Location = new System.Drawing.Point(77, 186);
            this.picEmail.Name = "picEmail";
            this.picEmail.Properties.AllowFocused = false;
            this.picEmail.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEmail.Properties.Appearance.Options.UseBackColor = true;
            this.picEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEmail.Properties.ShowMenu = false;
            this.picEmail.Size = new System.Drawing.Size(198, 32);
            this.picEmail.TabIndex = 26;
            // 
            // btnLogin
            // 
            this.btnLogin.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Appearance.Options.UseBackColor = true;
            this.btnLogin.Appearance.Options.UseForeColor = true;
            this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLogin.Location = new System.Drawing.Point(110, 224);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(125, 25);
            this.btnLogin.TabIndex = 27;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // FrmLogin
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(356, 285);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.lblForgetPwd);
            this.Controls.Add(this.chkRemeber);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlBottomBordor);
            this.Controls.Add(this.pnlRightBordor);
            this.Controls.Add(this.pnlTopBordor);
            this.Controls.Add(this.pnlLeftBordor);
            this.Controls.Add(this.edtEmail);
            this.Controls.Add(this.txtPassword2);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.picLoginUser);
            this.Controls.Add(this.picPassword);
            this.Controls.Add(this.picPassword2);
            this.Controls.Add(this.picEmail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmLogin";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoginUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemeber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPassword2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmail.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtPassword2;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.TextEdit edtEmail;
        private System.Windows.Forms.Label lblForgetPwd;
        private System.Windows.Forms.Panel pnlBottomBordor;
        private System.Windows.Forms.Panel pnlRightBordor;
        private System.Windows.Forms.Panel pnlTopBordor;
        private System.Windows.Forms.Panel pnlLeftBordor;
        private System.Windows.Forms.Panel pnlTitle;
        private DevExpress.XtraEditors.PictureEdit picClose;
        private DevExpress.XtraEditors.PictureEdit picPassword;
        private DevExpress.XtraEditors.PictureEdit picLoginUser;
        private DevExpress.XtraEditors.PictureEdit picMin;
        private DevExpress.XtraEditors.PictureEdit picLogo;
        private DevExpress.XtraEditors.CheckEdit chkRemeber;
        private DevExpress.XtraEditors.PictureEdit picPassword2;
        private DevExpress.XtraEditors.PictureEdit picEmail;
        private BelviFen.LorriNo.SimpleButton btnLogin;
    }
}
