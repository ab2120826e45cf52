namespace BelviFen.UI.Modules.Setups
{
    partial class BreakManage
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

        #region Windows 窗体设计器生成的代码

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SimpleButton FrmFuncbtnHelp;
        private DevExpress.XtraEditors.SimpleButton FrmFuncbtnSave;
        private DevExpress.XtraEditors.SimpleButton FrmFuncbtnDelete;
        private DevExpress.XtraEditors.SimpleButton FrmFuncbtnAdd;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraEditors.CheckEdit FrmBreakchkOvercount;
        private DevExpress.XtraEditors.LabelControl FrmBreaklblMinlong;
        private DevExpress.XtraEditors.LabelControl FrmBreaklblMaxlong;
        private DevExpress.XtraEditors.LabelControl FrmBreaklblEndTime;
        private DevExpress.XtraEditors.LabelControl FrmBreaklblStartTime;
        private DevExpress.XtraEditors.LabelControl FrmBreaklblBreakName;
        private DevExpress.XtraEditors.LabelControl FrmBreaklblBreakID;
        private DevExpress.XtraEditors.SpinEdit FrmBreakedtDeduct;
        private DevExpress.XtraEditors.ComboBoxEdit FrmBreakcmbPaycode;
        private DevExpress.XtraEditors.SpinEdit FrmBreakedtMinlong;
        private DevExpress.XtraEditors.SpinEdit FrmBreakedtMaxlong;
        private DevExpress.XtraEditors.TimeEdit FrmBreakedtEndTime;
        private DevExpress.XtraEditors.TimeEdit FrmBreakedtStartTime;
        private DevExpress.XtraEditors.TextEdit FrmBreakedtBreakName;
        private DevExpress.XtraEditors.TextEdit FrmBreakedtBreakID;
        private DevExpress.XtraEditors.CheckEdit FrmBreakchkDeduct;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.CheckEdit FrmBreakchkAutoDeduct;
        private DevExpress.XtraEditors.CheckEdit FrmBreakchkMustPunch;
        private DevExpress.XtraEditors.RadioGroup FrmBreakRadioGroupPara;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BreakManage));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.FrmBreakRadioGroupPara = new DevExpress.XtraEditors.RadioGroup();
            this.FrmBreakchkMustPunch = new DevExpress.XtraEditors.CheckEdit();
            this.FrmBreakchkAutoDeduct = new DevExpress.XtraEditors.CheckEdit();
            this.FrmBreakedtDeduct = new DevExpress.XtraEditors.SpinEdit();
            this.FrmBreakcmbPaycode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmBreakedtMinlong = new DevExpress.XtraEditors.SpinEdit();
            this.FrmBreakedtMaxlong = new DevExpress.XtraEditors.SpinEdit();
            this.FrmBreakedtEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.FrmBreakedtStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.FrmBreakedtBreakName = new DevExpress.XtraEditors.TextEdit();
            this.FrmBreakedtBreakID = new DevExpress.XtraEditors.TextEdit();
            this.FrmBreakchkDeduct = new DevExpress.XtraEditors.CheckEdit();
            this.FrmBreakchkOvercount = new DevExpress.XtraEditors.CheckEdit();
            this.FrmBreaklblMinlong = new DevExpress.XtraEditors.LabelControl();
            this.FrmBreaklblMaxlong = new DevExpress.XtraEditors.LabelControl();
            this.FrmBreaklblEndTime = new DevExpress.XtraEditors.LabelControl();
            this.FrmBreaklblStartTime = new DevExpress.XtraEditors.LabelControl();
            this.FrmBreaklblBreakName = new DevExpress.XtraEditors.LabelControl();
            this.FrmBreaklblBreakID = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.FrmFuncbtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.FrmFuncbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.FrmFuncbtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.FrmFuncbtnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakRadioGroupPara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakchkMustPunch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakchkAutoDeduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtDeduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakcmbPaycode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtMinlong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtMaxlong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtBreakName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtBreakID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakchkDeduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakchkOvercount.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.panel7);
            this.panelControl1.Controls.Add(this.panel5);
            this.panelControl1.Controls.Add(this.panel4);
            this.panelControl1.Controls.Add(this.panel2);
            this.panelControl1.Controls.Add(this.gridControl1);
            this.panelControl1.Size = new System.Drawing.Size(709, 394);
            this.panelControl1.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl1.Controls.SetChildIndex(this.gridControl1, 0);
            this.panelControl1.Controls.SetChildIndex(this.panel2, 0);
            this.panelControl1.Controls.SetChildIndex(this.panel4, 0);
            this.panelControl1.Controls.SetChildIndex(this.panel5, 0);
            this.panelControl1.Controls.SetChildIndex(this.panel7, 0);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlTitle.Size = new System.Drawing.Size(709, 25);
            // 
            // panel1
            // 
            this.panel1.Font = new System.Drawing.Font("Verdana", 9F);
            this.panel1.Size = new System.Drawing.Size(709, 1);
            // 
            // pnlBottomBorder
            // 
            this.pnlBottomBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlBottomBorder.Location = new System.Drawing.Point(2, 421);
            this.pnlBottomBorder.Size = new System.Drawing.Size(709, 2);
            // 
            // pnlRightBorder
            // 
            this.pnlRightBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlRightBorder.Location = new System.Drawing.Point(711, 2);
            this.pnlRightBorder.Size = new System.Drawing.Size(2, 421);
            // 
            // pnlLeftBorder
            // 
            this.pnlLeftBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlLeftBorder.Size = new System.Drawing.Size(2, 421);
            // 
            // picClose
            // 
            this.picClose.EditValue = ((object)(resources.GetObject("picClose.EditValue")));
            this.picClose.Location = new System.Drawing.Point(677, 0);
            this.picClose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.picClose.Properties.Appearance.Options.UseBackColor = true;
            this.picClose.Properties.Appearance.Options.UseFont = true;
            // 
            // pnlTopBorder
            // 
            this.pnlTopBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlTopBorder.Size = new System.Drawing.Size(713, 2);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(645, 0);
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.Appearance.Options.UseFont = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl1.Location = new System.Drawing.Point(0, 1);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(189, 393);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colID
            // 
            this.colID.Caption = "Code";
            this.colID.FieldName = "break_id";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colID.OptionsFilter.AllowFilter = false;
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "break_name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 110;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(160)))), ((int)(((byte)(170)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(189, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 393);
            this.panel2.TabIndex = 7;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(160)))), ((int)(((byte)(170)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(190, 1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 393);
            this.panel4.TabIndex = 9;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Window;
            this.panel7.Controls.Add(this.FrmBreakRadioGroupPara);
            this.panel7.Controls.Add(this.FrmBreakchkMustPunch);
            this.panel7.Controls.Add(this.FrmBreakchkAutoDeduct);
            this.panel7.Controls.Add(this.FrmBreakedtDeduct);
            this.panel7.Controls.Add(this.FrmBreakcmbPaycode);
            this.panel7.Controls.Add(this.FrmBreakedtMinlong);
            this.panel7.Controls.Add(this.FrmBreakedtMaxlong);
            this.panel7.Controls.Add(this.FrmBreakedtEndTime);
            this.panel7.Controls.Add(this.FrmBreakedtStartTime);
            this.panel7.Controls.Add(this.FrmBreakedtBreakName);
            this.panel7.Controls.Add(this.FrmBreakedtBreakID);
            this.panel7.Controls.Add(this.FrmBreakchkDeduct);
            this.panel7.Controls.Add(this.FrmBreakchkOvercount);
            this.panel7.Controls.Add(this.FrmBreaklblMinlong);
            this.panel7.Controls.Add(this.FrmBreaklblMaxlong);
            this.panel7.Controls.Add(this.FrmBreaklblEndTime);
            this.panel7.Controls.Add(this.FrmBreaklblStartTime);
            this.panel7.Controls.Add(this.FrmBreaklblBreakName);
            this.panel7.Controls.Add(this.FrmBreaklblBreakID);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(191, 30);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(518, 364);
            this.panel7.TabIndex = 12;
            // 
            // FrmBreakRadioGroupPara
            // 
            this.FrmBreakRadioGroupPara.EditValue = true;
            this.FrmBreakRadioGroupPara.Location = new System.Drawing.Point(160, 186);
            this.FrmBreakRadioGroupPara.Name = "FrmBreakRadioGroupPara";
            this.FrmBreakRadioGroupPara.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Deduct"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "AutoDeduct"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Must Punch")});
            this.FrmBreakRadioGroupPara.Size = new System.Drawing.Size(185, 103);
            this.FrmBreakRadioGroupPara.TabIndex = 21;
            // 
            // FrmBreakchkMustPunch
            // 
            this.FrmBreakchkMustPunch.AutoSizeInLayoutControl = true;
            this.FrmBreakchkMustPunch.Location = new System.Drawing.Point(39, 237);
            this.FrmBreakchkMustPunch.Name = "FrmBreakchkMustPunch";
            this.FrmBreakchkMustPunch.Properties.AutoWidth = true;
            this.FrmBreakchkMustPunch.Properties.Caption = "checkEdit1";
            this.FrmBreakchkMustPunch.Size = new System.Drawing.Size(83, 19);
            this.FrmBreakchkMustPunch.TabIndex = 20;
            this.FrmBreakchkMustPunch.Visible = false;
            this.FrmBreakchkMustPunch.CheckedChanged += new System.EventHandler(this.FrmBreakCheckBox_CheckedChanged);
            // 
            // FrmBreakchkAutoDeduct
            // 
            this.FrmBreakchkAutoDeduct.AutoSizeInLayoutControl = true;
            this.FrmBreakchkAutoDeduct.EditValue = true;
            this.FrmBreakchkAutoDeduct.Location = new System.Drawing.Point(39, 200);
            this.FrmBreakchkAutoDeduct.Name = "FrmBreakchkAutoDeduct";
            this.FrmBreakchkAutoDeduct.Properties.AutoWidth = true;
            this.FrmBreakchkAutoDeduct.Properties.Caption = "checkEdit1";
            this.FrmBreakchkAutoDeduct.Size = new System.Drawing.Size(83, 19);
            this.FrmBreakchkAutoDeduct.TabIndex = 15;
            this.FrmBreakchkAutoDeduct.Visible = false;
            this.FrmBreakchkAutoDeduct.CheckedChanged += new System.EventHandler(this.FrmBreakCheckBox_CheckedChanged);
            // 
            // FrmBreakedtDeduct
            // 
            this.FrmBreakedtDeduct.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FrmBreakedtDeduct.EnterMoveNextControl = true;
            this.FrmBreakedtDeduct.Location = new System.Drawing.Point(160, 139);
            this.FrmBreakedtDeduct.Name = "FrmBreakedtDeduct";
            this.FrmBreakedtDeduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmBreakedtDeduct.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.FrmBreakedtDeduct.Size = new System.Drawing.Size(82, 20);
            this.FrmBreakedtDeduct.TabIndex = 13;
            // 
            // FrmBreakcmbPaycode
            // 
            this.FrmBreakcmbPaycode.Enabled = false;
            this.FrmBreakcmbPaycode.EnterMoveNextControl = true;
            this.FrmBreakcmbPaycode.Location = new System.Drawing.Point(512, 248);
            this.FrmBreakcmbPaycode.Name = "FrmBreakcmbPaycode";
            this.FrmBreakcmbPaycode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.FrmBreakcmbPaycode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FrmBreakcmbPaycode.Size = new System.Drawing.Size(100, 20);
            this.FrmBreakcmbPaycode.TabIndex = 17;
            this.FrmBreakcmbPaycode.Visible = false;
            // 
            // FrmBreakedtMinlong
            // 
            this.FrmBreakedtMinlong.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FrmBreakedtMinlong.EnterMoveNextControl = true;
            this.FrmBreakedtMinlong.Location = new System.Drawing.Point(530, 314);
            this.FrmBreakedtMinlong.Name = "FrmBreakedtMinlong";
            this.FrmBreakedtMinlong.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmBreakedtMinlong.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.FrmBreakedtMinlong.Size = new System.Drawing.Size(82, 20);
            this.FrmBreakedtMinlong.TabIndex = 19;
            this.FrmBreakedtMinlong.Visible = false;
            // 
            // FrmBreakedtMaxlong
            // 
            this.FrmBreakedtMaxlong.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FrmBreakedtMaxlong.EnterMoveNextControl = true;
            this.FrmBreakedtMaxlong.Location = new System.Drawing.Point(530, 286);
            this.FrmBreakedtMaxlong.Name = "FrmBreakedtMaxlong";
            this.FrmBreakedtMaxlong.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmBreakedtMaxlong.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.FrmBreakedtMaxlong.Size = new System.Drawing.Size(82, 20);
            this.FrmBreakedtMaxlong.TabIndex = 18;
            this.FrmBreakedtMaxlong.Visible = false;
            // 
            // FrmBreakedtEndTime
            // 
            this.FrmBreakedtEndTime.EditValue = new System.DateTime(2012, 11, 15, 0, 0, 0, 0);
            this.FrmBreakedtEndTime.EnterMoveNextControl = true;
            this.FrmBreakedtEndTime.Location = new System.Drawing.Point(160, 109);
            this.FrmBreakedtEndTime.Name = "FrmBreakedtEndTime";
            this.FrmBreakedtEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmBreakedtEndTime.Properties.Mask.EditMask = "HH:mm";
            this.FrmBreakedtEndTime.Size = new System.Drawing.Size(82, 20);
            this.FrmBreakedtEndTime.TabIndex = 12;
            this.FrmBreakedtEndTime.Leave += new System.EventHandler(this.FrmBreakedtEndTime_Leave);
            // 
            // FrmBreakedtStartTime
            // 
            this.FrmBreakedtStartTime.EditValue = new System.DateTime(2012, 11, 15, 0, 0, 0, 0);
            this.FrmBreakedtStartTime.EnterMoveNextControl = true;
            this.FrmBreakedtStartTime.Location = new System.Drawing.Point(160, 79);
            this.FrmBreakedtStartTime.Name = "FrmBreakedtStartTime";
            this.FrmBreakedtStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmBreakedtStartTime.Properties.Mask.EditMask = "HH:mm";
            this.FrmBreakedtStartTime.Size = new System.Drawing.Size(82, 20);
            this.FrmBreakedtStartTime.TabIndex = 11;
            this.FrmBreakedtStartTime.Leave += new System.EventHandler(this.FrmBreakedtStartTime_Leave);
            // 
            // FrmBreakedtBreakName
            // 
            this.FrmBreakedtBreakName.EnterMoveNextControl = true;
            this.FrmBreakedtBreakName.Location = new System.Drawing.Point(160, 47);
            this.FrmBreakedtBreakName.Name = "FrmBreakedtBreakName";
            this.FrmBreakedtBreakName.Properties.MaxLength = 64;
            this.FrmBreakedtBreakName.Size = new System.Drawing.Size(167, 20);
            this.FrmBreakedtBreakName.TabIndex = 10;
            // 
            // FrmBreakedtBreakID
            // 
            this.FrmBreakedtBreakID.Enabled = false;
            this.FrmBreakedtBreakID.Location = new System.Drawing.Point(160, 17);
            this.FrmBreakedtBreakID.Name = "FrmBreakedtBreakID";
            this.FrmBreakedtBreakID.Properties.ReadOnly = true;
            this.FrmBreakedtBreakID.Size = new System.Drawing.Size(100, 20);
            this.FrmBreakedtBreakID.TabIndex = 9;
            // 
            // FrmBreakchkDeduct
            // 
            this.FrmBreakchkDeduct.Location = new System.Drawing.Point(39, 170);
            this.FrmBreakchkDeduct.Name = "FrmBreakchkDeduct";
            this.FrmBreakchkDeduct.Properties.AutoWidth = true;
            this.FrmBreakchkDeduct.Properties.Caption = "deduct";
            this.FrmBreakchkDeduct.Size = new System.Drawing.Size(62, 19);
            this.FrmBreakchkDeduct.TabIndex = 14;
            this.FrmBreakchkDeduct.Visible = false;
            this.FrmBreakchkDeduct.CheckedChanged += new System.EventHandler(this.FrmBreakCheckBox_CheckedChanged);
            // 
            // FrmBreakchkOvercount
            // 
            this.FrmBreakchkOvercount.Location = new System.Drawing.Point(510, 223);
            this.FrmBreakchkOvercount.Name = "FrmBreakchkOvercount";
            this.FrmBreakchkOvercount.Properties.AutoWidth = true;
            this.FrmBreakchkOvercount.Properties.Caption = "Over Count";
            this.FrmBreakchkOvercount.Size = new System.Drawing.Size(86, 19);
            this.FrmBreakchkOvercount.TabIndex = 16;
            this.FrmBreakchkOvercount.Visible = false;
            this.FrmBreakchkOvercount.CheckedChanged += new System.EventHandler(this.FrmBreakchkOvercount_CheckedChanged);
            // 
            // FrmBreaklblMinlong
            // 
            this.FrmBreaklblMinlong.Location = new System.Drawing.Point(547, 339);
            this.FrmBreaklblMinlong.Name = "FrmBreaklblMinlong";
            this.FrmBreaklblMinlong.Size = new System.Drawing.Size(49, 14);
            this.FrmBreaklblMinlong.TabIndex = 5;
            this.FrmBreaklblMinlong.Text = "Min Long";
            this.FrmBreaklblMinlong.Visible = false;
            // 
            // FrmBreaklblMaxlong
            // 
            this.FrmBreaklblMaxlong.Location = new System.Drawing.Point(40, 142);
            this.FrmBreaklblMaxlong.Name = "FrmBreaklblMaxlong";
            this.FrmBreaklblMaxlong.Size = new System.Drawing.Size(52, 14);
            this.FrmBreaklblMaxlong.TabIndex = 4;
            this.FrmBreaklblMaxlong.Text = "Max Long";
            // 
            // FrmBreaklblEndTime
            // 
            this.FrmBreaklblEndTime.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmBreaklblEndTime.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmBreaklblEndTime.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmBreaklblEndTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.FrmBreaklblEndTime.Location = new System.Drawing.Point(40, 108);
            this.FrmBreaklblEndTime.Name = "FrmBreaklblEndTime";
            this.FrmBreaklblEndTime.Size = new System.Drawing.Size(114, 28);
            this.FrmBreaklblEndTime.TabIndex = 3;
            this.FrmBreaklblEndTime.Text = "End Time End Time End Time";
            // 
            // FrmBreaklblStartTime
            // 
            this.FrmBreaklblStartTime.Location = new System.Drawing.Point(40, 81);
            this.FrmBreaklblStartTime.Name = "FrmBreaklblStartTime";
            this.FrmBreaklblStartTime.Size = new System.Drawing.Size(58, 14);
            this.FrmBreaklblStartTime.TabIndex = 2;
            this.FrmBreaklblStartTime.Text = "Start Time";
            // 
            // FrmBreaklblBreakName
            // 
            this.FrmBreaklblBreakName.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmBreaklblBreakName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmBreaklblBreakName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmBreaklblBreakName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.FrmBreaklblBreakName.Location = new System.Drawing.Point(40, 46);
            this.FrmBreaklblBreakName.Name = "FrmBreaklblBreakName";
            this.FrmBreaklblBreakName.Size = new System.Drawing.Size(114, 28);
            this.FrmBreaklblBreakName.TabIndex = 1;
            this.FrmBreaklblBreakName.Text = "Break Name Break Name";
            // 
            // FrmBreaklblBreakID
            // 
            this.FrmBreaklblBreakID.Location = new System.Drawing.Point(40, 20);
            this.FrmBreaklblBreakID.Name = "FrmBreaklblBreakID";
            this.FrmBreaklblBreakID.Size = new System.Drawing.Size(46, 14);
            this.FrmBreaklblBreakID.TabIndex = 0;
            this.FrmBreaklblBreakID.Text = "Break ID";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(201)))), ((int)(((byte)(208)))));
            this.panel5.Controls.Add(this.FrmFuncbtnDelete);
            this.panel5.Controls.Add(this.FrmFuncbtnSave);
            this.panel5.Controls.Add(this.FrmFuncbtnAdd);
            this.panel5.Controls.Add(this.FrmFuncbtnHelp);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(191, 1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(518, 29);
            this.panel5.TabIndex = 11;
            // 
            // FrmFuncbtnDelete
            // 
            this.FrmFuncbtnDelete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmFuncbtnDelete.Appearance.Options.UseBackColor = true;
            this.FrmFuncbtnDelete.Appearance.Options.UseTextOptions = true;
            this.FrmFuncbtnDelete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FrmFuncbtnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.FrmFuncbtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.FrmFuncbtnDelete.Image = global::BelviFen.UI.Properties.Resources.delete;
            this.FrmFuncbtnDelete.Location = new System.Drawing.Point(240, 0);
            this.FrmFuncbtnDelete.Name = "FrmFuncbtnDelete";
            this.FrmFuncbtnDelete.Size = new System.Drawing.Size(80, 28);
            this.FrmFuncbtnDelete.TabIndex = 13;
            this.FrmFuncbtnDelete.Text = "Delete";
            this.FrmFuncbtnDelete.Click += new System.EventHandler(this.FrmFuncbtnDelete_Click);
            // 
            // FrmFuncbtnSave
            // 
            this.FrmFuncbtnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmFuncbtnSave.Appearance.Options.UseBackColor = true;
            this.FrmFuncbtnSave.Appearance.Options.UseTextOptions = true;
            this.FrmFuncbtnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FrmFuncbtnSave.AutoWidthInLayoutControl = true;
            this.FrmFuncbtnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.FrmFuncbtnSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.FrmFuncbtnSave.Image = global::BelviFen.UI.Properties.Resources.save;
            this.FrmFuncbtnSave.Location = new System.Drawing.Point(160, 0);
            this.FrmFuncbtnSave.Name = "FrmFuncbtnSave";
            this.FrmFuncbtnSave.Size = new System.Drawing.Size(80, 28);
            this.FrmFuncbtnSave.TabIndex = 14;
            this.FrmFuncbtnSave.Text = "Save";
            this.FrmFuncbtnSave.Click += new System.EventHandler(this.FrmFuncbtnSave_Click);
            // 
            // FrmFuncbtnAdd
            // 
            this.FrmFuncbtnAdd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmFuncbtnAdd.Appearance.Options.UseBackColor = true;
            this.FrmFuncbtnAdd.Appearance.Options.UseTextOptions = true;
            this.FrmFuncbtnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FrmFuncbtnAdd.AutoWidthInLayoutControl = true;
            this.FrmFuncbtnAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.FrmFuncbtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.FrmFuncbtnAdd.Image = global::BelviFen.UI.Properties.Resources.add;
            this.FrmFuncbtnAdd.Location = new System.Drawing.Point(80, 0);
            this.FrmFuncbtnAdd.Name = "FrmFuncbtnAdd";
            this.FrmFuncbtnAdd.Size = new System.Drawing.Size(80, 28);
            this.FrmFuncbtnAdd.TabIndex = 12;
            this.FrmFuncbtnAdd.Text = "Add";
            this.FrmFuncbtnAdd.Click += new System.EventHandler(this.FrmFuncbtnAdd_Click);
            // 
            // FrmFuncbtnHelp
            // 
            this.FrmFuncbtnHelp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmFuncbtnHelp.Appearance.Options.UseBackColor = true;
            this.FrmFuncbtnHelp.Appearance.Options.UseTextOptions = true;
            this.FrmFuncbtnHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FrmFuncbtnHelp.AutoWidthInLayoutControl = true;
            this.FrmFuncbtnHelp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.FrmFuncbtnHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.FrmFuncbtnHelp.Image = global::BelviFen.UI.Properties.Resources.help;
            this.FrmFuncbtnHelp.Location = new System.Drawing.Point(0, 0);
            this.FrmFuncbtnHelp.Name = "FrmFuncbtnHelp";
            this.FrmFuncbtnHelp.Size = new System.Drawing.Size(80, 28);
            this.FrmFuncbtnHelp.TabIndex = 15;
            this.FrmFuncbtnHelp.Text = "Help";
            this.FrmFuncbtnHelp.Click += new System.EventHandler(this.FrmFuncbtnHelp_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(160)))), ((int)(((byte)(170)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 28);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(518, 1);
            this.panel6.TabIndex = 0;
            // 
            // BreakManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(713, 423);
            this.Name = "BreakManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BelviFen Demo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BreakManage_FormClosing);
            this.Load += new System.EventHandler(this.BreakManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakRadioGroupPara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakchkMustPunch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakchkAutoDeduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtDeduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakcmbPaycode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtMinlong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtMaxlong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtBreakName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakedtBreakID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakchkDeduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBreakchkOvercount.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
