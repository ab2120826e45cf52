using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace BelviFen.UI.Terminal
{
    partial class ZoneModule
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
            this.grpZoneInfo = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblZoneDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtZoneName = new DevExpress.XtraEditors.TextEdit();
            this.lblZoneName = new DevExpress.XtraEditors.LabelControl();
            this.txtZoneDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtZoneCode = new DevExpress.XtraEditors.TextEdit();
            this.lblZoneCode = new DevExpress.XtraEditors.LabelControl();
            this.grpZoneData = new DevExpress.XtraEditors.GroupControl();
            this.txtZoneFVs = new DevExpress.XtraEditors.TextEdit();
            this.lblTerminalFV = new DevExpress.XtraEditors.LabelControl();
            this.txtZoneFaces = new DevExpress.XtraEditors.TextEdit();
            this.lblZoneFaces = new DevExpress.XtraEditors.LabelControl();
            this.txtZonePalms = new DevExpress.XtraEditors.TextEdit();
            this.lblZonePalms = new DevExpress.XtraEditors.LabelControl();
            this.btnCalculate = new BelviFen.LorriNo.SimpleButton();
            this.txtZoneFingerprints = new DevExpress.XtraEditors.TextEdit();
            this.lblZonePasswords = new DevExpress.XtraEditors.LabelControl();
            this.txtZonePunches = new DevExpress.XtraEditors.TextEdit();
            this.txtZoneCards = new DevExpress.XtraEditors.TextEdit();
            this.lblZoneFingerprints = new DevExpress.XtraEditors.LabelControl();
            this.lblZoneUsers = new DevExpress.XtraEditors.LabelControl();
            this.lblZonePunches = new DevExpress.XtraEditors.LabelControl();
            this.txtZonePasswords = new DevExpress.XtraEditors.TextEdit();
            this.lblZoneCards = new DevExpress.XtraEditors.LabelControl();
            this.txtZoneUsers = new DevExpress.XtraEditors.TextEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlDeletePunches = new System.Windows.Forms.Panel();
            this.btnDeletePunch = new BelviFen.LorriNo.SimpleButton();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblZoneDeletePunches = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grpZoneInfo)).BeginInit();
            this.grpZoneInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZoneData)).BeginInit();
            this.grpZoneData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneFVs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneFaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZonePalms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneFingerprints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZonePunches.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneCards.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZonePasswords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.pnlDeletePunches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpZoneInfo
            // 
            this.grpZoneInfo.Controls.Add(this.labelControl1);
            this.grpZoneInfo.Controls.Add(this.lblZoneDescription);
            this.grpZoneInfo.Controls.Add(this.txtZoneName);
            this.grpZoneInfo.Controls.Add(this.lblZoneName);
            this.grpZoneInfo.Controls.Add(this.txtZoneDescription);
            this.grpZoneInfo.Location = new System.Drawing.Point(15, 14);
            this.grpZoneInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpZoneInfo.LookAndFeel.UseWindowsXPTheme = true;
            this.grpZoneInfo.Name = "grpZoneInfo";
            this.grpZoneInfo.Size = new System.Drawing.Size(661, 186);
            this.grpZoneInfo.TabIndex = 1;
            this.grpZoneInfo.Text = "Zone Info";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(265, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "*";
            // 
            // lblZoneDescription
            // 
            this.lblZoneDescription.Location = new System.Drawing.Point(32, 77);
            this.lblZoneDescription.Name = "lblZoneDescription";
            this.lblZoneDescription.Size = new System.Drawing.Size(60, 14);
            this.lblZoneDescription.TabIndex = 0;
            this.lblZoneDescription.Text = "Description";
            // 
            // txtZoneName
            // 
            this.txtZoneName.Location = new System.Drawing.Point(134, 43);
            this.txtZoneName.Name = "txtZoneName";
            this.txtZoneName.Properties.MaxLength = 64;
            this.txtZoneName.Size = new System.Drawing.Size(125, 20);
            this.txtZoneName.TabIndex = 2;
            this.txtZoneName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // lblZoneName
            // 
            this.lblZoneName.Location = new System.Drawing.Point(32, 46);
            this.lblZoneName.Name = "lblZoneName";
            this.lblZoneName.Size = new System.Drawing.Size(31, 14);
            this.lblZoneName.TabIndex = 0;
            this.lblZoneName.Text = "Name";
            // 
            // txtZoneDescription
            // 
            this.txtZoneDescription.Location = new System.Drawing.Point(134, 74);
            this.txtZoneDescription.Name = "txtZoneDescription";
            this.txtZoneDescription.Properties.MaxLength = 64;
            this.txtZoneDescription.Size = new System.Drawing.Size(474, 74);
            this.txtZoneDescription.TabIndex = 3;
            this.txtZoneDescription.UseOptimizedRendering = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(282, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "*";
            // 
            // txtZoneCode
            // 
            this.txtZoneCode.Location = new System.Drawing.Point(151, 20);
            this.txtZoneCode.Name = "txtZoneCode";
            this.txtZoneCode.Properties.MaxLength = 9;
            this.txtZoneCode.Size = new System.Drawing.Size(125, 20);
            this.txtZoneCode.TabIndex = 1;
            this.txtZoneCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCode_KeyPress);
            // 
            // lblZoneCode
            // 
            this.lblZoneCode.Location = new System.Drawing.Point(49, 23);
            this.lblZoneCode.Name = "lblZoneCode";
            this.lblZoneCode.Size = new System.Drawing.Size(28, 14);
            this.lblZoneCode.TabIndex = 0;
            this.lblZoneCode.Text = "Code";
            // 
            // grpZoneData
            // 
            this.grpZoneData.Controls.Add(this.txtZoneFVs);
            this.grpZoneData.Controls.Add(this.lblTerminalFV);
            this.grpZoneData.Controls.Add(this.txtZoneFaces);
            this.grpZoneData.Controls.Add(this.lblZoneFaces);
            this.grpZoneData.Controls.Add(this.txtZonePalms);
            this.grpZoneData.Controls.Add(this.lblZonePalms);
            this.grpZoneData.Controls.Add(this.btnCalculate);
            this.grpZoneData.Controls.Add(this.txtZoneFingerprints);
            this.grpZoneData.Controls.Add(this.lblZonePasswords);
            this.grpZoneData.Controls.Add(this.txtZonePunches);
            this.grpZoneData.Controls.Add(this.txtZoneCards);
            this.grpZoneData.Controls.Add(this.lblZoneFingerprints);
            this.grpZoneData.Controls.Add(this.lblZoneUsers);
            this.grpZoneData.Controls.Add(this.lblZonePunches);
            this.grpZoneData.Controls.Add(this.txtZonePasswords);
            this.grpZoneData.Controls.Add(this.lblZoneCards);
            this.grpZoneData.Controls.Add(this.txtZoneUsers);
            this.grpZoneData.Location = new System.Drawing.Point(15, 206);
            this.grpZoneData.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpZoneData.LookAndFeel.UseWindowsXPTheme = true;
            this.grpZoneData.Name = "grpZoneData";
            this.grpZoneData.Size = new System.Drawing.Size(661, 195);
            this.grpZoneData.TabIndex = 4;
            this.grpZoneData.Text = "Zone Data";
            // 
            // txtZoneFVs
            // 
            this.txtZoneFVs.Enabled = false;
            this.txtZoneFVs.Location = new System.Drawing.Point(483, 138);
            this.txtZoneFVs.Name = "txtZoneFVs";
            this.txtZoneFVs.Size = new System.Drawing.Size(125, 20);
            this.txtZoneFVs.TabIndex = 17;
            // 
            // lblTerminalFV
            // 
            this.lblTerminalFV.Location = new System.Drawing.Point(379, 141);
            this.lblTerminalFV.Name = "lblTerminalFV";
            this.lblTerminalFV.Size = new System.Drawing.Size(62, 14);
            this.lblTerminalFV.TabIndex = 16;
            this.lblTerminalFV.Text = "FingerVeins";
            // 
            // txtZoneFaces
            // 
            this.txtZoneFaces.Enabled = false;
            this.txtZoneFaces.Location = new System.Drawing.Point(134, 107);
            this.txtZoneFaces.Name = "txtZoneFaces";
            this.txtZoneFaces.Size = new System.Drawing.Size(125, 20);
            this.txtZoneFaces.TabIndex = 15;
            // 
            // lblZoneFaces
            // 
            this.lblZoneFaces.Location = new System.Drawing.Point(32, 110);
            this.lblZoneFaces.Name = "lblZoneFaces";
            this.lblZoneFaces.Size = new System.Drawing.Size(30, 14);
            this.lblZoneFaces.TabIndex = 14;
            this.lblZoneFaces.Text = "Faces";
            // 
            // txtZonePalms
            // 
            this.txtZonePalms.Enabled = false;
            this.txtZonePalms.Location = new System.Drawing.Point(483, 107);
            this.txtZonePalms.Name = "txtZonePalms";
            this.txtZonePalms.Size = new System.Drawing.Size(125, 20);
            this.txtZonePalms.TabIndex = 13;
            // 
            // lblZonePalms
            // 
            this.lblZonePalms.Location = new System.Drawing.Point(379, 110);
            this.lblZonePalms.Name = "lblZonePalms";
            this.lblZonePalms.Size = new System.Drawing.Size(30, 14);
            this.lblZonePalms.TabIndex = 12;
            this.lblZonePalms.Text = "Palms";
            // 
            // btnCalculate
            // 
            this.btnCalculate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCalculate.Appearance.Options.UseBackColor = true;
            this.btnCalculate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCalculate.Location = new System.Drawing.Point(483, 162);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(125, 25);
            this.btnCalculate.TabIndex = 11;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // txtZoneFingerprints
            // 
            this.txtZoneFingerprints.Enabled = false;
            this.txtZoneFingerprints.Location = new System.Drawing.Point(483, 76);
            this.txtZoneFingerprints.Name = "txtZoneFingerprints";
            this.txtZoneFingerprints.Size = new System.Drawing.Size(125, 20);
            this.txtZoneFingerprints.TabIndex = 8;
            // 
            // lblZonePasswords
            // 
            this.lblZonePasswords.Location = new System.Drawing.Point(379, 48);
            this.lblZonePasswords.Name = "lblZonePasswords";
            this.lblZonePasswords.Size = new System.Drawing.Size(56, 14);
            this.lblZonePasswords.TabIndex = 0;
            this.lblZonePasswords.Text = "Passwords";
            // 
            // txtZonePunches
            // 
            this.txtZonePunches.Enabled = false;
            this.txtZonePunches.Location = new System.Drawing.Point(134, 135);
            this.txtZonePunches.Name = "txtZonePunches";
            this.txtZonePunches.Size = new System.Drawing.Size(125, 20);
            this.txtZonePunches.TabIndex = 9;
            // 
            // txtZoneCards
            // 
            this.txtZoneCards.Enabled = false;
            this.txtZoneCards.Location = new System.Drawing.Point(134, 76);
            this.txtZoneCards.Name = "txtZoneCards";
            this.txtZoneCards.Size = new System.Drawing.Size(125, 20);
            this.txtZoneCards.TabIndex = 7;
            // 
            // lblZoneFingerprints
            // 
            this.lblZoneFingerprints.Location = new System.Drawing.Point(379, 79);
            this.lblZoneFingerprints.Name = "lblZoneFingerprints";
            this.lblZoneFingerprints.Size = new System.Drawing.Size(63, 14);
            this.lblZoneFingerprints.TabIndex = 0;
            this.lblZoneFingerprints.Text = "Fingerprints";
            // 
            // lblZoneUsers
            // 
            this.lblZoneUsers.Location = new System.Drawing.Point(32, 48);
            this.lblZoneUsers.Name = "lblZoneUsers";
            this.lblZoneUsers.Size = new System.Drawing.Size(29, 14);
            this.lblZoneUsers.TabIndex = 0;
            this.lblZoneUsers.Text = "Users";
            // 
            // lblZonePunches
            // 
            this.lblZonePunches.Location = new System.Drawing.Point(32, 141);
            this.lblZonePunches.Name = "lblZonePunches";
            this.lblZonePunches.Size = new System.Drawing.Size(46, 14);
            this.lblZonePunches.TabIndex = 0;
            this.lblZonePunches.Text = "Punches";
            // 
            // txtZonePasswords
            // 
            this.txtZonePasswords.Enabled = false;
            this.txtZonePasswords.Location = new System.Drawing.Point(483, 45);
            this.txtZonePasswords.Name = "txtZonePasswords";
            this.txtZonePasswords.Size = new System.Drawing.Size(125, 20);
            this.txtZonePasswords.TabIndex = 6;
            // 
            // lblZoneCards
            // 
            this.lblZoneCards.Location = new System.Drawing.Point(32, 79);
            this.lblZoneCards.Name = "lblZoneCards";
            this.lblZoneCards.Size = new System.Drawing.Size(29, 14);
            this.lblZoneCards.TabIndex = 0;
            this.lblZoneCards.Text = "Cards";
            // 
            // txtZoneUsers
            // 
            this.txtZoneUsers.Enabled = false;
            this.txtZoneUsers.Location = new System.Drawing.Point(134, 45);
            this.txtZoneUsers.Name = "txtZoneUsers";
            this.txtZoneUsers.Size = new System.Drawing.Size(125, 20);
            this.txtZoneUsers.TabIndex = 5;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // pnlDeletePunches
            // 
            this.pnlDeletePunches.Controls.Add(this.btnDeletePunch);
            this.pnlDeletePunches.Controls.Add(this.dateFrom);
            this.pnlDeletePunches.Controls.Add(this.lblZoneDeletePunches);
            this.pnlDeletePunches.Enabled = false;
            this.pnlDeletePunches.Location = new System.Drawing.Point(15, 407);
            this.pnlDeletePunches.Name = "pnlDeletePunches";
            this.pnlDeletePunches.Size = new System.Drawing.Size(661, 50);
            this.pnlDeletePunches.TabIndex = 8;
            // 
            // btnDeletePunch
            // 
            this.btnDeletePunch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDeletePunch.Appearance.Options.UseBackColor = true;
            this.btnDeletePunch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDeletePunch.Location = new System.Drawing.Point(425, 14);
            this.btnDeletePunch.Name = "btnDeletePunch";
            this.btnDeletePunch.Size = new System.Drawing.Size(125, 25);
            this.btnDeletePunch.TabIndex = 11;
            this.btnDeletePunch.Click += new System.EventHandler(this.btnDeletePunch_Click);
            // 
            // dateFrom
            // 
            this.dateFrom.EditValue = null;
            this.dateFrom.Location = new System.Drawing.Point(279, 17);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFrom.Size = new System.Drawing.Size(118, 20);
            this.dateFrom.TabIndex = 4;
            // 
            // lblZoneDeletePunches
            // 
            this.lblZoneDeletePunches.Location = new System.Drawing.Point(10, 20);
            this.lblZoneDeletePunches.Name = "lblZoneDeletePunches";
            this.lblZoneDeletePunches.Size = new System.Drawing.Size(200, 14);
            this.lblZoneDeletePunches.TabIndex = 5;
            this.lblZoneDeletePunches.Text = "Delete middleware\'s Punches before";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtZoneCode);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.lblZoneCode);
            this.panel1.Location = new System.Drawing.Point(15, 463);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(661, 82);
            this.panel1.TabIndex = 9;
            this.panel1.Visible = false;
            // 
            // ZoneModule
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlDeletePunches);
            this.Controls.Add(this.grpZoneData);
            this.Controls.Add(this.grpZoneInfo);
            this.DoubleBuffered = true;
            this.Name = "ZoneModule";
            this.Size = new System.Drawing.Size(706, 559);
            this.Load += new System.EventHandler(this.ZoneModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpZoneInfo)).EndInit();
            this.grpZoneInfo.ResumeLayout(false);
            this.grpZoneInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZoneData)).EndInit();
            this.grpZoneData.ResumeLayout(false);
            this.grpZoneData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneFVs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneFaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZonePalms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneFingerprints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZonePunches.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneCards.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZonePasswords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoneUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.pnlDeletePunches.ResumeLayout(false);
            this.pnlDeletePunches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        private GroupControl grpZoneInfo;
        private TextEdit txtZoneCode;
        private LabelControl lblZoneCode;
        private GroupControl grpZoneData;
        private LabelControl lblZoneDescription;
        private TextEdit txtZoneName;
        private LabelControl lblZoneName;
        private MemoEdit txtZoneDescription;
        private TextEdit txtZoneFingerprints;
        private LabelControl lblZonePasswords;
        private TextEdit txtZonePunches;
        private TextEdit txtZoneCards;
        private LabelControl lblZoneFingerprints;
        private LabelControl lblZoneUsers;
        private LabelControl lblZonePunches;
        private TextEdit txtZonePasswords;
        private LabelControl lblZoneCards;
        private TextEdit txtZoneUsers;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private System.Windows.Forms.Panel pnlDeletePunches;
        private DateEdit dateFrom;
        private LabelControl lblZoneDeletePunches;
        private LorriNo.SimpleButton btnCalculate;
        private LorriNo.SimpleButton btnDeletePunch;
        private System.Windows.Forms.Panel panel1;
        private TextEdit txtZonePalms;
        private LabelControl lblZonePalms;
        private TextEdit txtZoneFaces;
        private LabelControl lblZoneFaces;
        private TextEdit txtZoneFVs;
        private LabelControl lblTerminalFV;
    }
}
