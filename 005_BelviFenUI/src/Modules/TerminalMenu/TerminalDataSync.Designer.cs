namespace BelviFen.UI.Modules.TerminalMenu
{
    partial class TerminalDataSync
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.TerminalDataSyncTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.TerminalDataSyncTPDownload = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.TerminalDataSyncPB = new DevExpress.XtraEditors.ProgressBarControl();
            this.TerminalDataSyncGBDownload = new System.Windows.Forms.GroupBox();
            this.TerminalDataSyncBtnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.TerminalDataSyncCBOverwrite = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.TerminalDataSyncBtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.TerminalDataSyncGBDelete = new System.Windows.Forms.GroupBox();
            this.TerminalDataSyncDelUsers = new System.Windows.Forms.RadioButton();
            this.TerminalDataSyncDelOnlyPWD = new System.Windows.Forms.RadioButton();
            this.TerminalDataSyncDelOnlyFace = new System.Windows.Forms.RadioButton();
            this.TerminalDataSyncDelOnlyFP = new System.Windows.Forms.RadioButton();
            this.TerminalDataSyncBtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.baseGridControl1 = new BelviFen.UI.Modules.Tools.BaseGridControl();
            this.TerminalDataSyncTPUpload = new DevExpress.XtraTab.XtraTabPage();
            this.TerminalDataSyncPBUpload = new DevExpress.XtraEditors.ProgressBarControl();
            this.TerminalDataSyncGBUpload = new System.Windows.Forms.GroupBox();
            this.TerminalDataSyncCBUploadPhoto = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.TerminalDataSyncCBUploadFace = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.TerminalDataSyncCBUploadFP = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.TerminalDataSyncCBUploadUsers = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.TerminalDataSyncBtnUpload = new DevExpress.XtraEditors.SimpleButton();
            this.baseGridControl2 = new BelviFen.UI.Modules.Tools.BaseGridControl();
            this.DataSyncTPUploadWorkcode = new DevExpress.XtraTab.XtraTabPage();
            this.DataSyncBtnUploadWorkCode = new DevExpress.XtraEditors.SimpleButton();
            this.DataSyncBGCWorkCode = new BelviFen.UI.Modules.Tools.BaseGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncTabControl)).BeginInit();
            this.TerminalDataSyncTabControl.SuspendLayout();
            this.TerminalDataSyncTPDownload.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncPB.Properties)).BeginInit();
            this.TerminalDataSyncGBDownload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncCBOverwrite)).BeginInit();
            this.TerminalDataSyncGBDelete.SuspendLayout();
            this.TerminalDataSyncTPUpload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncPBUpload.Properties)).BeginInit();
            this.TerminalDataSyncGBUpload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncCBUploadPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncCBUploadFace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncCBUploadFP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncCBUploadUsers)).BeginInit();
            this.DataSyncTPUploadWorkcode.SuspendLayout();
            this.SuspendLayout();
            // 
            // TerminalDataSyncTabControl
            // 
            this.TerminalDataSyncTabControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(201)))), ((int)(((byte)(208)))));
            this.TerminalDataSyncTabControl.Appearance.Options.UseBackColor = true;
            this.TerminalDataSyncTabControl.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(201)))), ((int)(((byte)(208)))));
            this.TerminalDataSyncTabControl.AppearancePage.Header.Options.UseBackColor = true;
            this.TerminalDataSyncTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TerminalDataSyncTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TerminalDataSyncTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TerminalDataSyncTabControl.Location = new System.Drawing.Point(0, 0);
            this.TerminalDataSyncTabControl.Name = "TerminalDataSyncTabControl";
            this.TerminalDataSyncTabControl.PaintStyleName = "PropertyView";
            this.TerminalDataSyncTabControl.SelectedTabPage = this.TerminalDataSyncTPDownload;
            this.TerminalDataSyncTabControl.Size = new System.Drawing.Size(759, 561);
            this.TerminalDataSyncTabControl.TabIndex = 0;
            this.TerminalDataSyncTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TerminalDataSyncTPDownload,
            this.TerminalDataSyncTPUpload,
            this.DataSyncTPUploadWorkcode});
            this.TerminalDataSyncTabControl.Tag = "";
            this.TerminalDataSyncTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TerminalDataSyncTabControl_SelectedPageChanged);
            // 
            // TerminalDataSyncTPDownload
            // 
            this.TerminalDataSyncTPDownload.Controls.Add(this.panel1);
            this.TerminalDataSyncTPDownload.Controls.Add(this.TerminalDataSyncPB);
            this.TerminalDataSyncTPDownload.Controls.Add(this.TerminalDataSyncGBDownload);
            this.TerminalDataSyncTPDownload.Controls.Add(this.TerminalDataSyncGBDelete);
            this.TerminalDataSyncTPDownload.Controls.Add(this.baseGridControl1);
            this.TerminalDataSyncTPDownload.Name = "TerminalDataSyncTPDownload";
            this.TerminalDataSyncTPDownload.Size = new System.Drawing.Size(759, 540);
            this.TerminalDataSyncTPDownload.Text = "Download users data from terminals";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(759, 22);
            this.panel1.TabIndex = 11;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = global::BelviFen.UI.Properties.Resources.help;
            this.pictureBox1.Location = new System.Drawing.Point(736, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 22);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // TerminalDataSyncPB
            // 
            this.TerminalDataSyncPB.EditValue = "0";
            this.TerminalDataSyncPB.Location = new System.Drawing.Point(40, 172);
            this.TerminalDataSyncPB.Name = "TerminalDataSyncPB";
            this.TerminalDataSyncPB.Properties.EndColor = System.Drawing.SystemColors.ActiveCaption;
            this.TerminalDataSyncPB.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.TerminalDataSyncPB.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TerminalDataSyncPB.Properties.ShowTitle = true;
            this.TerminalDataSyncPB.Properties.StartColor = System.Drawing.SystemColors.ActiveCaption;
            this.TerminalDataSyncPB.Properties.Step = 1;
            this.TerminalDataSyncPB.Size = new System.Drawing.Size(700, 14);
            this.TerminalDataSyncPB.TabIndex = 10;
            // 
            // TerminalDataSyncGBDownload
            // 
            this.TerminalDataSyncGBDownload.Controls.Add(this.TerminalDataSyncBtnDownload);
            this.TerminalDataSyncGBDownload.Controls.Add(this.TerminalDataSyncCBOverwrite);
            this.TerminalDataSyncGBDownload.Controls.Add(this.TerminalDataSyncBtnSave);
            this.TerminalDataSyncGBDownload.Location = new System.Drawing.Point(40, 24);
            this.TerminalDataSyncGBDownload.Name = "TerminalDataSyncGBDownload";
            this.TerminalDataSyncGBDownload.Size = new System.Drawing.Size(700, 57);
            this.TerminalDataSyncGBDownload.TabIndex = 9;
            this.TerminalDataSyncGBDownload.TabStop = false;
            this.TerminalDataSyncGBDownload.Text = "groupBox2";
            // 
            // TerminalDataSyncBtnDownload
            // 
            this.TerminalDataSyncBtnDownload.Location = new System.Drawing.Point(8, 20);
            this.TerminalDataSyncBtnDownload.Name = "TerminalDataSyncBtnDownload";
            this.TerminalDataSyncBtnDownload.Size = new System.Drawing.Size(146, 23);
            this.TerminalDataSyncBtnDownload.TabIndex = 0;
            this.TerminalDataSyncBtnDownload.Text = "Browse User in device";
            this.TerminalDataSyncBtnDownload.Click += new System.EventHandler(this.TerminalDataSyncBtnDonwload_Click);
            // 
            // TerminalDataSyncCBOverwrite
            // 
            this.TerminalDataSyncCBOverwrite.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TerminalDataSyncCBOverwrite.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Overwrite exists data", System.Windows.Forms.CheckState.Checked)});
            this.TerminalDataSyncCBOverwrite.Location = new System.Drawing.Point(204, 22);
            this.TerminalDataSyncCBOverwrite.Name = "TerminalDataSyncCBOverwrite";
            this.TerminalDataSyncCBOverwrite.Size = new System.Drawing.Size(188, 24);
            this.TerminalDataSyncCBOverwrite.TabIndex = 3;
            // 
            // TerminalDataSyncBtnSave
            // 
            this.TerminalDataSyncBtnSave.Location = new System.Drawing.Point(407, 17);
            this.TerminalDataSyncBtnSave.Name = "TerminalDataSyncBtnSave";
            this.TerminalDataSyncBtnSave.Size = new System.Drawing.Size(100, 23);
            this.TerminalDataSyncBtnSave.TabIndex = 2;
            this.TerminalDataSyncBtnSave.Text = "Download";
            this.TerminalDataSyncBtnSave.Click += new System.EventHandler(this.TerminalDataSyncBtnSave_Click);
            // 
            // TerminalDataSyncGBDelete
            // 
            this.TerminalDataSyncGBDelete.Controls.Add(this.TerminalDataSyncDelUsers);
            this.TerminalDataSyncGBDelete.Controls.Add(this.TerminalDataSyncDelOnlyPWD);
            this.TerminalDataSyncGBDelete.Controls.Add(this.TerminalDataSyncDelOnlyFace);
            this.TerminalDataSyncGBDelete.Controls.Add(this.TerminalDataSyncDelOnlyFP);
            this.TerminalDataSyncGBDelete.Controls.Add(this.TerminalDataSyncBtnDelete);
            this.TerminalDataSyncGBDelete.Location = new System.Drawing.Point(40, 88);
            this.TerminalDataSyncGBDelete.Name = "TerminalDataSyncGBDelete";
            this.TerminalDataSyncGBDelete.Size = new System.Drawing.Size(700, 83);
            this.TerminalDataSyncGBDelete.TabIndex = 8;
            this.TerminalDataSyncGBDelete.TabStop = false;
            this.TerminalDataSyncGBDelete.Text = "groupBox1";
            // 
            // TerminalDataSyncDelUsers
            // 
            this.TerminalDataSyncDelUsers.AutoSize = true;
            this.TerminalDataSyncDelUsers.Checked = true;
            this.TerminalDataSyncDelUsers.Location = new System.Drawing.Point(8, 22);
            this.TerminalDataSyncDelUsers.Name = "TerminalDataSyncDelUsers";
            this.TerminalDataSyncDelUsers.Size = new System.Drawing.Size(95, 16);
            this.TerminalDataSyncDelUsers.TabIndex = 9;
            this.TerminalDataSyncDelUsers.TabStop = true;
            this.TerminalDataSyncDelUsers.Text = "radioButton4";
            this.TerminalDataSyncDelUsers.UseVisualStyleBackColor = true;
            // 
            // TerminalDataSyncDelOnlyPWD
            // 
            this.TerminalDataSyncDelOnlyPWD.AutoSize = true;
            this.TerminalDataSyncDelOnlyPWD.Location = new System.Drawing.Point(187, 46);
            this.TerminalDataSyncDelOnlyPWD.Name = "TerminalDataSyncDelOnlyPWD";
            this.TerminalDataSyncDelOnlyPWD.Size = new System.Drawing.Size(95, 16);
            this.TerminalDataSyncDelOnlyPWD.TabIndex = 8;
            this.TerminalDataSyncDelOnlyPWD.Text = "radioButton3";
            this.TerminalDataSyncDelOnlyPWD.UseVisualStyleBackColor = true;
            // 
            // TerminalDataSyncDelOnlyFace
            // 
            this.TerminalDataSyncDelOnlyFace.AutoSize = true;
            this.TerminalDataSyncDelOnlyFace.Location = new System.Drawing.Point(8, 46);
            this.TerminalDataSyncDelOnlyFace.Name = "TerminalDataSyncDelOnlyFace";
            this.TerminalDataSyncDelOnlyFace.Size = new System.Drawing.Size(95, 16);
            this.TerminalDataSyncDelOnlyFace.TabIndex = 7;
            this.TerminalDataSyncDelOnlyFace.Text = "radioButton2";
            this.TerminalDataSyncDelOnlyFace.UseVisualStyleBackColor = true;
            // 
            // TerminalDataSyncDelOnlyFP
            // 
            this.TerminalDataSyncDelOnlyFP.AutoSize = true;
            this.TerminalDataSyncDelOnlyFP.Location = new System.Drawing.Point(187, 22);
            this.TerminalDataSyncDelOnlyFP.Name = "TerminalDataSyncDelOnlyFP";
            this.TerminalDataSyncDelOnlyFP.Size = new System.Drawing.Size(95, 16);
            this.TerminalDataSyncDelOnlyFP.TabIndex = 6;
            this.TerminalDataSyncDelOnlyFP.Text = "radioButton1";
            this.TerminalDataSyncDelOnlyFP.UseVisualStyleBackColor = true;
            // 
            // TerminalDataSyncBtnDelete
            // 
            this.TerminalDataSyncBtnDelete.Location = new System.Drawing.Point(407, 22);
            this.TerminalDataSyncBtnDelete.Name = "TerminalDataSyncBtnDelete";
            this.TerminalDataSyncBtnDelete.Size = new System.Drawing.Size(100, 23);
            this.TerminalDataSyncBtnDelete.TabIndex = 5;
            this.TerminalDataSyncBtnDelete.Text = "Delete";
            this.TerminalDataSyncBtnDelete.Click += new System.EventHandler(this.TerminalDataSyncBtnDelete_Click);
            // 
            // baseGridControl1
            // 
            this.baseGridControl1.Location = new System.Drawing.Point(40, 189);
            this.baseGridControl1.Name = "baseGridControl1";
            this.baseGridControl1.ResourceName = null;
            this.baseGridControl1.showDT = null;
            this.baseGridControl1.Size = new System.Drawing.Size(700, 340);
            this.baseGridControl1.TabIndex = 4;
            // 
            // TerminalDataSyncTPUpload
            // 
            this.TerminalDataSyncTPUpload.Controls.Add(this.TerminalDataSyncPBUpload);
            this.TerminalDataSyncTPUpload.Controls.Add(this.TerminalDataSyncGBUpload);
            this.TerminalDataSyncTPUpload.Controls.Add(this.baseGridControl2);
            this.TerminalDataSyncTPUpload.Name = "TerminalDataSyncTPUpload";
            this.TerminalDataSyncTPUpload.Size = new System.Drawing.Size(759, 540);
            this.TerminalDataSyncTPUpload.Text = "Upload users data to terminals";
            // 
            // TerminalDataSyncPBUpload
            // 
            this.TerminalDataSyncPBUpload.EditValue = "0";
            this.TerminalDataSyncPBUpload.Location = new System.Drawing.Point(40, 104);
            this.TerminalDataSyncPBUpload.Name = "TerminalDataSyncPBUpload";
            this.TerminalDataSyncPBUpload.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.TerminalDataSyncPBUpload.Properties.ShowTitle = true;
            this.TerminalDataSyncPBUpload.Properties.Step = 1;
            this.TerminalDataSyncPBUpload.Size = new System.Drawing.Size(700, 14);
            this.TerminalDataSyncPBUpload.TabIndex = 11;
            // 
            // TerminalDataSyncGBUpload
            // 
            this.TerminalDataSyncGBUpload.Controls.Add(this.TerminalDataSyncCBUploadPhoto);
            this.TerminalDataSyncGBUpload.Controls.Add(this.TerminalDataSyncCBUploadFace);
            this.TerminalDataSyncGBUpload.Controls.Add(this.TerminalDataSyncCBUploadFP);
            this.TerminalDataSyncGBUpload.Controls.Add(this.TerminalDataSyncCBUploadUsers);
            this.TerminalDataSyncGBUpload.Controls.Add(this.TerminalDataSyncBtnUpload);
            this.TerminalDataSyncGBUpload.Location = new System.Drawing.Point(40, 26);
            this.TerminalDataSyncGBUpload.Name = "TerminalDataSyncGBUpload";
            this.TerminalDataSyncGBUpload.Size = new System.Drawing.Size(700, 72);
            this.TerminalDataSyncGBUpload.TabIndex = 6;
            this.TerminalDataSyncGBUpload.TabStop = false;
            this.TerminalDataSyncGBUpload.Text = "groupBox3";
            // 
            // TerminalDataSyncCBUploadPhoto
            // 
            this.TerminalDataSyncCBUploadPhoto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TerminalDataSyncCBUploadPhoto.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Overwrite exists data", System.Windows.Forms.CheckState.Checked)});
            this.TerminalDataSyncCBUploadPhoto.Location = new System.Drawing.Point(283, 43);
            this.TerminalDataSyncCBUploadPhoto.Name = "TerminalDataSyncCBUploadPhoto";
            this.TerminalDataSyncCBUploadPhoto.Size = new System.Drawing.Size(236, 23);
            this.TerminalDataSyncCBUploadPhoto.TabIndex = 7;
            // 
            // TerminalDataSyncCBUploadFace
            // 
            this.TerminalDataSyncCBUploadFace.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TerminalDataSyncCBUploadFace.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Overwrite exists data", System.Windows.Forms.CheckState.Checked)});
            this.TerminalDataSyncCBUploadFace.Location = new System.Drawing.Point(7, 43);
            this.TerminalDataSyncCBUploadFace.Name = "TerminalDataSyncCBUploadFace";
            this.TerminalDataSyncCBUploadFace.Size = new System.Drawing.Size(253, 23);
            this.TerminalDataSyncCBUploadFace.TabIndex = 7;
            // 
            // TerminalDataSyncCBUploadFP
            // 
            this.TerminalDataSyncCBUploadFP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TerminalDataSyncCBUploadFP.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Overwrite exists data", System.Windows.Forms.CheckState.Checked)});
            this.TerminalDataSyncCBUploadFP.Location = new System.Drawing.Point(283, 16);
            this.TerminalDataSyncCBUploadFP.Name = "TerminalDataSyncCBUploadFP";
            this.TerminalDataSyncCBUploadFP.Size = new System.Drawing.Size(236, 23);
            this.TerminalDataSyncCBUploadFP.TabIndex = 6;
            // 
            // TerminalDataSyncCBUploadUsers
            // 
            this.TerminalDataSyncCBUploadUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TerminalDataSyncCBUploadUsers.Enabled = false;
            this.TerminalDataSyncCBUploadUsers.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Overwrite exists data", System.Windows.Forms.CheckState.Checked)});
            this.TerminalDataSyncCBUploadUsers.Location = new System.Drawing.Point(7, 16);
            this.TerminalDataSyncCBUploadUsers.Name = "TerminalDataSyncCBUploadUsers";
            this.TerminalDataSyncCBUploadUsers.Size = new System.Drawing.Size(253, 23);
            this.TerminalDataSyncCBUploadUsers.TabIndex = 5;
            // 
            // TerminalDataSyncBtnUpload
            // 
            this.TerminalDataSyncBtnUpload.Location = new System.Drawing.Point(570, 16);
            this.TerminalDataSyncBtnUpload.Name = "TerminalDataSyncBtnUpload";
            this.TerminalDataSyncBtnUpload.Size = new System.Drawing.Size(100, 23);
            this.TerminalDataSyncBtnUpload.TabIndex = 4;
            this.TerminalDataSyncBtnUpload.Text = "UploadA";
            this.TerminalDataSyncBtnUpload.Click += new System.EventHandler(this.TerminalDataSyncBtnUpload_Click);
            // 
            // baseGridControl2
            // 
            this.baseGridControl2.Location = new System.Drawing.Point(40, 124);
            this.baseGridControl2.Name = "baseGridControl2";
            this.baseGridControl2.ResourceName = null;
            this.baseGridControl2.showDT = null;
            this.baseGridControl2.Size = new System.Drawing.Size(700, 400);
            this.baseGridControl2.TabIndex = 5;
            // 
            // DataSyncTPUploadWorkcode
            // 
            this.DataSyncTPUploadWorkcode.Controls.Add(this.DataSyncBtnUploadWorkCode);
            this.DataSyncTPUploadWorkcode.Controls.Add(this.DataSyncBGCWorkCode);
            this.DataSyncTPUploadWorkcode.Name = "DataSyncTPUploadWorkcode";
            this.DataSyncTPUploadWorkcode.PageVisible = false;
            this.DataSyncTPUploadWorkcode.Size = new System.Drawing.Size(759, 540);
            this.DataSyncTPUploadWorkcode.Text = "xtraTabPage1";
            // 
            // DataSyncBtnUploadWorkCode
            // 
            this.DataSyncBtnUploadWorkCode.Location = new System.Drawing.Point(40, 20);
            this.DataSyncBtnUploadWorkCode.Name = "DataSyncBtnUploadWorkCode";
            this.DataSyncBtnUploadWorkCode.Size = new System.Drawing.Size(246, 23);
            this.DataSyncBtnUploadWorkCode.TabIndex = 6;
            this.DataSyncBtnUploadWorkCode.Text = "Dpload";
            this.DataSyncBtnUploadWorkCode.Click += new System.EventHandler(this.DataSyncBtnUploadWorkCode_Click);
            // 
            // DataSyncBGCWorkCode
            // 
            this.DataSyncBGCWorkCode.Location = new System.Drawing.Point(40, 57);
            this.DataSyncBGCWorkCode.Name = "DataSyncBGCWorkCode";
            this.DataSyncBGCWorkCode.ResourceName = null;
            this.DataSyncBGCWorkCode.showDT = null;
            this.DataSyncBGCWorkCode.Size = new System.Drawing.Size(422, 268);
            this.DataSyncBGCWorkCode.TabIndex = 7;
            // 
            // TerminalDataSync
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TerminalDataSyncTabControl);
            this.Name = "TerminalDataSync";
            this.Size = new System.Drawing.Size(759, 561);
            this.Load += new System.EventHandler(this.TerminalDataSync_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncTabControl)).EndInit();
            this.TerminalDataSyncTabControl.ResumeLayout(false);
            this.TerminalDataSyncTPDownload.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncPB.Properties)).EndInit();
            this.TerminalDataSyncGBDownload.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncCBOverwrite)).EndInit();
            this.TerminalDataSyncGBDelete.ResumeLayout(false);
            this.TerminalDataSyncGBDelete.PerformLayout();
            this.TerminalDataSyncTPUpload.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncPBUpload.Properties)).EndInit();
            this.TerminalDataSyncGBUpload.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncCBUploadPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncCBUploadFace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncCBUploadFP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalDataSyncCBUploadUsers)).EndInit();
            this.DataSyncTPUploadWorkcode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl TerminalDataSyncTabControl;
        private DevExpress.XtraTab.XtraTabPage TerminalDataSyncTPDownload;
        private DevExpress.XtraTab.XtraTabPage TerminalDataSyncTPUpload;
        private DevExpress.XtraEditors.CheckedListBoxControl TerminalDataSyncCBOverwrite;
        private DevExpress.XtraEditors.SimpleButton TerminalDataSyncBtnSave;
        private DevExpress.XtraEditors.SimpleButton TerminalDataSyncBtnDownload;
        private DevExpress.XtraEditors.SimpleButton TerminalDataSyncBtnUpload;
        private BelviFen.UI.Modules.Tools.BaseGridControl baseGridControl1;
        private BelviFen.UI.Modules.Tools.BaseGridControl baseGridControl2;
        private DevExpress.XtraTab.XtraTabPage DataSyncTPUploadWorkcode;
        private DevExpress.XtraEditors.SimpleButton DataSyncBtnUploadWorkCode;
        private BelviFen.UI.Modules.Tools.BaseGridControl DataSyncBGCWorkCode;
        private DevExpress.XtraEditors.SimpleButton TerminalDataSyncBtnDelete;
        private System.Windows.Forms.GroupBox TerminalDataSyncGBDelete;
        private System.Windows.Forms.RadioButton TerminalDataSyncDelUsers;
        private System.Windows.Forms.RadioButton TerminalDataSyncDelOnlyPWD;
        private System.Windows.Forms.RadioButton TerminalDataSyncDelOnlyFace;
        private System.Windows.Forms.RadioButton TerminalDataSyncDelOnlyFP;
        private System.Windows.Forms.GroupBox TerminalDataSyncGBDownload;
        private System.Windows.Forms.GroupBox TerminalDataSyncGBUpload;
        private DevExpress.XtraEditors.CheckedListBoxControl TerminalDataSyncCBUploadFace;
        private DevExpress.XtraEditors.CheckedListBoxControl TerminalDataSyncCBUploadFP;
        private DevExpress.XtraEditors.CheckedListBoxControl TerminalDataSyncCBUploadUsers;
        public DevExpress.XtraEditors.ProgressBarControl TerminalDataSyncPB;
        public DevExpress.XtraEditors.ProgressBarControl TerminalDataSyncPBUpload;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.CheckedListBoxControl TerminalDataSyncCBUploadPhoto;
    }
}
