namespace BelviFen.UI.Payroll
{
    partial class SalarySettingModule
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalarySettingModule));
            this.panTree = new System.Windows.Forms.Panel();
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.panbtnReset = new System.Windows.Forms.Panel();
            this.panCbtnReset = new DevExpress.XtraEditors.PanelControl();
            this.btnReset = new DevExpress.XtraEditors.LabelControl();
            this.panbtnSave = new System.Windows.Forms.Panel();
            this.panCbtnSave = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.LabelControl();
            this.tabCSalarySettings = new DevExpress.XtraTab.XtraTabControl();
            this.tabPWageMode = new DevExpress.XtraTab.XtraTabPage();
            this.panForHourly = new DevExpress.XtraEditors.PanelControl();
            this.gcWageMode = new DevExpress.XtraEditors.GroupControl();
            this.panRoundHourly = new System.Windows.Forms.Panel();
            this.labFrom21 = new System.Windows.Forms.Label();
            this.numFrom21 = new System.Windows.Forms.NumericUpDown();
            this.numAs23 = new System.Windows.Forms.NumericUpDown();
            this.numTo21 = new System.Windows.Forms.NumericUpDown();
            this.numAs22 = new System.Windows.Forms.NumericUpDown();
            this.labTo21 = new System.Windows.Forms.Label();
            this.numAs21 = new System.Windows.Forms.NumericUpDown();
            this.labAs21 = new System.Windows.Forms.Label();
            this.labHour21 = new System.Windows.Forms.Label();
            this.numFrom22 = new System.Windows.Forms.NumericUpDown();
            this.numTo22 = new System.Windows.Forms.NumericUpDown();
            this.labFrom22 = new System.Windows.Forms.Label();
            this.labHour23 = new System.Windows.Forms.Label();
            this.labTo22 = new System.Windows.Forms.Label();
            this.labAs23 = new System.Windows.Forms.Label();
            this.labAs22 = new System.Windows.Forms.Label();
            this.labTo23 = new System.Windows.Forms.Label();
            this.labHour22 = new System.Windows.Forms.Label();
            this.labFrom23 = new System.Windows.Forms.Label();
            this.numFrom23 = new System.Windows.Forms.NumericUpDown();
            this.numTo23 = new System.Windows.Forms.NumericUpDown();
            this.chkBoxRoundHourly = new System.Windows.Forms.CheckBox();
            this.gridWorkCodes = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHourlyPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPSalaryMode = new DevExpress.XtraTab.XtraTabPage();
            this.panForSalary = new System.Windows.Forms.Panel();
            this.gcSalaryMode = new DevExpress.XtraEditors.GroupControl();
            this.panRoundHour = new System.Windows.Forms.Panel();
            this.labFrom11 = new System.Windows.Forms.Label();
            this.numFrom11 = new System.Windows.Forms.NumericUpDown();
            this.numAs13 = new System.Windows.Forms.NumericUpDown();
            this.numTo11 = new System.Windows.Forms.NumericUpDown();
            this.numAs12 = new System.Windows.Forms.NumericUpDown();
            this.labTo11 = new System.Windows.Forms.Label();
            this.numAs11 = new System.Windows.Forms.NumericUpDown();
            this.labAs11 = new System.Windows.Forms.Label();
            this.labDay11 = new System.Windows.Forms.Label();
            this.numFrom12 = new System.Windows.Forms.NumericUpDown();
            this.numTo12 = new System.Windows.Forms.NumericUpDown();
            this.labFrom12 = new System.Windows.Forms.Label();
            this.labDay13 = new System.Windows.Forms.Label();
            this.labTo12 = new System.Windows.Forms.Label();
            this.labAs13 = new System.Windows.Forms.Label();
            this.labAs12 = new System.Windows.Forms.Label();
            this.labTo13 = new System.Windows.Forms.Label();
            this.labDay12 = new System.Windows.Forms.Label();
            this.labFrom13 = new System.Windows.Forms.Label();
            this.numFrom13 = new System.Windows.Forms.NumericUpDown();
            this.numTo13 = new System.Windows.Forms.NumericUpDown();
            this.panRoundDay = new System.Windows.Forms.Panel();
            this.labFrom01 = new System.Windows.Forms.Label();
            this.numAs04 = new System.Windows.Forms.NumericUpDown();
            this.numFrom01 = new System.Windows.Forms.NumericUpDown();
            this.numAs03 = new System.Windows.Forms.NumericUpDown();
            this.numTo01 = new System.Windows.Forms.NumericUpDown();
            this.numAs02 = new System.Windows.Forms.NumericUpDown();
            this.labTo01 = new System.Windows.Forms.Label();
            this.numAs01 = new System.Windows.Forms.NumericUpDown();
            this.labAs01 = new System.Windows.Forms.Label();
            this.labDay04 = new System.Windows.Forms.Label();
            this.labDay01 = new System.Windows.Forms.Label();
            this.labAs04 = new System.Windows.Forms.Label();
            this.numFrom02 = new System.Windows.Forms.NumericUpDown();
            this.labAbove = new System.Windows.Forms.Label();
            this.numTo02 = new System.Windows.Forms.NumericUpDown();
            this.numAbove = new System.Windows.Forms.NumericUpDown();
            this.labFrom02 = new System.Windows.Forms.Label();
            this.labDay03 = new System.Windows.Forms.Label();
            this.labTo02 = new System.Windows.Forms.Label();
            this.labAs03 = new System.Windows.Forms.Label();
            this.labAs02 = new System.Windows.Forms.Label();
            this.labTo03 = new System.Windows.Forms.Label();
            this.labDay02 = new System.Windows.Forms.Label();
            this.labFrom03 = new System.Windows.Forms.Label();
            this.numFrom03 = new System.Windows.Forms.NumericUpDown();
            this.numTo03 = new System.Windows.Forms.NumericUpDown();
            this.chkBoxRoundHour = new System.Windows.Forms.CheckBox();
            this.chkBoxRoundDay = new System.Windows.Forms.CheckBox();
            this.panSelectionContent = new System.Windows.Forms.Panel();
            this.pan2 = new System.Windows.Forms.Panel();
            this.cmbS_StartFrom_1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblS_StartFrom_1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbS_StartFrom_2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblS_StartFrom_2 = new DevExpress.XtraEditors.LabelControl();
            this.pan1 = new System.Windows.Forms.Panel();
            this.cmbB_StartFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblB_StartFrom = new DevExpress.XtraEditors.LabelControl();
            this.pan3 = new System.Windows.Forms.Panel();
            this.cmbM_StartFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblM_StartFrom = new DevExpress.XtraEditors.LabelControl();
            this.pan0 = new System.Windows.Forms.Panel();
            this.cmbW_StartFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblW_StartFrom = new DevExpress.XtraEditors.LabelControl();
            this.rgPaymentScope = new DevExpress.XtraEditors.RadioGroup();
            this.pnlFunction.SuspendLayout();
            this.panbtnReset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCbtnReset)).BeginInit();
            this.panCbtnReset.SuspendLayout();
            this.panbtnSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCbtnSave)).BeginInit();
            this.panCbtnSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCSalarySettings)).BeginInit();
            this.tabCSalarySettings.SuspendLayout();
            this.tabPWageMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panForHourly)).BeginInit();
            this.panForHourly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcWageMode)).BeginInit();
            this.gcWageMode.SuspendLayout();
            this.panRoundHourly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridWorkCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tabPSalaryMode.SuspendLayout();
            this.panForSalary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalaryMode)).BeginInit();
            this.gcSalaryMode.SuspendLayout();
            this.panRoundHour.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo13)).BeginInit();
            this.panRoundDay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAs04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAbove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo03)).BeginInit();
            this.panSelectionContent.SuspendLayout();
            this.pan2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbS_StartFrom_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbS_StartFrom_2.Properties)).BeginInit();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbB_StartFrom.Properties)).BeginInit();
            this.pan3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbM_StartFrom.Properties)).BeginInit();
            this.pan0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbW_StartFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentScope.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panTree
            // 
            this.panTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.panTree.Location = new System.Drawing.Point(0, 0);
            this.panTree.Name = "panTree";
            this.panTree.Size = new System.Drawing.Size(200, 523);
            this.panTree.TabIndex = 2;
            // 
            // pnlFunction
            // 
            this.pnlFunction.BackColor = System.Drawing.Color.Transparent;
            this.pnlFunction.Controls.Add(this.panbtnReset);
            this.pnlFunction.Controls.Add(this.panbtnSave);
            this.pnlFunction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunction.Location = new System.Drawing.Point(200, 0);
            this.pnlFunction.Name = "pnlFunction";
            this.pnlFunction.Size = new System.Drawing.Size(740, 42);
            this.pnlFunction.TabIndex = 4;
            // 
            // panbtnReset
            // 
            this.panbtnReset.AutoSize = true;
            this.panbtnReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panbtnReset.Controls.Add(this.panCbtnReset);
            this.panbtnReset.Dock = System.Windows.Forms.DockStyle.Left;
            this.panbtnReset.Location = new System.Drawing.Point(65, 0);
            this.panbtnReset.Name = "panbtnReset";
            this.panbtnReset.Size = new System.Drawing.Size(70, 42);
            this.panbtnReset.TabIndex = 50;
            // 
            // panCbtnReset
            // 
            this.panCbtnReset.Appearance.BackColor = System.Drawing.Color.White;
            this.panCbtnReset.Appearance.Options.UseBackColor = true;
            this.panCbtnReset.AutoSize = true;
            this.panCbtnReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panCbtnReset.Controls.Add(this.btnReset);
            this.panCbtnReset.Location = new System.Drawing.Point(3, 6);
            this.panCbtnReset.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panCbtnReset.LookAndFeel.UseWindowsXPTheme = true;
            this.panCbtnReset.Name = "panCbtnReset";
            this.panCbtnReset.Size = new System.Drawing.Size(64, 26);
            this.panCbtnReset.TabIndex = 0;
            this.panCbtnReset.UseDisabledStatePainter = false;
            // 
            // btnReset
            // 
            this.btnReset.Appearance.BackColor = System.Drawing.Color.White;
            this.btnReset.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Appearance.Image")));
            this.btnReset.Appearance.ImageIndex = 2;
            this.btnReset.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReset.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnReset.Location = new System.Drawing.Point(2, 2);
            this.btnReset.Name = "btnReset";
            this.btnReset.Padding = new System.Windows.Forms.Padding(1, 1, 7, 1);
            this.btnReset.Size = new System.Drawing.Size(60, 22);
            this.btnReset.TabIndex = 0;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // panbtnSave
            // 
            this.panbtnSave.AutoSize = true;
            this.panbtnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panbtnSave.Controls.Add(this.panCbtnSave);
            this.panbtnSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.panbtnSave.Location = new System.Drawing.Point(0, 0);
            this.panbtnSave.Name = "panbtnSave";
            this.panbtnSave.Size = new System.Drawing.Size(65, 42);
            this.panbtnSave.TabIndex = 49;
            // 
            // panCbtnSave
            // 
            this.panCbtnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.panCbtnSave.Appearance.Options.UseBackColor = true;
            this.panCbtnSave.AutoSize = true;
            this.panCbtnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panCbtnSave.Controls.Add(this.btnSave);
            this.panCbtnSave.Location = new System.Drawing.Point(3, 6);
            this.panCbtnSave.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panCbtnSave.LookAndFeel.UseWindowsXPTheme = true;
            this.panCbtnSave.Name = "panCbtnSave";
            this.panCbtnSave.Size = new System.Drawing.Size(59, 26);
            this.panCbtnSave.TabIndex = 0;
            this.panCbtnSave.UseDisabledStatePainter = false;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Appearance.Image")));
            this.btnSave.Appearance.ImageIndex = 0;
            this.btnSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSave.Location = new System.Drawing.Point(2, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(1, 1, 7, 1);
            this.btnSave.Size = new System.Drawing.Size(55, 22);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabCSalarySettings
            // 
            this.tabCSalarySettings.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabCSalarySettings.Appearance.Options.UseBackColor = true;
            this.tabCSalarySettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCSalarySettings.Location = new System.Drawing.Point(200, 42);
            this.tabCSalarySettings.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tabCSalarySettings.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Transparent;
            this.tabCSalarySettings.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.tabCSalarySettings.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabCSalarySettings.Name = "tabCSalarySettings";
            this.tabCSalarySettings.SelectedTabPage = this.tabPWageMode;
            this.tabCSalarySettings.Size = new System.Drawing.Size(740, 481);
            this.tabCSalarySettings.TabIndex = 5;
            this.tabCSalarySettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPSalaryMode,
            this.tabPWageMode});
            // 
            // tabPWageMode
            // 
            this.tabPWageMode.Controls.Add(this.panForHourly);
            this.tabPWageMode.Name = "tabPWageMode";
            this.tabPWageMode.Size = new System.Drawing.Size(738, 453);
            this.tabPWageMode.Text = "For Hourly";
            // 
            // panForHourly
            // 
            this.panForHourly.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.panForHourly.Appearance.Options.UseBackColor = true;
            this.panForHourly.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panForHourly.Controls.Add(this.gcWageMode);
            this.panForHourly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panForHourly.Location = new System.Drawing.Point(0, 0);
            this.panForHourly.Name = "panForHourly";
            this.panForHourly.Size = new System.Drawing.Size(738, 453);
            this.panForHourly.TabIndex = 69;
            // 
            // gcWageMode
            // 
            this.gcWageMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcWageMode.Controls.Add(this.panRoundHourly);
            this.gcWageMode.Controls.Add(this.chkBoxRoundHourly);
            this.gcWageMode.Controls.Add(this.gridWorkCodes);
            this.gcWageMode.Location = new System.Drawing.Point(3, 3);
            this.gcWageMode.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcWageMode.LookAndFeel.UseWindowsXPTheme = true;
            this.gcWageMode.Name = "gcWageMode";
            this.gcWageMode.Size = new System.Drawing.Size(732, 430);
            this.gcWageMode.TabIndex = 11;
            this.gcWageMode.Text = "Wage Mode Setting";
            // 
            // panRoundHourly
            // 
            this.panRoundHourly.Controls.Add(this.labFrom21);
            this.panRoundHourly.Controls.Add(this.numFrom21);
            this.panRoundHourly.Controls.Add(this.numAs23);
            this.panRoundHourly.Controls.Add(this.numTo21);
            this.panRoundHourly.Controls.Add(this.numAs22);
            this.panRoundHourly.Controls.Add(this.labTo21);
            this.panRoundHourly.Controls.Add(this.numAs21);
            this.panRoundHourly.Controls.Add(this.labAs21);
            this.panRoundHourly.Controls.Add(this.labHour21);
            this.panRoundHourly.Controls.Add(this.numFrom22);
            this.panRoundHourly.Controls.Add(this.numTo22);
            this.panRoundHourly.Controls.Add(this.labFrom22);
            this.panRoundHourly.Controls.Add(this.labHour23);
            this.panRoundHourly.Controls.Add(this.labTo22);
            this.panRoundHourly.Controls.Add(this.labAs23);
            this.panRoundHourly.Controls.Add(this.labAs22);
            this.panRoundHourly.Controls.Add(this.labTo23);
            this.panRoundHourly.Controls.Add(this.labHour22);
            this.panRoundHourly.Controls.Add(this.labFrom23);
            this.panRoundHourly.Controls.Add(this.numFrom23);
            this.panRoundHourly.Controls.Add(this.numTo23);
            this.panRoundHourly.Location = new System.Drawing.Point(22, 56);
            this.panRoundHourly.Name = "panRoundHourly";
            this.panRoundHourly.Size = new System.Drawing.Size(698, 98);
            this.panRoundHourly.TabIndex = 60;
            // 
            // labFrom21
            // 
            this.labFrom21.AutoSize = true;
            this.labFrom21.Location = new System.Drawing.Point(3, 6);
            this.labFrom21.Name = "labFrom21";
            this.labFrom21.Size = new System.Drawing.Size(34, 14);
            this.labFrom21.TabIndex = 31;
            this.labFrom21.Text = "From";
            this.labFrom21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFrom21
            // 
            this.numFrom21.DecimalPlaces = 1;
            this.numFrom21.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom21.Location = new System.Drawing.Point(55, 4);
            this.numFrom21.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.numFrom21.Name = "numFrom21";
            this.numFrom21.Size = new System.Drawing.Size(51, 22);
            this.numFrom21.TabIndex = 29;
            this.numFrom21.ValueChanged += new System.EventHandler(this.numFrom21_ValueChanged);
            // 
            // numAs23
            // 
            this.numAs23.DecimalPlaces = 1;
            this.numAs23.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numAs23.Location = new System.Drawing.Point(256, 67);
            this.numAs23.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numAs23.Name = "numAs23";
            this.numAs23.ReadOnly = true;
            this.numAs23.Size = new System.Drawing.Size(51, 22);
            this.numAs23.TabIndex = 55;
            this.numAs23.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // numTo21
            // 
            this.numTo21.DecimalPlaces = 1;
            this.numTo21.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo21.Location = new System.Drawing.Point(156, 4);
            this.numTo21.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.numTo21.Name = "numTo21";
            this.numTo21.Size = new System.Drawing.Size(51, 22);
            this.numTo21.TabIndex = 30;
            this.numTo21.ValueChanged += new System.EventHandler(this.numTo21_ValueChanged);
            // 
            // numAs22
            // 
            this.numAs22.DecimalPlaces = 1;
            this.numAs22.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numAs22.Location = new System.Drawing.Point(256, 35);
            this.numAs22.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numAs22.Name = "numAs22";
            this.numAs22.ReadOnly = true;
            this.numAs22.Size = new System.Drawing.Size(51, 22);
            this.numAs22.TabIndex = 54;
            // 
            // labTo21
            // 
            this.labTo21.AutoSize = true;
            this.labTo21.Location = new System.Drawing.Point(112, 6);
            this.labTo21.Name = "labTo21";
            this.labTo21.Size = new System.Drawing.Size(22, 14);
            this.labTo21.TabIndex = 32;
            this.labTo21.Text = "To";
            this.labTo21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numAs21
            // 
            this.numAs21.DecimalPlaces = 1;
            this.numAs21.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numAs21.Location = new System.Drawing.Point(256, 4);
            this.numAs21.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numAs21.Name = "numAs21";
            this.numAs21.ReadOnly = true;
            this.numAs21.Size = new System.Drawing.Size(51, 22);
            this.numAs21.TabIndex = 53;
            // 
            // labAs21
            // 
            this.labAs21.AutoSize = true;
            this.labAs21.Location = new System.Drawing.Point(213, 6);
            this.labAs21.Name = "labAs21";
            this.labAs21.Size = new System.Drawing.Size(20, 14);
            this.labAs21.TabIndex = 33;
            this.labAs21.Text = "As";
            this.labAs21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labHour21
            // 
            this.labHour21.AutoSize = true;
            this.labHour21.Location = new System.Drawing.Point(316, 6);
            this.labHour21.Name = "labHour21";
            this.labHour21.Size = new System.Drawing.Size(32, 14);
            this.labHour21.TabIndex = 34;
            this.labHour21.Text = "hour";
            this.labHour21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFrom22
            // 
            this.numFrom22.DecimalPlaces = 1;
            this.numFrom22.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom22.Location = new System.Drawing.Point(55, 35);
            this.numFrom22.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.numFrom22.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom22.Name = "numFrom22";
            this.numFrom22.Size = new System.Drawing.Size(51, 22);
            this.numFrom22.TabIndex = 35;
            this.numFrom22.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom22.ValueChanged += new System.EventHandler(this.numFrom22_ValueChanged);
            // 
            // numTo22
            // 
            this.numTo22.DecimalPlaces = 1;
            this.numTo22.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo22.Location = new System.Drawing.Point(156, 35);
            this.numTo22.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.numTo22.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo22.Name = "numTo22";
            this.numTo22.Size = new System.Drawing.Size(51, 22);
            this.numTo22.TabIndex = 36;
            this.numTo22.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo22.ValueChanged += new System.EventHandler(this.numTo22_ValueChanged);
            // 
            // labFrom22
            // 
            this.labFrom22.AutoSize = true;
            this.labFrom22.Location = new System.Drawing.Point(3, 37);
            this.labFrom22.Name = "labFrom22";
            this.labFrom22.Size = new System.Drawing.Size(34, 14);
            this.labFrom22.TabIndex = 37;
            this.labFrom22.Text = "From";
            this.labFrom22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labHour23
            // 
            this.labHour23.AutoSize = true;
            this.labHour23.Location = new System.Drawing.Point(316, 69);
            this.labHour23.Name = "labHour23";
            this.labHour23.Size = new System.Drawing.Size(32, 14);
            this.labHour23.TabIndex = 46;
            this.labHour23.Text = "hour";
            this.labHour23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labTo22
            // 
            this.labTo22.AutoSize = true;
            this.labTo22.Location = new System.Drawing.Point(112, 37);
            this.labTo22.Name = "labTo22";
            this.labTo22.Size = new System.Drawing.Size(22, 14);
            this.labTo22.TabIndex = 38;
            this.labTo22.Text = "To";
            this.labTo22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAs23
            // 
            this.labAs23.AutoSize = true;
            this.labAs23.Location = new System.Drawing.Point(213, 69);
            this.labAs23.Name = "labAs23";
            this.labAs23.Size = new System.Drawing.Size(20, 14);
            this.labAs23.TabIndex = 45;
            this.labAs23.Text = "As";
            this.labAs23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAs22
            // 
            this.labAs22.AutoSize = true;
            this.labAs22.Location = new System.Drawing.Point(213, 37);
            this.labAs22.Name = "labAs22";
            this.labAs22.Size = new System.Drawing.Size(20, 14);
            this.labAs22.TabIndex = 39;
            this.labAs22.Text = "As";
            this.labAs22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labTo23
            // 
            this.labTo23.AutoSize = true;
            this.labTo23.Location = new System.Drawing.Point(112, 69);
            this.labTo23.Name = "labTo23";
            this.labTo23.Size = new System.Drawing.Size(22, 14);
            this.labTo23.TabIndex = 44;
            this.labTo23.Text = "To";
            this.labTo23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labHour22
            // 
            this.labHour22.AutoSize = true;
            this.labHour22.Location = new System.Drawing.Point(316, 37);
            this.labHour22.Name = "labHour22";
            this.labHour22.Size = new System.Drawing.Size(32, 14);
            this.labHour22.TabIndex = 40;
            this.labHour22.Text = "hour";
            this.labHour22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFrom23
            // 
            this.labFrom23.AutoSize = true;
            this.labFrom23.Location = new System.Drawing.Point(3, 69);
            this.labFrom23.Name = "labFrom23";
            this.labFrom23.Size = new System.Drawing.Size(34, 14);
            this.labFrom23.TabIndex = 43;
            this.labFrom23.Text = "From";
            this.labFrom23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFrom23
            // 
            this.numFrom23.DecimalPlaces = 1;
            this.numFrom23.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom23.Location = new System.Drawing.Point(55, 67);
            this.numFrom23.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.numFrom23.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numFrom23.Name = "numFrom23";
            this.numFrom23.Size = new System.Drawing.Size(51, 22);
            this.numFrom23.TabIndex = 41;
            this.numFrom23.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numFrom23.ValueChanged += new System.EventHandler(this.numFrom23_ValueChanged);
            // 
            // numTo23
            // 
            this.numTo23.DecimalPlaces = 1;
            this.numTo23.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo23.Location = new System.Drawing.Point(156, 67);
            this.numTo23.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numTo23.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numTo23.Name = "numTo23";
            this.numTo23.Size = new System.Drawing.Size(51, 22);
            this.numTo23.TabIndex = 42;
            this.numTo23.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkBoxRoundHourly
            // 
            this.chkBoxRoundHourly.AutoSize = true;
            this.chkBoxRoundHourly.Checked = true;
            this.chkBoxRoundHourly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxRoundHourly.Location = new System.Drawing.Point(13, 32);
            this.chkBoxRoundHourly.Name = "chkBoxRoundHourly";
            this.chkBoxRoundHourly.Size = new System.Drawing.Size(178, 18);
            this.chkBoxRoundHourly.TabIndex = 59;
            this.chkBoxRoundHourly.Text = "Use Round Rule [For Hours]";
            this.chkBoxRoundHourly.UseVisualStyleBackColor = true;
            this.chkBoxRoundHourly.CheckedChanged += new System.EventHandler(this.chkBoxRoundHourly_CheckedChanged);
            // 
            // gridWorkCodes
            // 
            this.gridWorkCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.gridWorkCodes.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridWorkCodes.Location = new System.Drawing.Point(13, 160);
            this.gridWorkCodes.MainView = this.gridView2;
            this.gridWorkCodes.Name = "gridWorkCodes";
            this.gridWorkCodes.Size = new System.Drawing.Size(609, 262);
            this.gridWorkCodes.TabIndex = 47;
            this.gridWorkCodes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gridView2.Appearance.Empty.Options.UseBackColor = true;
            this.gridView2.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gridView2.Appearance.Row.Options.UseBackColor = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colHourlyPayment,
            this.colDescription});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.GridControl = this.gridWorkCodes;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView2.OptionsFilter.AllowFilterEditor = false;
            this.gridView2.OptionsFind.AllowFindPanel = false;
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView2.OptionsSelection.CheckBoxSelectorColumnWidth = 60;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "Code";
            this.colCode.FieldName = "wc_code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "wc_name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            // 
            // colHourlyPayment
            // 
            this.colHourlyPayment.Caption = "HourlyPayment";
            this.colHourlyPayment.DisplayFormat.FormatString = "#0.##";
            this.colHourlyPayment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHourlyPayment.FieldName = "hourly_payment";
            this.colHourlyPayment.Name = "colHourlyPayment";
            this.colHourlyPayment.OptionsColumn.AllowEdit = false;
            this.colHourlyPayment.Visible = true;
            this.colHourlyPayment.VisibleIndex = 3;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            // 
            // tabPSalaryMode
            // 
            this.tabPSalaryMode.Controls.Add(this.panForSalary);
            this.tabPSalaryMode.Name = "tabPSalaryMode";
            this.tabPSalaryMode.Size = new System.Drawing.Size(738, 453);
            this.tabPSalaryMode.Text = "For Salary";
            // 
            // panForSalary
            // 
            this.panForSalary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.panForSalary.Controls.Add(this.gcSalaryMode);
            this.panForSalary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panForSalary.Location = new System.Drawing.Point(0, 0);
            this.panForSalary.Name = "panForSalary";
            this.panForSalary.Size = new System.Drawing.Size(738, 453);
            this.panForSalary.TabIndex = 53;
            // 
            // gcSalaryMode
            // 
            this.gcSalaryMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSalaryMode.Controls.Add(this.panRoundHour);
            this.gcSalaryMode.Controls.Add(this.panRoundDay);
            this.gcSalaryMode.Controls.Add(this.chkBoxRoundHour);
            this.gcSalaryMode.Controls.Add(this.chkBoxRoundDay);
            this.gcSalaryMode.Controls.Add(this.panSelectionContent);
            this.gcSalaryMode.Controls.Add(this.rgPaymentScope);
            this.gcSalaryMode.Location = new System.Drawing.Point(3, 3);
            this.gcSalaryMode.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcSalaryMode.LookAndFeel.UseWindowsXPTheme = true;
            this.gcSalaryMode.Name = "gcSalaryMode";
            this.gcSalaryMode.Size = new System.Drawing.Size(732, 430);
            this.gcSalaryMode.TabIndex = 50;
            this.gcSalaryMode.Text = "Salary Mode Setting";
            // 
            // panRoundHour
            // 
            this.panRoundHour.Controls.Add(this.labFrom11);
            this.panRoundHour.Controls.Add(this.numFrom11);
            this.panRoundHour.Controls.Add(this.numAs13);
            this.panRoundHour.Controls.Add(this.numTo11);
            this.panRoundHour.Controls.Add(this.numAs12);
            this.panRoundHour.Controls.Add(this.labTo11);
            this.panRoundHour.Controls.Add(this.numAs11);
            this.panRoundHour.Controls.Add(this.labAs11);
            this.panRoundHour.Controls.Add(this.labDay11);
            this.panRoundHour.Controls.Add(this.numFrom12);
            this.panRoundHour.Controls.Add(this.numTo12);
            this.panRoundHour.Controls.Add(this.labFrom12);
            this.panRoundHour.Controls.Add(this.labDay13);
            this.panRoundHour.Controls.Add(this.labTo12);
            this.panRoundHour.Controls.Add(this.labAs13);
            this.panRoundHour.Controls.Add(this.labAs12);
            this.panRoundHour.Controls.Add(this.labTo13);
            this.panRoundHour.Controls.Add(this.labDay12);
            this.panRoundHour.Controls.Add(this.labFrom13);
            this.panRoundHour.Controls.Add(this.numFrom13);
            this.panRoundHour.Controls.Add(this.numTo13);
            this.panRoundHour.Location = new System.Drawing.Point(28, 312);
            this.panRoundHour.Name = "panRoundHour";
            this.panRoundHour.Size = new System.Drawing.Size(698, 98);
            this.panRoundHour.TabIndex = 58;
            // 
            // labFrom11
            // 
            this.labFrom11.AutoSize = true;
            this.labFrom11.Location = new System.Drawing.Point(3, 6);
            this.labFrom11.Name = "labFrom11";
            this.labFrom11.Size = new System.Drawing.Size(34, 14);
            this.labFrom11.TabIndex = 31;
            this.labFrom11.Text = "From";
            this.labFrom11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFrom11
            // 
            this.numFrom11.DecimalPlaces = 1;
            this.numFrom11.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom11.Location = new System.Drawing.Point(55, 4);
            this.numFrom11.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.numFrom11.Name = "numFrom11";
            this.numFrom11.Size = new System.Drawing.Size(51, 22);
            this.numFrom11.TabIndex = 29;
            this.numFrom11.ValueChanged += new System.EventHandler(this.numFrom11_ValueChanged);
            // 
            // numAs13
            // 
            this.numAs13.DecimalPlaces = 1;
            this.numAs13.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numAs13.Location = new System.Drawing.Point(256, 67);
            this.numAs13.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numAs13.Name = "numAs13";
            this.numAs13.ReadOnly = true;
            this.numAs13.Size = new System.Drawing.Size(51, 22);
            this.numAs13.TabIndex = 55;
            this.numAs13.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // numTo11
            // 
            this.numTo11.DecimalPlaces = 1;
            this.numTo11.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo11.Location = new System.Drawing.Point(156, 4);
            this.numTo11.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.numTo11.Name = "numTo11";
            this.numTo11.Size = new System.Drawing.Size(51, 22);
            this.numTo11.TabIndex = 30;
            this.numTo11.ValueChanged += new System.EventHandler(this.numTo11_ValueChanged);
            // 
            // numAs12
            // 
            this.numAs12.DecimalPlaces = 1;
            this.numAs12.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numAs12.Location = new System.Drawing.Point(256, 35);
            this.numAs12.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numAs12.Name = "numAs12";
            this.numAs12.ReadOnly = true;
            this.numAs12.Size = new System.Drawing.Size(51, 22);
            this.numAs12.TabIndex = 54;
            // 
            // labTo11
            // 
            this.labTo11.AutoSize = true;
            this.labTo11.Location = new System.Drawing.Point(112, 6);
            this.labTo11.Name = "labTo11";
            this.labTo11.Size = new System.Drawing.Size(22, 14);
            this.labTo11.TabIndex = 32;
            this.labTo11.Text = "To";
            this.labTo11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numAs11
            // 
            this.numAs11.DecimalPlaces = 1;
            this.numAs11.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numAs11.Location = new System.Drawing.Point(256, 4);
            this.numAs11.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numAs11.Name = "numAs11";
            this.numAs11.ReadOnly = true;
            this.numAs11.Size = new System.Drawing.Size(51, 22);
            this.numAs11.TabIndex = 53;
            // 
            // labAs11
            // 
            this.labAs11.AutoSize = true;
            this.labAs11.Location = new System.Drawing.Point(213, 6);
            this.labAs11.Name = "labAs11";
            this.labAs11.Size = new System.Drawing.Size(20, 14);
            this.labAs11.TabIndex = 33;
            this.labAs11.Text = "As";
            this.labAs11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labDay11
            // 
            this.labDay11.AutoSize = true;
            this.labDay11.Location = new System.Drawing.Point(316, 6);
            this.labDay11.Name = "labDay11";
            this.labDay11.Size = new System.Drawing.Size(32, 14);
            this.labDay11.TabIndex = 34;
            this.labDay11.Text = "hour";
            this.labDay11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFrom12
            // 
            this.numFrom12.DecimalPlaces = 1;
            this.numFrom12.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom12.Location = new System.Drawing.Point(55, 35);
            this.numFrom12.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.numFrom12.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom12.Name = "numFrom12";
            this.numFrom12.Size = new System.Drawing.Size(51, 22);
            this.numFrom12.TabIndex = 35;
            this.numFrom12.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom12.ValueChanged += new System.EventHandler(this.numFrom12_ValueChanged);
            // 
            // numTo12
            // 
            this.numTo12.DecimalPlaces = 1;
            this.numTo12.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo12.Location = new System.Drawing.Point(156, 35);
            this.numTo12.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.numTo12.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo12.Name = "numTo12";
            this.numTo12.Size = new System.Drawing.Size(51, 22);
            this.numTo12.TabIndex = 36;
            this.numTo12.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo12.ValueChanged += new System.EventHandler(this.numTo12_ValueChanged);
            // 
            // labFrom12
            // 
            this.labFrom12.AutoSize = true;
            this.labFrom12.Location = new System.Drawing.Point(3, 37);
            this.labFrom12.Name = "labFrom12";
            this.labFrom12.Size = new System.Drawing.Size(34, 14);
            this.labFrom12.TabIndex = 37;
            this.labFrom12.Text = "From";
            this.labFrom12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labDay13
            // 
            this.labDay13.AutoSize = true;
            this.labDay13.Location = new System.Drawing.Point(316, 69);
            this.labDay13.Name = "labDay13";
            this.labDay13.Size = new System.Drawing.Size(32, 14);
            this.labDay13.TabIndex = 46;
            this.labDay13.Text = "hour";
            this.labDay13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labTo12
            // 
            this.labTo12.AutoSize = true;
            this.labTo12.Location = new System.Drawing.Point(112, 37);
            this.labTo12.Name = "labTo12";
            this.labTo12.Size = new System.Drawing.Size(22, 14);
            this.labTo12.TabIndex = 38;
            this.labTo12.Text = "To";
            this.labTo12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAs13
            // 
            this.labAs13.AutoSize = true;
            this.labAs13.Location = new System.Drawing.Point(213, 69);
            this.labAs13.Name = "labAs13";
            this.labAs13.Size = new System.Drawing.Size(20, 14);
            this.labAs13.TabIndex = 45;
            this.labAs13.Text = "As";
            this.labAs13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAs12
            // 
            this.labAs12.AutoSize = true;
            this.labAs12.Location = new System.Drawing.Point(213, 37);
            this.labAs12.Name = "labAs12";
            this.labAs12.Size = new System.Drawing.Size(20, 14);
            this.labAs12.TabIndex = 39;
            this.labAs12.Text = "As";
            this.labAs12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labTo13
            // 
            this.labTo13.AutoSize = true;
            this.labTo13.Location = new System.Drawing.Point(112, 69);
            this.labTo13.Name = "labTo13";
            this.labTo13.Size = new System.Drawing.Size(22, 14);
            this.labTo13.TabIndex = 44;
            this.labTo13.Text = "To";
            this.labTo13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labDay12
            // 
            this.labDay12.AutoSize = true;
            this.labDay12.Location = new System.Drawing.Point(316, 37);
            this.labDay12.Name = "labDay12";
            this.labDay12.Size = new System.Drawing.Size(32, 14);
            this.labDay12.TabIndex = 40;
            this.labDay12.Text = "hour";
            this.labDay12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFrom13
            // 
            this.labFrom13.AutoSize = true;
            this.labFrom13.Location = new System.Drawing.Point(3, 69);
            this.labFrom13.Name = "labFrom13";
            this.labFrom13.Size = new System.Drawing.Size(34, 14);
            this.labFrom13.TabIndex = 43;
            this.labFrom13.Text = "From";
            this.labFrom13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFrom13
            // 
            this.numFrom13.DecimalPlaces = 1;
            this.numFrom13.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom13.Location = new System.Drawing.Point(55, 67);
            this.numFrom13.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.numFrom13.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numFrom13.Name = "numFrom13";
            this.numFrom13.Size = new System.Drawing.Size(51, 22);
            this.numFrom13.TabIndex = 41;
            this.numFrom13.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numFrom13.ValueChanged += new System.EventHandler(this.numFrom13_ValueChanged);
            // 
            // numTo13
            // 
            this.numTo13.DecimalPlaces = 1;
            this.numTo13.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo13.Location = new System.Drawing.Point(156, 67);
            this.numTo13.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numTo13.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numTo13.Name = "numTo13";
            this.numTo13.Size = new System.Drawing.Size(51, 22);
            this.numTo13.TabIndex = 42;
            this.numTo13.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // panRoundDay
            // 
            this.panRoundDay.Controls.Add(this.labFrom01);
            this.panRoundDay.Controls.Add(this.numAs04);
            this.panRoundDay.Controls.Add(this.numFrom01);
            this.panRoundDay.Controls.Add(this.numAs03);
            this.panRoundDay.Controls.Add(this.numTo01);
            this.panRoundDay.Controls.Add(this.numAs02);
            this.panRoundDay.Controls.Add(this.labTo01);
            this.panRoundDay.Controls.Add(this.numAs01);
            this.panRoundDay.Controls.Add(this.labAs01);
            this.panRoundDay.Controls.Add(this.labDay04);
            this.panRoundDay.Controls.Add(this.labDay01);
            this.panRoundDay.Controls.Add(this.labAs04);
            this.panRoundDay.Controls.Add(this.numFrom02);
            this.panRoundDay.Controls.Add(this.labAbove);
            this.panRoundDay.Controls.Add(this.numTo02);
            this.panRoundDay.Controls.Add(this.numAbove);
            this.panRoundDay.Controls.Add(this.labFrom02);
            this.panRoundDay.Controls.Add(this.labDay03);
            this.panRoundDay.Controls.Add(this.labTo02);
            this.panRoundDay.Controls.Add(this.labAs03);
            this.panRoundDay.Controls.Add(this.labAs02);
            this.panRoundDay.Controls.Add(this.labTo03);
            this.panRoundDay.Controls.Add(this.labDay02);
            this.panRoundDay.Controls.Add(this.labFrom03);
            this.panRoundDay.Controls.Add(this.numFrom03);
            this.panRoundDay.Controls.Add(this.numTo03);
            this.panRoundDay.Location = new System.Drawing.Point(28, 154);
            this.panRoundDay.Name = "panRoundDay";
            this.panRoundDay.Size = new System.Drawing.Size(698, 128);
            this.panRoundDay.TabIndex = 57;
            // 
            // labFrom01
            // 
            this.labFrom01.AutoSize = true;
            this.labFrom01.Location = new System.Drawing.Point(3, 6);
            this.labFrom01.Name = "labFrom01";
            this.labFrom01.Size = new System.Drawing.Size(34, 14);
            this.labFrom01.TabIndex = 31;
            this.labFrom01.Text = "From";
            this.labFrom01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numAs04
            // 
            this.numAs04.DecimalPlaces = 1;
            this.numAs04.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numAs04.Location = new System.Drawing.Point(256, 99);
            this.numAs04.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numAs04.Name = "numAs04";
            this.numAs04.ReadOnly = true;
            this.numAs04.Size = new System.Drawing.Size(51, 22);
            this.numAs04.TabIndex = 56;
            this.numAs04.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // numFrom01
            // 
            this.numFrom01.DecimalPlaces = 1;
            this.numFrom01.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom01.Location = new System.Drawing.Point(55, 4);
            this.numFrom01.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.numFrom01.Name = "numFrom01";
            this.numFrom01.Size = new System.Drawing.Size(51, 22);
            this.numFrom01.TabIndex = 29;
            this.numFrom01.ValueChanged += new System.EventHandler(this.numFrom01_ValueChanged);
            // 
            // numAs03
            // 
            this.numAs03.DecimalPlaces = 1;
            this.numAs03.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numAs03.Location = new System.Drawing.Point(256, 67);
            this.numAs03.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numAs03.Name = "numAs03";
            this.numAs03.ReadOnly = true;
            this.numAs03.Size = new System.Drawing.Size(51, 22);
            this.numAs03.TabIndex = 55;
            this.numAs03.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // numTo01
            // 
            this.numTo01.DecimalPlaces = 1;
            this.numTo01.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo01.Location = new System.Drawing.Point(156, 4);
            this.numTo01.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.numTo01.Name = "numTo01";
            this.numTo01.Size = new System.Drawing.Size(51, 22);
            this.numTo01.TabIndex = 30;
            this.numTo01.ValueChanged += new System.EventHandler(this.numTo01_ValueChanged);
            // 
            // numAs02
            // 
            this.numAs02.DecimalPlaces = 1;
            this.numAs02.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numAs02.Location = new System.Drawing.Point(256, 35);
            this.numAs02.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numAs02.Name = "numAs02";
            this.numAs02.ReadOnly = true;
            this.numAs02.Size = new System.Drawing.Size(51, 22);
            this.numAs02.TabIndex = 54;
            // 
            // labTo01
            // 
            this.labTo01.AutoSize = true;
            this.labTo01.Location = new System.Drawing.Point(112, 6);
            this.labTo01.Name = "labTo01";
            this.labTo01.Size = new System.Drawing.Size(22, 14);
            this.labTo01.TabIndex = 32;
            this.labTo01.Text = "To";
            this.labTo01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numAs01
            // 
            this.numAs01.DecimalPlaces = 1;
            this.numAs01.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numAs01.Location = new System.Drawing.Point(256, 4);
            this.numAs01.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numAs01.Name = "numAs01";
            this.numAs01.ReadOnly = true;
            this.numAs01.Size = new System.Drawing.Size(51, 22);
            this.numAs01.TabIndex = 53;
            // 
            // labAs01
            // 
            this.labAs01.AutoSize = true;
            this.labAs01.Location = new System.Drawing.Point(213, 6);
            this.labAs01.Name = "labAs01";
            this.labAs01.Size = new System.Drawing.Size(20, 14);
            this.labAs01.TabIndex = 33;
            this.labAs01.Text = "As";
            this.labAs01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labDay04
            // 
            this.labDay04.AutoSize = true;
            this.labDay04.Location = new System.Drawing.Point(316, 101);
            this.labDay04.Name = "labDay04";
            this.labDay04.Size = new System.Drawing.Size(26, 14);
            this.labDay04.TabIndex = 52;
            this.labDay04.Text = "day";
            this.labDay04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labDay01
            // 
            this.labDay01.AutoSize = true;
            this.labDay01.Location = new System.Drawing.Point(316, 6);
            this.labDay01.Name = "labDay01";
            this.labDay01.Size = new System.Drawing.Size(26, 14);
            this.labDay01.TabIndex = 34;
            this.labDay01.Text = "day";
            this.labDay01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAs04
            // 
            this.labAs04.AutoSize = true;
            this.labAs04.Location = new System.Drawing.Point(213, 101);
            this.labAs04.Name = "labAs04";
            this.labAs04.Size = new System.Drawing.Size(20, 14);
            this.labAs04.TabIndex = 51;
            this.labAs04.Text = "As";
            this.labAs04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFrom02
            // 
            this.numFrom02.DecimalPlaces = 1;
            this.numFrom02.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom02.Location = new System.Drawing.Point(55, 35);
            this.numFrom02.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.numFrom02.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom02.Name = "numFrom02";
            this.numFrom02.Size = new System.Drawing.Size(51, 22);
            this.numFrom02.TabIndex = 35;
            this.numFrom02.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom02.ValueChanged += new System.EventHandler(this.numFrom02_ValueChanged);
            // 
            // labAbove
            // 
            this.labAbove.AutoSize = true;
            this.labAbove.Location = new System.Drawing.Point(3, 101);
            this.labAbove.Name = "labAbove";
            this.labAbove.Size = new System.Drawing.Size(42, 14);
            this.labAbove.TabIndex = 49;
            this.labAbove.Text = "Above";
            this.labAbove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTo02
            // 
            this.numTo02.DecimalPlaces = 1;
            this.numTo02.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo02.Location = new System.Drawing.Point(156, 35);
            this.numTo02.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.numTo02.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo02.Name = "numTo02";
            this.numTo02.Size = new System.Drawing.Size(51, 22);
            this.numTo02.TabIndex = 36;
            this.numTo02.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo02.ValueChanged += new System.EventHandler(this.numTo02_ValueChanged);
            // 
            // numAbove
            // 
            this.numAbove.DecimalPlaces = 1;
            this.numAbove.Enabled = false;
            this.numAbove.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numAbove.Location = new System.Drawing.Point(55, 99);
            this.numAbove.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numAbove.Name = "numAbove";
            this.numAbove.ReadOnly = true;
            this.numAbove.Size = new System.Drawing.Size(51, 22);
            this.numAbove.TabIndex = 47;
            this.numAbove.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // labFrom02
            // 
            this.labFrom02.AutoSize = true;
            this.labFrom02.Location = new System.Drawing.Point(3, 37);
            this.labFrom02.Name = "labFrom02";
            this.labFrom02.Size = new System.Drawing.Size(34, 14);
            this.labFrom02.TabIndex = 37;
            this.labFrom02.Text = "From";
            this.labFrom02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labDay03
            // 
            this.labDay03.AutoSize = true;
            this.labDay03.Location = new System.Drawing.Point(316, 69);
            this.labDay03.Name = "labDay03";
            this.labDay03.Size = new System.Drawing.Size(26, 14);
            this.labDay03.TabIndex = 46;
            this.labDay03.Text = "day";
            this.labDay03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labTo02
            // 
            this.labTo02.AutoSize = true;
            this.labTo02.Location = new System.Drawing.Point(112, 37);
            this.labTo02.Name = "labTo02";
            this.labTo02.Size = new System.Drawing.Size(22, 14);
            this.labTo02.TabIndex = 38;
            this.labTo02.Text = "To";
            this.labTo02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAs03
            // 
            this.labAs03.AutoSize = true;
            this.labAs03.Location = new System.Drawing.Point(213, 69);
            this.labAs03.Name = "labAs03";
            this.labAs03.Size = new System.Drawing.Size(20, 14);
            this.labAs03.TabIndex = 45;
            this.labAs03.Text = "As";
            this.labAs03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAs02
            // 
            this.labAs02.AutoSize = true;
            this.labAs02.Location = new System.Drawing.Point(213, 37);
            this.labAs02.Name = "labAs02";
            this.labAs02.Size = new System.Drawing.Size(20, 14);
            this.labAs02.TabIndex = 39;
            this.labAs02.Text = "As";
            this.labAs02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labTo03
            // 
            this.labTo03.AutoSize = true;
            this.labTo03.Location = new System.Drawing.Point(112, 69);
            this.labTo03.Name = "labTo03";
            this.labTo03.Size = new System.Drawing.Size(22, 14);
            this.labTo03.TabIndex = 44;
            this.labTo03.Text = "To";
            this.labTo03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labDay02
            // 
            this.labDay02.AutoSize = true;
            this.labDay02.Location = new System.Drawing.Point(316, 37);
            this.labDay02.Name = "labDay02";
            this.labDay02.Size = new System.Drawing.Size(26, 14);
            this.labDay02.TabIndex = 40;
            this.labDay02.Text = "day";
            this.labDay02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labFrom03
            // 
            this.labFrom03.AutoSize = true;
            this.labFrom03.Location = new System.Drawing.Point(3, 69);
            this.labFrom03.Name = "labFrom03";
            this.labFrom03.Size = new System.Drawing.Size(34, 14);
            this.labFrom03.TabIndex = 43;
            this.labFrom03.Text = "From";
            this.labFrom03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFrom03
            // 
            this.numFrom03.DecimalPlaces = 1;
            this.numFrom03.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFrom03.Location = new System.Drawing.Point(55, 67);
            this.numFrom03.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.numFrom03.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numFrom03.Name = "numFrom03";
            this.numFrom03.Size = new System.Drawing.Size(51, 22);
            this.numFrom03.TabIndex = 41;
            this.numFrom03.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numFrom03.ValueChanged += new System.EventHandler(this.numFrom03_ValueChanged);
            // 
            // numTo03
            // 
            this.numTo03.DecimalPlaces = 1;
            this.numTo03.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTo03.Location = new System.Drawing.Point(156, 67);
            this.numTo03.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numTo03.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numTo03.Name = "numTo03";
            this.numTo03.Size = new System.Drawing.Size(51, 22);
            this.numTo03.TabIndex = 42;
            this.numTo03.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkBoxRoundHour
            // 
            this.chkBoxRoundHour.AutoSize = true;
            this.chkBoxRoundHour.Checked = true;
            this.chkBoxRoundHour.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxRoundHour.Location = new System.Drawing.Point(19, 288);
            this.chkBoxRoundHour.Name = "chkBoxRoundHour";
            this.chkBoxRoundHour.Size = new System.Drawing.Size(178, 18);
            this.chkBoxRoundHour.TabIndex = 28;
            this.chkBoxRoundHour.Text = "Use Round Rule [For Hours]";
            this.chkBoxRoundHour.UseVisualStyleBackColor = true;
            this.chkBoxRoundHour.CheckedChanged += new System.EventHandler(this.chkRoundHour_CheckedChanged);
            // 
            // chkBoxRoundDay
            // 
            this.chkBoxRoundDay.AutoSize = true;
            this.chkBoxRoundDay.Checked = true;
            this.chkBoxRoundDay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxRoundDay.Location = new System.Drawing.Point(19, 130);
            this.chkBoxRoundDay.Name = "chkBoxRoundDay";
            this.chkBoxRoundDay.Size = new System.Drawing.Size(172, 18);
            this.chkBoxRoundDay.TabIndex = 27;
            this.chkBoxRoundDay.Text = "Use Round Rule [For Days]";
            this.chkBoxRoundDay.UseVisualStyleBackColor = true;
            this.chkBoxRoundDay.CheckedChanged += new System.EventHandler(this.chkBoxRoundDay_CheckedChanged);
            // 
            // panSelectionContent
            // 
            this.panSelectionContent.BackColor = System.Drawing.Color.Transparent;
            this.panSelectionContent.Controls.Add(this.pan2);
            this.panSelectionContent.Controls.Add(this.pan1);
            this.panSelectionContent.Controls.Add(this.pan3);
            this.panSelectionContent.Controls.Add(this.pan0);
            this.panSelectionContent.Location = new System.Drawing.Point(13, 79);
            this.panSelectionContent.Name = "panSelectionContent";
            this.panSelectionContent.Size = new System.Drawing.Size(713, 41);
            this.panSelectionContent.TabIndex = 26;
            // 
            // pan2
            // 
            this.pan2.BackColor = System.Drawing.Color.Transparent;
            this.pan2.Controls.Add(this.cmbS_StartFrom_1);
            this.pan2.Controls.Add(this.lblS_StartFrom_1);
            this.pan2.Controls.Add(this.cmbS_StartFrom_2);
            this.pan2.Controls.Add(this.lblS_StartFrom_2);
            this.pan2.Location = new System.Drawing.Point(3, 93);
            this.pan2.Name = "pan2";
            this.pan2.Size = new System.Drawing.Size(707, 39);
            this.pan2.TabIndex = 30;
            this.pan2.Visible = false;
            // 
            // cmbS_StartFrom_1
            // 
            this.cmbS_StartFrom_1.Location = new System.Drawing.Point(113, 10);
            this.cmbS_StartFrom_1.Name = "cmbS_StartFrom_1";
            this.cmbS_StartFrom_1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.cmbS_StartFrom_1.Properties.Appearance.Options.UseBackColor = true;
            this.cmbS_StartFrom_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbS_StartFrom_1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbS_StartFrom_1.Size = new System.Drawing.Size(162, 20);
            this.cmbS_StartFrom_1.TabIndex = 18;
            // 
            // lblS_StartFrom_1
            // 
            this.lblS_StartFrom_1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblS_StartFrom_1.Location = new System.Drawing.Point(12, 13);
            this.lblS_StartFrom_1.Name = "lblS_StartFrom_1";
            this.lblS_StartFrom_1.Size = new System.Drawing.Size(93, 14);
            this.lblS_StartFrom_1.TabIndex = 19;
            this.lblS_StartFrom_1.Text = "lblS_StartFrom_1";
            // 
            // cmbS_StartFrom_2
            // 
            this.cmbS_StartFrom_2.Location = new System.Drawing.Point(432, 10);
            this.cmbS_StartFrom_2.Name = "cmbS_StartFrom_2";
            this.cmbS_StartFrom_2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.cmbS_StartFrom_2.Properties.Appearance.Options.UseBackColor = true;
            this.cmbS_StartFrom_2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbS_StartFrom_2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbS_StartFrom_2.Size = new System.Drawing.Size(162, 20);
            this.cmbS_StartFrom_2.TabIndex = 24;
            // 
            // lblS_StartFrom_2
            // 
            this.lblS_StartFrom_2.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblS_StartFrom_2.Location = new System.Drawing.Point(315, 13);
            this.lblS_StartFrom_2.Name = "lblS_StartFrom_2";
            this.lblS_StartFrom_2.Size = new System.Drawing.Size(93, 14);
            this.lblS_StartFrom_2.TabIndex = 25;
            this.lblS_StartFrom_2.Text = "lblS_StartFrom_2";
            // 
            // pan1
            // 
            this.pan1.BackColor = System.Drawing.Color.Transparent;
            this.pan1.Controls.Add(this.cmbB_StartFrom);
            this.pan1.Controls.Add(this.lblB_StartFrom);
            this.pan1.Location = new System.Drawing.Point(3, 48);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(707, 39);
            this.pan1.TabIndex = 29;
            this.pan1.Visible = false;
            // 
            // cmbB_StartFrom
            // 
            this.cmbB_StartFrom.Location = new System.Drawing.Point(113, 10);
            this.cmbB_StartFrom.Name = "cmbB_StartFrom";
            this.cmbB_StartFrom.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.cmbB_StartFrom.Properties.Appearance.Options.UseBackColor = true;
            this.cmbB_StartFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbB_StartFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbB_StartFrom.Size = new System.Drawing.Size(162, 20);
            this.cmbB_StartFrom.TabIndex = 16;
            // 
            // lblB_StartFrom
            // 
            this.lblB_StartFrom.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblB_StartFrom.Location = new System.Drawing.Point(12, 13);
            this.lblB_StartFrom.Name = "lblB_StartFrom";
            this.lblB_StartFrom.Size = new System.Drawing.Size(79, 14);
            this.lblB_StartFrom.TabIndex = 17;
            this.lblB_StartFrom.Text = "lblB_StartFrom";
            // 
            // pan3
            // 
            this.pan3.BackColor = System.Drawing.Color.Transparent;
            this.pan3.Controls.Add(this.cmbM_StartFrom);
            this.pan3.Controls.Add(this.lblM_StartFrom);
            this.pan3.Location = new System.Drawing.Point(3, 138);
            this.pan3.Name = "pan3";
            this.pan3.Size = new System.Drawing.Size(707, 39);
            this.pan3.TabIndex = 28;
            this.pan3.Visible = false;
            // 
            // cmbM_StartFrom
            // 
            this.cmbM_StartFrom.Location = new System.Drawing.Point(113, 10);
            this.cmbM_StartFrom.Name = "cmbM_StartFrom";
            this.cmbM_StartFrom.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.cmbM_StartFrom.Properties.Appearance.Options.UseBackColor = true;
            this.cmbM_StartFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbM_StartFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbM_StartFrom.Size = new System.Drawing.Size(162, 20);
            this.cmbM_StartFrom.TabIndex = 22;
            // 
            // lblM_StartFrom
            // 
            this.lblM_StartFrom.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblM_StartFrom.Location = new System.Drawing.Point(12, 13);
            this.lblM_StartFrom.Name = "lblM_StartFrom";
            this.lblM_StartFrom.Size = new System.Drawing.Size(81, 14);
            this.lblM_StartFrom.TabIndex = 23;
            this.lblM_StartFrom.Text = "lblM_StartFrom";
            // 
            // pan0
            // 
            this.pan0.BackColor = System.Drawing.Color.Transparent;
            this.pan0.Controls.Add(this.cmbW_StartFrom);
            this.pan0.Controls.Add(this.lblW_StartFrom);
            this.pan0.Location = new System.Drawing.Point(0, 0);
            this.pan0.Name = "pan0";
            this.pan0.Size = new System.Drawing.Size(707, 39);
            this.pan0.TabIndex = 27;
            // 
            // cmbW_StartFrom
            // 
            this.cmbW_StartFrom.Location = new System.Drawing.Point(113, 10);
            this.cmbW_StartFrom.Name = "cmbW_StartFrom";
            this.cmbW_StartFrom.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.cmbW_StartFrom.Properties.Appearance.Options.UseBackColor = true;
            this.cmbW_StartFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbW_StartFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbW_StartFrom.Size = new System.Drawing.Size(162, 20);
            this.cmbW_StartFrom.TabIndex = 14;
            // 
            // lblW_StartFrom
            // 
            this.lblW_StartFrom.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblW_StartFrom.Location = new System.Drawing.Point(12, 13);
            this.lblW_StartFrom.Name = "lblW_StartFrom";
            this.lblW_StartFrom.Size = new System.Drawing.Size(84, 14);
            this.lblW_StartFrom.TabIndex = 15;
            this.lblW_StartFrom.Text = "lblW_StartFrom";
            // 
            // rgPaymentScope
            // 
            this.rgPaymentScope.Location = new System.Drawing.Point(13, 22);
            this.rgPaymentScope.Name = "rgPaymentScope";
            this.rgPaymentScope.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Weekly"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Beweekly"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Semimonthly"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Montly")});
            this.rgPaymentScope.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.rgPaymentScope.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rgPaymentScope.Size = new System.Drawing.Size(713, 51);
            this.rgPaymentScope.TabIndex = 7;
            this.rgPaymentScope.SelectedIndexChanged += new System.EventHandler(this.rgPaymentScope_SelectedIndexChanged);
            // 
            // SalarySettingModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabCSalarySettings);
            this.Controls.Add(this.pnlFunction);
            this.Controls.Add(this.panTree);
            this.Name = "SalarySettingModule";
            this.Size = new System.Drawing.Size(940, 523);
            this.Load += new System.EventHandler(this.SalarySettingModule_Load);
            this.pnlFunction.ResumeLayout(false);
            this.pnlFunction.PerformLayout();
            this.panbtnReset.ResumeLayout(false);
            this.panbtnReset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCbtnReset)).EndInit();
            this.panCbtnReset.ResumeLayout(false);
            this.panCbtnReset.PerformLayout();
            this.panbtnSave.ResumeLayout(false);
            this.panbtnSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCbtnSave)).EndInit();
            this.panCbtnSave.ResumeLayout(false);
            this.panCbtnSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCSalarySettings)).EndInit();
            this.tabCSalarySettings.ResumeLayout(false);
            this.tabPWageMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panForHourly)).EndInit();
            this.panForHourly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcWageMode)).EndInit();
            this.gcWageMode.ResumeLayout(false);
            this.gcWageMode.PerformLayout();
            this.panRoundHourly.ResumeLayout(false);
            this.panRoundHourly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridWorkCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tabPSalaryMode.ResumeLayout(false);
            this.panForSalary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSalaryMode)).EndInit();
            this.gcSalaryMode.ResumeLayout(false);
            this.gcSalaryMode.PerformLayout();
            this.panRoundHour.ResumeLayout(false);
            this.panRoundHour.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo13)).EndInit();
            this.panRoundDay.ResumeLayout(false);
            this.panRoundDay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAs04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAs01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAbove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTo03)).EndInit();
            this.panSelectionContent.ResumeLayout(false);
            this.pan2.ResumeLayout(false);
            this.pan2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbS_StartFrom_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbS_StartFrom_2.Properties)).EndInit();
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbB_StartFrom.Properties)).EndInit();
            this.pan3.ResumeLayout(false);
            this.pan3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbM_StartFrom.Properties)).EndInit();
            this.pan0.ResumeLayout(false);
            this.pan0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbW_StartFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentScope.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
