namespace BelviFen.LorriNo
{
    partial class ExportWizard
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardPage2 = new DevExpress.XtraWizard.WizardPage();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkedListBoxControl1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gv1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.edtSourceFile = new DevExpress.XtraEditors.TextEdit();
            this.lblExportFile = new DevExpress.XtraEditors.LabelControl();
            this.grpFileType = new DevExpress.XtraEditors.GroupControl();
            this.rgFileType = new DevExpress.XtraEditors.RadioGroup();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).BeginInit();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSourceFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFileType)).BeginInit();
            this.grpFileType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgFileType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.wizardControl1);
            this.panelControl1.Size = new System.Drawing.Size(469, 367);
            this.panelControl1.Controls.SetChildIndex(this.wizardControl1, 0);
            this.panelControl1.Controls.SetChildIndex(this.panel1, 0);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Font = new System.Drawing.Font("Verdana", 10F);
            this.pnlTitle.Size = new System.Drawing.Size(469, 25);
            // 
            // panel1
            // 
            this.panel1.Font = new System.Drawing.Font("Verdana", 10F);
            this.panel1.Size = new System.Drawing.Size(469, 1);
            // 
            // pnlBottomBorder
            // 
            this.pnlBottomBorder.Font = new System.Drawing.Font("Verdana", 10F);
            this.pnlBottomBorder.Location = new System.Drawing.Point(2, 394);
            this.pnlBottomBorder.Size = new System.Drawing.Size(469, 2);
            // 
            // pnlRightBorder
            // 
            this.pnlRightBorder.Font = new System.Drawing.Font("Verdana", 10F);
            this.pnlRightBorder.Location = new System.Drawing.Point(471, 2);
            this.pnlRightBorder.Size = new System.Drawing.Size(2, 394);
            // 
            // pnlLeftBorder
            // 
            this.pnlLeftBorder.Font = new System.Drawing.Font("Verdana", 10F);
            this.pnlLeftBorder.Size = new System.Drawing.Size(2, 394);
            // 
            // picClose
            // 
            this.picClose.EditValue = null;
            this.picClose.Location = new System.Drawing.Point(437, 0);
            this.picClose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.picClose.Properties.Appearance.Options.UseBackColor = true;
            this.picClose.Properties.Appearance.Options.UseFont = true;
            // 
            // pnlTopBorder
            // 
            this.pnlTopBorder.Font = new System.Drawing.Font("Verdana", 10F);
            this.pnlTopBorder.Size = new System.Drawing.Size(473, 2);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(405, 0);
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.Appearance.Options.UseFont = true;
            // 
            // wizardPage2
            // 
            this.wizardPage2.Controls.Add(this.simpleButton2);
            this.wizardPage2.Controls.Add(this.simpleButton1);
            this.wizardPage2.Controls.Add(this.groupControl1);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Size = new System.Drawing.Size(437, 222);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(346, 32);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 3;
            this.simpleButton2.Text = "Invert All";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(346, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "Select All";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkedListBoxControl1);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(337, 206);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Fields";
            // 
            // checkedListBoxControl1
            // 
            this.checkedListBoxControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.checkedListBoxControl1.CheckOnClick = true;
            this.checkedListBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxControl1.Location = new System.Drawing.Point(2, 22);
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new System.Drawing.Size(333, 182);
            this.checkedListBoxControl1.TabIndex = 0;
            // 
            // wizardPage1
            // 
            this.wizardPage1.AllowNext = false;
            this.wizardPage1.Controls.Add(this.gridControl1);
            this.wizardPage1.Controls.Add(this.btnSave);
            this.wizardPage1.Controls.Add(this.edtSourceFile);
            this.wizardPage1.Controls.Add(this.lblExportFile);
            this.wizardPage1.Controls.Add(this.grpFileType);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(437, 222);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(656, 278);
            this.gridControl1.MainView = this.gv1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(19, 14);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv1,
            this.gridView1});
            this.gridControl1.Visible = false;
            // 
            // gv1
            // 
            this.gv1.GridControl = this.gridControl1;
            this.gv1.Name = "gv1";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(320, 175);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(114, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // edtSourceFile
            // 
            this.edtSourceFile.Location = new System.Drawing.Point(100, 178);
            this.edtSourceFile.Name = "edtSourceFile";
            this.edtSourceFile.Size = new System.Drawing.Size(214, 20);
            this.edtSourceFile.TabIndex = 6;
            this.edtSourceFile.TextChanged += new System.EventHandler(this.edtSourceFile_TextChanged);
            // 
            // lblExportFile
            // 
            this.lblExportFile.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblExportFile.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblExportFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblExportFile.Location = new System.Drawing.Point(3, 181);
            this.lblExportFile.Name = "lblExportFile";
            this.lblExportFile.Size = new System.Drawing.Size(91, 38);
            this.lblExportFile.TabIndex = 5;
            this.lblExportFile.Text = "Save File";
            // 
            // grpFileType
            // 
            this.grpFileType.Controls.Add(this.rgFileType);
            this.grpFileType.Location = new System.Drawing.Point(3, 3);
            this.grpFileType.Name = "grpFileType";
            this.grpFileType.Size = new System.Drawing.Size(431, 152);
            this.grpFileType.TabIndex = 4;
            this.grpFileType.Text = "Export File Type";
            // 
            // rgFileType
            // 
            this.rgFileType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgFileType.Location = new System.Drawing.Point(2, 22);
            this.rgFileType.Name = "rgFileType";
            this.rgFileType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgFileType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "MS Excel"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Text File"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "CSV File")});
            this.rgFileType.Size = new System.Drawing.Size(427, 128);
            this.rgFileType.TabIndex = 0;
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.wizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage2);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizardPage1,
            this.wizardPage2});
            this.wizardControl1.Size = new System.Drawing.Size(469, 367);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // ExportWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(473, 396);
            this.Name = "ExportWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Attendance Demo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportWizard_FormClosing);
            this.Load += new System.EventHandler(this.ExportWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).EndInit();
            this.wizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSourceFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFileType)).EndInit();
            this.grpFileType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgFileType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WizardPage wizardPage1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit edtSourceFile;
        private DevExpress.XtraEditors.LabelControl lblExportFile;
        private DevExpress.XtraEditors.GroupControl grpFileType;
        private DevExpress.XtraEditors.RadioGroup rgFileType;
        private DevExpress.XtraWizard.WizardPage wizardPage2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
