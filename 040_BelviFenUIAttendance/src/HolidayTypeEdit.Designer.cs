namespace BelviFen.UI.Attendance
{
    partial class HolidayTypeEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HolidayTypeEdit));
            this.bindingSource1          = new System.Windows.Forms.BindingSource();
            this.dxErrorProvider1        = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.splitContainerControl1  = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlHoliday      = new DevExpress.XtraGrid.GridControl();
            this.gvHoliday               = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHolidayCode          = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHolidayName          = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panTopOfLeftContent     = new DevExpress.XtraEditors.PanelControl();
            this.lblLeftTitle            = new DevExpress.XtraEditors.LabelControl();
            this.pnlLine                 = new DevExpress.XtraEditors.PanelControl();
            this.pnlFixedDate            = new DevExpress.XtraEditors.PanelControl();
            this.edtHolidayDate          = new DevExpress.XtraEditors.DateEdit();
            this.pnlCycleWeek            = new DevExpress.XtraEditors.PanelControl();
            this.cmbWeek                 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMonthsDate           = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbWeeks                = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStartDate            = new DevExpress.XtraEditors.LabelControl();
            this.edtDays                 = new DevExpress.XtraEditors.SpinEdit();
            this.grpHolidayOT            = new System.Windows.Forms.GroupBox();
            this.chkHolidayOTMode        = new DevExpress.XtraEditors.CheckEdit();
            this.spinMonLevel3           = new DevExpress.XtraEditors.SpinEdit();
            this.spinMonLevel2           = new DevExpress.XtraEditors.SpinEdit();
            this.spinMonLevel1           = new DevExpress.XtraEditors.SpinEdit();
            this.lblOTLevel3            = new DevExpress.XtraEditors.LabelControl();
            this.lblOTLevel2            = new DevExpress.XtraEditors.LabelControl();
            this.lblOTLevel1            = new DevExpress.XtraEditors.LabelControl();
            this.chkHolidayOTSetting     = new DevExpress.XtraEditors.CheckEdit();
            this.lblDays                 = new DevExpress.XtraEditors.LabelControl();
            this.rgbCycleType            = new DevExpress.XtraEditors.RadioGroup();
            this.edtHolidayName          = new DevExpress.XtraEditors.TextEdit();
            this.lblHolidayName          = new DevExpress.XtraEditors.LabelControl();
            this.edtHolidayCode          = new DevExpress.XtraEditors.TextEdit();
            this.lblHolidayCode          = new DevExpress.XtraEditors.LabelControl();
            this.pnlButtons              = new DevExpress.XtraEditors.PanelControl();
            this.panDelete               = new System.Windows.Forms.Panel();
            this.panDelete1              = new DevExpress.XtraEditors.PanelControl();
            this.barbtnDelete            = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1        = new DevExpress.Utils.ImageCollection();
            this.panSave                 = new System.Windows.Forms.Panel();
            this.panSave1                = new DevExpress.XtraEditors.PanelControl();
            this.barbtnSave              = new DevExpress.XtraEditors.LabelControl();
            this.panAdd                  = new System.Windows.Forms.Panel();
            this.panAdd1                 = new DevExpress.XtraEditors.PanelControl();
            this.barbtnAdd               = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider1          = new System.Windows.Forms.ErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoliday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoliday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panTopOfLeftContent)).BeginInit();
            this.panTopOfLeftContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFixedDate)).BeginInit();
            this.pnlFixedDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCycleWeek)).BeginInit();
            this.pnlCycleWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonthsDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeeks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDays.Properties)).BeginInit();
            this.grpHolidayOT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHolidayOTMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHolidayOTSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbCycleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.panDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDelete1)).BeginInit();
            this.panDelete1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.panSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSave1)).BeginInit();
            this.panSave1.SuspendLayout();
            this.panAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panAdd1)).BeginInit();
            this.panAdd1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 33);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlHoliday);
            this.splitContainerControl1.Panel1.Controls.Add(this.panTopOfLeftContent);
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlLine);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlCycleWeek);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblStartDate);
            this.splitContainerControl1.Panel2.Controls.Add(this.edtDays);
            this.splitContainerControl1.Panel2.Controls.Add(this.grpHolidayOT);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblDays);
            this.splitContainerControl1.Panel2.Controls.Add(this.rgbCycleType);
            this.splitContainerControl1.Panel2.Controls.Add(this.edtHolidayName);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblHolidayName);
            this.splitContainerControl1.Panel2.Controls.Add(this.edtHolidayCode);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblHolidayCode);
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlButtons);
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlFixedDate);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(635, 407);
            this.splitContainerControl1.SplitterPosition = 159;
            this.splitContainerControl1.TabIndex = 11;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControlHoliday
            // 
            this.gridControlHoliday.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlHoliday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHoliday.Location = new System.Drawing.Point(0, 32);
            this.gridControlHoliday.MainView = this.gvHoliday;
            this.gridControlHoliday.Name = "gridControlHoliday";
            this.gridControlHoliday.Size = new System.Drawing.Size(158, 375);
            this.gridControlHoliday.TabIndex = 2;
            this.gridControlHoliday.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHoliday});
            // 
            // gvHoliday
            // 
            this.gvHoliday.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvHoliday.Appearance.Empty.Options.UseBackColor = true;
            this.gvHoliday.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvHoliday.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvHoliday.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvHoliday.Appearance.Row.Options.UseBackColor = true;
            this.gvHoliday.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvHoliday.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHolidayCode,
            this.colHolidayName});
            this.gvHoliday.GridControl = this.gridControlHoliday;
            this.gvHoliday.Name = "gvHoliday";
            this.gvHoliday.OptionsBehavior.Editable = false;
            this.gvHoliday.OptionsCustomization.AllowFilter = false;
            this.gvHoliday.OptionsCustomization.AllowGroup = false;
            this.gvHoliday.OptionsCustomization.AllowSort = false;
            this.gvHoliday.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvHoliday.OptionsFilter.AllowFilterEditor = false;
            this.gvHoliday.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gvHoliday.OptionsFind.AllowFindPanel = false;
            this.gvHoliday.OptionsFind.ClearFindOnClose = false;
            this.gvHoliday.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvHoliday.OptionsSelection.MultiSelect = true;
            this.gvHoliday.OptionsView.ShowColumnHeaders = false;
            this.gvHoliday.OptionsView.ShowGroupPanel = false;
            this.gvHoliday.OptionsView.ShowIndicator = false;
            this.gvHoliday.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvHoliday_SelectionChanged);
            // 
            // colHolidayCode
            // 
            this.colHolidayCode.AppearanceCell.Options.UseTextOptions = true;
            this.colHolidayCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHolidayCode.Caption = "Code";
            this.colHolidayCode.FieldName = "hor_code";
            this.colHolidayCode.Name = "colHolidayCode";
            this.colHolidayCode.Width = 62;
            // 
            // colHolidayName
            // 
            this.colHolidayName.AppearanceCell.Options.UseTextOptions = true;
            this.colHolidayName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHolidayName.Caption = "Name";
            this.colHolidayName.FieldName = "hor_name";
            this.colHolidayName.Name = "colHolidayName";
            this.colHolidayName.Visible = true;
            this.colHolidayName.VisibleIndex = 0;
            this.colHolidayName.Width = 145;
            // 
            // panTopOfLeftContent
            // 
            this.panTopOfLeftContent.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(224)))), ((int)(((byte)(229)))));
            this.panTopOfLeftContent.Appearance.Options.UseBackColor = true;
            this.panTopOfLeftContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panTopOfLeftContent.Controls.Add(this.lblLeftTitle);
            this.panTopOfLeftContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopOfLeftContent.Location = new System.Drawing.Point(0, 0);
            this.panTopOfLeftContent.Name = "panTopOfLeftContent";
            this.panTopOfLeftContent.Size = new System.Drawing.Size(158, 32);
            this.panTopOfLeftContent.TabIndex = 14;
            this.panTopOfLeftContent.Visible = false;
            // 
            // lblLeftTitle
            // 
            this.lblLeftTitle.Location = new System.Drawing.Point(9, 8);
            this.lblLeftTitle.Name = "lblLeftTitle";
            this.lblLeftTitle.Size = new System.Drawing.Size(38, 14);
            this.lblLeftTitle.TabIndex = 0;
            this.lblLeftTitle.Text = "Holiday";
            // 
            // pnlLine
            // 
            this.pnlLine.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.pnlLine.Appearance.Options.UseBackColor = true;
            this.pnlLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLine.Location = new System.Drawing.Point(158, 0);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(1, 407);
            this.pnlLine.TabIndex = 13;
            // 
            // pnlFixedDate
            // 
            this.pnlFixedDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFixedDate.Controls.Add(this.edtHolidayDate);
            this.pnlFixedDate.Location = new System.Drawing.Point(175, 295);
            this.pnlFixedDate.Name = "pnlFixedDate";
            this.pnlFixedDate.Size = new System.Drawing.Size(189, 27);
            this.pnlFixedDate.TabIndex = 11;
            // 
            // edtHolidayDate
            // 
            this.edtHolidayDate.EditValue = null;
            this.edtHolidayDate.Location = new System.Drawing.Point(0, 1);
            this.edtHolidayDate.Name = "edtHolidayDate";
            this.edtHolidayDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtHolidayDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtHolidayDate.Size = new System.Drawing.Size(147, 20);
            this.edtHolidayDate.TabIndex = 1;
            // 
            // pnlCycleWeek
            // 
            this.pnlCycleWeek.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCycleWeek.Controls.Add(this.cmbWeek);
            this.pnlCycleWeek.Controls.Add(this.cmbMonthsDate);
            this.pnlCycleWeek.Controls.Add(this.cmbWeeks);
            this.pnlCycleWeek.Location = new System.Drawing.Point(175, 294);
            this.pnlCycleWeek.Name = "pnlCycleWeek";
            this.pnlCycleWeek.Size = new System.Drawing.Size(253, 27);
            this.pnlCycleWeek.TabIndex = 9;
            this.pnlCycleWeek.Visible = false;
            // 
            // cmbWeek
            // 
            this.cmbWeek.Location = new System.Drawing.Point(152, 3);
            this.cmbWeek.Name = "cmbWeek";
            this.cmbWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWeek.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbWeek.Size = new System.Drawing.Size(86, 20);
            this.cmbWeek.TabIndex = 19;
            // 
            // cmbMonthsDate
            // 
            this.cmbMonthsDate.Location = new System.Drawing.Point(0, 3);
            this.cmbMonthsDate.Name = "cmbMonthsDate";
            this.cmbMonthsDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonthsDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.cmbMonthsDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMonthsDate.Size = new System.Drawing.Size(71, 20);
            this.cmbMonthsDate.TabIndex = 15;
            // 
            // cmbWeeks
            // 
            this.cmbWeeks.Location = new System.Drawing.Point(77, 3);
            this.cmbWeeks.Name = "cmbWeeks";
            this.cmbWeeks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWeeks.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.cmbWeeks.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbWeeks.Size = new System.Drawing.Size(69, 20);
            this.cmbWeeks.TabIndex = 17;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Location = new System.Drawing.Point(19, 299);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(58, 14);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = "Start From";
            // 
            // edtDays
            // 
            this.edtDays.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDays.Location = new System.Drawing.Point(175, 328);
            this.edtDays.Name = "edtDays";
            this.edtDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDays.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDays.Properties.IsFloatValue = false;
            this.edtDays.Properties.Mask.EditMask = "N00";
            this.edtDays.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.edtDays.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDays.Size = new System.Drawing.Size(144, 20);
            this.edtDays.TabIndex = 3;
            // 
            // grpHolidayOT
            // 
            this.grpHolidayOT.Controls.Add(this.chkHolidayOTMode);
            this.grpHolidayOT.Controls.Add(this.spinMonLevel3);
            this.grpHolidayOT.Controls.Add(this.spinMonLevel2);
            this.grpHolidayOT.Controls.Add(this.spinMonLevel1);
            this.grpHolidayOT.Controls.Add(this.lblOTLevel3);
            this.grpHolidayOT.Controls.Add(this.lblOTLevel2);
            this.grpHolidayOT.Controls.Add(this.lblOTLevel1);
            this.grpHolidayOT.Controls.Add(this.chkHolidayOTSetting);
            this.grpHolidayOT.Location = new System.Drawing.Point(15, 83);
            this.grpHolidayOT.Name = "grpHolidayOT";
            this.grpHolidayOT.Size = new System.Drawing.Size(420, 108);
            this.grpHolidayOT.TabIndex = 5;
            this.grpHolidayOT.TabStop = false;
            // 
            // chkHolidayOTMode
            // 
            this.chkHolidayOTMode.Location = new System.Drawing.Point(6, 22);
            this.chkHolidayOTMode.Name = "chkHolidayOTMode";
            this.chkHolidayOTMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkHolidayOTMode.Properties.Appearance.Options.UseBackColor = true;
            this.chkHolidayOTMode.Properties.AutoWidth = true;
            this.chkHolidayOTMode.Properties.Caption = "Use Minutes";
            this.chkHolidayOTMode.Size = new System.Drawing.Size(88, 19);
            this.chkHolidayOTMode.TabIndex = 32;
            // 
            // spinMonLevel3
            // 
            this.spinMonLevel3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMonLevel3.Enabled = false;
            this.spinMonLevel3.Location = new System.Drawing.Point(245, 74);
            this.spinMonLevel3.Name = "spinMonLevel3";
            this.spinMonLevel3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMonLevel3.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.spinMonLevel3.Size = new System.Drawing.Size(56, 20);
            this.spinMonLevel3.TabIndex = 17;
            // 
            // spinMonLevel2
            // 
            this.spinMonLevel2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMonLevel2.Enabled = false;
            this.spinMonLevel2.Location = new System.Drawing.Point(132, 74);
            this.spinMonLevel2.Name = "spinMonLevel2";
            this.spinMonLevel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMonLevel2.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.spinMonLevel2.Size = new System.Drawing.Size(56, 20);
            this.spinMonLevel2.TabIndex = 16;
            // 
            // spinMonLevel1
            // 
            this.spinMonLevel1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMonLevel1.Enabled = false;
            this.spinMonLevel1.Location = new System.Drawing.Point(23, 74);
            this.spinMonLevel1.Name = "spinMonLevel1";
            this.spinMonLevel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMonLevel1.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.spinMonLevel1.Size = new System.Drawing.Size(56, 20);
            this.spinMonLevel1.TabIndex = 15;
            // 
            // lblOTLevel3
            // 
            this.lblOTLevel3.Location = new System.Drawing.Point(245, 51);
            this.lblOTLevel3.Name = "lblOTLevel3";
            this.lblOTLevel3.Size = new System.Drawing.Size(88, 14);
            this.lblOTLevel3.TabIndex = 12;
            this.lblOTLevel3.Text = "OT Level3 (Min)";
            // 
            // lblOTLevel2
            // 
            this.lblOTLevel2.Location = new System.Drawing.Point(132, 51);
            this.lblOTLevel2.Name = "lblOTLevel2";
            this.lblOTLevel2.Size = new System.Drawing.Size(88, 14);
            this.lblOTLevel2.TabIndex = 13;
            this.lblOTLevel2.Text = "OT Level2 (Min)";
            // 
            // lblOTLevel1
            // 
            this.lblOTLevel1.Location = new System.Drawing.Point(23, 51);
            this.lblOTLevel1.Name = "lblOTLevel1";
            this.lblOTLevel1.Size = new System.Drawing.Size(88, 14);
            this.lblOTLevel1.TabIndex = 14;
            this.lblOTLevel1.Text = "OT Level1 (Min)";
            // 
            // chkHolidayOTSetting
            // 
            this.chkHolidayOTSetting.Location = new System.Drawing.Point(4, -3);
            this.chkHolidayOTSetting.Name = "chkHolidayOTSetting";
            this.chkHolidayOTSetting.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.chkHolidayOTSetting.Properties.Appearance.Options.UseBackColor = true;
            this.chkHolidayOTSetting.Properties.AutoWidth = true;
            this.chkHolidayOTSetting.Properties.Caption = "Holiday Overtime(OT) Setting";
            this.chkHolidayOTSetting.Size = new System.Drawing.Size(185, 19);
            this.chkHolidayOTSetting.TabIndex = 2;
            this.chkHolidayOTSetting.CheckedChanged += new System.EventHandler(this.chkCountWork_CheckedChanged);
            // 
            // lblDays
            // 
            this.lblDays.Location = new System.Drawing.Point(19, 331);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(25, 14);
            this.lblDays.TabIndex = 2;
            this.lblDays.Text = "Days";
            // 
            // rgbCycleType
            // 
            this.rgbCycleType.Location = new System.Drawing.Point(19, 197);
            this.rgbCycleType.Name = "rgbCycleType";
            this.rgbCycleType.Properties.Columns = 1;
            this.rgbCycleType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Fixed Date"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cycle by Year"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cycle by Date")});
            this.rgbCycleType.Size = new System.Drawing.Size(352, 86);
            this.rgbCycleType.TabIndex = 7;
            this.rgbCycleType.SelectedIndexChanged += new System.EventHandler(this.rgbCycleType_SelectedIndexChanged);
            // 
            // edtHolidayName
            // 
            this.edtHolidayName.Location = new System.Drawing.Point(83, 57);
            this.edtHolidayName.Name = "edtHolidayName";
            this.edtHolidayName.Size = new System.Drawing.Size(352, 20);
            this.edtHolidayName.TabIndex = 4;
            // 
            // lblHolidayName
            // 
            this.lblHolidayName.Location = new System.Drawing.Point(8, 60);
            this.lblHolidayName.Name = "lblHolidayName";
            this.lblHolidayName.Size = new System.Drawing.Size(31, 14);
            this.lblHolidayName.TabIndex = 3;
            this.lblHolidayName.Text = "Name";
            // 
            // edtHolidayCode
            // 
            this.edtHolidayCode.Location = new System.Drawing.Point(90, 378);
            this.edtHolidayCode.Name = "edtHolidayCode";
            this.edtHolidayCode.Properties.MaxLength = 9;
            this.edtHolidayCode.Size = new System.Drawing.Size(100, 20);
            this.edtHolidayCode.TabIndex = 2;
            this.edtHolidayCode.Visible = false;
            this.edtHolidayCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtHolidayCode_KeyPress);
            // 
            // lblHolidayCode
            // 
            this.lblHolidayCode.Location = new System.Drawing.Point(15, 381);
            this.lblHolidayCode.Name = "lblHolidayCode";
            this.lblHolidayCode.Size = new System.Drawing.Size(28, 14);
            this.lblHolidayCode.TabIndex = 1;
            this.lblHolidayCode.Text = "Code";
            this.lblHolidayCode.Visible = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlButtons.Controls.Add(this.panDelete);
            this.pnlButtons.Controls.Add(this.panSave);
            this.pnlButtons.Controls.Add(this.panAdd);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Location = new System.Drawing.Point(0, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(471, 36);
            this.pnlButtons.TabIndex = 0;
            // 
            // panDelete
            // 
            this.panDelete.AutoSize = true;
            this.panDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panDelete.Controls.Add(this.panDelete1);
            this.panDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.panDelete.Location = new System.Drawing.Point(122, 0);
            this.panDelete.Name = "panDelete";
            this.panDelete.Size = new System.Drawing.Size(73, 36);
            this.panDelete.TabIndex = 62;
            // 
            // panDelete1
            // 
            this.panDelete1.Appearance.BackColor = System.Drawing.Color.White;
            this.panDelete1.Appearance.Options.UseBackColor = true;
            this.panDelete1.AutoSize = true;
            this.panDelete1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panDelete1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panDelete1.Controls.Add(this.barbtnDelete);
            this.panDelete1.Location = new System.Drawing.Point(3, 6);
            this.panDelete1.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panDelete1.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panDelete1.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panDelete1.LookAndFeel.UseWindowsXPTheme = true;
            this.panDelete1.Name = "panDelete1";
            this.panDelete1.Size = new System.Drawing.Size(67, 26);
            this.panDelete1.TabIndex = 0;
            this.panDelete1.UseDisabledStatePainter = false;
            // 
            // barbtnDelete
            // 
            this.barbtnDelete.Appearance.BackColor = System.Drawing.Color.White;
            this.barbtnDelete.Appearance.ImageIndex = 1;
            this.barbtnDelete.Appearance.ImageList = this.imageCollection1;
            this.barbtnDelete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barbtnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barbtnDelete.HtmlImages = this.imageCollection1;
            this.barbtnDelete.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnDelete.IndentBetweenImageAndText = 3;
            this.barbtnDelete.Location = new System.Drawing.Point(2, 2);
            this.barbtnDelete.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.barbtnDelete.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnDelete.Size = new System.Drawing.Size(63, 22);
            this.barbtnDelete.TabIndex = 0;
            this.barbtnDelete.Text = "Delete";
            this.barbtnDelete.Click += new System.EventHandler(this.btnFunDelete_Click);
            this.barbtnDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.barbtnDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "barAdd_16.png");
            this.imageCollection1.Images.SetKeyName(1, "barDelete_16.png");
            this.imageCollection1.Images.SetKeyName(2, "barSave_16.png");
            this.imageCollection1.Images.SetKeyName(3, "barCancel_16.png");
            // 
            // panSave
            // 
            this.panSave.AutoSize = true;
            this.panSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panSave.Controls.Add(this.panSave1);
            this.panSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.panSave.Location = new System.Drawing.Point(59, 0);
            this.panSave.Name = "panSave";
            this.panSave.Size = new System.Drawing.Size(63, 36);
            this.panSave.TabIndex = 61;
            // 
            // panSave1
            // 
            this.panSave1.Appearance.BackColor = System.Drawing.Color.White;
            this.panSave1.Appearance.Options.UseBackColor = true;
            this.panSave1.AutoSize = true;
            this.panSave1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panSave1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panSave1.Controls.Add(this.barbtnSave);
            this.panSave1.Location = new System.Drawing.Point(3, 6);
            this.panSave1.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panSave1.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panSave1.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panSave1.LookAndFeel.UseWindowsXPTheme = true;
            this.panSave1.Name = "panSave1";
            this.panSave1.Size = new System.Drawing.Size(57, 26);
            this.panSave1.TabIndex = 0;
            this.panSave1.UseDisabledStatePainter = false;
            // 
            // barbtnSave
            // 
            this.barbtnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.barbtnSave.Appearance.ImageIndex = 2;
            this.barbtnSave.Appearance.ImageList = this.imageCollection1;
            this.barbtnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barbtnSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barbtnSave.HtmlImages = this.imageCollection1;
            this.barbtnSave.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnSave.IndentBetweenImageAndText = 3;
            this.barbtnSave.Location = new System.Drawing.Point(2, 2);
            this.barbtnSave.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.barbtnSave.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnSave.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnSave.Name = "barbtnSave";
            this.barbtnSave.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnSave.Size = new System.Drawing.Size(53, 22);
            this.barbtnSave.TabIndex = 0;
            this.barbtnSave.Text = "Save";
            this.barbtnSave.Click += new System.EventHandler(this.btnFunSave_Click);
            this.barbtnSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.barbtnSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // panAdd
            // 
            this.panAdd.AutoSize = true;
            this.panAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panAdd.Controls.Add(this.panAdd1);
            this.panAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.panAdd.Location = new System.Drawing.Point(0, 0);
            this.panAdd.Name = "panAdd";
            this.panAdd.Size = new System.Drawing.Size(59, 36);
            this.panAdd.TabIndex = 60;
            // 
            // panAdd1
            // 
            this.panAdd1.Appearance.BackColor = System.Drawing.Color.White;
            this.panAdd1.Appearance.Options.UseBackColor = true;
            this.panAdd1.AutoSize = true;
            this.panAdd1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panAdd1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panAdd1.Controls.Add(this.barbtnAdd);
            this.panAdd1.Location = new System.Drawing.Point(3, 6);
            this.panAdd1.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panAdd1.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panAdd1.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panAdd1.LookAndFeel.UseWindowsXPTheme = true;
            this.panAdd1.Name = "panAdd1";
            this.panAdd1.Size = new System.Drawing.Size(53, 26);
            this.panAdd1.TabIndex = 0;
            this.panAdd1.UseDisabledStatePainter = false;
            // 
            // barbtnAdd
            // 
            this.barbtnAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.barbtnAdd.Appearance.ImageIndex = 0;
            this.barbtnAdd.Appearance.ImageList = this.imageCollection1;
            this.barbtnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barbtnAdd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barbtnAdd.HtmlImages = this.imageCollection1;
            this.barbtnAdd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnAdd.IndentBetweenImageAndText = 3;
            this.barbtnAdd.Location = new System.Drawing.Point(2, 2);
            this.barbtnAdd.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.barbtnAdd.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnAdd.Name = "barbtnAdd";
            this.barbtnAdd.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnAdd.Size = new System.Drawing.Size(49, 22);
            this.barbtnAdd.TabIndex = 0;
            this.barbtnAdd.Text = "Add";
            this.barbtnAdd.Click += new System.EventHandler(this.btnFunAdd_Click);
            this.barbtnAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.barbtnAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // HolidayTypeEdit
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(641, 443);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "HolidayTypeEdit";
            this.Load += new System.EventHandler(this.HolidayTypeEdit_Load);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoliday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoliday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panTopOfLeftContent)).EndInit();
            this.panTopOfLeftContent.ResumeLayout(false);
            this.panTopOfLeftContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFixedDate)).EndInit();
            this.pnlFixedDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCycleWeek)).EndInit();
            this.pnlCycleWeek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonthsDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeeks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDays.Properties)).EndInit();
            this.grpHolidayOT.ResumeLayout(false);
            this.grpHolidayOT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHolidayOTMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHolidayOTSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbCycleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHolidayCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.panDelete.ResumeLayout(false);
            this.panDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDelete1)).EndInit();
            this.panDelete1.ResumeLayout(false);
            this.panDelete1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.panSave.ResumeLayout(false);
            this.panSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSave1)).EndInit();
            this.panSave1.ResumeLayout(false);
            this.panSave1.PerformLayout();
            this.panAdd.ResumeLayout(false);
            this.panAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panAdd1)).EndInit();
            this.panAdd1.ResumeLayout(false);
            this.panAdd1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlHoliday;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHoliday;
        private DevExpress.XtraGrid.Columns.GridColumn colHolidayCode;
        private DevExpress.XtraGrid.Columns.GridColumn colHolidayName;
        private DevExpress.XtraEditors.PanelControl pnlFixedDate;
        private DevExpress.XtraEditors.SpinEdit edtDays;
        private DevExpress.XtraEditors.LabelControl lblStartDate;
        private DevExpress.XtraEditors.LabelControl lblDays;
        private DevExpress.XtraEditors.DateEdit edtHolidayDate;
        private DevExpress.XtraEditors.RadioGroup rgbCycleType;
        private DevExpress.XtraEditors.TextEdit edtHolidayName;
        private DevExpress.XtraEditors.LabelControl lblHolidayName;
        private DevExpress.XtraEditors.TextEdit edtHolidayCode;
        private DevExpress.XtraEditors.LabelControl lblHolidayCode;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.PanelControl pnlCycleWeek;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWeek;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonthsDate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWeeks;
        private System.Windows.Forms.GroupBox grpHolidayOT;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.CheckEdit chkHolidayOTSetting;
        private DevExpress.XtraEditors.PanelControl pnlLine;
        private System.Windows.Forms.Panel panDelete;
        private DevExpress.XtraEditors.PanelControl panDelete1;
        private DevExpress.XtraEditors.LabelControl barbtnDelete;
        private System.Windows.Forms.Panel panSave;
        private DevExpress.XtraEditors.PanelControl panSave1;
        private DevExpress.XtraEditors.LabelControl barbtnSave;
        private System.Windows.Forms.Panel panAdd;
        private DevExpress.XtraEditors.PanelControl panAdd1;
        private DevExpress.XtraEditors.LabelControl barbtnAdd;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraEditors.PanelControl panTopOfLeftContent;
        private DevExpress.XtraEditors.LabelControl lblLeftTitle;
        private DevExpress.XtraEditors.SpinEdit spinMonLevel3;
        private DevExpress.XtraEditors.SpinEdit spinMonLevel2;
        private DevExpress.XtraEditors.SpinEdit spinMonLevel1;
        private DevExpress.XtraEditors.LabelControl lblOTLevel3;
        private DevExpress.XtraEditors.LabelControl lblOTLevel2;
        private DevExpress.XtraEditors.LabelControl lblOTLevel1;
        private DevExpress.XtraEditors.CheckEdit chkHolidayOTMode;
    }
}
