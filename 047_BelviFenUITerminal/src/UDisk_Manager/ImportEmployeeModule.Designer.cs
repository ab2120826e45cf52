namespace BelviFen.UI.Terminal.UDisk_Manager {
    partial class ImportEmployeeModule {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region

        private void InitializeComponent() {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlDiskFile = new DevExpress.XtraGrid.GridControl();
            this.gvDiskFile = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTerminalNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDownloadTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlEmployee = new DevExpress.XtraGrid.GridControl();
            this.gvEmployee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnImportLocale = new BelviFen.LorriNo.SimpleButton();
            this.btnRefresh = new BelviFen.LorriNo.SimpleButton();
            this.btnDeleteDate = new BelviFen.LorriNo.SimpleButton();
            this.btnImportEmployee = new BelviFen.LorriNo.SimpleButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDiskFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiskFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployee)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.btnImportLocale);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnRefresh);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnDeleteDate);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnImportEmployee);
            this.splitContainerControl1.Panel2.MinSize = 180;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(800, 497);
            this.splitContainerControl1.SplitterPosition = 180;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl2.Location = new System.Drawing.Point(14, 18);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControlDiskFile);
            this.splitContainerControl2.Panel1.MinSize = 240;
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControlEmployee);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(601, 462);
            this.splitContainerControl2.SplitterPosition = 310;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridControlDiskFile
            // 
            this.gridControlDiskFile.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlDiskFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDiskFile.Location = new System.Drawing.Point(0, 0);
            this.gridControlDiskFile.MainView = this.gvDiskFile;
            this.gridControlDiskFile.Name = "gridControlDiskFile";
            this.gridControlDiskFile.Size = new System.Drawing.Size(310, 462);
            this.gridControlDiskFile.TabIndex = 0;
            this.gridControlDiskFile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiskFile});
            // 
            // gvDiskFile
            // 
            this.gvDiskFile.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvDiskFile.Appearance.Empty.Options.UseBackColor = true;
            this.gvDiskFile.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvDiskFile.Appearance.Row.Options.UseBackColor = true;
            this.gvDiskFile.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTerminalNum,
            this.colDownloadTime,
            this.colSize});
            this.gvDiskFile.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvDiskFile.GridControl = this.gridControlDiskFile;
            this.gvDiskFile.Name = "gvDiskFile";
            this.gvDiskFile.OptionsBehavior.Editable = false;
            this.gvDiskFile.OptionsCustomization.AllowFilter = false;
            this.gvDiskFile.OptionsCustomization.AllowGroup = false;
            this.gvDiskFile.OptionsCustomization.AllowSort = false;
            this.gvDiskFile.OptionsMenu.EnableColumnMenu = false;
            this.gvDiskFile.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDiskFile.OptionsSelection.MultiSelect = true;
            this.gvDiskFile.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDiskFile.OptionsView.ShowGroupPanel = false;
            this.gvDiskFile.OptionsView.ShowIndicator = false;
            // 
            // colTerminalNum
            // 
            this.colTerminalNum.Caption = "Ter No";
            this.colTerminalNum.FieldName = "TerminalNumber";
            this.colTerminalNum.Name = "colTerminalNum";
            this.colTerminalNum.Visible = true;
            this.colTerminalNum.VisibleIndex = 1;
            this.colTerminalNum.Width = 79;
            // 
            // colDownloadTime
            // 
            this.colDownloadTime.Caption = "Download Time";
            this.colDownloadTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colDownloadTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDownloadTime.FieldName = "DownloadTime";
            this.colDownloadTime.Name = "colDownloadTime";
            this.colDownloadTime.Visible = true;
            this.colDownloadTime.VisibleIndex = 2;
            this.colDownloadTime.Width = 130;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "FileSize";
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            this.colSize.Width = 70;
            // 
            // gridControlEmployee
            // 
            this.gridControlEmployee.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEmployee.Location = new System.Drawing.Point(0, 0);
            this.gridControlEmployee.MainView = this.gvEmployee;
            this.gridControlEmployee.Name = "gridControlEmployee";
            this.gridControlEmployee.Size = new System.Drawing.Size(286, 462);
            this.gridControlEmployee.TabIndex = 0;
            this.gridControlEmployee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmployee});
            // 
            // gvEmployee
            // 
            this.gvEmployee.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvEmployee.Appearance.Empty.Options.UseBackColor = true;
            this.gvEmployee.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvEmployee.Appearance.Row.Options.UseBackColor = true;
            this.gvEmployee.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPIN,
            this.colName,
            this.colCardNumber,
            this.gridColumn1,
            this.gridColumn2});
            this.gvEmployee.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvEmployee.GridControl = this.gridControlEmployee;
            this.gvEmployee.Name = "gvEmployee";
            this.gvEmployee.OptionsBehavior.Editable = false;
            this.gvEmployee.OptionsCustomization.AllowFilter = false;
            this.gvEmployee.OptionsCustomization.AllowGroup = false;
            this.gvEmployee.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvEmployee.OptionsMenu.EnableColumnMenu = false;
            this.gvEmployee.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEmployee.OptionsView.ShowGroupPanel = false;
            this.gvEmployee.OptionsView.ShowIndicator = false;
            // 
            // colPIN
            // 
            this.colPIN.Caption = "PIN";
            this.colPIN.FieldName = "emp_pin";
            this.colPIN.Name = "colPIN";
            this.colPIN.Visible = true;
            this.colPIN.VisibleIndex = 0;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "emp_Name.Fullname";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colCardNumber
            // 
            this.colCardNumber.Caption = "Card Number";
            this.colCardNumber.FieldName = "emp_cardNumber";
            this.colCardNumber.Name = "colCardNumber";
            this.colCardNumber.Visible = true;
            this.colCardNumber.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            // 
            // btnImportLocale
            // 
            this.btnImportLocale.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnImportLocale.Appearance.Options.UseBackColor = true;
            this.btnImportLocale.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnImportLocale.Location = new System.Drawing.Point(15, 223);
            this.btnImportLocale.Name = "btnImportLocale";
            this.btnImportLocale.Size = new System.Drawing.Size(148, 25);
            this.btnImportLocale.TabIndex = 5;
            this.btnImportLocale.Click += new System.EventHandler(this.btnImportLocale_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRefresh.Location = new System.Drawing.Point(15, 174);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(148, 25);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDeleteDate
            // 
            this.btnDeleteDate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteDate.Appearance.Options.UseBackColor = true;
            this.btnDeleteDate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDeleteDate.Location = new System.Drawing.Point(15, 125);
            this.btnDeleteDate.Name = "btnDeleteDate";
            this.btnDeleteDate.Size = new System.Drawing.Size(148, 25);
            this.btnDeleteDate.TabIndex = 5;
            this.btnDeleteDate.Click += new System.EventHandler(this.btnDeleteDate_Click);
            // 
            // btnImportEmployee
            // 
            this.btnImportEmployee.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnImportEmployee.Appearance.Options.UseBackColor = true;
            this.btnImportEmployee.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnImportEmployee.Location = new System.Drawing.Point(15, 77);
            this.btnImportEmployee.Name = "btnImportEmployee";
            this.btnImportEmployee.Size = new System.Drawing.Size(148, 25);
            this.btnImportEmployee.TabIndex = 5;
            this.btnImportEmployee.Click += new System.EventHandler(this.btnImportEmployee_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 497);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // ImportEmployeeModule
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.statusStrip1);
            this.DoubleBuffered = true;
            this.Name = "ImportEmployeeModule";
            this.Size = new System.Drawing.Size(800, 519);
            this.Load += new System.EventHandler(this.ImportEmployeeModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDiskFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiskFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployee)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControlDiskFile;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDiskFile;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminalNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDownloadTime;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.GridControl gridControlEmployee;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn colPIN;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNumber;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private BelviFen.LorriNo.SimpleButton btnImportLocale;
        private BelviFen.LorriNo.SimpleButton btnRefresh;
        private BelviFen.LorriNo.SimpleButton btnDeleteDate;
        private BelviFen.LorriNo.SimpleButton btnImportEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
