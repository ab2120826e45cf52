namespace BelviFen.RenneTec
{
    partial class MainForm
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

        #region 代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.rgbDBType = new DevExpress.XtraEditors.RadioGroup();
            this.lblDataSource = new DevExpress.XtraEditors.LabelControl();
            this.edtDatabasename = new DevExpress.XtraEditors.TextEdit();
            this.btnSelectFile = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.grpDBType = new System.Windows.Forms.GroupBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnlServer = new System.Windows.Forms.Panel();
            this.edtUser = new DevExpress.XtraEditors.TextEdit();
            this.lblUserID = new DevExpress.XtraEditors.LabelControl();
            this.edtPassword = new DevExpress.XtraEditors.TextEdit();
            this.edtServer = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblServer = new DevExpress.XtraEditors.LabelControl();
            this.btnTransfer = new BelviFen.UI.Base.SimpleButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.btnCancel = new BelviFen.UI.Base.SimpleButton();
            this.pbTransferDB = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.rgbDBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDatabasename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.grpDBType.SuspendLayout();
            this.pnlServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTransferDB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rgbDBType
            //  
            this.rgbDBType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgbDBType.Location = new System.Drawing.Point(3, 18);
            this.rgbDBType.Name = "rgbDBType";
            this.rgbDBType.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.rgbDBType.Properties.Appearance.Options.UseBackColor = true;
            this.rgbDBType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgbDBType.Properties.Columns = 2;
            this.rgbDBType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Access"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "SQL Server")});
            this.rgbDBType.Size = new System.Drawing.Size(457, 35);
            this.rgbDBType.TabIndex = 11;
            this.rgbDBType.SelectedIndexChanged += new System.EventHandler(this.rgbDBType_SelectedIndexChanged);
            // 
            // lblDataSource
            // 
            this.lblDataSource.Location = new System.Drawing.Point(72, 121);
            this.lblDataSource.Name = "lblDataSource";
            this.lblDataSource.Size = new System.Drawing.Size(85, 14);
            this.lblDataSource.TabIndex = 13;
            this.lblDataSource.Text = "Database Name";
            // 
            // edtDatabasename
            // 
            this.edtDatabasename.Location = new System.Drawing.Point(194, 118);
            this.edtDatabasename.Name = "edtDatabasename";
            this.edtDatabasename.Properties.AllowFocused = false;
            this.edtDatabasename.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.edtDatabasename.Properties.Appearance.Options.UseBackColor = true;
            this.edtDatabasename.Size = new System.Drawing.Size(341, 20);
            this.edtDatabasename.TabIndex = 14;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.btnSelectFile.Appearance.HoverImageIndex = 1;
            this.btnSelectFile.Appearance.ImageIndex = 0;
            this.btnSelectFile.Appearance.ImageList = this.imageCollection1;
            this.btnSelectFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnSelectFile.Location = new System.Drawing.Point(501, 119);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(30, 18);
            this.btnSelectFile.TabIndex = 15;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(30, 18);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "filePath_1.png");
            this.imageCollection1.Images.SetKeyName(1, "filePath_2.png");
            // 
            // grpDBType
            // 
            this.grpDBType.Controls.Add(this.rgbDBType);
            this.grpDBType.Location = new System.Drawing.Point(72, 56);
            this.grpDBType.Name = "grpDBType";
            this.grpDBType.Size = new System.Drawing.Size(463, 56);
            this.grpDBType.TabIndex = 12;
            this.grpDBType.TabStop = false;
            this.grpDBType.Text = "Please select database type";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Access File(*.mdb)|*.mdb";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // pnlServer
            // 
            this.pnlServer.Controls.Add(this.edtUser);
            this.pnlServer.Controls.Add(this.lblUserID);
            this.pnlServer.Controls.Add(this.edtPassword);
            this.pnlServer.Controls.Add(this.edtServer);
            this.pnlServer.Controls.Add(this.lblPassword);
            this.pnlServer.Controls.Add(this.lblServer);
            this.pnlServer.Location = new System.Drawing.Point(56, 144);
            this.pnlServer.Name = "pnlServer";
            this.pnlServer.Size = new System.Drawing.Size(496, 84);
            this.pnlServer.TabIndex = 16;
            this.pnlServer.Visible = false;
            // 
            // edtUser
            // 
            this.edtUser.Location = new System.Drawing.Point(138, 31);
            this.edtUser.Name = "edtUser";
            this.edtUser.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.edtUser.Properties.Appearance.Options.UseBackColor = true;
            this.edtUser.Properties.PasswordChar = '\0';
            this.edtUser.Size = new System.Drawing.Size(213, 20);
            this.edtUser.TabIndex = 3;
            // 
            // lblUserID
            // 
            this.lblUserID.Location = new System.Drawing.Point(16, 35);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(59, 14);
            this.lblUserID.TabIndex = 2;
            this.lblUserID.Text = "User Name";
            // 
            // edtPassword
            // 
            this.edtPassword.Location = new System.Drawing.Point(138, 57);
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.edtPassword.Properties.Appearance.Options.UseBackColor = true;
            this.edtPassword.Properties.PasswordChar = '*';
            this.edtPassword.Size = new System.Drawing.Size(213, 20);
            this.edtPassword.TabIndex = 5;
            // 
            // edtServer
            // 
            this.edtServer.Location = new System.Drawing.Point(138, 5);
            this.edtServer.Name = "edtServer";
            this.edtServer.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.edtServer.Properties.Appearance.Options.UseBackColor = true;
            this.edtServer.Size = new System.Drawing.Size(213, 20);
            this.edtServer.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(16, 61);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(51, 14);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "Password";
            // 
            // lblServer
            // 
            this.lblServer.Location = new System.Drawing.Point(16, 8);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(35, 14);
            this.lblServer.TabIndex = 0;
            this.lblServer.Text = "Server";
            // 
            // btnTransfer
            // 
            this.btnTransfer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTransfer.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnTransfer.Appearance.Options.UseBackColor = true;
            this.btnTransfer.Appearance.Options.UseForeColor = true;
            this.btnTransfer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTransfer.Location = new System.Drawing.Point(134, 234);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(125, 25);
            this.btnTransfer.TabIndex = 17;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(282, 234);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pbTransferDB
            // 
            this.pbTransferDB.Location = new System.Drawing.Point(69, 278);
            this.pbTransferDB.Name = "pbTransferDB";
            this.pbTransferDB.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.pbTransferDB.Properties.EndColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pbTransferDB.Properties.LookAndFeel.SkinName = "VS2010";
            this.pbTransferDB.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pbTransferDB.Properties.ShowTitle = true;
            this.pbTransferDB.Properties.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pbTransferDB.Size = new System.Drawing.Size(463, 23);
            this.pbTransferDB.TabIndex = 19;
            this.pbTransferDB.Visible = false;
            // 
            // MainForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(591, 313);
            this.Controls.Add(this.pbTransferDB);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.pnlServer);
            this.Controls.Add(this.grpDBType);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.edtDatabasename);
            this.Controls.Add(this.lblDataSource);
            this.Name = "MainForm";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Controls.SetChildIndex(this.lblDataSource, 0);
            this.Controls.SetChildIndex(this.edtDatabasename, 0);
            this.Controls.SetChildIndex(this.btnSelectFile, 0);
            this.Controls.SetChildIndex(this.grpDBType, 0);
            this.Controls.SetChildIndex(this.pnlServer, 0);
            this.Controls.SetChildIndex(this.btnTransfer, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pbTransferDB, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rgbDBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDatabasename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.grpDBType.ResumeLayout(false);
            this.pnlServer.ResumeLayout(false);
            this.pnlServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTransferDB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup rgbDBType;
        private DevExpress.XtraEditors.LabelControl lblDataSource;
        private DevExpress.XtraEditors.TextEdit edtDatabasename;
        private DevExpress.XtraEditors.LabelControl btnSelectFile;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.GroupBox grpDBType;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel pnlServer;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.LabelControl lblServer;
        private DevExpress.XtraEditors.TextEdit edtPassword;
        private DevExpress.XtraEditors.TextEdit edtServer;
        private BelviFen.UI.Base.SimpleButton btnTransfer;
        private DevExpress.XtraEditors.TextEdit edtUser;
        private DevExpress.XtraEditors.LabelControl lblUserID;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private BelviFen.UI.Base.SimpleButton btnCancel;
        private DevExpress.XtraEditors.ProgressBarControl pbTransferDB;
    }
}
