namespace BelviFen.UI.Payroll
{
    partial class FrmModifyPayRecord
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModifyPayRecord));
            this.gBEarning = new System.Windows.Forms.GroupBox();
            this.gCEarnings = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gColType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColOtherName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColAddEarnings = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColDelEarnings = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.txtETotalEarning = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalE = new System.Windows.Forms.Label();
            this.lblOtherEarnings = new System.Windows.Forms.Label();
            this.labDateFrom = new System.Windows.Forms.Label();
            this.gBDeduction = new System.Windows.Forms.GroupBox();
            this.gCDeductions = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._gColType = new DevExpress.XtraGrid.Columns.GridColumn();
            this._gColOtherName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._gColAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._gColRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this._gColAddDeductions = new DevExpress.XtraGrid.Columns.GridColumn();
            this._gColDelDeductions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtETotalDeduction = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalDeductions = new System.Windows.Forms.Label();
            this.lblOtherDeductions = new System.Windows.Forms.Label();
            this.txtENetPay = new DevExpress.XtraEditors.SpinEdit();
            this.lblNetPay = new System.Windows.Forms.Label();
            this.btnSave = new BelviFen.LorriNo.SimpleButton();
            this.bindingSourceEarning = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDeductable = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new BelviFen.LorriNo.SimpleButton();
            this.dEditFrom = new DevExpress.XtraEditors.DateEdit();
            this.dEditTo = new DevExpress.XtraEditors.DateEdit();
            this.labDateTo = new System.Windows.Forms.Label();
            this.gBFormulaResult = new System.Windows.Forms.GroupBox();
            this.gCformulaResult = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblBasicSalary = new System.Windows.Forms.Label();
            this.txtBasicSalary = new System.Windows.Forms.TextBox();
            this.txtBoxRepaymentTotal = new System.Windows.Forms.TextBox();
            this.labRepayment = new System.Windows.Forms.Label();
            this.txtBoxReimbursementTotal = new System.Windows.Forms.TextBox();
            this.labReimbursement = new System.Windows.Forms.Label();
            this.labOtherComponentsDescription = new System.Windows.Forms.Label();
            this.gBEarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCEarnings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETotalEarning.Properties)).BeginInit();
            this.gBDeduction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCDeductions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETotalDeduction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtENetPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeductable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditTo.Properties)).BeginInit();
            this.gBFormulaResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCformulaResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // gBEarning
            // 
            this.gBEarning.BackColor = System.Drawing.Color.Transparent;
            this.gBEarning.Controls.Add(this.gCEarnings);
            this.gBEarning.Controls.Add(this.txtETotalEarning);
            this.gBEarning.Controls.Add(this.lblTotalE);
            this.gBEarning.Controls.Add(this.lblOtherEarnings);
            this.gBEarning.Location = new System.Drawing.Point(26, 257);
            this.gBEarning.Name = "gBEarning";
            this.gBEarning.Size = new System.Drawing.Size(389, 274);
            this.gBEarning.TabIndex = 11;
            this.gBEarning.TabStop = false;
            this.gBEarning.Text = "Earnings";
            // 
            // gCEarnings
            // 
            this.gCEarnings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gCEarnings.Cursor = System.Windows.Forms.Cursors.Default;
            this.gCEarnings.Location = new System.Drawing.Point(23, 45);
            this.gCEarnings.MainView = this.gridView1;
            this.gCEarnings.Name = "gCEarnings";
            this.gCEarnings.Size = new System.Drawing.Size(341, 197);
            this.gCEarnings.TabIndex = 30;
            this.gCEarnings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gColType,
            this.gColOtherName,
            this.gColAmount,
            this.gColRemark,
            this.gColAddEarnings,
            this.gColDelEarnings});
            this.gridView1.GridControl = this.gCEarnings;
            this.gridView1.Images = this.imageCollection1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            // 
            // gColType
            // 
            this.gColType.Caption = "Type";
            this.gColType.FieldName = "otherSaveType";
            this.gColType.Name = "gColType";
            this.gColType.OptionsColumn.ReadOnly = true;
            this.gColType.Width = 65;
            // 
            // gColOtherName
            // 
            this.gColOtherName.Caption = "Name";
            this.gColOtherName.FieldName = "otherType";
            this.gColOtherName.Name = "gColOtherName";
            this.gColOtherName.Visible = true;
            this.gColOtherName.VisibleIndex = 0;
            // 
            // gColAmount
            // 
            this.gColAmount.Caption = "Amount";
            this.gColAmount.DisplayFormat.FormatString = "#0.##";
            this.gColAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gColAmount.FieldName = "otherAmount";
            this.gColAmount.Name = "gColAmount";
            this.gColAmount.Visible = true;
            this.gColAmount.VisibleIndex = 1;
            this.gColAmount.Width = 65;
            // 
            // gColRemark
            // 
            this.gColRemark.Caption = "Remark";
            this.gColRemark.FieldName = "otherRemark";
            this.gColRemark.Name = "gColRemark";
            this.gColRemark.Visible = true;
            this.gColRemark.VisibleIndex = 2;
            this.gColRemark.Width = 65;
            // 
            // gColAddEarnings
            // 
            this.gColAddEarnings.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gColAddEarnings.ImageIndex = 0;
            this.gColAddEarnings.Name = "gColAddEarnings";
            this.gColAddEarnings.OptionsColumn.AllowEdit = false;
            this.gColAddEarnings.Visible = true;
            this.gColAddEarnings.VisibleIndex = 3;
            this.gColAddEarnings.Width = 30;
            // 
            // gColDelEarnings
            // 
            this.gColDelEarnings.Name = "gColDelEarnings";
            this.gColDelEarnings.OptionsColumn.AllowEdit = false;
            this.gColDelEarnings.Visible = true;
            this.gColDelEarnings.VisibleIndex = 4;
            this.gColDelEarnings.Width = 30;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "delete.png");
            this.imageCollection1.Images.SetKeyName(1, "add.png");
            // 
            // txtETotalEarning
            // 
            this.txtETotalEarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtETotalEarning.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtETotalEarning.Enabled = false;
            this.txtETotalEarning.Location = new System.Drawing.Point(126, 248);
            this.txtETotalEarning.Name = "txtETotalEarning";
            this.txtETotalEarning.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtETotalEarning.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtETotalEarning.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtETotalEarning.Size = new System.Drawing.Size(238, 20);
            this.txtETotalEarning.TabIndex = 29;
            // 
            // lblTotalE
            // 
            this.lblTotalE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalE.AutoSize = true;
            this.lblTotalE.Location = new System.Drawing.Point(20, 251);
            this.lblTotalE.Name = "lblTotalE";
            this.lblTotalE.Size = new System.Drawing.Size(84, 14);
            this.lblTotalE.TabIndex = 21;
            this.lblTotalE.Text = "Total Earnings";
            // 
            // lblOtherEarnings
            // 
            this.lblOtherEarnings.AutoSize = true;
            this.lblOtherEarnings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOtherEarnings.Location = new System.Drawing.Point(20, 28);
            this.lblOtherEarnings.Name = "lblOtherEarnings";
            this.lblOtherEarnings.Size = new System.Drawing.Size(172, 14);
            this.lblOtherEarnings.TabIndex = 20;
            this.lblOtherEarnings.Text = "Other Eaming Components";
            // 
            // labDateFrom
            // 
            this.labDateFrom.AutoSize = true;
            this.labDateFrom.Location = new System.Drawing.Point(32, 60);
            this.labDateFrom.Name = "labDateFrom";
            this.labDateFrom.Size = new System.Drawing.Size(34, 14);
            this.labDateFrom.TabIndex = 12;
            this.labDateFrom.Text = "From";
            // 
            // gBDeduction
            // 
            this.gBDeduction.BackColor = System.Drawing.Color.Transparent;
            this.gBDeduction.Controls.Add(this.gCDeductions);
            this.gBDeduction.Controls.Add(this.txtETotalDeduction);
            this.gBDeduction.Controls.Add(this.lblTotalDeductions);
            this.gBDeduction.Controls.Add(this.lblOtherDeductions);
            this.gBDeduction.Location = new System.Drawing.Point(442, 257);
            this.gBDeduction.Name = "gBDeduction";
            this.gBDeduction.Size = new System.Drawing.Size(406, 274);
            this.gBDeduction.TabIndex = 13;
            this.gBDeduction.TabStop = false;
            this.gBDeduction.Text = "Deductions";
            // 
            // gCDeductions
            // 
            this.gCDeductions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gCDeductions.Cursor = System.Windows.Forms.Cursors.Default;
            this.gCDeductions.Location = new System.Drawing.Point(25, 45);
            this.gCDeductions.MainView = this.gridView2;
            this.gCDeductions.Name = "gCDeductions";
            this.gCDeductions.Size = new System.Drawing.Size(356, 197);
            this.gCDeductions.TabIndex = 48;
            this.gCDeductions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._gColType,
            this._gColOtherName,
            this._gColAmount,
            this._gColRemark,
            this._gColAddDeductions,
            this._gColDelDeductions});
            this.gridView2.GridControl = this.gCDeductions;
            this.gridView2.Images = this.imageCollection1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            this.gridView2.Click += new System.EventHandler(this.gridView2_Click);
            // 
            // _gColType
            // 
            this._gColType.Caption = "Type";
            this._gColType.FieldName = "otherSaveType";
            this._gColType.Name = "_gColType";
            this._gColType.OptionsColumn.ReadOnly = true;
            this._gColType.Width = 65;
            // 
            // _gColOtherName
            // 
            this._gColOtherName.Caption = "Name";
            this._gColOtherName.FieldName = "otherType";
            this._gColOtherName.Name = "_gColOtherName";
            this._gColOtherName.Visible = true;
            this._gColOtherName.VisibleIndex = 0;
            // 
            // _gColAmount
            // 
            this._gColAmount.Caption = "Amount";
            this._gColAmount.DisplayFormat.FormatString = "#0.##";
            this._gColAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._gColAmount.FieldName = "otherAmount";
            this._gColAmount.Name = "_gColAmount";
            this._gColAmount.Visible = true;
            this._gColAmount.VisibleIndex = 1;
            this._gColAmount.Width = 65;
            // 
            // _gColRemark
            // 
            this._gColRemark.Caption = "Remark";
            this._gColRemark.FieldName = "otherRemark";
            this._gColRemark.Name = "_gColRemark";
            this._gColRemark.Visible = true;
            this._gColRemark.VisibleIndex = 2;
            this._gColRemark.Width = 65;
            // 
            // _gColAddDeductions
            // 
            this._gColAddDeductions.ImageAlignment = System.Drawing.StringAlignment.Center;
            this._gColAddDeductions.ImageIndex = 0;
            this._gColAddDeductions.Name = "_gColAddDeductions";
            this._gColAddDeductions.OptionsColumn.AllowEdit = false;
            this._gColAddDeductions.Visible = true;
            this._gColAddDeductions.VisibleIndex = 3;
            this._gColAddDeductions.Width = 30;
            // 
            // _gColDelDeductions
            // 
            this._gColDelDeductions.Name = "_gColDelDeductions";
            this._gColDelDeductions.OptionsColumn.AllowEdit = false;
            this._gColDelDeductions.Visible = true;
            this._gColDelDeductions.VisibleIndex = 4;
            this._gColDelDeductions.Width = 30;
            // 
            // txtETotalDeduction
            // 
            this.txtETotalDeduction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtETotalDeduction.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtETotalDeduction.Enabled = false;
            this.txtETotalDeduction.Location = new System.Drawing.Point(128, 248);
            this.txtETotalDeduction.Name = "txtETotalDeduction";
            this.txtETotalDeduction.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtETotalDeduction.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtETotalDeduction.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtETotalDeduction.Size = new System.Drawing.Size(238, 20);
            this.txtETotalDeduction.TabIndex = 47;
            // 
            // lblTotalDeductions
            // 
            this.lblTotalDeductions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalDeductions.AutoSize = true;
            this.lblTotalDeductions.Location = new System.Drawing.Point(22, 251);
            this.lblTotalDeductions.Name = "lblTotalDeductions";
            this.lblTotalDeductions.Size = new System.Drawing.Size(100, 14);
            this.lblTotalDeductions.TabIndex = 39;
            this.lblTotalDeductions.Text = "Total Deductions";
            // 
            // lblOtherDeductions
            // 
            this.lblOtherDeductions.AutoSize = true;
            this.lblOtherDeductions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOtherDeductions.Location = new System.Drawing.Point(22, 28);
            this.lblOtherDeductions.Name = "lblOtherDeductions";
            this.lblOtherDeductions.Size = new System.Drawing.Size(191, 14);
            this.lblOtherDeductions.TabIndex = 38;
            this.lblOtherDeductions.Text = "Other Deduction Components";
            // 
            // txtENetPay
            // 
            this.txtENetPay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtENetPay.Enabled = false;
            this.txtENetPay.Location = new System.Drawing.Point(152, 537);
            this.txtENetPay.Name = "txtENetPay";
            this.txtENetPay.Properties.DisplayFormat.FormatString = "#0.##";
            this.txtENetPay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtENetPay.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtENetPay.Size = new System.Drawing.Size(143, 20);
            this.txtENetPay.TabIndex = 25;
            // 
            // lblNetPay
            // 
            this.lblNetPay.AutoSize = true;
            this.lblNetPay.Location = new System.Drawing.Point(46, 540);
            this.lblNetPay.Name = "lblNetPay";
            this.lblNetPay.Size = new System.Drawing.Size(50, 14);
            this.lblNetPay.TabIndex = 23;
            this.lblNetPay.Text = "Net Pay";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Location = new System.Drawing.Point(574, 550);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(125, 25);
            this.btnSave.TabIndex = 52;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(723, 550);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 55;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dEditFrom
            // 
            this.dEditFrom.EditValue = new System.DateTime(2015, 9, 24, 0, 0, 0, 0);
            this.dEditFrom.Enabled = false;
            this.dEditFrom.Location = new System.Drawing.Point(156, 57);
            this.dEditFrom.Name = "dEditFrom";
            this.dEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dEditFrom.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.dEditFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dEditFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dEditFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dEditFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dEditFrom.Size = new System.Drawing.Size(160, 20);
            this.dEditFrom.TabIndex = 56;
            // 
            // dEditTo
            // 
            this.dEditTo.EditValue = new System.DateTime(2015, 9, 24, 0, 0, 0, 0);
            this.dEditTo.Enabled = false;
            this.dEditTo.Location = new System.Drawing.Point(156, 90);
            this.dEditTo.Name = "dEditTo";
            this.dEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dEditTo.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.dEditTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dEditTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dEditTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dEditTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dEditTo.Size = new System.Drawing.Size(160, 20);
            this.dEditTo.TabIndex = 58;
            // 
            // labDateTo
            // 
            this.labDateTo.AutoSize = true;
            this.labDateTo.Location = new System.Drawing.Point(32, 93);
            this.labDateTo.Name = "labDateTo";
            this.labDateTo.Size = new System.Drawing.Size(22, 14);
            this.labDateTo.TabIndex = 57;
            this.labDateTo.Text = "To";
            // 
            // gBFormulaResult
            // 
            this.gBFormulaResult.BackColor = System.Drawing.Color.Transparent;
            this.gBFormulaResult.Controls.Add(this.gCformulaResult);
            this.gBFormulaResult.Location = new System.Drawing.Point(442, 50);
            this.gBFormulaResult.Name = "gBFormulaResult";
            this.gBFormulaResult.Size = new System.Drawing.Size(406, 173);
            this.gBFormulaResult.TabIndex = 59;
            this.gBFormulaResult.TabStop = false;
            this.gBFormulaResult.Text = "FormulaResult";
            // 
            // gCformulaResult
            // 
            this.gCformulaResult.Cursor = System.Windows.Forms.Cursors.Default;
            this.gCformulaResult.Location = new System.Drawing.Point(25, 21);
            this.gCformulaResult.MainView = this.gridView3;
            this.gCformulaResult.Name = "gCformulaResult";
            this.gCformulaResult.Size = new System.Drawing.Size(359, 138);
            this.gCformulaResult.TabIndex = 49;
            this.gCformulaResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gColName,
            this.gColResult});
            this.gridView3.GridControl = this.gCformulaResult;
            this.gridView3.Images = this.imageCollection1;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsCustomization.AllowGroup = false;
            this.gridView3.OptionsCustomization.AllowSort = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gColName
            // 
            this.gColName.Caption = "Name";
            this.gColName.FieldName = "Name";
            this.gColName.Name = "gColName";
            this.gColName.Visible = true;
            this.gColName.VisibleIndex = 0;
            this.gColName.Width = 100;
            // 
            // gColResult
            // 
            this.gColResult.Caption = "Result";
            this.gColResult.DisplayFormat.FormatString = "#0.##";
            this.gColResult.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gColResult.FieldName = "Result";
            this.gColResult.Name = "gColResult";
            this.gColResult.Visible = true;
            this.gColResult.VisibleIndex = 1;
            this.gColResult.Width = 240;
            // 
            // lblBasicSalary
            // 
            this.lblBasicSalary.AutoSize = true;
            this.lblBasicSalary.Location = new System.Drawing.Point(32, 126);
            this.lblBasicSalary.Name = "lblBasicSalary";
            this.lblBasicSalary.Size = new System.Drawing.Size(45, 14);
            this.lblBasicSalary.TabIndex = 60;
            this.lblBasicSalary.Text = "bassicS";
            // 
            // txtBasicSalary
            // 
            this.txtBasicSalary.Enabled = false;
            this.txtBasicSalary.Location = new System.Drawing.Point(156, 123);
            this.txtBasicSalary.Name = "txtBasicSalary";
            this.txtBasicSalary.Size = new System.Drawing.Size(160, 22);
            this.txtBasicSalary.TabIndex = 61;
            // 
            // txtBoxRepaymentTotal
            // 
            this.txtBoxRepaymentTotal.Enabled = false;
            this.txtBoxRepaymentTotal.Location = new System.Drawing.Point(156, 158);
            this.txtBoxRepaymentTotal.Name = "txtBoxRepaymentTotal";
            this.txtBoxRepaymentTotal.Size = new System.Drawing.Size(160, 22);
            this.txtBoxRepaymentTotal.TabIndex = 63;
            // 
            // labRepayment
            // 
            this.labRepayment.AutoSize = true;
            this.labRepayment.Location = new System.Drawing.Point(32, 161);
            this.labRepayment.Name = "labRepayment";
            this.labRepayment.Size = new System.Drawing.Size(69, 14);
            this.labRepayment.TabIndex = 62;
            this.labRepayment.Text = "Repayment";
            // 
            // txtBoxReimbursementTotal
            // 
            this.txtBoxReimbursementTotal.Enabled = false;
            this.txtBoxReimbursementTotal.Location = new System.Drawing.Point(156, 192);
            this.txtBoxReimbursementTotal.Name = "txtBoxReimbursementTotal";
            this.txtBoxReimbursementTotal.Size = new System.Drawing.Size(160, 22);
            this.txtBoxReimbursementTotal.TabIndex = 65;
            // 
            // labReimbursement
            // 
            this.labReimbursement.AutoSize = true;
            this.labReimbursement.Location = new System.Drawing.Point(32, 195);
            this.labReimbursement.Name = "labReimbursement";
            this.labReimbursement.Size = new System.Drawing.Size(92, 14);
            this.labReimbursement.TabIndex = 64;
            this.labReimbursement.Text = "Reimbursement";
            // 
            // labOtherComponentsDescription
            // 
            this.labOtherComponentsDescription.ForeColor = System.Drawing.Color.Red;
            this.labOtherComponentsDescription.Location = new System.Drawing.Point(32, 223);
            this.labOtherComponentsDescription.Name = "labOtherComponentsDescription";
            this.labOtherComponentsDescription.Size = new System.Drawing.Size(816, 31);
            this.labOtherComponentsDescription.TabIndex = 66;
            this.labOtherComponentsDescription.Text = "The other components below, records were just saved in this payslip. While you delete or recalculate this payslip, the records you added will be lost.";
            this.labOtherComponentsDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmModifyPayRecord
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(876, 593);
            this.Controls.Add(this.labOtherComponentsDescription);
            this.Controls.Add(this.txtBoxReimbursementTotal);
            this.Controls.Add(this.labReimbursement);
            this.Controls.Add(this.txtBoxRepaymentTotal);
            this.Controls.Add(this.labRepayment);
            this.Controls.Add(this.txtBasicSalary);
            this.Controls.Add(this.lblBasicSalary);
            this.Controls.Add(this.gBFormulaResult);
            this.Controls.Add(this.dEditTo);
            this.Controls.Add(this.labDateTo);
            this.Controls.Add(this.dEditFrom);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtENetPay);
            this.Controls.Add(this.lblNetPay);
            this.Controls.Add(this.gBDeduction);
            this.Controls.Add(this.labDateFrom);
            this.Controls.Add(this.gBEarning);
            this.Name = "FrmModifyPayRecord";
            this.Load += new System.EventHandler(this.FrmModifyPayslip_Load);
            this.Controls.SetChildIndex(this.gBEarning, 0);
            this.Controls.SetChildIndex(this.labDateFrom, 0);
            this.Controls.SetChildIndex(this.gBDeduction, 0);
            this.Controls.SetChildIndex(this.lblNetPay, 0);
            this.Controls.SetChildIndex(this.txtENetPay, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.dEditFrom, 0);
            this.Controls.SetChildIndex(this.labDateTo, 0);
            this.Controls.SetChildIndex(this.dEditTo, 0);
            this.Controls.SetChildIndex(this.gBFormulaResult, 0);
            this.Controls.SetChildIndex(this.lblBasicSalary, 0);
            this.Controls.SetChildIndex(this.txtBasicSalary, 0);
            this.Controls.SetChildIndex(this.labRepayment, 0);
            this.Controls.SetChildIndex(this.txtBoxRepaymentTotal, 0);
            this.Controls.SetChildIndex(this.labReimbursement, 0);
            this.Controls.SetChildIndex(this.txtBoxReimbursementTotal, 0);
            this.Controls.SetChildIndex(this.labOtherComponentsDescription, 0);
            this.gBEarning.ResumeLayout(false);
            this.gBEarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCEarnings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETotalEarning.Properties)).EndInit();
            this.gBDeduction.ResumeLayout(false);
            this.gBDeduction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCDeductions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtETotalDeduction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtENetPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeductable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dEditTo.Properties)).EndInit();
            this.gBFormulaResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCformulaResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gBEarning;
        private System.Windows.Forms.GroupBox gBDeduction;
        private DevExpress.XtraEditors.SpinEdit txtETotalEarning;
        private System.Windows.Forms.Label labDateFrom;
        private System.Windows.Forms.Label lblTotalE;
        private System.Windows.Forms.Label lblOtherEarnings;
        private DevExpress.XtraGrid.GridControl gCEarnings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gColType;
        private DevExpress.XtraGrid.Columns.GridColumn gColAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gColRemark;
        private DevExpress.XtraEditors.SpinEdit txtENetPay;
        private System.Windows.Forms.Label lblNetPay;
        private DevExpress.XtraGrid.GridControl gCDeductions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn _gColType;
        private DevExpress.XtraGrid.Columns.GridColumn _gColAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _gColRemark;
        private DevExpress.XtraEditors.SpinEdit txtETotalDeduction;
        private System.Windows.Forms.Label lblTotalDeductions;
        private System.Windows.Forms.Label lblOtherDeductions;
        private BelviFen.LorriNo.SimpleButton btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn gColAddEarnings;
        private DevExpress.XtraGrid.Columns.GridColumn gColDelEarnings;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn _gColAddDeductions;
        private DevExpress.XtraGrid.Columns.GridColumn _gColDelDeductions;
        private System.Windows.Forms.BindingSource bindingSourceEarning;
        private System.Windows.Forms.BindingSource bindingSourceDeductable;
        private BelviFen.LorriNo.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DateEdit dEditFrom;
        private DevExpress.XtraEditors.DateEdit dEditTo;
        private System.Windows.Forms.Label labDateTo;
        private System.Windows.Forms.GroupBox gBFormulaResult;
        private DevExpress.XtraGrid.GridControl gCformulaResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gColName;
        private DevExpress.XtraGrid.Columns.GridColumn gColResult;
        private System.Windows.Forms.Label lblBasicSalary;
        private System.Windows.Forms.TextBox txtBasicSalary;
        private DevExpress.XtraGrid.Columns.GridColumn _gColOtherName;
        private DevExpress.XtraGrid.Columns.GridColumn gColOtherName;
        private System.Windows.Forms.TextBox txtBoxRepaymentTotal;
        private System.Windows.Forms.Label labRepayment;
        private System.Windows.Forms.TextBox txtBoxReimbursementTotal;
        private System.Windows.Forms.Label labReimbursement;
        private System.Windows.Forms.Label labOtherComponentsDescription;
    }
}
