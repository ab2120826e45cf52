namespace BelviFen.UI.Modules.Config
{
    partial class EmailSetModel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnTestSend = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gbSendData = new System.Windows.Forms.GroupBox();
            this.chkSendAbsent = new System.Windows.Forms.CheckBox();
            this.chkSendLate = new System.Windows.Forms.CheckBox();
            this.chkSendEarlyOut = new System.Windows.Forms.CheckBox();
            this.gbSmtpSet = new System.Windows.Forms.GroupBox();
            this.chkCredentials = new System.Windows.Forms.CheckBox();
            this.chkSSL = new System.Windows.Forms.CheckBox();
            this.txtPort = new DevExpress.XtraEditors.TextEdit();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.panelValid = new DevExpress.XtraEditors.PanelControl();
            this.txtDisplayName = new DevExpress.XtraEditors.TextEdit();
            this.lblDispalyName = new DevExpress.XtraEditors.LabelControl();
            this.txtSendEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailAddr = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtSendPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtSmtp = new DevExpress.XtraEditors.TextEdit();
            this.lblSmtpName = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.xtraTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbSendData.SuspendLayout();
            this.gbSmtpSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelValid)).BeginInit();
            this.panelValid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmtp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Controls.Add(this.btnTestSend);
            this.xtraTabPage1.Controls.Add(this.btnSave);
            this.xtraTabPage1.Controls.Add(this.gbSendData);
            this.xtraTabPage1.Controls.Add(this.gbSmtpSet);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(770, 465);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 25);
            this.panel1.TabIndex = 15;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.ErrorImage = global::BelviFen.UI.Properties.Resources.help;
            this.pictureBox1.Image = global::BelviFen.UI.Properties.Resources.help;
            this.pictureBox1.Location = new System.Drawing.Point(747, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 25);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // btnTestSend
            // 
            this.btnTestSend.Location = new System.Drawing.Point(349, 356);
            this.btnTestSend.Name = "btnTestSend";
            this.btnTestSend.Size = new System.Drawing.Size(184, 23);
            this.btnTestSend.TabIndex = 18;
            this.btnTestSend.Text = "Test Connection";
            this.btnTestSend.Click += new System.EventHandler(this.btnTestSend_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(545, 356);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(125, 23);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbSendData
            // 
            this.gbSendData.Controls.Add(this.chkSendAbsent);
            this.gbSendData.Controls.Add(this.chkSendLate);
            this.gbSendData.Controls.Add(this.chkSendEarlyOut);
            this.gbSendData.Location = new System.Drawing.Point(40, 239);
            this.gbSendData.Name = "gbSendData";
            this.gbSendData.Size = new System.Drawing.Size(630, 100);
            this.gbSendData.TabIndex = 14;
            this.gbSendData.TabStop = false;
            this.gbSendData.Text = "Send data";
            // 
            // chkSendAbsent
            // 
            this.chkSendAbsent.AutoSize = true;
            this.chkSendAbsent.Location = new System.Drawing.Point(14, 69);
            this.chkSendAbsent.Name = "chkSendAbsent";
            this.chkSendAbsent.Size = new System.Drawing.Size(204, 16);
            this.chkSendAbsent.TabIndex = 17;
            this.chkSendAbsent.Text = "Automatically send absent data";
            this.chkSendAbsent.UseVisualStyleBackColor = true;
            // 
            // chkSendLate
            // 
            this.chkSendLate.AutoSize = true;
            this.chkSendLate.Location = new System.Drawing.Point(14, 45);
            this.chkSendLate.Name = "chkSendLate";
            this.chkSendLate.Size = new System.Drawing.Size(192, 16);
            this.chkSendLate.TabIndex = 16;
            this.chkSendLate.Text = "Automatically send late data";
            this.chkSendLate.UseVisualStyleBackColor = true;
            // 
            // chkSendEarlyOut
            // 
            this.chkSendEarlyOut.AutoSize = true;
            this.chkSendEarlyOut.Location = new System.Drawing.Point(14, 20);
            this.chkSendEarlyOut.Name = "chkSendEarlyOut";
            this.chkSendEarlyOut.Size = new System.Drawing.Size(222, 16);
            this.chkSendEarlyOut.TabIndex = 15;
            this.chkSendEarlyOut.Text = "Automatically send early out data";
            this.chkSendEarlyOut.UseVisualStyleBackColor = true;
            // 
            // gbSmtpSet
            // 
            this.gbSmtpSet.Controls.Add(this.chkCredentials);
            this.gbSmtpSet.Controls.Add(this.chkSSL);
            this.gbSmtpSet.Controls.Add(this.txtPort);
            this.gbSmtpSet.Controls.Add(this.lblPort);
            this.gbSmtpSet.Controls.Add(this.panelValid);
            this.gbSmtpSet.Controls.Add(this.txtSmtp);
            this.gbSmtpSet.Controls.Add(this.lblSmtpName);
            this.gbSmtpSet.Location = new System.Drawing.Point(40, 31);
            this.gbSmtpSet.Name = "gbSmtpSet";
            this.gbSmtpSet.Size = new System.Drawing.Size(630, 192);
            this.gbSmtpSet.TabIndex = 0;
            this.gbSmtpSet.TabStop = false;
            this.gbSmtpSet.Text = "Set Smtp server";
            // 
            // chkCredentials
            // 
            this.chkCredentials.AutoSize = true;
            this.chkCredentials.Checked = true;
            this.chkCredentials.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCredentials.Location = new System.Drawing.Point(132, 59);
            this.chkCredentials.Name = "chkCredentials";
            this.chkCredentials.Size = new System.Drawing.Size(120, 16);
            this.chkCredentials.TabIndex = 5;
            this.chkCredentials.Text = "Need Credentials";
            this.chkCredentials.UseVisualStyleBackColor = true;
            // 
            // chkSSL
            // 
            this.chkSSL.AutoSize = true;
            this.chkSSL.Location = new System.Drawing.Point(132, 88);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Size = new System.Drawing.Size(90, 16);
            this.chkSSL.TabIndex = 6;
            this.chkSSL.Text = "Enabled SSL";
            this.chkSSL.UseVisualStyleBackColor = true;
            // 
            // txtPort
            // 
            this.txtPort.EditValue = "25";
            this.txtPort.Location = new System.Drawing.Point(462, 26);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(63, 20);
            this.txtPort.TabIndex = 4;
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(383, 29);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(27, 14);
            this.lblPort.TabIndex = 3;
            this.lblPort.Text = "Port:";
            // 
            // panelValid
            // 
            this.panelValid.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelValid.Appearance.Options.UseBackColor = true;
            this.panelValid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelValid.Controls.Add(this.txtDisplayName);
            this.panelValid.Controls.Add(this.lblDispalyName);
            this.panelValid.Controls.Add(this.txtSendEmail);
            this.panelValid.Controls.Add(this.lblEmailAddr);
            this.panelValid.Controls.Add(this.lblPassword);
            this.panelValid.Controls.Add(this.txtSendPassword);
            this.panelValid.Location = new System.Drawing.Point(0, 115);
            this.panelValid.Name = "panelValid";
            this.panelValid.Size = new System.Drawing.Size(630, 68);
            this.panelValid.TabIndex = 7;
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.Location = new System.Drawing.Point(462, 14);
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Size = new System.Drawing.Size(126, 20);
            this.txtDisplayName.TabIndex = 11;
            // 
            // lblDispalyName
            // 
            this.lblDispalyName.Location = new System.Drawing.Point(318, 14);
            this.lblDispalyName.Name = "lblDispalyName";
            this.lblDispalyName.Size = new System.Drawing.Size(74, 14);
            this.lblDispalyName.TabIndex = 10;
            this.lblDispalyName.Text = "Display name:";
            // 
            // txtSendEmail
            // 
            this.txtSendEmail.Location = new System.Drawing.Point(132, 14);
            this.txtSendEmail.Name = "txtSendEmail";
            this.txtSendEmail.Size = new System.Drawing.Size(157, 20);
            this.txtSendEmail.TabIndex = 9;
            // 
            // lblEmailAddr
            // 
            this.lblEmailAddr.Location = new System.Drawing.Point(14, 17);
            this.lblEmailAddr.Name = "lblEmailAddr";
            this.lblEmailAddr.Size = new System.Drawing.Size(76, 14);
            this.lblEmailAddr.TabIndex = 8;
            this.lblEmailAddr.Text = "Email address:";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(14, 43);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(55, 14);
            this.lblPassword.TabIndex = 12;
            this.lblPassword.Text = "Password:";
            // 
            // txtSendPassword
            // 
            this.txtSendPassword.Location = new System.Drawing.Point(132, 40);
            this.txtSendPassword.Name = "txtSendPassword";
            this.txtSendPassword.Properties.PasswordChar = '*';
            this.txtSendPassword.Size = new System.Drawing.Size(157, 20);
            this.txtSendPassword.TabIndex = 13;
            // 
            // txtSmtp
            // 
            this.txtSmtp.Location = new System.Drawing.Point(132, 23);
            this.txtSmtp.Name = "txtSmtp";
            this.txtSmtp.Size = new System.Drawing.Size(157, 20);
            this.txtSmtp.TabIndex = 2;
            // 
            // lblSmtpName
            // 
            this.lblSmtpName.Location = new System.Drawing.Point(14, 29);
            this.lblSmtpName.Name = "lblSmtpName";
            this.lblSmtpName.Size = new System.Drawing.Size(67, 14);
            this.lblSmtpName.TabIndex = 1;
            this.lblSmtpName.Text = "Smtp name:";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(770, 465);
            this.xtraTabControl1.TabIndex = 48;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // EmailSetModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "EmailSetModel";
            this.Size = new System.Drawing.Size(770, 465);
            this.Load += new System.EventHandler(this.EmailSetModel_Load);
            this.xtraTabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbSendData.ResumeLayout(false);
            this.gbSendData.PerformLayout();
            this.gbSmtpSet.ResumeLayout(false);
            this.gbSmtpSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelValid)).EndInit();
            this.panelValid.ResumeLayout(false);
            this.panelValid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmtp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private System.Windows.Forms.GroupBox gbSmtpSet;
        private DevExpress.XtraEditors.LabelControl lblSmtpName;
        private DevExpress.XtraEditors.PanelControl panelValid;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtSendPassword;
        private DevExpress.XtraEditors.TextEdit txtSmtp;
        private DevExpress.XtraEditors.TextEdit txtSendEmail;
        private DevExpress.XtraEditors.LabelControl lblEmailAddr;
        private System.Windows.Forms.GroupBox gbSendData;
        private System.Windows.Forms.CheckBox chkSendAbsent;
        private System.Windows.Forms.CheckBox chkSendLate;
        private System.Windows.Forms.CheckBox chkSendEarlyOut;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtPort;
        private DevExpress.XtraEditors.LabelControl lblPort;
        private System.Windows.Forms.CheckBox chkSSL;
        private DevExpress.XtraEditors.SimpleButton btnTestSend;
        private DevExpress.XtraEditors.TextEdit txtDisplayName;
        private DevExpress.XtraEditors.LabelControl lblDispalyName;
        private System.Windows.Forms.CheckBox chkCredentials;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
