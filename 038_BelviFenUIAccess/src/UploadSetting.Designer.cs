namespace BelviFen.UI.Access {
    partial class UploadSetting {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.GCUploadAccSettings = new DevExpress.XtraEditors.GroupControl();
            this.cbxHolidaySetting = new DevExpress.XtraEditors.CheckEdit();
            this.cbxUserPrivilege = new DevExpress.XtraEditors.CheckEdit();
            this.cbxUnlockCombination = new DevExpress.XtraEditors.CheckEdit();
            this.cbxAccGroup = new DevExpress.XtraEditors.CheckEdit();
            this.cbxTimeZone = new DevExpress.XtraEditors.CheckEdit();
            this.GCUploadUser = new DevExpress.XtraEditors.GroupControl();
            this.cbxFingerprint = new DevExpress.XtraEditors.CheckEdit();
            this.cbxUserInfo = new DevExpress.XtraEditors.CheckEdit();
            this.checkBtnSelectAll = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCUploadAccSettings)).BeginInit();
            this.GCUploadAccSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxHolidaySetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUserPrivilege.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUnlockCombination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAccGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTimeZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCUploadUser)).BeginInit();
            this.GCUploadUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFingerprint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUserInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBtnSelectAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.GCUploadAccSettings);
            this.panelControl1.Controls.Add(this.GCUploadUser);
            this.panelControl1.Location = new System.Drawing.Point(42, 60);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(337, 264);
            this.panelControl1.TabIndex = 0;
            // 
            // GCUploadAccSettings
            // 
            this.GCUploadAccSettings.Controls.Add(this.cbxHolidaySetting);
            this.GCUploadAccSettings.Controls.Add(this.cbxUserPrivilege);
            this.GCUploadAccSettings.Controls.Add(this.cbxUnlockCombination);
            this.GCUploadAccSettings.Controls.Add(this.cbxAccGroup);
            this.GCUploadAccSettings.Controls.Add(this.cbxTimeZone);
            this.GCUploadAccSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCUploadAccSettings.Location = new System.Drawing.Point(0, 100);
            this.GCUploadAccSettings.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GCUploadAccSettings.LookAndFeel.UseWindowsXPTheme = true;
            this.GCUploadAccSettings.Name = "GCUploadAccSettings";
            this.GCUploadAccSettings.Size = new System.Drawing.Size(337, 164);
            this.GCUploadAccSettings.TabIndex = 1;
            this.GCUploadAccSettings.Text = "groupControl2";
            // 
            // cbxHolidaySetting
            // 
            this.cbxHolidaySetting.Location = new System.Drawing.Point(40, 137);
            this.cbxHolidaySetting.Name = "cbxHolidaySetting";
            this.cbxHolidaySetting.Properties.AutoWidth = true;
            this.cbxHolidaySetting.Properties.Caption = "checkEdit1";
            this.cbxHolidaySetting.Size = new System.Drawing.Size(82, 19);
            this.cbxHolidaySetting.TabIndex = 2;
            this.cbxHolidaySetting.Visible = false;
            // 
            // cbxUserPrivilege
            // 
            this.cbxUserPrivilege.Location = new System.Drawing.Point(40, 111);
            this.cbxUserPrivilege.Name = "cbxUserPrivilege";
            this.cbxUserPrivilege.Properties.AutoWidth = true;
            this.cbxUserPrivilege.Properties.Caption = "checkEdit1";
            this.cbxUserPrivilege.Size = new System.Drawing.Size(82, 19);
            this.cbxUserPrivilege.TabIndex = 2;
            // 
            // cbxUnlockCombination
            // 
            this.cbxUnlockCombination.Location = new System.Drawing.Point(40, 85);
            this.cbxUnlockCombination.Name = "cbxUnlockCombination";
            this.cbxUnlockCombination.Properties.AutoWidth = true;
            this.cbxUnlockCombination.Properties.Caption = "checkEdit1";
            this.cbxUnlockCombination.Size = new System.Drawing.Size(82, 19);
            this.cbxUnlockCombination.TabIndex = 2;
            // 
            // cbxAccGroup
            // 
            this.cbxAccGroup.Location = new System.Drawing.Point(40, 59);
            this.cbxAccGroup.Name = "cbxAccGroup";
            this.cbxAccGroup.Properties.AutoWidth = true;
            this.cbxAccGroup.Properties.Caption = "checkEdit1";
            this.cbxAccGroup.Size = new System.Drawing.Size(82, 19);
            this.cbxAccGroup.TabIndex = 2;
            // 
            // cbxTimeZone
            // 
            this.cbxTimeZone.Location = new System.Drawing.Point(40, 33);
            this.cbxTimeZone.Name = "cbxTimeZone";
            this.cbxTimeZone.Properties.AutoWidth = true;
            this.cbxTimeZone.Properties.Caption = "checkEdit1";
            this.cbxTimeZone.Size = new System.Drawing.Size(82, 19);
            this.cbxTimeZone.TabIndex = 2;
            // 
            // GCUploadUser
            // 
            this.GCUploadUser.Controls.Add(this.cbxFingerprint);
            this.GCUploadUser.Controls.Add(this.cbxUserInfo);
            this.GCUploadUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.GCUploadUser.Location = new System.Drawing.Point(0, 0);
            this.GCUploadUser.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GCUploadUser.LookAndFeel.UseWindowsXPTheme = true;
            this.GCUploadUser.Name = "GCUploadUser";
            this.GCUploadUser.Size = new System.Drawing.Size(337, 100);
            this.GCUploadUser.TabIndex = 0;
            this.GCUploadUser.Text = "groupControl1";
            // 
            // cbxFingerprint
            // 
            this.cbxFingerprint.Location = new System.Drawing.Point(40, 62);
            this.cbxFingerprint.Name = "cbxFingerprint";
            this.cbxFingerprint.Properties.AutoWidth = true;
            this.cbxFingerprint.Properties.Caption = "checkEdit1";
            this.cbxFingerprint.Size = new System.Drawing.Size(82, 19);
            this.cbxFingerprint.TabIndex = 2;
            // 
            // cbxUserInfo
            // 
            this.cbxUserInfo.Location = new System.Drawing.Point(40, 34);
            this.cbxUserInfo.Name = "cbxUserInfo";
            this.cbxUserInfo.Properties.AutoWidth = true;
            this.cbxUserInfo.Properties.Caption = "checkEdit1";
            this.cbxUserInfo.Size = new System.Drawing.Size(82, 19);
            this.cbxUserInfo.TabIndex = 2;
            // 
            // checkBtnSelectAll
            // 
            this.checkBtnSelectAll.Location = new System.Drawing.Point(42, 30);
            this.checkBtnSelectAll.Name = "checkBtnSelectAll";
            this.checkBtnSelectAll.Properties.Caption = "checkEdit1";
            this.checkBtnSelectAll.Size = new System.Drawing.Size(117, 19);
            this.checkBtnSelectAll.TabIndex = 2;
            this.checkBtnSelectAll.CheckedChanged += new System.EventHandler(this.checkBtnSelectAll_CheckedChanged);
            // 
            // UploadSetting
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkBtnSelectAll);
            this.Controls.Add(this.panelControl1);
            this.DoubleBuffered = true;
            this.Name = "UploadSetting";
            this.Size = new System.Drawing.Size(461, 352);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GCUploadAccSettings)).EndInit();
            this.GCUploadAccSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxHolidaySetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUserPrivilege.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUnlockCombination.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAccGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTimeZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCUploadUser)).EndInit();
            this.GCUploadUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxFingerprint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUserInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBtnSelectAll.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl GCUploadAccSettings;
        private DevExpress.XtraEditors.GroupControl GCUploadUser;
        private DevExpress.XtraEditors.CheckEdit cbxHolidaySetting;
        private DevExpress.XtraEditors.CheckEdit cbxUserPrivilege;
        private DevExpress.XtraEditors.CheckEdit cbxUnlockCombination;
        private DevExpress.XtraEditors.CheckEdit cbxAccGroup;
        private DevExpress.XtraEditors.CheckEdit cbxTimeZone;
        private DevExpress.XtraEditors.CheckEdit cbxFingerprint;
        private DevExpress.XtraEditors.CheckEdit cbxUserInfo;
        private DevExpress.XtraEditors.CheckEdit checkBtnSelectAll;
    }
}
