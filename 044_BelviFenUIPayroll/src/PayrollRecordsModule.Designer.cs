namespace BelviFen.UI.Payroll
{
    partial class PayrollRecordsModule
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayrollRecordsModule));
            this.panRightTop = new System.Windows.Forms.Panel();
            this.panPayPerionds = new System.Windows.Forms.Panel();
            this.labPayPeriod = new System.Windows.Forms.Label();
            this.panHourly = new System.Windows.Forms.Panel();
            this.labEndDate = new System.Windows.Forms.Label();
            this.dtReportDateTo = new DevExpress.XtraEditors.DateEdit();
            this.labStartDate = new System.Windows.Forms.Label();
            this.dtReportDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.panWeekly = new System.Windows.Forms.Panel();
            this.labWeeklyYear = new System.Windows.Forms.Label();
            this.comWeekly = new System.Windows.Forms.ComboBox();
            this.numWeeklyYear = new System.Windows.Forms.NumericUpDown();
            this.panBeweekly = new System.Windows.Forms.Panel();
            this.comBeweekly = new System.Windows.Forms.ComboBox();
            this.labBeWeeklyYear = new System.Windows.Forms.Label();
            this.numBeWeeklyYear = new System.Windows.Forms.NumericUpDown();
            this.panSemimonthly = new System.Windows.Forms.Panel();
            this.labSemiMonthly = new System.Windows.Forms.Label();
            this.comSemimonthly = new System.Windows.Forms.ComboBox();
            this.numSemiMonthlyYear = new System.Windows.Forms.NumericUpDown();
            this.panMonthly = new System.Windows.Forms.Panel();
            this.labMonthly = new System.Windows.Forms.Label();
            this.numMonthlyYear = new System.Windows.Forms.NumericUpDown();
            this.comMonthly = new System.Windows.Forms.ComboBox();
            this.panFunctions = new System.Windows.Forms.Panel();
            this.barbtnDelete = new DevExpress.XtraEditors.PanelControl();
            this.btnDeletePayRecord = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panFun4 = new System.Windows.Forms.Panel();
            this.barbtnViewResult = new DevExpress.XtraEditors.PanelControl();
            this.btnViewPayrecordResult = new DevExpress.XtraEditors.LabelControl();
            this.panFun3 = new System.Windows.Forms.Panel();
            this.barbtnExport = new DevExpress.XtraEditors.PanelControl();
            this.btnExportResult = new DevExpress.XtraEditors.LabelControl();
            this.panFun2 = new System.Windows.Forms.Panel();
            this.barbtnModify = new DevExpress.XtraEditors.PanelControl();
            this.btnModifyPayRecord = new DevExpress.XtraEditors.LabelControl();
            this.panFun1 = new System.Windows.Forms.Panel();
            this.barbtnCalculate = new DevExpress.XtraEditors.PanelControl();
            this.btnPayrollCalculate = new DevExpress.XtraEditors.LabelControl();
            this.panLeft = new System.Windows.Forms.Panel();
            this.panEmployees = new System.Windows.Forms.Panel();
            this.gControlEmps = new DevExpress.XtraGrid.GridControl();
            this.gViewEmps = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gColPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panLeftTop = new System.Windows.Forms.Panel();
            this.labEmpGroup = new System.Windows.Forms.Label();
            this.comEmpGroup = new System.Windows.Forms.ComboBox();
            this.panRight = new System.Windows.Forms.Panel();
            this.panSearch = new System.Windows.Forms.Panel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labTo = new System.Windows.Forms.Label();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labFrom = new System.Windows.Forms.Label();
            this.panRightContent = new System.Windows.Forms.Panel();
            this.gridMainControl = new DevExpress.XtraGrid.GridControl();
            this.gvPayperiod = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPayPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBasic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEarningsTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeductionTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetPay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReimbursment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panRightTop.SuspendLayout();
            this.panPayPerionds.SuspendLayout();
            this.panHourly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportDateFrom.Properties)).BeginInit();
            this.panWeekly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWeeklyYear)).BeginInit();
            this.panBeweekly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBeWeeklyYear)).BeginInit();
            this.panSemimonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSemiMonthlyYear)).BeginInit();
            this.panMonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMonthlyYear)).BeginInit();
            this.panFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barbtnDelete)).BeginInit();
            this.barbtnDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barbtnViewResult)).BeginInit();
            this.barbtnViewResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barbtnExport)).BeginInit();
            this.barbtnExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barbtnModify)).BeginInit();
            this.barbtnModify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barbtnCalculate)).BeginInit();
            this.barbtnCalculate.SuspendLayout();
            this.panLeft.SuspendLayout();
            this.panEmployees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gControlEmps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gViewEmps)).BeginInit();
            this.panLeftTop.SuspendLayout();
            this.panRight.SuspendLayout();
            this.panSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            this.panRightContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMainControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayperiod)).BeginInit();
            this.SuspendLayout();
            // 
            // panRightTop
            // 
            this.panRightTop.BackColor = System.Drawing.Color.Transparent;
            this.panRightTop.Controls.Add(this.panPayPerionds);
            this.panRightTop.Controls.Add(this.panFunctions);
            this.panRightTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panRightTop.Location = new System.Drawing.Point(0, 0);
            this.panRightTop.Name = "panRightTop";
            this.panRightTop.Size = new System.Drawing.Size(787, 40);
            this.panRightTop.TabIndex = 16;
            // 
            // panPayPerionds
            // 
            this.panPayPerionds.Controls.Add(this.labPayPeriod);
            this.panPayPerionds.Controls.Add(this.panHourly);
            this.panPayPerionds.Controls.Add(this.panWeekly);
            this.panPayPerionds.Controls.Add(this.panBeweekly);
            this.panPayPerionds.Controls.Add(this.panSemimonthly);
            this.panPayPerionds.Controls.Add(this.panMonthly);
            this.panPayPerionds.Dock = System.Windows.Forms.DockStyle.Left;
            this.panPayPerionds.Location = new System.Drawing.Point(0, 0);
            this.panPayPerionds.Name = "panPayPerionds";
            this.panPayPerionds.Size = new System.Drawing.Size(484, 40);
            this.panPayPerionds.TabIndex = 0;
            // 
            // labPayPeriod
            // 
            this.labPayPeriod.Location = new System.Drawing.Point(3, 11);
            this.labPayPeriod.Name = "labPayPeriod";
            this.labPayPeriod.Size = new System.Drawing.Size(125, 14);
            this.labPayPeriod.TabIndex = 0;
            this.labPayPeriod.Text = "Pay Period";
            this.labPayPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panHourly
            // 
            this.panHourly.Controls.Add(this.labEndDate);
            this.panHourly.Controls.Add(this.dtReportDateTo);
            this.panHourly.Controls.Add(this.labStartDate);
            this.panHourly.Controls.Add(this.dtReportDateFrom);
            this.panHourly.Location = new System.Drawing.Point(134, 34);
            this.panHourly.Name = "panHourly";
            this.panHourly.Size = new System.Drawing.Size(350, 40);
            this.panHourly.TabIndex = 3;
            // 
            // labEndDate
            // 
            this.labEndDate.Location = new System.Drawing.Point(170, 11);
            this.labEndDate.Name = "labEndDate";
            this.labEndDate.Size = new System.Drawing.Size(60, 14);
            this.labEndDate.TabIndex = 8;
            this.labEndDate.Text = "End";
            this.labEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtReportDateTo
            // 
            this.dtReportDateTo.EditValue = null;
            this.dtReportDateTo.Location = new System.Drawing.Point(236, 8);
            this.dtReportDateTo.Name = "dtReportDateTo";
            this.dtReportDateTo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.dtReportDateTo.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.dtReportDateTo.Properties.Appearance.Options.UseBackColor = true;
            this.dtReportDateTo.Properties.Appearance.Options.UseBorderColor = true;
            this.dtReportDateTo.Properties.AutoHeight = false;
            this.dtReportDateTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtReportDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReportDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReportDateTo.Size = new System.Drawing.Size(95, 20);
            this.dtReportDateTo.TabIndex = 7;
            // 
            // labStartDate
            // 
            this.labStartDate.Location = new System.Drawing.Point(3, 11);
            this.labStartDate.Name = "labStartDate";
            this.labStartDate.Size = new System.Drawing.Size(60, 14);
            this.labStartDate.TabIndex = 1;
            this.labStartDate.Text = "Start";
            this.labStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtReportDateFrom
            // 
            this.dtReportDateFrom.EditValue = null;
            this.dtReportDateFrom.Location = new System.Drawing.Point(69, 8);
            this.dtReportDateFrom.Name = "dtReportDateFrom";
            this.dtReportDateFrom.Properties.AllowFocused = false;
            this.dtReportDateFrom.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.dtReportDateFrom.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.dtReportDateFrom.Properties.Appearance.Options.UseBackColor = true;
            this.dtReportDateFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dtReportDateFrom.Properties.AutoHeight = false;
            this.dtReportDateFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtReportDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReportDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReportDateFrom.Size = new System.Drawing.Size(95, 20);
            this.dtReportDateFrom.TabIndex = 6;
            this.dtReportDateFrom.EditValueChanged += new System.EventHandler(this.dtReportDateFrom_EditValueChanged);
            // 
            // panWeekly
            // 
            this.panWeekly.Controls.Add(this.labWeeklyYear);
            this.panWeekly.Controls.Add(this.comWeekly);
            this.panWeekly.Controls.Add(this.numWeeklyYear);
            this.panWeekly.Location = new System.Drawing.Point(140, 26);
            this.panWeekly.Name = "panWeekly";
            this.panWeekly.Size = new System.Drawing.Size(350, 40);
            this.panWeekly.TabIndex = 5;
            // 
            // labWeeklyYear
            // 
            this.labWeeklyYear.AutoSize = true;
            this.labWeeklyYear.Location = new System.Drawing.Point(170, 8);
            this.labWeeklyYear.Name = "labWeeklyYear";
            this.labWeeklyYear.Size = new System.Drawing.Size(115, 14);
            this.labWeeklyYear.TabIndex = 20;
            this.labWeeklyYear.Text = "00/01/01-00/01/01";
            this.labWeeklyYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comWeekly
            // 
            this.comWeekly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comWeekly.FormattingEnabled = true;
            this.comWeekly.Items.AddRange(new object[] {
            "第一周",
            "第二周",
            "第三周",
            "第四周",
            "……",
            "第五十一周",
            "第五十二周",
            "第五十三周",
            "第五十四周"});
            this.comWeekly.Location = new System.Drawing.Point(70, 8);
            this.comWeekly.Name = "comWeekly";
            this.comWeekly.Size = new System.Drawing.Size(98, 22);
            this.comWeekly.TabIndex = 3;
            this.comWeekly.SelectedValueChanged += new System.EventHandler(this.comWeekly_SelectedValueChanged);
            // 
            // numWeeklyYear
            // 
            this.numWeeklyYear.Location = new System.Drawing.Point(13, 8);
            this.numWeeklyYear.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numWeeklyYear.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numWeeklyYear.Name = "numWeeklyYear";
            this.numWeeklyYear.Size = new System.Drawing.Size(54, 22);
            this.numWeeklyYear.TabIndex = 16;
            this.numWeeklyYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numWeeklyYear.ValueChanged += new System.EventHandler(this.numWeeklyYear_ValueChanged);
            // 
            // panBeweekly
            // 
            this.panBeweekly.Controls.Add(this.comBeweekly);
            this.panBeweekly.Controls.Add(this.labBeWeeklyYear);
            this.panBeweekly.Controls.Add(this.numBeWeeklyYear);
            this.panBeweekly.Location = new System.Drawing.Point(147, 18);
            this.panBeweekly.Name = "panBeweekly";
            this.panBeweekly.Size = new System.Drawing.Size(350, 40);
            this.panBeweekly.TabIndex = 6;
            // 
            // comBeweekly
            // 
            this.comBeweekly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBeweekly.FormattingEnabled = true;
            this.comBeweekly.Items.AddRange(new object[] {
            "第一周",
            "第二周",
            "第三周",
            "第四周",
            "……",
            "第五十一周",
            "第五十二周",
            "第五十三周",
            "第五十四周"});
            this.comBeweekly.Location = new System.Drawing.Point(70, 8);
            this.comBeweekly.Name = "comBeweekly";
            this.comBeweekly.Size = new System.Drawing.Size(98, 22);
            this.comBeweekly.TabIndex = 5;
            this.comBeweekly.SelectedValueChanged += new System.EventHandler(this.comBeweekly_SelectedValueChanged);
            // 
            // labBeWeeklyYear
            // 
            this.labBeWeeklyYear.AutoSize = true;
            this.labBeWeeklyYear.Location = new System.Drawing.Point(170, 8);
            this.labBeWeeklyYear.Name = "labBeWeeklyYear";
            this.labBeWeeklyYear.Size = new System.Drawing.Size(115, 14);
            this.labBeWeeklyYear.TabIndex = 19;
            this.labBeWeeklyYear.Text = "00/01/01-00/01/01";
            this.labBeWeeklyYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numBeWeeklyYear
            // 
            this.numBeWeeklyYear.Location = new System.Drawing.Point(13, 8);
            this.numBeWeeklyYear.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numBeWeeklyYear.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numBeWeeklyYear.Name = "numBeWeeklyYear";
            this.numBeWeeklyYear.Size = new System.Drawing.Size(54, 22);
            this.numBeWeeklyYear.TabIndex = 17;
            this.numBeWeeklyYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numBeWeeklyYear.ValueChanged += new System.EventHandler(this.numBeWeeklyYear_ValueChanged);
            // 
            // panSemimonthly
            // 
            this.panSemimonthly.Controls.Add(this.labSemiMonthly);
            this.panSemimonthly.Controls.Add(this.comSemimonthly);
            this.panSemimonthly.Controls.Add(this.numSemiMonthlyYear);
            this.panSemimonthly.Location = new System.Drawing.Point(157, 10);
            this.panSemimonthly.Name = "panSemimonthly";
            this.panSemimonthly.Size = new System.Drawing.Size(350, 40);
            this.panSemimonthly.TabIndex = 4;
            // 
            // labSemiMonthly
            // 
            this.labSemiMonthly.AutoSize = true;
            this.labSemiMonthly.Location = new System.Drawing.Point(170, 8);
            this.labSemiMonthly.Name = "labSemiMonthly";
            this.labSemiMonthly.Size = new System.Drawing.Size(11, 14);
            this.labSemiMonthly.TabIndex = 21;
            this.labSemiMonthly.Text = " ";
            this.labSemiMonthly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comSemimonthly
            // 
            this.comSemimonthly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSemimonthly.FormattingEnabled = true;
            this.comSemimonthly.Items.AddRange(new object[] {
            "第一周",
            "第二周",
            "第三周",
            "第四周",
            "……",
            "第五十一周",
            "第五十二周",
            "第五十三周",
            "第五十四周"});
            this.comSemimonthly.Location = new System.Drawing.Point(70, 8);
            this.comSemimonthly.Name = "comSemimonthly";
            this.comSemimonthly.Size = new System.Drawing.Size(98, 22);
            this.comSemimonthly.TabIndex = 5;
            // 
            // numSemiMonthlyYear
            // 
            this.numSemiMonthlyYear.Location = new System.Drawing.Point(13, 8);
            this.numSemiMonthlyYear.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numSemiMonthlyYear.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numSemiMonthlyYear.Name = "numSemiMonthlyYear";
            this.numSemiMonthlyYear.Size = new System.Drawing.Size(54, 22);
            this.numSemiMonthlyYear.TabIndex = 18;
            this.numSemiMonthlyYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // panMonthly
            // 
            this.panMonthly.Controls.Add(this.labMonthly);
            this.panMonthly.Controls.Add(this.numMonthlyYear);
            this.panMonthly.Controls.Add(this.comMonthly);
            this.panMonthly.Location = new System.Drawing.Point(168, 3);
            this.panMonthly.Name = "panMonthly";
            this.panMonthly.Size = new System.Drawing.Size(350, 40);
            this.panMonthly.TabIndex = 7;
            // 
            // labMonthly
            // 
            this.labMonthly.AutoSize = true;
            this.labMonthly.Location = new System.Drawing.Point(170, 8);
            this.labMonthly.Name = "labMonthly";
            this.labMonthly.Size = new System.Drawing.Size(11, 14);
            this.labMonthly.TabIndex = 7;
            this.labMonthly.Text = " ";
            this.labMonthly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numMonthlyYear
            // 
            this.numMonthlyYear.Location = new System.Drawing.Point(13, 8);
            this.numMonthlyYear.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numMonthlyYear.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numMonthlyYear.Name = "numMonthlyYear";
            this.numMonthlyYear.Size = new System.Drawing.Size(54, 22);
            this.numMonthlyYear.TabIndex = 6;
            this.numMonthlyYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // comMonthly
            // 
            this.comMonthly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMonthly.FormattingEnabled = true;
            this.comMonthly.Items.AddRange(new object[] {
            "第一周",
            "第二周",
            "第三周",
            "第四周",
            "……",
            "第五十一周",
            "第五十二周",
            "第五十三周",
            "第五十四周"});
            this.comMonthly.Location = new System.Drawing.Point(70, 8);
            this.comMonthly.Name = "comMonthly";
            this.comMonthly.Size = new System.Drawing.Size(98, 22);
            this.comMonthly.TabIndex = 5;
            // 
            // panFunctions
            // 
            this.panFunctions.Controls.Add(this.barbtnDelete);
            this.panFunctions.Controls.Add(this.panFun4);
            this.panFunctions.Controls.Add(this.barbtnViewResult);
            this.panFunctions.Controls.Add(this.panFun3);
            this.panFunctions.Controls.Add(this.barbtnExport);
            this.panFunctions.Controls.Add(this.panFun2);
            this.panFunctions.Controls.Add(this.barbtnModify);
            this.panFunctions.Controls.Add(this.panFun1);
            this.panFunctions.Controls.Add(this.barbtnCalculate);
            this.panFunctions.Location = new System.Drawing.Point(496, 6);
            this.panFunctions.Name = "panFunctions";
            this.panFunctions.Size = new System.Drawing.Size(364, 26);
            this.panFunctions.TabIndex = 3;
            // 
            // barbtnDelete
            // 
            this.barbtnDelete.AutoSize = true;
            this.barbtnDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnDelete.Controls.Add(this.btnDeletePayRecord);
            this.barbtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnDelete.Location = new System.Drawing.Point(164, 0);
            this.barbtnDelete.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnDelete.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.Size = new System.Drawing.Size(31, 26);
            this.barbtnDelete.TabIndex = 57;
            this.barbtnDelete.UseDisabledStatePainter = false;
            // 
            // btnDeletePayRecord
            // 
            this.btnDeletePayRecord.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDeletePayRecord.Appearance.ImageIndex = 4;
            this.btnDeletePayRecord.Appearance.ImageList = this.imageCollection1;
            this.btnDeletePayRecord.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDeletePayRecord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeletePayRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeletePayRecord.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDeletePayRecord.Location = new System.Drawing.Point(2, 2);
            this.btnDeletePayRecord.Name = "btnDeletePayRecord";
            this.btnDeletePayRecord.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.btnDeletePayRecord.Size = new System.Drawing.Size(27, 22);
            this.btnDeletePayRecord.TabIndex = 54;
            this.btnDeletePayRecord.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "barExportReport_16.png");
            this.imageCollection1.Images.SetKeyName(1, "barModifyPunch_16.png");
            this.imageCollection1.Images.SetKeyName(2, "barViewResult_16.png");
            this.imageCollection1.Images.SetKeyName(3, "barCalculate_16.png");
            this.imageCollection1.Images.SetKeyName(4, "barDelete_16.png");
            // 
            // panFun4
            // 
            this.panFun4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panFun4.Location = new System.Drawing.Point(154, 0);
            this.panFun4.Name = "panFun4";
            this.panFun4.Size = new System.Drawing.Size(10, 26);
            this.panFun4.TabIndex = 56;
            // 
            // barbtnViewResult
            // 
            this.barbtnViewResult.AutoSize = true;
            this.barbtnViewResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnViewResult.Controls.Add(this.btnViewPayrecordResult);
            this.barbtnViewResult.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnViewResult.Location = new System.Drawing.Point(123, 0);
            this.barbtnViewResult.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnViewResult.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.barbtnViewResult.Name = "barbtnViewResult";
            this.barbtnViewResult.Size = new System.Drawing.Size(31, 26);
            this.barbtnViewResult.TabIndex = 55;
            this.barbtnViewResult.UseDisabledStatePainter = false;
            // 
            // btnViewPayrecordResult
            // 
            this.btnViewPayrecordResult.Appearance.BackColor = System.Drawing.Color.White;
            this.btnViewPayrecordResult.Appearance.ImageIndex = 2;
            this.btnViewPayrecordResult.Appearance.ImageList = this.imageCollection1;
            this.btnViewPayrecordResult.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnViewPayrecordResult.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViewPayrecordResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnViewPayrecordResult.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnViewPayrecordResult.Location = new System.Drawing.Point(2, 2);
            this.btnViewPayrecordResult.Name = "btnViewPayrecordResult";
            this.btnViewPayrecordResult.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.btnViewPayrecordResult.Size = new System.Drawing.Size(27, 22);
            this.btnViewPayrecordResult.TabIndex = 54;
            this.btnViewPayrecordResult.MouseLeave += new System.EventHandler(this.btnViewPayrecordResult_MouseLeave);
            this.btnViewPayrecordResult.MouseHover += new System.EventHandler(this.btnViewPayrecordResult_MouseHover);
            // 
            // panFun3
            // 
            this.panFun3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panFun3.Location = new System.Drawing.Point(113, 0);
            this.panFun3.Name = "panFun3";
            this.panFun3.Size = new System.Drawing.Size(10, 26);
            this.panFun3.TabIndex = 54;
            // 
            // barbtnExport
            // 
            this.barbtnExport.AutoSize = true;
            this.barbtnExport.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnExport.Controls.Add(this.btnExportResult);
            this.barbtnExport.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnExport.Location = new System.Drawing.Point(82, 0);
            this.barbtnExport.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnExport.Name = "barbtnExport";
            this.barbtnExport.Size = new System.Drawing.Size(31, 26);
            this.barbtnExport.TabIndex = 50;
            this.barbtnExport.UseDisabledStatePainter = false;
            // 
            // btnExportResult
            // 
            this.btnExportResult.Appearance.BackColor = System.Drawing.Color.White;
            this.btnExportResult.Appearance.ImageIndex = 0;
            this.btnExportResult.Appearance.ImageList = this.imageCollection1;
            this.btnExportResult.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnExportResult.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExportResult.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnExportResult.Location = new System.Drawing.Point(2, 2);
            this.btnExportResult.Name = "btnExportResult";
            this.btnExportResult.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.btnExportResult.Size = new System.Drawing.Size(27, 22);
            this.btnExportResult.TabIndex = 0;
            this.btnExportResult.Click += new System.EventHandler(this.btnExportResult_Click);
            // 
            // panFun2
            // 
            this.panFun2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panFun2.Location = new System.Drawing.Point(72, 0);
            this.panFun2.Name = "panFun2";
            this.panFun2.Size = new System.Drawing.Size(10, 26);
            this.panFun2.TabIndex = 52;
            this.panFun2.Visible = false;
            // 
            // barbtnModify
            // 
            this.barbtnModify.AutoSize = true;
            this.barbtnModify.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnModify.Controls.Add(this.btnModifyPayRecord);
            this.barbtnModify.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnModify.Location = new System.Drawing.Point(41, 0);
            this.barbtnModify.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnModify.Name = "barbtnModify";
            this.barbtnModify.Size = new System.Drawing.Size(31, 26);
            this.barbtnModify.TabIndex = 49;
            this.barbtnModify.UseDisabledStatePainter = false;
            // 
            // btnModifyPayRecord
            // 
            this.btnModifyPayRecord.Appearance.BackColor = System.Drawing.Color.White;
            this.btnModifyPayRecord.Appearance.ImageIndex = 1;
            this.btnModifyPayRecord.Appearance.ImageList = this.imageCollection1;
            this.btnModifyPayRecord.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnModifyPayRecord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModifyPayRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnModifyPayRecord.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnModifyPayRecord.Location = new System.Drawing.Point(2, 2);
            this.btnModifyPayRecord.Name = "btnModifyPayRecord";
            this.btnModifyPayRecord.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.btnModifyPayRecord.Size = new System.Drawing.Size(27, 22);
            this.btnModifyPayRecord.TabIndex = 0;
            this.btnModifyPayRecord.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // panFun1
            // 
            this.panFun1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panFun1.Location = new System.Drawing.Point(31, 0);
            this.panFun1.Name = "panFun1";
            this.panFun1.Size = new System.Drawing.Size(10, 26);
            this.panFun1.TabIndex = 51;
            // 
            // barbtnCalculate
            // 
            this.barbtnCalculate.AutoSize = true;
            this.barbtnCalculate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnCalculate.Controls.Add(this.btnPayrollCalculate);
            this.barbtnCalculate.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnCalculate.Location = new System.Drawing.Point(0, 0);
            this.barbtnCalculate.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnCalculate.Name = "barbtnCalculate";
            this.barbtnCalculate.Size = new System.Drawing.Size(31, 26);
            this.barbtnCalculate.TabIndex = 47;
            this.barbtnCalculate.UseDisabledStatePainter = false;
            // 
            // btnPayrollCalculate
            // 
            this.btnPayrollCalculate.Appearance.BackColor = System.Drawing.Color.White;
            this.btnPayrollCalculate.Appearance.ImageIndex = 3;
            this.btnPayrollCalculate.Appearance.ImageList = this.imageCollection1;
            this.btnPayrollCalculate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnPayrollCalculate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPayrollCalculate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPayrollCalculate.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPayrollCalculate.Location = new System.Drawing.Point(2, 2);
            this.btnPayrollCalculate.Name = "btnPayrollCalculate";
            this.btnPayrollCalculate.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.btnPayrollCalculate.Size = new System.Drawing.Size(27, 22);
            this.btnPayrollCalculate.TabIndex = 0;
            this.btnPayrollCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // panLeft
            // 
            this.panLeft.Controls.Add(this.panEmployees);
            this.panLeft.Controls.Add(this.panLeftTop);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Location = new System.Drawing.Point(0, 0);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(200, 468);
            this.panLeft.TabIndex = 18;
            // 
            // panEmployees
            // 
            this.panEmployees.Controls.Add(this.gControlEmps);
            this.panEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panEmployees.Location = new System.Drawing.Point(0, 40);
            this.panEmployees.Name = "panEmployees";
            this.panEmployees.Size = new System.Drawing.Size(200, 428);
            this.panEmployees.TabIndex = 1;
            // 
            // gControlEmps
            // 
            this.gControlEmps.Cursor = System.Windows.Forms.Cursors.Default;
            this.gControlEmps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gControlEmps.Font = new System.Drawing.Font("Verdana", 10F);
            this.gControlEmps.Location = new System.Drawing.Point(0, 0);
            this.gControlEmps.LookAndFeel.SkinName = "Office 2013 Dark Gray";
            this.gControlEmps.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gControlEmps.MainView = this.gViewEmps;
            this.gControlEmps.Name = "gControlEmps";
            this.gControlEmps.Size = new System.Drawing.Size(200, 428);
            this.gControlEmps.TabIndex = 1;
            this.gControlEmps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gViewEmps});
            // 
            // gViewEmps
            // 
            this.gViewEmps.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gViewEmps.Appearance.Empty.Options.UseBackColor = true;
            this.gViewEmps.Appearance.FixedLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(224)))), ((int)(((byte)(229)))));
            this.gViewEmps.Appearance.FixedLine.Options.UseBorderColor = true;
            this.gViewEmps.Appearance.FooterPanel.BackColor = System.Drawing.Color.Transparent;
            this.gViewEmps.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gViewEmps.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gViewEmps.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gViewEmps.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gViewEmps.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 10F);
            this.gViewEmps.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gViewEmps.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gViewEmps.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gViewEmps.Appearance.HeaderPanel.Options.UseFont = true;
            this.gViewEmps.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gViewEmps.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gViewEmps.Appearance.Row.Font = new System.Drawing.Font("Verdana", 10F);
            this.gViewEmps.Appearance.Row.Options.UseBackColor = true;
            this.gViewEmps.Appearance.Row.Options.UseFont = true;
            this.gViewEmps.Appearance.ViewCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gViewEmps.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 10F);
            this.gViewEmps.Appearance.ViewCaption.Options.UseBackColor = true;
            this.gViewEmps.Appearance.ViewCaption.Options.UseFont = true;
            this.gViewEmps.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gViewEmps.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gColPin,
            this.gColName,
            this.colChecked});
            this.gViewEmps.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gViewEmps.GridControl = this.gControlEmps;
            this.gViewEmps.Images = this.imageCollection1;
            this.gViewEmps.Name = "gViewEmps";
            this.gViewEmps.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gViewEmps.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gViewEmps.OptionsBehavior.Editable = false;
            this.gViewEmps.OptionsBehavior.ReadOnly = true;
            this.gViewEmps.OptionsCustomization.AllowColumnMoving = false;
            this.gViewEmps.OptionsCustomization.AllowGroup = false;
            this.gViewEmps.OptionsDetail.ShowDetailTabs = false;
            this.gViewEmps.OptionsMenu.EnableColumnMenu = false;
            this.gViewEmps.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gViewEmps.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gViewEmps.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gViewEmps.OptionsSelection.MultiSelect = true;
            this.gViewEmps.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gViewEmps.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.gViewEmps.OptionsView.ShowGroupPanel = false;
            this.gViewEmps.OptionsView.ShowIndicator = false;
            this.gViewEmps.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gViewEmps_SelectionChanged);
            // 
            // gColPin
            // 
            this.gColPin.AppearanceCell.Options.UseTextOptions = true;
            this.gColPin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gColPin.AppearanceHeader.Options.UseTextOptions = true;
            this.gColPin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gColPin.Caption = "Code";
            this.gColPin.Name = "gColPin";
            this.gColPin.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gColPin.Visible = true;
            this.gColPin.VisibleIndex = 1;
            // 
            // gColName
            // 
            this.gColName.AppearanceCell.Options.UseTextOptions = true;
            this.gColName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gColName.AppearanceHeader.Options.UseTextOptions = true;
            this.gColName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gColName.Caption = "Name";
            this.gColName.Name = "gColName";
            this.gColName.Visible = true;
            this.gColName.VisibleIndex = 2;
            // 
            // colChecked
            // 
            this.colChecked.FieldName = "IsSelect";
            this.colChecked.Name = "colChecked";
            this.colChecked.OptionsColumn.ShowCaption = false;
            // 
            // panLeftTop
            // 
            this.panLeftTop.Controls.Add(this.labEmpGroup);
            this.panLeftTop.Controls.Add(this.comEmpGroup);
            this.panLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLeftTop.Location = new System.Drawing.Point(0, 0);
            this.panLeftTop.Name = "panLeftTop";
            this.panLeftTop.Size = new System.Drawing.Size(200, 40);
            this.panLeftTop.TabIndex = 0;
            // 
            // labEmpGroup
            // 
            this.labEmpGroup.Location = new System.Drawing.Point(3, 13);
            this.labEmpGroup.Name = "labEmpGroup";
            this.labEmpGroup.Size = new System.Drawing.Size(64, 14);
            this.labEmpGroup.TabIndex = 1;
            this.labEmpGroup.Text = "Group";
            this.labEmpGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comEmpGroup
            // 
            this.comEmpGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comEmpGroup.FormattingEnabled = true;
            this.comEmpGroup.Items.AddRange(new object[] {
            "Hourly",
            "Weekly",
            "Beweekly",
            "Monthly",
            "SemiMonthly"});
            this.comEmpGroup.Location = new System.Drawing.Point(73, 10);
            this.comEmpGroup.Name = "comEmpGroup";
            this.comEmpGroup.Size = new System.Drawing.Size(121, 22);
            this.comEmpGroup.TabIndex = 0;
            this.comEmpGroup.SelectedValueChanged += new System.EventHandler(this.comEmpGroup_SelectedValueChanged);
            // 
            // panRight
            // 
            this.panRight.Controls.Add(this.panSearch);
            this.panRight.Controls.Add(this.panRightContent);
            this.panRight.Controls.Add(this.panRightTop);
            this.panRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRight.Location = new System.Drawing.Point(200, 0);
            this.panRight.Name = "panRight";
            this.panRight.Size = new System.Drawing.Size(787, 468);
            this.panRight.TabIndex = 16;
            // 
            // panSearch
            // 
            this.panSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSearch.Controls.Add(this.btnCancel);
            this.panSearch.Controls.Add(this.btnOK);
            this.panSearch.Controls.Add(this.labTo);
            this.panSearch.Controls.Add(this.dateTo);
            this.panSearch.Controls.Add(this.dateFrom);
            this.panSearch.Controls.Add(this.labFrom);
            this.panSearch.Location = new System.Drawing.Point(345, 36);
            this.panSearch.Name = "panSearch";
            this.panSearch.Size = new System.Drawing.Size(420, 30);
            this.panSearch.TabIndex = 16;
            this.panSearch.Visible = false;
            this.panSearch.MouseLeave += new System.EventHandler(this.panSearch_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(392, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(18, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(340, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(46, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labTo
            // 
            this.labTo.Location = new System.Drawing.Point(173, 6);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(60, 14);
            this.labTo.TabIndex = 8;
            this.labTo.Text = "To";
            this.labTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTo
            // 
            this.dateTo.EditValue = null;
            this.dateTo.Location = new System.Drawing.Point(239, 3);
            this.dateTo.Name = "dateTo";
            this.dateTo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.dateTo.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.dateTo.Properties.Appearance.Options.UseBackColor = true;
            this.dateTo.Properties.Appearance.Options.UseBorderColor = true;
            this.dateTo.Properties.AutoHeight = false;
            this.dateTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Size = new System.Drawing.Size(95, 20);
            this.dateTo.TabIndex = 7;
            // 
            // dateFrom
            // 
            this.dateFrom.EditValue = null;
            this.dateFrom.Location = new System.Drawing.Point(72, 3);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Properties.AllowFocused = false;
            this.dateFrom.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.dateFrom.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.dateFrom.Properties.Appearance.Options.UseBackColor = true;
            this.dateFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dateFrom.Properties.AutoHeight = false;
            this.dateFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Size = new System.Drawing.Size(95, 20);
            this.dateFrom.TabIndex = 6;
            // 
            // labFrom
            // 
            this.labFrom.Location = new System.Drawing.Point(6, 6);
            this.labFrom.Name = "labFrom";
            this.labFrom.Size = new System.Drawing.Size(60, 14);
            this.labFrom.TabIndex = 1;
            this.labFrom.Text = "From";
            this.labFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panRightContent
            // 
            this.panRightContent.AutoScroll = true;
            this.panRightContent.Controls.Add(this.gridMainControl);
            this.panRightContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRightContent.Location = new System.Drawing.Point(0, 40);
            this.panRightContent.Name = "panRightContent";
            this.panRightContent.Size = new System.Drawing.Size(787, 428);
            this.panRightContent.TabIndex = 18;
            // 
            // gridMainControl
            // 
            this.gridMainControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridMainControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMainControl.Location = new System.Drawing.Point(0, 0);
            this.gridMainControl.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.gridMainControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMainControl.MainView = this.gvPayperiod;
            this.gridMainControl.Name = "gridMainControl";
            this.gridMainControl.Size = new System.Drawing.Size(787, 428);
            this.gridMainControl.TabIndex = 15;
            this.gridMainControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPayperiod});
            // 
            // gvPayperiod
            // 
            this.gvPayperiod.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvPayperiod.Appearance.Empty.Options.UseBackColor = true;
            this.gvPayperiod.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvPayperiod.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvPayperiod.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvPayperiod.Appearance.Row.Options.UseBackColor = true;
            this.gvPayperiod.ColumnPanelRowHeight = 32;
            this.gvPayperiod.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPayPeriod,
            this.colDateFrom,
            this.colDateEnd,
            this.colEID,
            this.colEName,
            this.colBasic,
            this.colEarningsTotal,
            this.colDeductionTotal,
            this.colNetPay,
            this.colCreateTime,
            this.colId,
            this.colReimbursment,
            this.colRepayment});
            this.gvPayperiod.GridControl = this.gridMainControl;
            this.gvPayperiod.Name = "gvPayperiod";
            this.gvPayperiod.OptionsBehavior.Editable = false;
            this.gvPayperiod.OptionsBehavior.ReadOnly = true;
            this.gvPayperiod.OptionsCustomization.AllowColumnMoving = false;
            this.gvPayperiod.OptionsCustomization.AllowFilter = false;
            this.gvPayperiod.OptionsCustomization.AllowGroup = false;
            this.gvPayperiod.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvPayperiod.OptionsCustomization.AllowSort = false;
            this.gvPayperiod.OptionsMenu.EnableColumnMenu = false;
            this.gvPayperiod.OptionsView.ColumnAutoWidth = false;
            this.gvPayperiod.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvPayperiod.OptionsView.ShowGroupPanel = false;
            this.gvPayperiod.OptionsView.ShowIndicator = false;
            this.gvPayperiod.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvPayperiod_CustomDrawCell);
            // 
            // colPayPeriod
            // 
            this.colPayPeriod.AppearanceCell.Options.UseTextOptions = true;
            this.colPayPeriod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPayPeriod.Caption = "Pay Period";
            this.colPayPeriod.FieldName = "month";
            this.colPayPeriod.Name = "colPayPeriod";
            this.colPayPeriod.OptionsColumn.AllowEdit = false;
            this.colPayPeriod.OptionsColumn.ReadOnly = true;
            this.colPayPeriod.Visible = true;
            this.colPayPeriod.VisibleIndex = 0;
            this.colPayPeriod.Width = 80;
            // 
            // colDateFrom
            // 
            this.colDateFrom.Caption = "Date From";
            this.colDateFrom.Name = "colDateFrom";
            this.colDateFrom.OptionsColumn.AllowEdit = false;
            this.colDateFrom.OptionsColumn.ReadOnly = true;
            this.colDateFrom.Visible = true;
            this.colDateFrom.VisibleIndex = 1;
            // 
            // colDateEnd
            // 
            this.colDateEnd.Caption = "Date End";
            this.colDateEnd.Name = "colDateEnd";
            this.colDateEnd.OptionsColumn.AllowEdit = false;
            this.colDateEnd.OptionsColumn.ReadOnly = true;
            this.colDateEnd.Visible = true;
            this.colDateEnd.VisibleIndex = 2;
            // 
            // colEID
            // 
            this.colEID.Caption = "Employee ID";
            this.colEID.Name = "colEID";
            this.colEID.OptionsColumn.AllowEdit = false;
            this.colEID.OptionsColumn.ReadOnly = true;
            this.colEID.Visible = true;
            this.colEID.VisibleIndex = 3;
            this.colEID.Width = 65;
            // 
            // colEName
            // 
            this.colEName.Caption = "Employee Name";
            this.colEName.Name = "colEName";
            this.colEName.OptionsColumn.AllowEdit = false;
            this.colEName.OptionsColumn.ReadOnly = true;
            this.colEName.Visible = true;
            this.colEName.VisibleIndex = 4;
            this.colEName.Width = 100;
            // 
            // colBasic
            // 
            this.colBasic.Caption = "Basic Salary";
            this.colBasic.DisplayFormat.FormatString = "#0.##";
            this.colBasic.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBasic.FieldName = "basic";
            this.colBasic.Name = "colBasic";
            this.colBasic.OptionsColumn.AllowEdit = false;
            this.colBasic.OptionsColumn.ReadOnly = true;
            this.colBasic.Visible = true;
            this.colBasic.VisibleIndex = 5;
            this.colBasic.Width = 70;
            // 
            // colEarningsTotal
            // 
            this.colEarningsTotal.Caption = "Total Earnings";
            this.colEarningsTotal.DisplayFormat.FormatString = "#0.##";
            this.colEarningsTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEarningsTotal.FieldName = "totalEarnings";
            this.colEarningsTotal.Name = "colEarningsTotal";
            this.colEarningsTotal.OptionsColumn.AllowEdit = false;
            this.colEarningsTotal.OptionsColumn.ReadOnly = true;
            this.colEarningsTotal.Visible = true;
            this.colEarningsTotal.VisibleIndex = 6;
            this.colEarningsTotal.Width = 80;
            // 
            // colDeductionTotal
            // 
            this.colDeductionTotal.Caption = "Total Dedution";
            this.colDeductionTotal.DisplayFormat.FormatString = "#0.##";
            this.colDeductionTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDeductionTotal.FieldName = "totalDeductions";
            this.colDeductionTotal.Name = "colDeductionTotal";
            this.colDeductionTotal.OptionsColumn.AllowEdit = false;
            this.colDeductionTotal.OptionsColumn.ReadOnly = true;
            this.colDeductionTotal.Visible = true;
            this.colDeductionTotal.VisibleIndex = 7;
            this.colDeductionTotal.Width = 80;
            // 
            // colNetPay
            // 
            this.colNetPay.Caption = "Net Pay";
            this.colNetPay.DisplayFormat.FormatString = "#0.##";
            this.colNetPay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetPay.FieldName = "netPay";
            this.colNetPay.Name = "colNetPay";
            this.colNetPay.OptionsColumn.AllowEdit = false;
            this.colNetPay.OptionsColumn.ReadOnly = true;
            this.colNetPay.Visible = true;
            this.colNetPay.VisibleIndex = 10;
            this.colNetPay.Width = 80;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "Create Time";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.OptionsColumn.ReadOnly = true;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 11;
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            // 
            // colReimbursment
            // 
            this.colReimbursment.Caption = "Reimbursment";
            this.colReimbursment.DisplayFormat.FormatString = "#0.##";
            this.colReimbursment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReimbursment.Name = "colReimbursment";
            this.colReimbursment.OptionsColumn.ReadOnly = true;
            this.colReimbursment.Visible = true;
            this.colReimbursment.VisibleIndex = 8;
            // 
            // colRepayment
            // 
            this.colRepayment.Caption = "Repayment";
            this.colRepayment.DisplayFormat.FormatString = "#0.##";
            this.colRepayment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRepayment.Name = "colRepayment";
            this.colRepayment.OptionsColumn.ReadOnly = true;
            this.colRepayment.Visible = true;
            this.colRepayment.VisibleIndex = 9;
            // 
            // PayrollRecordsModule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panRight);
            this.Controls.Add(this.panLeft);
            this.Name = "PayrollRecordsModule";
            this.Size = new System.Drawing.Size(987, 468);
            this.Load += new System.EventHandler(this.PayrollRecordsModule_Load);
            this.panRightTop.ResumeLayout(false);
            this.panPayPerionds.ResumeLayout(false);
            this.panHourly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtReportDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportDateFrom.Properties)).EndInit();
            this.panWeekly.ResumeLayout(false);
            this.panWeekly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWeeklyYear)).EndInit();
            this.panBeweekly.ResumeLayout(false);
            this.panBeweekly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBeWeeklyYear)).EndInit();
            this.panSemimonthly.ResumeLayout(false);
            this.panSemimonthly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSemiMonthlyYear)).EndInit();
            this.panMonthly.ResumeLayout(false);
            this.panMonthly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMonthlyYear)).EndInit();
            this.panFunctions.ResumeLayout(false);
            this.panFunctions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barbtnDelete)).EndInit();
            this.barbtnDelete.ResumeLayout(false);
            this.barbtnDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barbtnViewResult)).EndInit();
            this.barbtnViewResult.ResumeLayout(false);
            this.barbtnViewResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barbtnExport)).EndInit();
            this.barbtnExport.ResumeLayout(false);
            this.barbtnExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barbtnModify)).EndInit();
            this.barbtnModify.ResumeLayout(false);
            this.barbtnModify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barbtnCalculate)).EndInit();
            this.barbtnCalculate.ResumeLayout(false);
            this.barbtnCalculate.PerformLayout();
            this.panLeft.ResumeLayout(false);
            this.panEmployees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gControlEmps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gViewEmps)).EndInit();
            this.panLeftTop.ResumeLayout(false);
            this.panRight.ResumeLayout(false);
            this.panSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            this.panRightContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMainControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayperiod)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panRightTop;
        private System.Windows.Forms.Label labPayPeriod;
        private System.Windows.Forms.Panel panFunctions;
        private DevExpress.XtraEditors.PanelControl barbtnExport;
        private DevExpress.XtraEditors.LabelControl btnExportResult;
        private System.Windows.Forms.Panel panFun2;
        private DevExpress.XtraEditors.PanelControl barbtnModify;
        private DevExpress.XtraEditors.LabelControl btnModifyPayRecord;
        private System.Windows.Forms.Panel panFun1;
        private DevExpress.XtraEditors.PanelControl barbtnCalculate;
        private DevExpress.XtraEditors.LabelControl btnPayrollCalculate;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.Panel panLeft;
        private System.Windows.Forms.Panel panRight;
        private System.Windows.Forms.Panel panRightContent;
        private DevExpress.XtraGrid.GridControl gridMainControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPayperiod;
        private DevExpress.XtraGrid.Columns.GridColumn colPayPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colEID;
        private DevExpress.XtraGrid.Columns.GridColumn colEName;
        private DevExpress.XtraGrid.Columns.GridColumn colBasic;
        private DevExpress.XtraGrid.Columns.GridColumn colEarningsTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDeductionTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colNetPay;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private System.Windows.Forms.Panel panLeftTop;
        private System.Windows.Forms.Label labEmpGroup;
        private System.Windows.Forms.ComboBox comEmpGroup;
        private System.Windows.Forms.Panel panEmployees;
        private DevExpress.XtraGrid.Columns.GridColumn colDateFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colDateEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraEditors.PanelControl barbtnViewResult;
        private DevExpress.XtraEditors.LabelControl btnViewPayrecordResult;
        private System.Windows.Forms.Panel panFun3;
        private System.Windows.Forms.Panel panPayPerionds;
        private System.Windows.Forms.Panel panHourly;
        private System.Windows.Forms.Panel panSemimonthly;
        private System.Windows.Forms.Panel panWeekly;
        private System.Windows.Forms.Panel panBeweekly;
        private System.Windows.Forms.Panel panMonthly;
        private DevExpress.XtraEditors.DateEdit dtReportDateFrom;
        private System.Windows.Forms.Label labStartDate;
        private DevExpress.XtraEditors.DateEdit dtReportDateTo;
        private System.Windows.Forms.Label labEndDate;
        private System.Windows.Forms.ComboBox comWeekly;
        private System.Windows.Forms.ComboBox comSemimonthly;
        private System.Windows.Forms.ComboBox comBeweekly;
        private System.Windows.Forms.ComboBox comMonthly;
        private DevExpress.XtraGrid.GridControl gControlEmps;
        internal DevExpress.XtraGrid.Views.Grid.GridView gViewEmps;
        private DevExpress.XtraGrid.Columns.GridColumn gColPin;
        private DevExpress.XtraGrid.Columns.GridColumn gColName;
        private DevExpress.XtraGrid.Columns.GridColumn colChecked;
        private System.Windows.Forms.NumericUpDown numMonthlyYear;
        private System.Windows.Forms.NumericUpDown numSemiMonthlyYear;
        private System.Windows.Forms.NumericUpDown numBeWeeklyYear;
        private System.Windows.Forms.NumericUpDown numWeeklyYear;
        private System.Windows.Forms.Label labMonthly;
        private System.Windows.Forms.Label labSemiMonthly;
        private System.Windows.Forms.Label labWeeklyYear;
        private System.Windows.Forms.Label labBeWeeklyYear;
        private DevExpress.XtraEditors.PanelControl barbtnDelete;
        private DevExpress.XtraEditors.LabelControl btnDeletePayRecord;
        private System.Windows.Forms.Panel panFun4;
        private System.Windows.Forms.Panel panSearch;
        private System.Windows.Forms.Label labTo;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private System.Windows.Forms.Label labFrom;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colReimbursment;
        private DevExpress.XtraGrid.Columns.GridColumn colRepayment;
    }
}
