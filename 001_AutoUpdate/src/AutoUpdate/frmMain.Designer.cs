namespace AutoUpdate
{
    partial class frmMain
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
            this.labDownload = new System.Windows.Forms.Label();
            this.labDownloadVersion = new System.Windows.Forms.Label();
            this.proBarApply = new System.Windows.Forms.ProgressBar();
            this.labApplyVersion = new System.Windows.Forms.Label();
            this.labApply = new System.Windows.Forms.Label();
            this.labApplyProgress = new System.Windows.Forms.Label();
            this.labCurrentVersion = new System.Windows.Forms.Label();
            this.labCurrent = new System.Windows.Forms.Label();
            this.labUpdateToVersion = new System.Windows.Forms.Label();
            this.labUpdateTo = new System.Windows.Forms.Label();
            this.panDownload = new System.Windows.Forms.Panel();
            this.ucDownloader1 = new ServiceHelper.UCDownloader();
            this.labLoading = new System.Windows.Forms.Label();
            this.panApply = new System.Windows.Forms.Panel();
            this.btnVersionInfo = new BelviFen.UI.Base.SimpleButton();
            this.btnRunMainApp = new BelviFen.UI.Base.SimpleButton();
            this.btnCancel = new BelviFen.UI.Base.SimpleButton();
            this.panDownload.SuspendLayout();
            this.panApply.SuspendLayout();
            this.SuspendLayout();
            // 
            // labDownload
            // 
            this.labDownload.AutoSize = true;
            this.labDownload.Location = new System.Drawing.Point(3, 7);
            this.labDownload.Name = "labDownload";
            this.labDownload.Size = new System.Drawing.Size(61, 14);
            this.labDownload.TabIndex = 1;
            this.labDownload.Text = "Download";
            this.labDownload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labDownload.SizeChanged += new System.EventHandler(this.labDownload_SizeChanged);
            // 
            // labDownloadVersion
            // 
            this.labDownloadVersion.AutoSize = true;
            this.labDownloadVersion.Location = new System.Drawing.Point(70, 7);
            this.labDownloadVersion.Name = "labDownloadVersion";
            this.labDownloadVersion.Size = new System.Drawing.Size(11, 14);
            this.labDownloadVersion.TabIndex = 2;
            this.labDownloadVersion.Text = " ";
            this.labDownloadVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // proBarApply
            // 
            this.proBarApply.Location = new System.Drawing.Point(9, 26);
            this.proBarApply.Name = "proBarApply";
            this.proBarApply.Size = new System.Drawing.Size(162, 10);
            this.proBarApply.TabIndex = 4;
            // 
            // labApplyVersion
            // 
            this.labApplyVersion.AutoSize = true;
            this.labApplyVersion.Location = new System.Drawing.Point(51, 3);
            this.labApplyVersion.Name = "labApplyVersion";
            this.labApplyVersion.Size = new System.Drawing.Size(11, 14);
            this.labApplyVersion.TabIndex = 5;
            this.labApplyVersion.Text = " ";
            this.labApplyVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labApply
            // 
            this.labApply.AutoSize = true;
            this.labApply.Location = new System.Drawing.Point(3, 3);
            this.labApply.Name = "labApply";
            this.labApply.Size = new System.Drawing.Size(37, 14);
            this.labApply.TabIndex = 6;
            this.labApply.Text = "Apply";
            this.labApply.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labApply.SizeChanged += new System.EventHandler(this.labApply_SizeChanged);
            // 
            // labApplyProgress
            // 
            this.labApplyProgress.AutoSize = true;
            this.labApplyProgress.Location = new System.Drawing.Point(178, 23);
            this.labApplyProgress.Name = "labApplyProgress";
            this.labApplyProgress.Size = new System.Drawing.Size(30, 14);
            this.labApplyProgress.TabIndex = 7;
            this.labApplyProgress.Text = "0 /0";
            this.labApplyProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labCurrentVersion
            // 
            this.labCurrentVersion.AutoSize = true;
            this.labCurrentVersion.Location = new System.Drawing.Point(434, 70);
            this.labCurrentVersion.Name = "labCurrentVersion";
            this.labCurrentVersion.Size = new System.Drawing.Size(47, 14);
            this.labCurrentVersion.TabIndex = 9;
            this.labCurrentVersion.Text = "3.0.4.0";
            this.labCurrentVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labCurrent
            // 
            this.labCurrent.AutoSize = true;
            this.labCurrent.Location = new System.Drawing.Point(372, 70);
            this.labCurrent.Name = "labCurrent";
            this.labCurrent.Size = new System.Drawing.Size(48, 14);
            this.labCurrent.TabIndex = 8;
            this.labCurrent.Text = "Current";
            this.labCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labUpdateToVersion
            // 
            this.labUpdateToVersion.AutoSize = true;
            this.labUpdateToVersion.Location = new System.Drawing.Point(448, 96);
            this.labUpdateToVersion.Name = "labUpdateToVersion";
            this.labUpdateToVersion.Size = new System.Drawing.Size(47, 14);
            this.labUpdateToVersion.TabIndex = 11;
            this.labUpdateToVersion.Text = "3.0.4.0";
            this.labUpdateToVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labUpdateTo
            // 
            this.labUpdateTo.AutoSize = true;
            this.labUpdateTo.Location = new System.Drawing.Point(372, 96);
            this.labUpdateTo.Name = "labUpdateTo";
            this.labUpdateTo.Size = new System.Drawing.Size(66, 14);
            this.labUpdateTo.TabIndex = 10;
            this.labUpdateTo.Text = "Update To";
            this.labUpdateTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panDownload
            // 
            this.panDownload.Controls.Add(this.labDownload);
            this.panDownload.Controls.Add(this.labDownloadVersion);
            this.panDownload.Controls.Add(this.ucDownloader1);
            this.panDownload.Controls.Add(this.labLoading);
            this.panDownload.Enabled = false;
            this.panDownload.Location = new System.Drawing.Point(14, 63);
            this.panDownload.Name = "panDownload";
            this.panDownload.Size = new System.Drawing.Size(322, 107);
            this.panDownload.TabIndex = 15;
            // 
            // ucDownloader1
            // 
            this.ucDownloader1.BackColor = System.Drawing.Color.Transparent;
            this.ucDownloader1.Indent = 1;
            this.ucDownloader1.Location = new System.Drawing.Point(6, 24);
            this.ucDownloader1.Name = "ucDownloader1";
            this.ucDownloader1.ShowPer = false;
            this.ucDownloader1.Size = new System.Drawing.Size(294, 58);
            this.ucDownloader1.TabIndex = 0;
            // 
            // labLoading
            // 
            this.labLoading.BackColor = System.Drawing.Color.Transparent;
            this.labLoading.Location = new System.Drawing.Point(3, 79);
            this.labLoading.Name = "labLoading";
            this.labLoading.Size = new System.Drawing.Size(196, 28);
            this.labLoading.TabIndex = 17;
            this.labLoading.Text = "Loading...";
            this.labLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labLoading.VisibleChanged += new System.EventHandler(this.labLoading_VisibleChanged);
            // 
            // panApply
            // 
            this.panApply.Controls.Add(this.labApplyVersion);
            this.panApply.Controls.Add(this.proBarApply);
            this.panApply.Controls.Add(this.labApply);
            this.panApply.Controls.Add(this.labApplyProgress);
            this.panApply.Enabled = false;
            this.panApply.Location = new System.Drawing.Point(14, 176);
            this.panApply.Name = "panApply";
            this.panApply.Size = new System.Drawing.Size(322, 54);
            this.panApply.TabIndex = 16;
            // 
            // btnVersionInfo
            // 
            this.btnVersionInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnVersionInfo.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnVersionInfo.Appearance.Options.UseBackColor = true;
            this.btnVersionInfo.Appearance.Options.UseForeColor = true;
            this.btnVersionInfo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnVersionInfo.Location = new System.Drawing.Point(370, 145);
            this.btnVersionInfo.Name = "btnVersionInfo";
            this.btnVersionInfo.Size = new System.Drawing.Size(125, 25);
            this.btnVersionInfo.TabIndex = 18;
            this.btnVersionInfo.Click += new System.EventHandler(this.btnVersionInfo_Click);
            // 
            // btnRunMainApp
            // 
            this.btnRunMainApp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRunMainApp.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRunMainApp.Appearance.Options.UseBackColor = true;
            this.btnRunMainApp.Appearance.Options.UseForeColor = true;
            this.btnRunMainApp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRunMainApp.Location = new System.Drawing.Point(370, 205);
            this.btnRunMainApp.Name = "btnRunMainApp";
            this.btnRunMainApp.Size = new System.Drawing.Size(125, 25);
            this.btnRunMainApp.TabIndex = 19;
            this.btnRunMainApp.Click += new System.EventHandler(this.btnRunMainApp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(370, 205);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.VisibleChanged += new System.EventHandler(this.btnCancel_VisibleChanged);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmMain
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 269);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRunMainApp);
            this.Controls.Add(this.btnVersionInfo);
            this.Controls.Add(this.panApply);
            this.Controls.Add(this.panDownload);
            this.Controls.Add(this.labUpdateToVersion);
            this.Controls.Add(this.labUpdateTo);
            this.Controls.Add(this.labCurrent);
            this.Controls.Add(this.labCurrentVersion);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更新程序";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Controls.SetChildIndex(this.labCurrentVersion, 0);
            this.Controls.SetChildIndex(this.labCurrent, 0);
            this.Controls.SetChildIndex(this.labUpdateTo, 0);
            this.Controls.SetChildIndex(this.labUpdateToVersion, 0);
            this.Controls.SetChildIndex(this.panDownload, 0);
            this.Controls.SetChildIndex(this.panApply, 0);
            this.Controls.SetChildIndex(this.btnVersionInfo, 0);
            this.Controls.SetChildIndex(this.btnRunMainApp, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.panDownload.ResumeLayout(false);
            this.panDownload.PerformLayout();
            this.panApply.ResumeLayout(false);
            this.panApply.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ServiceHelper.UCDownloader ucDownloader1;
        private System.Windows.Forms.Label labDownload;
        private System.Windows.Forms.Label labDownloadVersion;
        private System.Windows.Forms.ProgressBar proBarApply;
        private System.Windows.Forms.Label labApplyVersion;
        private System.Windows.Forms.Label labApply;
        private System.Windows.Forms.Label labApplyProgress;
        private System.Windows.Forms.Label labCurrentVersion;
        private System.Windows.Forms.Label labCurrent;
        private System.Windows.Forms.Label labUpdateToVersion;
        private System.Windows.Forms.Label labUpdateTo;
        private System.Windows.Forms.Panel panDownload;
        private System.Windows.Forms.Panel panApply;
        private System.Windows.Forms.Label labLoading;
        private BelviFen.UI.Base.SimpleButton btnVersionInfo;
        private BelviFen.UI.Base.SimpleButton btnRunMainApp;
        private BelviFen.UI.Base.SimpleButton btnCancel;
    }
}
