namespace BelviFen.UI.Payroll
{
    partial class FrmLoanDetail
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
            this.numTotalAmount = new DevExpress.XtraEditors.SpinEdit();
            this.panRepay0 = new System.Windows.Forms.Panel();
            this.dtERepayStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labRepayStart = new DevExpress.XtraEditors.LabelControl();
            this.numRepayPeriod = new DevExpress.XtraEditors.SpinEdit();
            this.labRepayPerPeriod = new DevExpress.XtraEditors.LabelControl();
            this.numRepayPerPeriod = new DevExpress.XtraEditors.SpinEdit();
            this.labRepayPeriod = new DevExpress.XtraEditors.LabelControl();
            this.numActualAmount = new DevExpress.XtraEditors.SpinEdit();
            this.labActualAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtComments = new DevExpress.XtraEditors.MemoEdit();
            this.lbComments = new DevExpress.XtraEditors.LabelControl();
            this.lbApprovedBy = new DevExpress.XtraEditors.LabelControl();
            this.dteLoanDate = new DevExpress.XtraEditors.DateEdit();
            this.lbLoanDate = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new BelviFen.LorriNo.SimpleButton();
            this.numInterestRate = new DevExpress.XtraEditors.SpinEdit();
            this.numLoanAmount = new DevExpress.XtraEditors.SpinEdit();
            this.txtLoanReason = new DevExpress.XtraEditors.MemoEdit();
            this.cmbLoanType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dteHireDate = new DevExpress.XtraEditors.DateEdit();
            this.lbLoanType = new DevExpress.XtraEditors.LabelControl();
            this.lbLoanAmount = new DevExpress.XtraEditors.LabelControl();
            this.labInterestRate = new DevExpress.XtraEditors.LabelControl();
            this.labTotalAmount = new DevExpress.XtraEditors.LabelControl();
            this.lbLoanReson = new DevExpress.XtraEditors.LabelControl();
            this.lbHDate = new DevExpress.XtraEditors.LabelControl();
            this.gvRebatesFrm = new DevExpress.XtraGrid.GridControl();
            this.gvRebates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTimePeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalRemain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabView = new DevExpress.XtraTab.XtraTabControl();
            this.tpLoanDetail = new DevExpress.XtraTab.XtraTabPage();
            this.panLoanDetail = new System.Windows.Forms.Panel();
            this.txtBasicSalary = new System.Windows.Forms.TextBox();
            this.lblBasicSalary = new DevExpress.XtraEditors.LabelControl();
            this.labRepayType = new DevExpress.XtraEditors.LabelControl();
            this.cmbRepayType = new System.Windows.Forms.ComboBox();
            this.txtApprovedBy = new DevExpress.XtraEditors.MemoEdit();
            this.tpRepayments = new DevExpress.XtraTab.XtraTabPage();
            this.pnlRulesHoliday = new System.Windows.Forms.Panel();
            this.labTotalRemain = new DevExpress.XtraEditors.LabelControl();
            this.txtBoxTotalRemain = new System.Windows.Forms.TextBox();
            this.txtBoxTotalRepaid = new System.Windows.Forms.TextBox();
            this.labTotalRepaid = new DevExpress.XtraEditors.LabelControl();
            this.chkBoxContainThisPeriod = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numTotalAmount.Properties)).BeginInit();
            this.panRepay0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtERepayStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtERepayStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRepayPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRepayPerPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActualAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLoanDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLoanDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInterestRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoanAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHireDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHireDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRebatesFrm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRebates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabView)).BeginInit();
            this.tabView.SuspendLayout();
            this.tpLoanDetail.SuspendLayout();
            this.panLoanDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovedBy.Properties)).BeginInit();
            this.tpRepayments.SuspendLayout();
            this.pnlRulesHoliday.SuspendLayout();
            this.SuspendLayout();
            // 
            // numTotalAmount
            // 
            this.numTotalAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numTotalAmount.Location = new System.Drawing.Point(127, 200);
            this.numTotalAmount.Name = "numTotalAmount";
            this.numTotalAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numTotalAmount.Properties.DisplayFormat.FormatString = "f2";
            this.numTotalAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numTotalAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numTotalAmount.Properties.ReadOnly = true;
            this.numTotalAmount.Size = new System.Drawing.Size(154, 20);
            this.numTotalAmount.TabIndex = 76;
            this.numTotalAmount.EditValueChanged += new System.EventHandler(this.UpdateActualAmount);
            // 
            // panRepay0
            // 
            this.panRepay0.Controls.Add(this.chkBoxContainThisPeriod);
            this.panRepay0.Controls.Add(this.dtERepayStartDate);
            this.panRepay0.Controls.Add(this.labRepayStart);
            this.panRepay0.Controls.Add(this.numRepayPeriod);
            this.panRepay0.Controls.Add(this.labRepayPerPeriod);
            this.panRepay0.Controls.Add(this.numRepayPerPeriod);
            this.panRepay0.Controls.Add(this.labRepayPeriod);
            this.panRepay0.Controls.Add(this.numActualAmount);
            this.panRepay0.Controls.Add(this.labActualAmount);
            this.panRepay0.Location = new System.Drawing.Point(330, 200);
            this.panRepay0.Name = "panRepay0";
            this.panRepay0.Size = new System.Drawing.Size(284, 149);
            this.panRepay0.TabIndex = 75;
            // 
            // dtERepayStartDate
            // 
            this.dtERepayStartDate.EditValue = null;
            this.dtERepayStartDate.Location = new System.Drawing.Point(120, 5);
            this.dtERepayStartDate.Name = "dtERepayStartDate";
            this.dtERepayStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtERepayStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtERepayStartDate.Size = new System.Drawing.Size(143, 20);
            this.dtERepayStartDate.TabIndex = 75;
            // 
            // labRepayStart
            // 
            this.labRepayStart.Location = new System.Drawing.Point(5, 5);
            this.labRepayStart.Name = "labRepayStart";
            this.labRepayStart.Size = new System.Drawing.Size(57, 14);
            this.labRepayStart.TabIndex = 67;
            this.labRepayStart.Text = "Start Date";
            // 
            // numRepayPeriod
            // 
            this.numRepayPeriod.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRepayPeriod.Location = new System.Drawing.Point(120, 58);
            this.numRepayPeriod.Name = "numRepayPeriod";
            this.numRepayPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numRepayPeriod.Properties.IsFloatValue = false;
            this.numRepayPeriod.Properties.MaxValue = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.numRepayPeriod.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRepayPeriod.Size = new System.Drawing.Size(143, 20);
            this.numRepayPeriod.TabIndex = 74;
            this.numRepayPeriod.EditValueChanged += new System.EventHandler(this.UpdateActualAmount);
            // 
            // labRepayPerPeriod
            // 
            this.labRepayPerPeriod.Location = new System.Drawing.Point(5, 88);
            this.labRepayPerPeriod.Name = "labRepayPerPeriod";
            this.labRepayPerPeriod.Size = new System.Drawing.Size(56, 14);
            this.labRepayPerPeriod.TabIndex = 65;
            this.labRepayPerPeriod.Text = "Per Period";
            // 
            // numRepayPerPeriod
            // 
            this.numRepayPerPeriod.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numRepayPerPeriod.Enabled = false;
            this.numRepayPerPeriod.Location = new System.Drawing.Point(120, 88);
            this.numRepayPerPeriod.Name = "numRepayPerPeriod";
            this.numRepayPerPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numRepayPerPeriod.Properties.DisplayFormat.FormatString = "#0.##";
            this.numRepayPerPeriod.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numRepayPerPeriod.Properties.ReadOnly = true;
            this.numRepayPerPeriod.Size = new System.Drawing.Size(143, 20);
            this.numRepayPerPeriod.TabIndex = 66;
            // 
            // labRepayPeriod
            // 
            this.labRepayPeriod.Location = new System.Drawing.Point(5, 58);
            this.labRepayPeriod.Name = "labRepayPeriod";
            this.labRepayPeriod.Size = new System.Drawing.Size(34, 14);
            this.labRepayPeriod.TabIndex = 68;
            this.labRepayPeriod.Text = "Period";
            // 
            // numActualAmount
            // 
            this.numActualAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numActualAmount.Location = new System.Drawing.Point(120, 118);
            this.numActualAmount.Name = "numActualAmount";
            this.numActualAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numActualAmount.Properties.DisplayFormat.FormatString = "#0.##";
            this.numActualAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numActualAmount.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numActualAmount.Properties.ReadOnly = true;
            this.numActualAmount.Size = new System.Drawing.Size(143, 20);
            this.numActualAmount.TabIndex = 64;
            // 
            // labActualAmount
            // 
            this.labActualAmount.Location = new System.Drawing.Point(5, 118);
            this.labActualAmount.Name = "labActualAmount";
            this.labActualAmount.Size = new System.Drawing.Size(82, 14);
            this.labActualAmount.TabIndex = 63;
            this.labActualAmount.Text = "Actual Amount";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(20, 281);
            this.txtComments.Name = "txtComments";
            this.txtComments.Properties.MaxLength = 64;
            this.txtComments.Size = new System.Drawing.Size(260, 68);
            this.txtComments.TabIndex = 72;
            this.txtComments.UseOptimizedRendering = true;
            // 
            // lbComments
            // 
            this.lbComments.Location = new System.Drawing.Point(20, 260);
            this.lbComments.Name = "lbComments";
            this.lbComments.Size = new System.Drawing.Size(58, 14);
            this.lbComments.TabIndex = 71;
            this.lbComments.Text = "Comments";
            // 
            // lbApprovedBy
            // 
            this.lbApprovedBy.Location = new System.Drawing.Point(330, 20);
            this.lbApprovedBy.Name = "lbApprovedBy";
            this.lbApprovedBy.Size = new System.Drawing.Size(70, 14);
            this.lbApprovedBy.TabIndex = 62;
            this.lbApprovedBy.Text = "Approved By";
            // 
            // dteLoanDate
            // 
            this.dteLoanDate.EditValue = null;
            this.dteLoanDate.Location = new System.Drawing.Point(127, 80);
            this.dteLoanDate.Name = "dteLoanDate";
            this.dteLoanDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLoanDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLoanDate.Size = new System.Drawing.Size(154, 20);
            this.dteLoanDate.TabIndex = 58;
            this.dteLoanDate.EditValueChanged += new System.EventHandler(this.dteLoanDate_EditValueChanged);
            // 
            // lbLoanDate
            // 
            this.lbLoanDate.Location = new System.Drawing.Point(20, 80);
            this.lbLoanDate.Name = "lbLoanDate";
            this.lbLoanDate.Size = new System.Drawing.Size(56, 14);
            this.lbLoanDate.TabIndex = 57;
            this.lbLoanDate.Text = "Loan Date";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Location = new System.Drawing.Point(500, 355);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.TabIndex = 56;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // numInterestRate
            // 
            this.numInterestRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numInterestRate.Location = new System.Drawing.Point(127, 170);
            this.numInterestRate.Name = "numInterestRate";
            this.numInterestRate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.numInterestRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numInterestRate.Properties.DisplayFormat.FormatString = "f4";
            this.numInterestRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numInterestRate.Properties.EditFormat.FormatString = "f4";
            this.numInterestRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numInterestRate.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numInterestRate.Properties.Mask.EditMask = "0.0000";
            this.numInterestRate.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInterestRate.Properties.NullText = "0.0000";
            this.numInterestRate.Size = new System.Drawing.Size(154, 20);
            this.numInterestRate.TabIndex = 55;
            this.numInterestRate.EditValueChanged += new System.EventHandler(this.UpdateTotalAmount);
            // 
            // numLoanAmount
            // 
            this.numLoanAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numLoanAmount.Location = new System.Drawing.Point(127, 110);
            this.numLoanAmount.Name = "numLoanAmount";
            this.numLoanAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numLoanAmount.Properties.DisplayFormat.FormatString = "#0.##";
            this.numLoanAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numLoanAmount.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numLoanAmount.Size = new System.Drawing.Size(154, 20);
            this.numLoanAmount.TabIndex = 54;
            this.numLoanAmount.EditValueChanged += new System.EventHandler(this.UpdateTotalAmount);
            // 
            // txtLoanReason
            // 
            this.txtLoanReason.Location = new System.Drawing.Point(330, 140);
            this.txtLoanReason.Name = "txtLoanReason";
            this.txtLoanReason.Properties.MaxLength = 64;
            this.txtLoanReason.Size = new System.Drawing.Size(260, 40);
            this.txtLoanReason.TabIndex = 38;
            this.txtLoanReason.UseOptimizedRendering = true;
            // 
            // cmbLoanType
            // 
            this.cmbLoanType.EditValue = "";
            this.cmbLoanType.Location = new System.Drawing.Point(127, 140);
            this.cmbLoanType.Name = "cmbLoanType";
            this.cmbLoanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLoanType.Properties.Items.AddRange(new object[] {
            "Is Salary Advance",
            "Personal Loan",
            "Bike Loan",
            "Laptop Loan"});
            this.cmbLoanType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbLoanType.Size = new System.Drawing.Size(154, 20);
            this.cmbLoanType.TabIndex = 8;
            this.cmbLoanType.EditValueChanged += new System.EventHandler(this.cmbLoanType_EditValueChanged);
            // 
            // dteHireDate
            // 
            this.dteHireDate.EditValue = null;
            this.dteHireDate.Location = new System.Drawing.Point(127, 50);
            this.dteHireDate.Name = "dteHireDate";
            this.dteHireDate.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dteHireDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteHireDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteHireDate.Properties.ReadOnly = true;
            this.dteHireDate.Size = new System.Drawing.Size(154, 20);
            this.dteHireDate.TabIndex = 7;
            // 
            // lbLoanType
            // 
            this.lbLoanType.Location = new System.Drawing.Point(20, 140);
            this.lbLoanType.Name = "lbLoanType";
            this.lbLoanType.Size = new System.Drawing.Size(58, 14);
            this.lbLoanType.TabIndex = 6;
            this.lbLoanType.Text = "Loan Type";
            // 
            // lbLoanAmount
            // 
            this.lbLoanAmount.Location = new System.Drawing.Point(20, 110);
            this.lbLoanAmount.Name = "lbLoanAmount";
            this.lbLoanAmount.Size = new System.Drawing.Size(74, 14);
            this.lbLoanAmount.TabIndex = 5;
            this.lbLoanAmount.Text = "Loan Amount";
            // 
            // labInterestRate
            // 
            this.labInterestRate.Location = new System.Drawing.Point(20, 170);
            this.labInterestRate.Name = "labInterestRate";
            this.labInterestRate.Size = new System.Drawing.Size(73, 14);
            this.labInterestRate.TabIndex = 4;
            this.labInterestRate.Text = "Interest Rate";
            // 
            // labTotalAmount
            // 
            this.labTotalAmount.Location = new System.Drawing.Point(20, 200);
            this.labTotalAmount.Name = "labTotalAmount";
            this.labTotalAmount.Size = new System.Drawing.Size(76, 14);
            this.labTotalAmount.TabIndex = 3;
            this.labTotalAmount.Text = "Total Amount";
            // 
            // lbLoanReson
            // 
            this.lbLoanReson.Location = new System.Drawing.Point(330, 110);
            this.lbLoanReson.Name = "lbLoanReson";
            this.lbLoanReson.Size = new System.Drawing.Size(39, 14);
            this.lbLoanReson.TabIndex = 2;
            this.lbLoanReson.Text = "Reason";
            // 
            // lbHDate
            // 
            this.lbHDate.Location = new System.Drawing.Point(20, 50);
            this.lbHDate.Name = "lbHDate";
            this.lbHDate.Size = new System.Drawing.Size(51, 14);
            this.lbHDate.TabIndex = 1;
            this.lbHDate.Text = "Hire Date";
            // 
            // gvRebatesFrm
            // 
            this.gvRebatesFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvRebatesFrm.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvRebatesFrm.Location = new System.Drawing.Point(0, 0);
            this.gvRebatesFrm.MainView = this.gvRebates;
            this.gvRebatesFrm.Name = "gvRebatesFrm";
            this.gvRebatesFrm.Size = new System.Drawing.Size(623, 350);
            this.gvRebatesFrm.TabIndex = 1;
            this.gvRebatesFrm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRebates});
            // 
            // gvRebates
            // 
            this.gvRebates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTimePeriod,
            this.colAmount,
            this.colRepaid,
            this.colTotalRemain});
            this.gvRebates.GridControl = this.gvRebatesFrm;
            this.gvRebates.Name = "gvRebates";
            this.gvRebates.OptionsBehavior.Editable = false;
            this.gvRebates.OptionsCustomization.AllowColumnMoving = false;
            this.gvRebates.OptionsCustomization.AllowFilter = false;
            this.gvRebates.OptionsCustomization.AllowGroup = false;
            this.gvRebates.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvRebates.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gvRebates.OptionsSelection.MultiSelect = true;
            this.gvRebates.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.gvRebates.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvRebates.OptionsView.ShowGroupPanel = false;
            this.gvRebates.OptionsView.ShowIndicator = false;
            // 
            // colTimePeriod
            // 
            this.colTimePeriod.Caption = "Time Period";
            this.colTimePeriod.Name = "colTimePeriod";
            this.colTimePeriod.Visible = true;
            this.colTimePeriod.VisibleIndex = 0;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.DisplayFormat.FormatString = "f2";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 1;
            // 
            // colRepaid
            // 
            this.colRepaid.Caption = "Repaid";
            this.colRepaid.DisplayFormat.FormatString = "f2";
            this.colRepaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRepaid.Name = "colRepaid";
            this.colRepaid.Visible = true;
            this.colRepaid.VisibleIndex = 2;
            // 
            // colTotalRemain
            // 
            this.colTotalRemain.Caption = "Total Remain";
            this.colTotalRemain.DisplayFormat.FormatString = "f2";
            this.colTotalRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalRemain.Name = "colTotalRemain";
            // 
            // tabView
            // 
            this.tabView.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabView.Appearance.Options.UseBackColor = true;
            this.tabView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabView.Location = new System.Drawing.Point(0, 0);
            this.tabView.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.tabView.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.tabView.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabView.Name = "tabView";
            this.tabView.SelectedTabPage = this.tpLoanDetail;
            this.tabView.Size = new System.Drawing.Size(631, 446);
            this.tabView.TabIndex = 12;
            this.tabView.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpLoanDetail,
            this.tpRepayments});
            this.tabView.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabView_SelectedPageChanged);
            // 
            // tpLoanDetail
            // 
            this.tpLoanDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tpLoanDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpLoanDetail.Controls.Add(this.panLoanDetail);
            this.tpLoanDetail.Name = "tpLoanDetail";
            this.tpLoanDetail.Size = new System.Drawing.Size(629, 418);
            this.tpLoanDetail.Text = "Loan Detail";
            // 
            // panLoanDetail
            // 
            this.panLoanDetail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panLoanDetail.Controls.Add(this.txtBasicSalary);
            this.panLoanDetail.Controls.Add(this.lblBasicSalary);
            this.panLoanDetail.Controls.Add(this.labRepayType);
            this.panLoanDetail.Controls.Add(this.cmbRepayType);
            this.panLoanDetail.Controls.Add(this.txtApprovedBy);
            this.panLoanDetail.Controls.Add(this.numTotalAmount);
            this.panLoanDetail.Controls.Add(this.lbHDate);
            this.panLoanDetail.Controls.Add(this.panRepay0);
            this.panLoanDetail.Controls.Add(this.lbLoanReson);
            this.panLoanDetail.Controls.Add(this.txtComments);
            this.panLoanDetail.Controls.Add(this.labTotalAmount);
            this.panLoanDetail.Controls.Add(this.lbComments);
            this.panLoanDetail.Controls.Add(this.labInterestRate);
            this.panLoanDetail.Controls.Add(this.lbLoanAmount);
            this.panLoanDetail.Controls.Add(this.lbLoanType);
            this.panLoanDetail.Controls.Add(this.lbApprovedBy);
            this.panLoanDetail.Controls.Add(this.dteHireDate);
            this.panLoanDetail.Controls.Add(this.cmbLoanType);
            this.panLoanDetail.Controls.Add(this.txtLoanReason);
            this.panLoanDetail.Controls.Add(this.dteLoanDate);
            this.panLoanDetail.Controls.Add(this.lbLoanDate);
            this.panLoanDetail.Controls.Add(this.numLoanAmount);
            this.panLoanDetail.Controls.Add(this.btnSave);
            this.panLoanDetail.Controls.Add(this.numInterestRate);
            this.panLoanDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panLoanDetail.Location = new System.Drawing.Point(0, 0);
            this.panLoanDetail.Name = "panLoanDetail";
            this.panLoanDetail.Size = new System.Drawing.Size(629, 418);
            this.panLoanDetail.TabIndex = 1;
            // 
            // txtBasicSalary
            // 
            this.txtBasicSalary.Enabled = false;
            this.txtBasicSalary.Location = new System.Drawing.Point(127, 20);
            this.txtBasicSalary.Name = "txtBasicSalary";
            this.txtBasicSalary.Size = new System.Drawing.Size(154, 22);
            this.txtBasicSalary.TabIndex = 82;
            // 
            // lblBasicSalary
            // 
            this.lblBasicSalary.Location = new System.Drawing.Point(20, 20);
            this.lblBasicSalary.Name = "lblBasicSalary";
            this.lblBasicSalary.Size = new System.Drawing.Size(61, 14);
            this.lblBasicSalary.TabIndex = 81;
            this.lblBasicSalary.Text = "Basic Salary";
            // 
            // labRepayType
            // 
            this.labRepayType.Location = new System.Drawing.Point(20, 230);
            this.labRepayType.Name = "labRepayType";
            this.labRepayType.Size = new System.Drawing.Size(65, 14);
            this.labRepayType.TabIndex = 80;
            this.labRepayType.Text = "Repay Type";
            // 
            // cmbRepayType
            // 
            this.cmbRepayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRepayType.FormattingEnabled = true;
            this.cmbRepayType.Location = new System.Drawing.Point(127, 230);
            this.cmbRepayType.Name = "cmbRepayType";
            this.cmbRepayType.Size = new System.Drawing.Size(154, 22);
            this.cmbRepayType.TabIndex = 79;
            this.cmbRepayType.SelectedValueChanged += new System.EventHandler(this.cmbRepayType_SelectedValueChanged);
            // 
            // txtApprovedBy
            // 
            this.txtApprovedBy.Location = new System.Drawing.Point(330, 50);
            this.txtApprovedBy.Name = "txtApprovedBy";
            this.txtApprovedBy.Properties.MaxLength = 64;
            this.txtApprovedBy.Size = new System.Drawing.Size(260, 40);
            this.txtApprovedBy.TabIndex = 77;
            this.txtApprovedBy.UseOptimizedRendering = true;
            // 
            // tpRepayments
            // 
            this.tpRepayments.Controls.Add(this.pnlRulesHoliday);
            this.tpRepayments.Name = "tpRepayments";
            this.tpRepayments.Size = new System.Drawing.Size(623, 382);
            this.tpRepayments.Text = "Repayment List";
            // 
            // pnlRulesHoliday
            // 
            this.pnlRulesHoliday.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlRulesHoliday.Controls.Add(this.labTotalRemain);
            this.pnlRulesHoliday.Controls.Add(this.txtBoxTotalRemain);
            this.pnlRulesHoliday.Controls.Add(this.txtBoxTotalRepaid);
            this.pnlRulesHoliday.Controls.Add(this.labTotalRepaid);
            this.pnlRulesHoliday.Controls.Add(this.gvRebatesFrm);
            this.pnlRulesHoliday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRulesHoliday.Location = new System.Drawing.Point(0, 0);
            this.pnlRulesHoliday.Name = "pnlRulesHoliday";
            this.pnlRulesHoliday.Size = new System.Drawing.Size(623, 382);
            this.pnlRulesHoliday.TabIndex = 1;
            // 
            // labTotalRemain
            // 
            this.labTotalRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labTotalRemain.Location = new System.Drawing.Point(414, 358);
            this.labTotalRemain.Name = "labTotalRemain";
            this.labTotalRemain.Size = new System.Drawing.Size(71, 14);
            this.labTotalRemain.TabIndex = 6;
            this.labTotalRemain.Text = "Total Remain";
            // 
            // txtBoxTotalRemain
            // 
            this.txtBoxTotalRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBoxTotalRemain.Location = new System.Drawing.Point(515, 355);
            this.txtBoxTotalRemain.Name = "txtBoxTotalRemain";
            this.txtBoxTotalRemain.ReadOnly = true;
            this.txtBoxTotalRemain.Size = new System.Drawing.Size(100, 22);
            this.txtBoxTotalRemain.TabIndex = 5;
            // 
            // txtBoxTotalRepaid
            // 
            this.txtBoxTotalRepaid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBoxTotalRepaid.Location = new System.Drawing.Point(298, 355);
            this.txtBoxTotalRepaid.Name = "txtBoxTotalRepaid";
            this.txtBoxTotalRepaid.ReadOnly = true;
            this.txtBoxTotalRepaid.Size = new System.Drawing.Size(100, 22);
            this.txtBoxTotalRepaid.TabIndex = 4;
            // 
            // labTotalRepaid
            // 
            this.labTotalRepaid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labTotalRepaid.Location = new System.Drawing.Point(199, 358);
            this.labTotalRepaid.Name = "labTotalRepaid";
            this.labTotalRepaid.Size = new System.Drawing.Size(68, 14);
            this.labTotalRepaid.TabIndex = 3;
            this.labTotalRepaid.Text = "Total Repaid";
            // 
            // chkBoxContainThisPeriod
            // 
            this.chkBoxContainThisPeriod.AutoSize = true;
            this.chkBoxContainThisPeriod.Location = new System.Drawing.Point(120, 32);
            this.chkBoxContainThisPeriod.Name = "checkBox1";
            this.chkBoxContainThisPeriod.Size = new System.Drawing.Size(131, 18);
            this.chkBoxContainThisPeriod.TabIndex = 76;
            this.chkBoxContainThisPeriod.Text = "Contain This Period";
            this.chkBoxContainThisPeriod.UseVisualStyleBackColor = true;
            // 
            // FrmLoanDetail
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(631, 446);
            this.Controls.Add(this.tabView);
            this.Name = "FrmLoanDetail";
            this.Text = " ";
            this.Load += new System.EventHandler(this.FrmLoanDetails_Load);
            this.Controls.SetChildIndex(this.tabView, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numTotalAmount.Properties)).EndInit();
            this.panRepay0.ResumeLayout(false);
            this.panRepay0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtERepayStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtERepayStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRepayPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRepayPerPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActualAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLoanDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLoanDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInterestRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoanAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHireDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHireDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRebatesFrm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRebates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabView)).EndInit();
            this.tabView.ResumeLayout(false);
            this.tpLoanDetail.ResumeLayout(false);
            this.panLoanDetail.ResumeLayout(false);
            this.panLoanDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovedBy.Properties)).EndInit();
            this.tpRepayments.ResumeLayout(false);
            this.pnlRulesHoliday.ResumeLayout(false);
            this.pnlRulesHoliday.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cmbLoanType;
        private DevExpress.XtraEditors.DateEdit dteHireDate;
        private DevExpress.XtraEditors.LabelControl lbLoanType;
        private DevExpress.XtraEditors.LabelControl lbLoanAmount;
        private DevExpress.XtraEditors.LabelControl labInterestRate;
        private DevExpress.XtraEditors.LabelControl labTotalAmount;
        private DevExpress.XtraEditors.LabelControl lbLoanReson;
        private DevExpress.XtraEditors.LabelControl lbHDate;
        private DevExpress.XtraEditors.MemoEdit txtLoanReason;
        private DevExpress.XtraGrid.GridControl gvRebatesFrm;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRebates;
        private DevExpress.XtraGrid.Columns.GridColumn colTimePeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRepaid;
        private DevExpress.XtraEditors.SpinEdit numLoanAmount;
        private DevExpress.XtraEditors.SpinEdit numInterestRate;
        private BelviFen.LorriNo.SimpleButton btnSave;
        private DevExpress.XtraEditors.DateEdit dteLoanDate;
        private DevExpress.XtraEditors.LabelControl lbLoanDate;
        private DevExpress.XtraEditors.MemoEdit txtComments;
        private DevExpress.XtraEditors.LabelControl lbComments;
        private DevExpress.XtraEditors.LabelControl labRepayPeriod;
        private DevExpress.XtraEditors.LabelControl labRepayStart;
        private DevExpress.XtraEditors.SpinEdit numRepayPerPeriod;
        private DevExpress.XtraEditors.LabelControl labRepayPerPeriod;
        private DevExpress.XtraEditors.SpinEdit numActualAmount;
        private DevExpress.XtraEditors.LabelControl labActualAmount;
        private DevExpress.XtraEditors.LabelControl lbApprovedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalRemain;
        private DevExpress.XtraEditors.SpinEdit numRepayPeriod;
        private System.Windows.Forms.Panel panRepay0;
        private DevExpress.XtraEditors.SpinEdit numTotalAmount;
        private DevExpress.XtraTab.XtraTabControl tabView;
        private DevExpress.XtraTab.XtraTabPage tpLoanDetail;
        private System.Windows.Forms.Panel panLoanDetail;
        private DevExpress.XtraTab.XtraTabPage tpRepayments;
        private System.Windows.Forms.Panel pnlRulesHoliday;
        private DevExpress.XtraEditors.DateEdit dtERepayStartDate;
        private DevExpress.XtraEditors.MemoEdit txtApprovedBy;
        private DevExpress.XtraEditors.LabelControl labTotalRepaid;
        private System.Windows.Forms.TextBox txtBoxTotalRepaid;
        private System.Windows.Forms.TextBox txtBoxTotalRemain;
        private DevExpress.XtraEditors.LabelControl labTotalRemain;
        private System.Windows.Forms.ComboBox cmbRepayType;
        private DevExpress.XtraEditors.LabelControl labRepayType;
        private System.Windows.Forms.TextBox txtBasicSalary;
        private DevExpress.XtraEditors.LabelControl lblBasicSalary;
        private System.Windows.Forms.CheckBox chkBoxContainThisPeriod;
    }
}
