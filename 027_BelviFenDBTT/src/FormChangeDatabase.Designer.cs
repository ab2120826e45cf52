namespace BelviFen.DBTT
{
    partial class FormChangeDatabase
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChangeDatabase));
            this.grpDestinationDB = new System.Windows.Forms.GroupBox();
            this.pnlSDBPort = new System.Windows.Forms.Panel();
            this.edtSPort = new System.Windows.Forms.TextBox();
            this.lblSPort = new System.Windows.Forms.Label();
            this.pnlSDatabaseName = new System.Windows.Forms.Panel();
            this.btnSelectSFile = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.edtSDatabaseName = new System.Windows.Forms.TextBox();
            this.lblSDatabaseName = new System.Windows.Forms.Label();
            this.cmbSourceDBType = new System.Windows.Forms.ComboBox();
            this.lblSourceDBType = new System.Windows.Forms.Label();
            this.pnlSDBConnect = new System.Windows.Forms.Panel();
            this.edtSDBPassword = new System.Windows.Forms.TextBox();
            this.lblSPassword = new System.Windows.Forms.Label();
            this.edtSDBUsername = new System.Windows.Forms.TextBox();
            this.lblSUserName = new System.Windows.Forms.Label();
            this.edtSDBServer = new System.Windows.Forms.TextBox();
            this.lblSServer = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.lblHintMsg = new DevExpress.XtraEditors.LabelControl();
            this.pbBackupDB = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnOK = new BelviFen.LorriNo.SimpleButton();
            this.btnCancel = new BelviFen.LorriNo.SimpleButton();
            this.chkCopyData = new DevExpress.XtraEditors.CheckEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.grpDestinationDB.SuspendLayout();
            this.pnlSDBPort.SuspendLayout();
            this.pnlSDatabaseName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.pnlSDBConnect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBackupDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCopyData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDestinationDB
            // 
            this.grpDestinationDB.Controls.Add(this.pnlSDBPort);
            this.grpDestinationDB.Controls.Add(this.pnlSDatabaseName);
            this.grpDestinationDB.Controls.Add(this.cmbSourceDBType);
            this.grpDestinationDB.Controls.Add(this.lblSourceDBType);
            this.grpDestinationDB.Controls.Add(this.pnlSDBConnect);
            this.grpDestinationDB.Location = new System.Drawing.Point(33, 51);
            this.grpDestinationDB.Name = "grpDestinationDB";
            this.grpDestinationDB.Size = new System.Drawing.Size(517, 215);
            this.grpDestinationDB.TabIndex = 11;
            this.grpDestinationDB.TabStop = false;
            this.grpDestinationDB.Text = "Source Database";
            // 
            // pnlSDBPort
            // 
            this.pnlSDBPort.Controls.Add(this.edtSPort);
            this.pnlSDBPort.Controls.Add(this.lblSPort);
            this.pnlSDBPort.Location = new System.Drawing.Point(22, 174);
            this.pnlSDBPort.Name = "pnlSDBPort";
            this.pnlSDBPort.Size = new System.Drawing.Size(489, 28);
            this.pnlSDBPort.TabIndex = 4;
            this.pnlSDBPort.Visible = false;
            // 
            // edtSPort
            // 
            this.edtSPort.Location = new System.Drawing.Point(180, 3);
            this.edtSPort.Name = "edtSPort";
            this.edtSPort.Size = new System.Drawing.Size(82, 22);
            this.edtSPort.TabIndex = 11;
            this.edtSPort.Text = "3306";
            this.edtSPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtSPort_KeyPress);
            // 
            // lblSPort
            // 
            this.lblSPort.AutoSize = true;
            this.lblSPort.Location = new System.Drawing.Point(14, 6);
            this.lblSPort.Name = "lblSPort";
            this.lblSPort.Size = new System.Drawing.Size(30, 14);
            this.lblSPort.TabIndex = 10;
            this.lblSPort.Text = "Port";
            // 
            // pnlSDatabaseName
            // 
            this.pnlSDatabaseName.Controls.Add(this.btnSelectSFile);
            this.pnlSDatabaseName.Controls.Add(this.edtSDatabaseName);
            this.pnlSDatabaseName.Controls.Add(this.lblSDatabaseName);
            this.pnlSDatabaseName.Location = new System.Drawing.Point(22, 57);
            this.pnlSDatabaseName.Name = "pnlSDatabaseName";
            this.pnlSDatabaseName.Size = new System.Drawing.Size(489, 28);
            this.pnlSDatabaseName.TabIndex = 2;
            // 
            // btnSelectSFile
            // 
            this.btnSelectSFile.Appearance.HoverImageIndex = 1;
            this.btnSelectSFile.Appearance.ImageIndex = 0;
            this.btnSelectSFile.Appearance.ImageList = this.imageCollection1;
            this.btnSelectSFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnSelectSFile.Location = new System.Drawing.Point(448, 6);
            this.btnSelectSFile.Name = "btnSelectSFile";
            this.btnSelectSFile.Size = new System.Drawing.Size(30, 14);
            this.btnSelectSFile.TabIndex = 12;
            this.btnSelectSFile.Click += new System.EventHandler(this.btnSelectSFile_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(30, 18);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "filePath_1.png");
            this.imageCollection1.Images.SetKeyName(1, "filePath_2.png");
            // 
            // edtSDatabaseName
            // 
            this.edtSDatabaseName.Location = new System.Drawing.Point(180, 3);
            this.edtSDatabaseName.Name = "edtSDatabaseName";
            this.edtSDatabaseName.Size = new System.Drawing.Size(256, 22);
            this.edtSDatabaseName.TabIndex = 7;
            // 
            // lblSDatabaseName
            // 
            this.lblSDatabaseName.AutoSize = true;
            this.lblSDatabaseName.Location = new System.Drawing.Point(14, 6);
            this.lblSDatabaseName.Name = "lblSDatabaseName";
            this.lblSDatabaseName.Size = new System.Drawing.Size(70, 14);
            this.lblSDatabaseName.TabIndex = 6;
            this.lblSDatabaseName.Text = "DataSource";
            // 
            // cmbSourceDBType
            // 
            this.cmbSourceDBType.FormattingEnabled = true;
            this.cmbSourceDBType.Items.AddRange(new object[] {
            "SQLite",
            "PostgreSQL",
            "Microsoft SQL Server",
            "MySQL"});
            this.cmbSourceDBType.Location = new System.Drawing.Point(202, 29);
            this.cmbSourceDBType.Name = "cmbSourceDBType";
            this.cmbSourceDBType.Size = new System.Drawing.Size(256, 22);
            this.cmbSourceDBType.TabIndex = 1;
            this.cmbSourceDBType.SelectedIndexChanged += new System.EventHandler(this.cmbSourceDBType_SelectedIndexChanged);
            // 
            // lblSourceDBType
            // 
            this.lblSourceDBType.AutoSize = true;
            this.lblSourceDBType.Location = new System.Drawing.Point(36, 29);
            this.lblSourceDBType.Name = "lblSourceDBType";
            this.lblSourceDBType.Size = new System.Drawing.Size(89, 14);
            this.lblSourceDBType.TabIndex = 0;
            this.lblSourceDBType.Text = "Database Type";
            // 
            // pnlSDBConnect
            // 
            this.pnlSDBConnect.Controls.Add(this.edtSDBPassword);
            this.pnlSDBConnect.Controls.Add(this.lblSPassword);
            this.pnlSDBConnect.Controls.Add(this.edtSDBUsername);
            this.pnlSDBConnect.Controls.Add(this.lblSUserName);
            this.pnlSDBConnect.Controls.Add(this.edtSDBServer);
            this.pnlSDBConnect.Controls.Add(this.lblSServer);
            this.pnlSDBConnect.Location = new System.Drawing.Point(22, 88);
            this.pnlSDBConnect.Name = "pnlSDBConnect";
            this.pnlSDBConnect.Size = new System.Drawing.Size(489, 83);
            this.pnlSDBConnect.TabIndex = 3;
            this.pnlSDBConnect.Visible = false;
            // 
            // edtSDBPassword
            // 
            this.edtSDBPassword.Location = new System.Drawing.Point(180, 58);
            this.edtSDBPassword.Name = "edtSDBPassword";
            this.edtSDBPassword.PasswordChar = '*';
            this.edtSDBPassword.Size = new System.Drawing.Size(256, 22);
            this.edtSDBPassword.TabIndex = 15;
            // 
            // lblSPassword
            // 
            this.lblSPassword.AutoSize = true;
            this.lblSPassword.Location = new System.Drawing.Point(14, 61);
            this.lblSPassword.Name = "lblSPassword";
            this.lblSPassword.Size = new System.Drawing.Size(58, 14);
            this.lblSPassword.TabIndex = 14;
            this.lblSPassword.Text = "Password";
            // 
            // edtSDBUsername
            // 
            this.edtSDBUsername.Location = new System.Drawing.Point(180, 31);
            this.edtSDBUsername.Name = "edtSDBUsername";
            this.edtSDBUsername.Size = new System.Drawing.Size(256, 22);
            this.edtSDBUsername.TabIndex = 13;
            // 
            // lblSUserName
            // 
            this.lblSUserName.AutoSize = true;
            this.lblSUserName.Location = new System.Drawing.Point(14, 34);
            this.lblSUserName.Name = "lblSUserName";
            this.lblSUserName.Size = new System.Drawing.Size(47, 14);
            this.lblSUserName.TabIndex = 12;
            this.lblSUserName.Text = "User ID";
            // 
            // edtSDBServer
            // 
            this.edtSDBServer.Location = new System.Drawing.Point(180, 3);
            this.edtSDBServer.Name = "edtSDBServer";
            this.edtSDBServer.Size = new System.Drawing.Size(256, 22);
            this.edtSDBServer.TabIndex = 9;
            // 
            // lblSServer
            // 
            this.lblSServer.AutoSize = true;
            this.lblSServer.Location = new System.Drawing.Point(14, 6);
            this.lblSServer.Name = "lblSServer";
            this.lblSServer.Size = new System.Drawing.Size(42, 14);
            this.lblSServer.TabIndex = 8;
            this.lblSServer.Text = "Server";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "BelviFen";
            this.saveFileDialog1.Filter = "DB File(*.db)|*.db";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblHintMsg
            // 
            this.lblHintMsg.Location = new System.Drawing.Point(51, 273);
            this.lblHintMsg.Name = "lblHintMsg";
            this.lblHintMsg.Size = new System.Drawing.Size(70, 14);
            this.lblHintMsg.TabIndex = 13;
            this.lblHintMsg.Text = "labelControl1";
            this.lblHintMsg.Visible = false;
            // 
            // pbBackupDB
            // 
            this.pbBackupDB.Location = new System.Drawing.Point(33, 291);
            this.pbBackupDB.Name = "pbBackupDB";
            this.pbBackupDB.Properties.Maximum = 28;
            this.pbBackupDB.Size = new System.Drawing.Size(517, 18);
            this.pbBackupDB.TabIndex = 12;
            this.pbBackupDB.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(294, 315);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 25);
            this.btnOK.TabIndex = 14;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(425, 315);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkCopyData
            // 
            this.chkCopyData.Location = new System.Drawing.Point(56, 321);
            this.chkCopyData.Name = "chkCopyData";
            this.chkCopyData.Properties.AutoWidth = true;
            this.chkCopyData.Properties.Caption = "Copy Data";
            this.chkCopyData.Size = new System.Drawing.Size(78, 19);
            this.chkCopyData.TabIndex = 16;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "BelviFen";
            this.openFileDialog1.Filter = "DB File(*.db)|*.db";
            // 
            // FormChangeDatabase
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 364);
            this.Controls.Add(this.chkCopyData);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblHintMsg);
            this.Controls.Add(this.pbBackupDB);
            this.Controls.Add(this.grpDestinationDB);
            this.Name = "FormChangeDatabase";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormChangeDatabase";
            this.Load += new System.EventHandler(this.FormChangeDatabase_Load);
            this.Controls.SetChildIndex(this.grpDestinationDB, 0);
            this.Controls.SetChildIndex(this.pbBackupDB, 0);
            this.Controls.SetChildIndex(this.lblHintMsg, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.chkCopyData, 0);
            this.grpDestinationDB.ResumeLayout(false);
            this.grpDestinationDB.PerformLayout();
            this.pnlSDBPort.ResumeLayout(false);
            this.pnlSDBPort.PerformLayout();
            this.pnlSDatabaseName.ResumeLayout(false);
            this.pnlSDatabaseName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.pnlSDBConnect.ResumeLayout(false);
            this.pnlSDBConnect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBackupDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCopyData.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDestinationDB;
        private System.Windows.Forms.Panel pnlSDBPort;
        private System.Windows.Forms.TextBox edtSPort;
        private System.Windows.Forms.Label lblSPort;
        private System.Windows.Forms.Panel pnlSDatabaseName;
        private DevExpress.XtraEditors.LabelControl btnSelectSFile;
        private System.Windows.Forms.TextBox edtSDatabaseName;
        private System.Windows.Forms.Label lblSDatabaseName;
        private System.Windows.Forms.ComboBox cmbSourceDBType;
        private System.Windows.Forms.Label lblSourceDBType;
        private System.Windows.Forms.Panel pnlSDBConnect;
        private System.Windows.Forms.TextBox edtSDBPassword;
        private System.Windows.Forms.Label lblSPassword;
        private System.Windows.Forms.TextBox edtSDBUsername;
        private System.Windows.Forms.Label lblSUserName;
        private System.Windows.Forms.TextBox edtSDBServer;
        private System.Windows.Forms.Label lblSServer;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraEditors.LabelControl lblHintMsg;
        private DevExpress.XtraEditors.ProgressBarControl pbBackupDB;
        private BelviFen.LorriNo.SimpleButton btnCancel;
        private BelviFen.LorriNo.SimpleButton btnOK;
        private DevExpress.XtraEditors.CheckEdit chkCopyData;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
