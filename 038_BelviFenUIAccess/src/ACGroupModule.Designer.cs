namespace BelviFen.UI.Access
{
    partial class ACGroupModule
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ACGroupModule));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvAcGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbGroupID = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimezone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTimezone1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colTimezone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTimezone2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colTimezone3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTimezone3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colVerifycode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkUpVerifyStyle = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHolidayEffect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTerminal = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colConfirm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.terminalTreeList1 = new BelviFen.LorriNo.TerminalTreeList();
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.barbtnDelete = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection();
            this.barbtnSave = new System.Windows.Forms.Panel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.LabelControl();
            this.barbtnAdd = new System.Windows.Forms.Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkUpVerifyStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.pnlFunction.SuspendLayout();
            this.barbtnDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.barbtnSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.barbtnAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Location = new System.Drawing.Point(0, 45);
            this.gridControl1.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gvAcGroup;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.cmbGroupID,
            this.lkUpVerifyStyle,
            this.cmbTimezone1,
            this.cmbTimezone2,
            this.cmbTimezone3,
            this.cmbTerminal});
            this.gridControl1.Size = new System.Drawing.Size(638, 463);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcGroup});
            // 
            // gvAcGroup
            // 
            this.gvAcGroup.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvAcGroup.Appearance.Empty.Options.UseBackColor = true;
            this.gvAcGroup.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvAcGroup.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvAcGroup.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvAcGroup.Appearance.Row.Options.UseBackColor = true;
            this.gvAcGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colName,
            this.colTimezone1,
            this.colTimezone2,
            this.colTimezone3,
            this.colVerifycode,
            this.colHolidayEffect,
            this.colTerminal,
            this.colConfirm,
            this.colDelete});
            this.gvAcGroup.GridControl = this.gridControl1;
            this.gvAcGroup.Name = "gvAcGroup";
            this.gvAcGroup.OptionsCustomization.AllowColumnMoving = false;
            this.gvAcGroup.OptionsCustomization.AllowFilter = false;
            this.gvAcGroup.OptionsCustomization.AllowGroup = false;
            this.gvAcGroup.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvAcGroup.OptionsCustomization.AllowSort = false;
            this.gvAcGroup.OptionsMenu.EnableColumnMenu = false;
            this.gvAcGroup.OptionsView.ShowGroupPanel = false;
            this.gvAcGroup.OptionsView.ShowIndicator = false;
            this.gvAcGroup.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAcGroup_FocusedRowChanged);
            this.gvAcGroup.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvAcGroup_BeforeLeaveRow);
            // 
            // colID
            // 
            this.colID.AppearanceCell.Options.UseTextOptions = true;
            this.colID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colID.Caption = "ID";
            this.colID.ColumnEdit = this.cmbGroupID;
            this.colID.FieldName = "acgroup_id";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colID.Width = 51;
            // 
            // cmbGroupID
            // 
            this.cmbGroupID.AutoHeight = false;
            this.cmbGroupID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroupID.Name = "cmbGroupID";
            this.cmbGroupID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "acgroup_name";
            this.colName.MaxWidth = 64;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 64;
            // 
            // colTimezone1
            // 
            this.colTimezone1.Caption = "Timezone1";
            this.colTimezone1.ColumnEdit = this.cmbTimezone1;
            this.colTimezone1.FieldName = "acgroup_timezone1";
            this.colTimezone1.Name = "colTimezone1";
            this.colTimezone1.Visible = true;
            this.colTimezone1.VisibleIndex = 2;
            this.colTimezone1.Width = 74;
            // 
            // cmbTimezone1
            // 
            this.cmbTimezone1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbTimezone1.AppearanceFocused.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmbTimezone1.AppearanceFocused.Options.UseBackColor = true;
            this.cmbTimezone1.AutoHeight = false;
            this.cmbTimezone1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimezone1.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbTimezone1.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.cmbTimezone1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbTimezone1.Name = "cmbTimezone1";
            this.cmbTimezone1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colTimezone2
            // 
            this.colTimezone2.Caption = "Timezone2";
            this.colTimezone2.ColumnEdit = this.cmbTimezone2;
            this.colTimezone2.FieldName = "acgroup_timezone2";
            this.colTimezone2.Name = "colTimezone2";
            this.colTimezone2.Visible = true;
            this.colTimezone2.VisibleIndex = 3;
            this.colTimezone2.Width = 74;
            // 
            // cmbTimezone2
            // 
            this.cmbTimezone2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbTimezone2.AutoHeight = false;
            this.cmbTimezone2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimezone2.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbTimezone2.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.cmbTimezone2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbTimezone2.Name = "cmbTimezone2";
            this.cmbTimezone2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colTimezone3
            // 
            this.colTimezone3.Caption = "Timezone3";
            this.colTimezone3.ColumnEdit = this.cmbTimezone3;
            this.colTimezone3.FieldName = "acgroup_timezone3";
            this.colTimezone3.Name = "colTimezone3";
            this.colTimezone3.Visible = true;
            this.colTimezone3.VisibleIndex = 4;
            this.colTimezone3.Width = 74;
            // 
            // cmbTimezone3
            // 
            this.cmbTimezone3.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbTimezone3.AutoHeight = false;
            this.cmbTimezone3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimezone3.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbTimezone3.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.cmbTimezone3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbTimezone3.Name = "cmbTimezone3";
            this.cmbTimezone3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colVerifycode
            // 
            this.colVerifycode.Caption = "Verify Style";
            this.colVerifycode.ColumnEdit = this.lkUpVerifyStyle;
            this.colVerifycode.FieldName = "acgroup_verifystytle";
            this.colVerifycode.Name = "colVerifycode";
            this.colVerifycode.Visible = true;
            this.colVerifycode.VisibleIndex = 5;
            this.colVerifycode.Width = 74;
            // 
            // lkUpVerifyStyle
            // 
            this.lkUpVerifyStyle.AutoHeight = false;
            this.lkUpVerifyStyle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkUpVerifyStyle.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "Name5"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VerifyStyle", "Name6")});
            this.lkUpVerifyStyle.DisplayMember = "VerifyStyle";
            this.lkUpVerifyStyle.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.lkUpVerifyStyle.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.lkUpVerifyStyle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lkUpVerifyStyle.Name = "lkUpVerifyStyle";
            this.lkUpVerifyStyle.NullText = "";
            this.lkUpVerifyStyle.ValueMember = "ID";
            // 
            // colHolidayEffect
            // 
            this.colHolidayEffect.AppearanceHeader.Options.UseTextOptions = true;
            this.colHolidayEffect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHolidayEffect.Caption = "Holiday Effect";
            this.colHolidayEffect.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colHolidayEffect.FieldName = "acgroup_holidayValid";
            this.colHolidayEffect.Name = "colHolidayEffect";
            this.colHolidayEffect.Visible = true;
            this.colHolidayEffect.VisibleIndex = 6;
            this.colHolidayEffect.Width = 72;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueGrayed = false;
            // 
            // colTerminal
            // 
            this.colTerminal.Caption = "Terminal";
            this.colTerminal.ColumnEdit = this.cmbTerminal;
            this.colTerminal.FieldName = "terminal";
            this.colTerminal.Name = "colTerminal";
            this.colTerminal.OptionsColumn.AllowEdit = false;
            this.colTerminal.Visible = true;
            this.colTerminal.VisibleIndex = 7;
            this.colTerminal.Width = 120;
            // 
            // cmbTerminal
            // 
            this.cmbTerminal.AutoHeight = false;
            this.cmbTerminal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTerminal.Name = "cmbTerminal";
            this.cmbTerminal.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colConfirm
            // 
            this.colConfirm.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colConfirm.ImageIndex = 0;
            this.colConfirm.Name = "colConfirm";
            this.colConfirm.OptionsColumn.AllowEdit = false;
            this.colConfirm.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colConfirm.OptionsColumn.AllowMove = false;
            this.colConfirm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colConfirm.OptionsColumn.FixedWidth = true;
            this.colConfirm.OptionsFilter.AllowFilter = false;
            this.colConfirm.Width = 30;
            // 
            // colDelete
            // 
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.AllowEdit = false;
            this.colDelete.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDelete.OptionsColumn.AllowMove = false;
            this.colDelete.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDelete.OptionsColumn.FixedWidth = true;
            this.colDelete.OptionsColumn.ShowCaption = false;
            this.colDelete.OptionsFilter.AllowFilter = false;
            this.colDelete.Width = 30;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.terminalTreeList1);
            this.splitContainerControl1.Panel1.MinSize = 220;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlFunction);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(857, 503);
            this.splitContainerControl1.SplitterPosition = 220;
            this.splitContainerControl1.TabIndex = 15;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // terminalTreeList1
            // 
            this.terminalTreeList1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.terminalTreeList1.Appearance.Options.UseBackColor = true;
            this.terminalTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalTreeList1.Location = new System.Drawing.Point(0, 0);
            this.terminalTreeList1.Name = "terminalTreeList1";
            this.terminalTreeList1.Size = new System.Drawing.Size(220, 503);
            this.terminalTreeList1.TabIndex = 0;
            // 
            // pnlFunction
            // 
            this.pnlFunction.BackColor = System.Drawing.Color.Transparent;
            this.pnlFunction.Controls.Add(this.barbtnDelete);
            this.pnlFunction.Controls.Add(this.barbtnSave);
            this.pnlFunction.Controls.Add(this.barbtnAdd);
            this.pnlFunction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunction.Location = new System.Drawing.Point(0, 0);
            this.pnlFunction.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFunction.Name = "pnlFunction";
            this.pnlFunction.Size = new System.Drawing.Size(632, 39);
            this.pnlFunction.TabIndex = 30;
            // 
            // barbtnDelete
            // 
            this.barbtnDelete.AutoSize = true;
            this.barbtnDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnDelete.Controls.Add(this.panelControl3);
            this.barbtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnDelete.Location = new System.Drawing.Point(124, 0);
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.Size = new System.Drawing.Size(74, 39);
            this.barbtnDelete.TabIndex = 33;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.AutoSize = true;
            this.panelControl3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl3.Controls.Add(this.btnDelete);
            this.panelControl3.Location = new System.Drawing.Point(3, 6);
            this.panelControl3.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(68, 26);
            this.panelControl3.TabIndex = 0;
            this.panelControl3.UseDisabledStatePainter = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.ImageIndex = 3;
            this.btnDelete.Appearance.ImageList = this.imageCollection2;
            this.btnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDelete.Location = new System.Drawing.Point(2, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(1, 1, 6, 1);
            this.btnDelete.Size = new System.Drawing.Size(64, 22);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Tag = "0";
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseDown);
            this.btnDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseUp);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "barAdd_16.png");
            this.imageCollection2.Images.SetKeyName(1, "barSave_16.png");
            this.imageCollection2.Images.SetKeyName(2, "barCancel_16.png");
            this.imageCollection2.Images.SetKeyName(3, "barDelete_16.png");
            this.imageCollection2.Images.SetKeyName(4, "barBatchUpdate_16.png");
            // 
            // barbtnSave
            // 
            this.barbtnSave.AutoSize = true;
            this.barbtnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnSave.Controls.Add(this.panelControl2);
            this.barbtnSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnSave.Location = new System.Drawing.Point(60, 0);
            this.barbtnSave.Name = "barbtnSave";
            this.barbtnSave.Size = new System.Drawing.Size(64, 39);
            this.barbtnSave.TabIndex = 34;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.AutoSize = true;
            this.panelControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Location = new System.Drawing.Point(3, 6);
            this.panelControl2.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(58, 26);
            this.panelControl2.TabIndex = 0;
            this.panelControl2.UseDisabledStatePainter = false;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.ImageIndex = 1;
            this.btnSave.Appearance.ImageList = this.imageCollection2;
            this.btnSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSave.Location = new System.Drawing.Point(2, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(1, 1, 6, 1);
            this.btnSave.Size = new System.Drawing.Size(54, 22);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseDown);
            this.btnSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseUp);
            // 
            // barbtnAdd
            // 
            this.barbtnAdd.AutoSize = true;
            this.barbtnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnAdd.Controls.Add(this.panelControl1);
            this.barbtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnAdd.Location = new System.Drawing.Point(0, 0);
            this.barbtnAdd.Name = "barbtnAdd";
            this.barbtnAdd.Size = new System.Drawing.Size(60, 39);
            this.barbtnAdd.TabIndex = 35;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.AutoSize = true;
            this.panelControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Location = new System.Drawing.Point(3, 6);
            this.panelControl1.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panelControl1.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panelControl1.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(54, 26);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.UseDisabledStatePainter = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAdd.Appearance.ImageIndex = 0;
            this.btnAdd.Appearance.ImageList = this.imageCollection2;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnAdd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.HtmlImages = this.imageCollection2;
            this.btnAdd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAdd.IndentBetweenImageAndText = 3;
            this.btnAdd.Location = new System.Drawing.Point(2, 2);
            this.btnAdd.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.btnAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd.LookAndFeel.UseWindowsXPTheme = true;
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(1, 1, 6, 1);
            this.btnAdd.Size = new System.Drawing.Size(50, 22);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseDown);
            this.btnAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseUp);
            // 
            // ACGroupModule
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainerControl1);
            this.DoubleBuffered = true;
            this.Name = "ACGroupModule";
            this.Size = new System.Drawing.Size(857, 503);
            this.Load += new System.EventHandler(this.ACGroupModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkUpVerifyStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.pnlFunction.ResumeLayout(false);
            this.pnlFunction.PerformLayout();
            this.barbtnDelete.ResumeLayout(false);
            this.barbtnDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.barbtnSave.ResumeLayout(false);
            this.barbtnSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.barbtnAdd.ResumeLayout(false);
            this.barbtnAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAcGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colTimezone1;
        private DevExpress.XtraGrid.Columns.GridColumn colTimezone2;
        private DevExpress.XtraGrid.Columns.GridColumn colTimezone3;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifycode;
        private DevExpress.XtraGrid.Columns.GridColumn colHolidayEffect;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbGroupID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkUpVerifyStyle;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbTimezone1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbTimezone2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbTimezone3;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminal;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbTerminal;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private BelviFen.LorriNo.TerminalTreeList terminalTreeList1;
        private System.Windows.Forms.Panel pnlFunction;
        private System.Windows.Forms.Panel barbtnDelete;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl btnDelete;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private System.Windows.Forms.Panel barbtnSave;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl btnSave;
        private System.Windows.Forms.Panel barbtnAdd;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl btnAdd;
    }
}
