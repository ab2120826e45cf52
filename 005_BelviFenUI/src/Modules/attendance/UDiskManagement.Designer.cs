namespace BelviFen.UI.Modules.attendance
{
    partial class UDiskManagement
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.UDiskGBTerminalPara = new System.Windows.Forms.GroupBox();
            this.UDiskRGTerminalAlgorithm = new DevExpress.XtraEditors.RadioGroup();
            this.UDiskRGTerminalScreen = new DevExpress.XtraEditors.RadioGroup();
            this.UDiskGBImportExport = new System.Windows.Forms.GroupBox();
            this.FrmImportLC2 = new DevExpress.XtraEditors.LabelControl();
            this.FrmImportUDiskList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmImportLC1 = new DevExpress.XtraEditors.LabelControl();
            this.UDiskMngExportUserInfo = new DevExpress.XtraEditors.SimpleButton();
            this.UDiskMngImportUserInfo = new DevExpress.XtraEditors.SimpleButton();
            this.UDiskMngImportPunches = new DevExpress.XtraEditors.SimpleButton();
            this.UDiskGBTerminalPara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDiskRGTerminalAlgorithm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDiskRGTerminalScreen.Properties)).BeginInit();
            this.UDiskGBImportExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmImportUDiskList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // UDiskGBTerminalPara
            // 
            this.UDiskGBTerminalPara.Controls.Add(this.UDiskRGTerminalAlgorithm);
            this.UDiskGBTerminalPara.Controls.Add(this.UDiskRGTerminalScreen);
            this.UDiskGBTerminalPara.Location = new System.Drawing.Point(40, 20);
            this.UDiskGBTerminalPara.Name = "UDiskGBTerminalPara";
            this.UDiskGBTerminalPara.Size = new System.Drawing.Size(503, 132);
            this.UDiskGBTerminalPara.TabIndex = 0;
            this.UDiskGBTerminalPara.TabStop = false;
            this.UDiskGBTerminalPara.Text = "groupBox1";
            // 
            // UDiskRGTerminalAlgorithm
            // 
            this.UDiskRGTerminalAlgorithm.Location = new System.Drawing.Point(251, 22);
            this.UDiskRGTerminalAlgorithm.Name = "UDiskRGTerminalAlgorithm";
            this.UDiskRGTerminalAlgorithm.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Algorithm 9"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Algorithm 10")});
            this.UDiskRGTerminalAlgorithm.Size = new System.Drawing.Size(236, 87);
            this.UDiskRGTerminalAlgorithm.TabIndex = 1;
            // 
            // UDiskRGTerminalScreen
            // 
            this.UDiskRGTerminalScreen.Location = new System.Drawing.Point(24, 23);
            this.UDiskRGTerminalScreen.Name = "UDiskRGTerminalScreen";
            this.UDiskRGTerminalScreen.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Black/White screen terminal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "TFT screen terminal")});
            this.UDiskRGTerminalScreen.Size = new System.Drawing.Size(219, 86);
            this.UDiskRGTerminalScreen.TabIndex = 0;
            this.UDiskRGTerminalScreen.SelectedIndexChanged += new System.EventHandler(this.UDiskRGTerminalScreen_SelectedIndexChanged);
            // 
            // UDiskGBImportExport
            // 
            this.UDiskGBImportExport.Controls.Add(this.FrmImportLC2);
            this.UDiskGBImportExport.Controls.Add(this.FrmImportUDiskList);
            this.UDiskGBImportExport.Controls.Add(this.FrmImportLC1);
            this.UDiskGBImportExport.Controls.Add(this.UDiskMngExportUserInfo);
            this.UDiskGBImportExport.Controls.Add(this.UDiskMngImportUserInfo);
            this.UDiskGBImportExport.Controls.Add(this.UDiskMngImportPunches);
            this.UDiskGBImportExport.Location = new System.Drawing.Point(40, 158);
            this.UDiskGBImportExport.Name = "UDiskGBImportExport";
            this.UDiskGBImportExport.Size = new System.Drawing.Size(503, 207);
            this.UDiskGBImportExport.TabIndex = 3;
            this.UDiskGBImportExport.TabStop = false;
            this.UDiskGBImportExport.Text = "Import/Export";
            // 
            // FrmImportLC2
            // 
            this.FrmImportLC2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.FrmImportLC2.Location = new System.Drawing.Point(24, 61);
            this.FrmImportLC2.Name = "FrmImportLC2";
            this.FrmImportLC2.Size = new System.Drawing.Size(0, 16);
            this.FrmImportLC2.TabIndex = 5;
            // 
            // FrmImportUDiskList
            // 
            this.FrmImportUDiskList.Location = new System.Drawing.Point(251, 36);
            this.FrmImportUDiskList.Name = "FrmImportUDiskList";
            this.FrmImportUDiskList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmImportUDiskList.Size = new System.Drawing.Size(190, 20);
            this.FrmImportUDiskList.TabIndex = 4;
            this.FrmImportUDiskList.SelectedValueChanged += new System.EventHandler(this.FrmImportUDiskList_SelectedValueChanged);
            // 
            // FrmImportLC1
            // 
            this.FrmImportLC1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.FrmImportLC1.Location = new System.Drawing.Point(24, 37);
            this.FrmImportLC1.Name = "FrmImportLC1";
            this.FrmImportLC1.Size = new System.Drawing.Size(85, 16);
            this.FrmImportLC1.TabIndex = 3;
            this.FrmImportLC1.Text = "labelControl1";
            // 
            // UDiskMngExportUserInfo
            // 
            this.UDiskMngExportUserInfo.Location = new System.Drawing.Point(156, 165);
            this.UDiskMngExportUserInfo.Name = "UDiskMngExportUserInfo";
            this.UDiskMngExportUserInfo.Size = new System.Drawing.Size(174, 29);
            this.UDiskMngExportUserInfo.TabIndex = 2;
            this.UDiskMngExportUserInfo.Text = "simpleButton3";
            this.UDiskMngExportUserInfo.Click += new System.EventHandler(this.UDiskMngExportUserInfo_Click);
            // 
            // UDiskMngImportUserInfo
            // 
            this.UDiskMngImportUserInfo.Location = new System.Drawing.Point(156, 125);
            this.UDiskMngImportUserInfo.Name = "UDiskMngImportUserInfo";
            this.UDiskMngImportUserInfo.Size = new System.Drawing.Size(174, 29);
            this.UDiskMngImportUserInfo.TabIndex = 1;
            this.UDiskMngImportUserInfo.Text = "simpleButton2";
            this.UDiskMngImportUserInfo.Click += new System.EventHandler(this.UDiskMngImportUserInfo_Click);
            // 
            // UDiskMngImportPunches
            // 
            this.UDiskMngImportPunches.Location = new System.Drawing.Point(156, 85);
            this.UDiskMngImportPunches.Name = "UDiskMngImportPunches";
            this.UDiskMngImportPunches.Size = new System.Drawing.Size(174, 29);
            this.UDiskMngImportPunches.TabIndex = 0;
            this.UDiskMngImportPunches.Text = "Import Punches";
            this.UDiskMngImportPunches.Click += new System.EventHandler(this.UDiskMngImportPunches_Click);
            // 
            // UDiskManagement
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UDiskGBImportExport);
            this.Controls.Add(this.UDiskGBTerminalPara);
            this.Name = "UDiskManagement";
            this.Size = new System.Drawing.Size(700, 458);
            this.Load += new System.EventHandler(this.UDiskManagement_Load);
            this.Leave += new System.EventHandler(this.UDiskManagement_Leave);
            this.UDiskGBTerminalPara.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDiskRGTerminalAlgorithm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDiskRGTerminalScreen.Properties)).EndInit();
            this.UDiskGBImportExport.ResumeLayout(false);
            this.UDiskGBImportExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmImportUDiskList.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox UDiskGBTerminalPara;
        private DevExpress.XtraEditors.RadioGroup UDiskRGTerminalAlgorithm;
        private DevExpress.XtraEditors.RadioGroup UDiskRGTerminalScreen;
        private System.Windows.Forms.GroupBox UDiskGBImportExport;
        private DevExpress.XtraEditors.SimpleButton UDiskMngExportUserInfo;
        private DevExpress.XtraEditors.SimpleButton UDiskMngImportUserInfo;
        private DevExpress.XtraEditors.SimpleButton UDiskMngImportPunches;
        private DevExpress.XtraEditors.ComboBoxEdit FrmImportUDiskList;
        private DevExpress.XtraEditors.LabelControl FrmImportLC1;
        private DevExpress.XtraEditors.LabelControl FrmImportLC2;
    }
}
