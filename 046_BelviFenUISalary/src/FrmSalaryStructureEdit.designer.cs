namespace BelviFen.UI.Salary
{
    partial class FrmSalaryStructureEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblEffectiveDate;
        private DevExpress.XtraEditors.DateEdit dtEffectiveDate;
        private System.Windows.Forms.GroupBox grpStanderEarings;
        private DevExpress.XtraEditors.CheckEdit chkCalculateOT;
        private DevExpress.XtraEditors.LabelControl lblBasic;
        private DevExpress.XtraEditors.LabelControl lblDA;
        private DevExpress.XtraEditors.LabelControl lblConveyance;
        private System.Windows.Forms.GroupBox grpStanderDeductables;
        private DevExpress.XtraEditors.LabelControl lblEmpPF;
        private DevExpress.XtraEditors.CheckEdit chkPF;
        private DevExpress.XtraEditors.LabelControl lblEmpESIC;
        private DevExpress.XtraEditors.CheckEdit chkESIC;
        private DevExpress.XtraEditors.CheckEdit chkPT;
        private DevExpress.XtraEditors.CheckEdit chkTDS;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.GroupControl grpOtherEarning;
        private DevExpress.XtraEditors.GroupControl grpOtherDeductable;
        private DevExpress.XtraEditors.LabelControl lblHRA;
        private DevExpress.XtraGrid.GridControl gridControlEarling;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOtherEaring;
        private DevExpress.XtraGrid.Columns.GridColumn colType1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddEarling;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteEarling;
        private DevExpress.XtraGrid.GridControl gridControldeductable;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOtherDeductable;
        private DevExpress.XtraGrid.Columns.GridColumn colType2;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount2;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark2;
        private DevExpress.XtraGrid.Columns.GridColumn colAddDeductable;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteDeductable;
        private BelviFen.LorriNo.SimpleButton btnSave;
        private BelviFen.LorriNo.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SpinEdit edtBasic;
        private DevExpress.XtraEditors.SpinEdit edtOTPerHour;
        private DevExpress.XtraEditors.SpinEdit edtHRA;
        private DevExpress.XtraEditors.SpinEdit edtTDS;
        private DevExpress.XtraEditors.SpinEdit edtPT;
        private DevExpress.XtraEditors.SpinEdit edtESIC;
        private DevExpress.XtraEditors.SpinEdit edtPF;
        private DevExpress.XtraEditors.SpinEdit edtEmpESIC;
        private DevExpress.XtraEditors.SpinEdit edtEmpPF;
        private DevExpress.XtraEditors.SpinEdit edtDA;
        private DevExpress.XtraEditors.SpinEdit edtConveyance;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private System.Windows.Forms.BindingSource bindingSourceEarling;
        private System.Windows.Forms.BindingSource bindingSourceDeductable;
        private DevExpress.XtraEditors.LabelControl lblAnnualCTC;
        private DevExpress.XtraEditors.SpinEdit edtAnnualCTC;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSalaryStructureEdit));
            this.lblEffectiveDate = new DevExpress.XtraEditors.LabelControl();
            this.dtEffectiveDate = new DevExpress.XtraEditors.DateEdit();
            this.grpStanderEarings = new System.Windows.Forms.GroupBox();
            this.lblHRA = new DevExpress.XtraEditors.LabelControl();
            this.chkCalculateOT = new DevExpress.XtraEditors.CheckEdit();
            this.lblBasic = new DevExpress.XtraEditors.LabelControl();
            this.edtBasic = new DevExpress.XtraEditors.SpinEdit();
            this.edtOTPerHour = new DevExpress.XtraEditors.SpinEdit();
            this.lblDA = new DevExpress.XtraEditors.LabelControl();
            this.lblConveyance = new DevExpress.XtraEditors.LabelControl();
            this.edtHRA = new DevExpress.XtraEditors.SpinEdit();
            this.edtConveyance = new DevExpress.XtraEditors.SpinEdit();
            this.edtDA = new DevExpress.XtraEditors.SpinEdit();
            this.grpOtherEarning = new DevExpress.XtraEditors.GroupControl();
            this.gridControlEarling = new DevExpress.XtraGrid.GridControl();
            this.gvOtherEaring = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddEarling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleteEarling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.grpStanderDeductables = new System.Windows.Forms.GroupBox();
            this.lblEmpPF = new DevExpress.XtraEditors.LabelControl();
            this.chkPF = new DevExpress.XtraEditors.CheckEdit();
            this.lblEmpESIC = new DevExpress.XtraEditors.LabelControl();
            this.chkESIC = new DevExpress.XtraEditors.CheckEdit();
            this.chkPT = new DevExpress.XtraEditors.CheckEdit();
            this.chkTDS = new DevExpress.XtraEditors.CheckEdit();
            this.edtTDS = new DevExpress.XtraEditors.SpinEdit();
            this.edtPT = new DevExpress.XtraEditors.SpinEdit();
            this.edtESIC = new DevExpress.XtraEditors.SpinEdit();
            this.edtPF = new DevExpress.XtraEditors.SpinEdit();
            this.edtEmpESIC = new DevExpress.XtraEditors.SpinEdit();
            this.edtEmpPF = new DevExpress.XtraEditors.SpinEdit();
            this.grpOtherDeductable = new DevExpress.XtraEditors.GroupControl();
            this.gridControldeductable = new DevExpress.XtraGrid.GridControl();
            this.gvOtherDeductable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddDeductable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleteDeductable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceEarling = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDeductable = new System.Windows.Forms.BindingSource(this.components);
            this.btnSave = new BelviFen.LorriNo.SimpleButton();
            this.btnCancel = new BelviFen.LorriNo.SimpleButton();
            this.lblAnnualCTC = new DevExpress.XtraEditors.LabelControl();
            this.edtAnnualCTC = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEffectiveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEffectiveDate.Properties)).BeginInit();
            this.grpStanderEarings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculateOT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBasic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOTPerHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHRA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConveyance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOtherEarning)).BeginInit();
            this.grpOtherEarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEarling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherEaring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.grpStanderDeductables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkESIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtESIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpESIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOtherDeductable)).BeginInit();
            this.grpOtherDeductable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControldeductable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherDeductable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEarling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeductable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAnnualCTC.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEffectiveDate
            // 
            this.lblEffectiveDate.Location = new System.Drawing.Point(27, 47);
            this.lblEffectiveDate.Name = "lblEffectiveDate";
            this.lblEffectiveDate.Size = new System.Drawing.Size(78, 14);
            this.lblEffectiveDate.TabIndex = 11;
            this.lblEffectiveDate.Text = "Effective Date";
            // 
            // dtEffectiveDate
            // 
            this.dtEffectiveDate.EditValue = null;
            this.dtEffectiveDate.Location = new System.Drawing.Point(148, 44);
            this.dtEffectiveDate.Name = "dtEffectiveDate";
            this.dtEffectiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEffectiveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEffectiveDate.Size = new System.Drawing.Size(140, 20);
            this.dtEffectiveDate.TabIndex = 12;
            // 
            // grpStanderEarings
            // 
            this.grpStanderEarings.BackColor = System.Drawing.Color.Transparent;
            this.grpStanderEarings.Controls.Add(this.lblHRA);
            this.grpStanderEarings.Controls.Add(this.chkCalculateOT);
            this.grpStanderEarings.Controls.Add(this.lblBasic);
            this.grpStanderEarings.Controls.Add(this.edtBasic);
            this.grpStanderEarings.Controls.Add(this.edtOTPerHour);
            this.grpStanderEarings.Controls.Add(this.lblDA);
            this.grpStanderEarings.Controls.Add(this.lblConveyance);
            this.grpStanderEarings.Controls.Add(this.edtHRA);
            this.grpStanderEarings.Controls.Add(this.edtConveyance);
            this.grpStanderEarings.Controls.Add(this.edtDA);
            this.grpStanderEarings.Location = new System.Drawing.Point(27, 120);
            this.grpStanderEarings.Name = "grpStanderEarings";
            this.grpStanderEarings.Size = new System.Drawing.Size(382, 95);
            this.grpStanderEarings.TabIndex = 13;
            this.grpStanderEarings.TabStop = false;
            this.grpStanderEarings.Text = "Stander Earings";
            // 
            // lblHRA
            // 
            this.lblHRA.Location = new System.Drawing.Point(15, 105);
            this.lblHRA.Name = "lblHRA";
            this.lblHRA.Size = new System.Drawing.Size(23, 14);
            this.lblHRA.TabIndex = 16;
            this.lblHRA.Text = "HRA";
            this.lblHRA.Visible = false;
            // 
            // chkCalculateOT
            // 
            this.chkCalculateOT.EditValue = true;
            this.chkCalculateOT.Location = new System.Drawing.Point(15, 26);
            this.chkCalculateOT.Name = "chkCalculateOT";
            this.chkCalculateOT.Properties.AutoWidth = true;
            this.chkCalculateOT.Properties.Caption = "OT per Hour";
            this.chkCalculateOT.Size = new System.Drawing.Size(91, 19);
            this.chkCalculateOT.TabIndex = 14;
            this.chkCalculateOT.CheckedChanged += new System.EventHandler(this.chkCalculateOT_CheckedChanged);
            // 
            // lblBasic
            // 
            this.lblBasic.Location = new System.Drawing.Point(15, 24);
            this.lblBasic.Name = "lblBasic";
            this.lblBasic.Size = new System.Drawing.Size(26, 14);
            this.lblBasic.TabIndex = 12;
            this.lblBasic.Text = "Basic";
            this.lblBasic.Visible = false;
            // 
            // edtBasic
            // 
            this.edtBasic.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBasic.Location = new System.Drawing.Point(136, 21);
            this.edtBasic.Name = "edtBasic";
            this.edtBasic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtBasic.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.edtBasic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtBasic.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtBasic.Size = new System.Drawing.Size(140, 20);
            this.edtBasic.TabIndex = 13;
            this.edtBasic.Visible = false;
            this.edtBasic.EditValueChanged += new System.EventHandler(this.edtBasic_EditValueChanged);
            // 
            // edtOTPerHour
            // 
            this.edtOTPerHour.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtOTPerHour.Enabled = false;
            this.edtOTPerHour.Location = new System.Drawing.Point(136, 47);
            this.edtOTPerHour.Name = "edtOTPerHour";
            this.edtOTPerHour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtOTPerHour.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.edtOTPerHour.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtOTPerHour.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtOTPerHour.Size = new System.Drawing.Size(140, 20);
            this.edtOTPerHour.TabIndex = 15;
            this.edtOTPerHour.Visible = false;
            // 
            // lblDA
            // 
            this.lblDA.Location = new System.Drawing.Point(15, 77);
            this.lblDA.Name = "lblDA";
            this.lblDA.Size = new System.Drawing.Size(16, 14);
            this.lblDA.TabIndex = 14;
            this.lblDA.Text = "DA";
            this.lblDA.Visible = false;
            // 
            // lblConveyance
            // 
            this.lblConveyance.Location = new System.Drawing.Point(15, 135);
            this.lblConveyance.Name = "lblConveyance";
            this.lblConveyance.Size = new System.Drawing.Size(66, 14);
            this.lblConveyance.TabIndex = 17;
            this.lblConveyance.Text = "Conveyance";
            this.lblConveyance.Visible = false;
            // 
            // edtHRA
            // 
            this.edtHRA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtHRA.Location = new System.Drawing.Point(136, 102);
            this.edtHRA.Name = "edtHRA";
            this.edtHRA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtHRA.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.edtHRA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtHRA.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtHRA.Size = new System.Drawing.Size(140, 20);
            this.edtHRA.TabIndex = 17;
            this.edtHRA.Visible = false;
            // 
            // edtConveyance
            // 
            this.edtConveyance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtConveyance.Location = new System.Drawing.Point(136, 129);
            this.edtConveyance.Name = "edtConveyance";
            this.edtConveyance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtConveyance.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.edtConveyance.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtConveyance.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtConveyance.Size = new System.Drawing.Size(140, 20);
            this.edtConveyance.TabIndex = 18;
            this.edtConveyance.Visible = false;
            // 
            // edtDA
            // 
            this.edtDA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDA.Location = new System.Drawing.Point(136, 74);
            this.edtDA.Name = "edtDA";
            this.edtDA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDA.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.edtDA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtDA.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtDA.Size = new System.Drawing.Size(140, 20);
            this.edtDA.TabIndex = 16;
            this.edtDA.Visible = false;
            this.edtDA.EditValueChanged += new System.EventHandler(this.edtDA_EditValueChanged);
            // 
            // grpOtherEarning
            // 
            this.grpOtherEarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOtherEarning.Controls.Add(this.gridControlEarling);
            this.grpOtherEarning.Location = new System.Drawing.Point(27, 225);
            this.grpOtherEarning.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpOtherEarning.LookAndFeel.UseWindowsXPTheme = true;
            this.grpOtherEarning.Name = "grpOtherEarning";
            this.grpOtherEarning.Size = new System.Drawing.Size(382, 255);
            this.grpOtherEarning.TabIndex = 20;
            this.grpOtherEarning.Text = "Other Earning Components";
            // 
            // gridControlEarling
            // 
            this.gridControlEarling.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlEarling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEarling.Location = new System.Drawing.Point(4, 20);
            this.gridControlEarling.MainView = this.gvOtherEaring;
            this.gridControlEarling.Name = "gridControlEarling";
            this.gridControlEarling.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gridControlEarling.Size = new System.Drawing.Size(374, 230);
            this.gridControlEarling.TabIndex = 1;
            this.gridControlEarling.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOtherEaring});
            // 
            // gvOtherEaring
            // 
            this.gvOtherEaring.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvOtherEaring.Appearance.Empty.Options.UseBackColor = true;
            this.gvOtherEaring.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvOtherEaring.Appearance.Row.Options.UseBackColor = true;
            this.gvOtherEaring.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvOtherEaring.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType1,
            this.colAmount1,
            this.colRemark1,
            this.colAddEarling,
            this.colDeleteEarling});
            this.gvOtherEaring.GridControl = this.gridControlEarling;
            this.gvOtherEaring.Images = this.imageCollection1;
            this.gvOtherEaring.Name = "gvOtherEaring";
            this.gvOtherEaring.OptionsCustomization.AllowFilter = false;
            this.gvOtherEaring.OptionsCustomization.AllowGroup = false;
            this.gvOtherEaring.OptionsCustomization.AllowSort = false;
            this.gvOtherEaring.OptionsView.ColumnAutoWidth = false;
            this.gvOtherEaring.OptionsView.ShowGroupPanel = false;
            this.gvOtherEaring.OptionsView.ShowIndicator = false;
            this.gvOtherEaring.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvOtherEaring_CustomDrawCell);
            this.gvOtherEaring.Click += new System.EventHandler(this.gvOtherEaring_Click);
            // 
            // colType1
            // 
            this.colType1.Caption = "Type";
            this.colType1.FieldName = "otherType";
            this.colType1.Name = "colType1";
            this.colType1.Visible = true;
            this.colType1.VisibleIndex = 0;
            this.colType1.Width = 100;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "Amount";
            this.colAmount1.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colAmount1.DisplayFormat.FormatString = "#0.##";
            this.colAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount1.FieldName = "otherAmount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 1;
            this.colAmount1.Width = 100;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.NullText = "0";
            // 
            // colRemark1
            // 
            this.colRemark1.Caption = "Remark";
            this.colRemark1.FieldName = "otherRemark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 2;
            this.colRemark1.Width = 100;
            // 
            // colAddEarling
            // 
            this.colAddEarling.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colAddEarling.ImageIndex = 0;
            this.colAddEarling.Name = "colAddEarling";
            this.colAddEarling.OptionsColumn.AllowEdit = false;
            this.colAddEarling.Visible = true;
            this.colAddEarling.VisibleIndex = 3;
            this.colAddEarling.Width = 30;
            // 
            // colDeleteEarling
            // 
            this.colDeleteEarling.Name = "colDeleteEarling";
            this.colDeleteEarling.OptionsColumn.AllowEdit = false;
            this.colDeleteEarling.Visible = true;
            this.colDeleteEarling.VisibleIndex = 4;
            this.colDeleteEarling.Width = 30;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "delete.png");
            this.imageCollection1.Images.SetKeyName(1, "add.png");
            // 
            // grpStanderDeductables
            // 
            this.grpStanderDeductables.BackColor = System.Drawing.Color.Transparent;
            this.grpStanderDeductables.Controls.Add(this.lblEmpPF);
            this.grpStanderDeductables.Controls.Add(this.chkPF);
            this.grpStanderDeductables.Controls.Add(this.lblEmpESIC);
            this.grpStanderDeductables.Controls.Add(this.chkESIC);
            this.grpStanderDeductables.Controls.Add(this.chkPT);
            this.grpStanderDeductables.Controls.Add(this.chkTDS);
            this.grpStanderDeductables.Controls.Add(this.edtTDS);
            this.grpStanderDeductables.Controls.Add(this.edtPT);
            this.grpStanderDeductables.Controls.Add(this.edtESIC);
            this.grpStanderDeductables.Controls.Add(this.edtPF);
            this.grpStanderDeductables.Controls.Add(this.edtEmpESIC);
            this.grpStanderDeductables.Controls.Add(this.edtEmpPF);
            this.grpStanderDeductables.Location = new System.Drawing.Point(438, 120);
            this.grpStanderDeductables.Name = "grpStanderDeductables";
            this.grpStanderDeductables.Size = new System.Drawing.Size(417, 95);
            this.grpStanderDeductables.TabIndex = 19;
            this.grpStanderDeductables.TabStop = false;
            this.grpStanderDeductables.Text = "Stander Deductables";
            // 
            // lblEmpPF
            // 
            this.lblEmpPF.Location = new System.Drawing.Point(279, 50);
            this.lblEmpPF.Name = "lblEmpPF";
            this.lblEmpPF.Size = new System.Drawing.Size(70, 14);
            this.lblEmpPF.TabIndex = 26;
            this.lblEmpPF.Text = "Employee PF";
            // 
            // chkPF
            // 
            this.chkPF.EditValue = true;
            this.chkPF.Location = new System.Drawing.Point(153, 49);
            this.chkPF.Name = "chkPF";
            this.chkPF.Properties.AutoWidth = true;
            this.chkPF.Properties.Caption = "Employee PF";
            this.chkPF.Size = new System.Drawing.Size(92, 19);
            this.chkPF.TabIndex = 24;
            this.chkPF.CheckedChanged += new System.EventHandler(this.chkPF_CheckedChanged);
            // 
            // lblEmpESIC
            // 
            this.lblEmpESIC.Location = new System.Drawing.Point(279, 24);
            this.lblEmpESIC.Name = "lblEmpESIC";
            this.lblEmpESIC.Size = new System.Drawing.Size(82, 14);
            this.lblEmpESIC.TabIndex = 22;
            this.lblEmpESIC.Text = "Employee ESIC";
            // 
            // chkESIC
            // 
            this.chkESIC.EditValue = true;
            this.chkESIC.Location = new System.Drawing.Point(153, 21);
            this.chkESIC.Name = "chkESIC";
            this.chkESIC.Properties.AutoWidth = true;
            this.chkESIC.Properties.Caption = "Employer ESIC";
            this.chkESIC.Size = new System.Drawing.Size(101, 19);
            this.chkESIC.TabIndex = 20;
            this.chkESIC.CheckedChanged += new System.EventHandler(this.chkESIC_CheckedChanged);
            // 
            // chkPT
            // 
            this.chkPT.EditValue = true;
            this.chkPT.Location = new System.Drawing.Point(19, 50);
            this.chkPT.Name = "chkPT";
            this.chkPT.Properties.AutoWidth = true;
            this.chkPT.Properties.Caption = "PT";
            this.chkPT.Size = new System.Drawing.Size(37, 19);
            this.chkPT.TabIndex = 16;
            this.chkPT.CheckedChanged += new System.EventHandler(this.chkPT_CheckedChanged);
            // 
            // chkTDS
            // 
            this.chkTDS.EditValue = true;
            this.chkTDS.Location = new System.Drawing.Point(19, 20);
            this.chkTDS.Name = "chkTDS";
            this.chkTDS.Properties.AutoWidth = true;
            this.chkTDS.Properties.Caption = "TDS";
            this.chkTDS.Size = new System.Drawing.Size(45, 19);
            this.chkTDS.TabIndex = 14;
            this.chkTDS.CheckedChanged += new System.EventHandler(this.chkTDS_CheckedChanged);
            // 
            // edtTDS
            // 
            this.edtTDS.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTDS.Enabled = false;
            this.edtTDS.Location = new System.Drawing.Point(66, 19);
            this.edtTDS.Name = "edtTDS";
            this.edtTDS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTDS.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.edtTDS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtTDS.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtTDS.Size = new System.Drawing.Size(140, 20);
            this.edtTDS.TabIndex = 15;
            this.edtTDS.Visible = false;
            // 
            // edtPT
            // 
            this.edtPT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPT.Enabled = false;
            this.edtPT.Location = new System.Drawing.Point(80, 49);
            this.edtPT.Name = "edtPT";
            this.edtPT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.edtPT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtPT.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtPT.Size = new System.Drawing.Size(140, 20);
            this.edtPT.TabIndex = 17;
            this.edtPT.Visible = false;
            // 
            // edtESIC
            // 
            this.edtESIC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtESIC.Enabled = false;
            this.edtESIC.Location = new System.Drawing.Point(127, 102);
            this.edtESIC.Name = "edtESIC";
            this.edtESIC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtESIC.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.edtESIC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtESIC.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtESIC.Size = new System.Drawing.Size(93, 20);
            this.edtESIC.TabIndex = 21;
            this.edtESIC.Visible = false;
            // 
            // edtPF
            // 
            this.edtPF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPF.Enabled = false;
            this.edtPF.Location = new System.Drawing.Point(127, 140);
            this.edtPF.Name = "edtPF";
            this.edtPF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPF.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.edtPF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtPF.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtPF.Size = new System.Drawing.Size(93, 20);
            this.edtPF.TabIndex = 25;
            this.edtPF.Visible = false;
            // 
            // edtEmpESIC
            // 
            this.edtEmpESIC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtEmpESIC.Enabled = false;
            this.edtEmpESIC.Location = new System.Drawing.Point(315, 105);
            this.edtEmpESIC.Name = "edtEmpESIC";
            this.edtEmpESIC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmpESIC.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.edtEmpESIC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtEmpESIC.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtEmpESIC.Size = new System.Drawing.Size(96, 20);
            this.edtEmpESIC.TabIndex = 23;
            this.edtEmpESIC.Visible = false;
            // 
            // edtEmpPF
            // 
            this.edtEmpPF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtEmpPF.Enabled = false;
            this.edtEmpPF.Location = new System.Drawing.Point(317, 140);
            this.edtEmpPF.Name = "edtEmpPF";
            this.edtEmpPF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmpPF.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.edtEmpPF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtEmpPF.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtEmpPF.Size = new System.Drawing.Size(96, 20);
            this.edtEmpPF.TabIndex = 27;
            this.edtEmpPF.Visible = false;
            // 
            // grpOtherDeductable
            // 
            this.grpOtherDeductable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOtherDeductable.Controls.Add(this.gridControldeductable);
            this.grpOtherDeductable.Location = new System.Drawing.Point(438, 225);
            this.grpOtherDeductable.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpOtherDeductable.LookAndFeel.UseWindowsXPTheme = true;
            this.grpOtherDeductable.Name = "grpOtherDeductable";
            this.grpOtherDeductable.Size = new System.Drawing.Size(397, 255);
            this.grpOtherDeductable.TabIndex = 21;
            this.grpOtherDeductable.Text = "Other Deductable Components";
            // 
            // gridControldeductable
            // 
            this.gridControldeductable.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControldeductable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControldeductable.Location = new System.Drawing.Point(4, 20);
            this.gridControldeductable.MainView = this.gvOtherDeductable;
            this.gridControldeductable.Name = "gridControldeductable";
            this.gridControldeductable.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2});
            this.gridControldeductable.Size = new System.Drawing.Size(389, 230);
            this.gridControldeductable.TabIndex = 1;
            this.gridControldeductable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOtherDeductable});
            // 
            // gvOtherDeductable
            // 
            this.gvOtherDeductable.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvOtherDeductable.Appearance.Empty.Options.UseBackColor = true;
            this.gvOtherDeductable.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvOtherDeductable.Appearance.Row.Options.UseBackColor = true;
            this.gvOtherDeductable.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvOtherDeductable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType2,
            this.colAmount2,
            this.colRemark2,
            this.colAddDeductable,
            this.colDeleteDeductable});
            this.gvOtherDeductable.GridControl = this.gridControldeductable;
            this.gvOtherDeductable.Images = this.imageCollection1;
            this.gvOtherDeductable.Name = "gvOtherDeductable";
            this.gvOtherDeductable.OptionsCustomization.AllowFilter = false;
            this.gvOtherDeductable.OptionsCustomization.AllowGroup = false;
            this.gvOtherDeductable.OptionsCustomization.AllowSort = false;
            this.gvOtherDeductable.OptionsView.ColumnAutoWidth = false;
            this.gvOtherDeductable.OptionsView.ShowGroupPanel = false;
            this.gvOtherDeductable.OptionsView.ShowIndicator = false;
            this.gvOtherDeductable.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvOtherDeductable_CustomDrawCell);
            this.gvOtherDeductable.Click += new System.EventHandler(this.gvOtherDeductable_Click);
            // 
            // colType2
            // 
            this.colType2.Caption = "Type";
            this.colType2.FieldName = "otherType";
            this.colType2.Name = "colType2";
            this.colType2.Visible = true;
            this.colType2.VisibleIndex = 0;
            this.colType2.Width = 100;
            // 
            // colAmount2
            // 
            this.colAmount2.Caption = "Amount";
            this.colAmount2.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colAmount2.DisplayFormat.FormatString = "#0.##";
            this.colAmount2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount2.FieldName = "otherAmount";
            this.colAmount2.Name = "colAmount2";
            this.colAmount2.Visible = true;
            this.colAmount2.VisibleIndex = 1;
            this.colAmount2.Width = 100;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.repositoryItemSpinEdit2.NullText = "0";
            // 
            // colRemark2
            // 
            this.colRemark2.Caption = "Remark";
            this.colRemark2.FieldName = "otherRemark";
            this.colRemark2.Name = "colRemark2";
            this.colRemark2.Visible = true;
            this.colRemark2.VisibleIndex = 2;
            this.colRemark2.Width = 100;
            // 
            // colAddDeductable
            // 
            this.colAddDeductable.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colAddDeductable.ImageIndex = 0;
            this.colAddDeductable.Name = "colAddDeductable";
            this.colAddDeductable.OptionsColumn.AllowEdit = false;
            this.colAddDeductable.Visible = true;
            this.colAddDeductable.VisibleIndex = 3;
            this.colAddDeductable.Width = 30;
            // 
            // colDeleteDeductable
            // 
            this.colDeleteDeductable.Name = "colDeleteDeductable";
            this.colDeleteDeductable.OptionsColumn.AllowEdit = false;
            this.colDeleteDeductable.Visible = true;
            this.colDeleteDeductable.VisibleIndex = 4;
            this.colDeleteDeductable.Width = 30;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(625, 486);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.TabIndex = 49;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(745, 486);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 50;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblAnnualCTC
            // 
            this.lblAnnualCTC.Location = new System.Drawing.Point(27, 81);
            this.lblAnnualCTC.Name = "lblAnnualCTC";
            this.lblAnnualCTC.Size = new System.Drawing.Size(26, 14);
            this.lblAnnualCTC.TabIndex = 21;
            this.lblAnnualCTC.Text = "Basic";
            // 
            // edtAnnualCTC
            // 
            this.edtAnnualCTC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAnnualCTC.Location = new System.Drawing.Point(148, 78);
            this.edtAnnualCTC.Name = "edtAnnualCTC";
            this.edtAnnualCTC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtAnnualCTC.Properties.DisplayFormat.FormatString = "#0.##";
            this.edtAnnualCTC.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAnnualCTC.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.edtAnnualCTC.Size = new System.Drawing.Size(140, 20);
            this.edtAnnualCTC.TabIndex = 22;
            // 
            // FrmSalaryStructureEdit
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(867, 523);
            this.Controls.Add(this.grpOtherEarning);
            this.Controls.Add(this.grpOtherDeductable);
            this.Controls.Add(this.lblAnnualCTC);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.edtAnnualCTC);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpStanderDeductables);
            this.Controls.Add(this.grpStanderEarings);
            this.Controls.Add(this.dtEffectiveDate);
            this.Controls.Add(this.lblEffectiveDate);
            this.Name = "FrmSalaryStructureEdit";
            this.Text = "FrmSalaryStructureEdit";
            this.Load += new System.EventHandler(this.FrmSalaryStructureEdit_Load);
            this.Controls.SetChildIndex(this.lblEffectiveDate, 0);
            this.Controls.SetChildIndex(this.dtEffectiveDate, 0);
            this.Controls.SetChildIndex(this.grpStanderEarings, 0);
            this.Controls.SetChildIndex(this.grpStanderDeductables, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.edtAnnualCTC, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblAnnualCTC, 0);
            this.Controls.SetChildIndex(this.grpOtherDeductable, 0);
            this.Controls.SetChildIndex(this.grpOtherEarning, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtEffectiveDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEffectiveDate.Properties)).EndInit();
            this.grpStanderEarings.ResumeLayout(false);
            this.grpStanderEarings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculateOT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBasic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOTPerHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHRA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConveyance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOtherEarning)).EndInit();
            this.grpOtherEarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEarling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherEaring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.grpStanderDeductables.ResumeLayout(false);
            this.grpStanderDeductables.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkESIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtESIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpESIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOtherDeductable)).EndInit();
            this.grpOtherDeductable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControldeductable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherDeductable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEarling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeductable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAnnualCTC.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
