namespace BelviFen.UI.Modules.Setups
{
    partial class ShiftModel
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShiftModel));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.FrmShifttabSheetBase = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FrmShiftgrpBase = new System.Windows.Forms.GroupBox();
            this.lblMins2 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftlblEnd1 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftgrpExtend = new System.Windows.Forms.GroupBox();
            this.lblMins4 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftlblStart2 = new DevExpress.XtraEditors.LabelControl();
            this.lblMins3 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftlblEnd2 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftedtAfterChkOut2 = new DevExpress.XtraEditors.SpinEdit();
            this.FrmShiftedtShiftStart2 = new DevExpress.XtraEditors.TimeEdit();
            this.FrmShiftedtBeforeChkIn2 = new DevExpress.XtraEditors.SpinEdit();
            this.FrmShiftedtShiftEnd2 = new DevExpress.XtraEditors.TimeEdit();
            this.FrmShiftlblAfterChkOut2 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftlblBeforeChkIn2 = new DevExpress.XtraEditors.LabelControl();
            this.lblMins1 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftlblStart1 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftedtAfterChkOut1 = new DevExpress.XtraEditors.SpinEdit();
            this.FrmShiftedtShiftStart1 = new DevExpress.XtraEditors.TimeEdit();
            this.FrmShiftedtBeforeChkIn1 = new DevExpress.XtraEditors.SpinEdit();
            this.FrmShiftedtShiftEnd1 = new DevExpress.XtraEditors.TimeEdit();
            this.FrmShiftlblAfterChkOut1 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftlblBeforeChkIn1 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftchkFlexible = new DevExpress.XtraEditors.CheckEdit();
            this.FrmShiftgrpAdditional = new System.Windows.Forms.GroupBox();
            this.FrmShiftColor = new System.Windows.Forms.Label();
            this.FrmPeriodlblWeekendColor = new System.Windows.Forms.Label();
            this.lblMins8 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftlblEarlyIn = new DevExpress.XtraEditors.LabelControl();
            this.lblMins7 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftlblLateOut = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftlblEarlyOut = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftedtEarlyCome = new DevExpress.XtraEditors.SpinEdit();
            this.FrmShiftlblLateIn = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftedtLateOut = new DevExpress.XtraEditors.SpinEdit();
            this.FrmShiftedtEarlyOut = new DevExpress.XtraEditors.SpinEdit();
            this.lblMins5 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftedtLateCome = new DevExpress.XtraEditors.SpinEdit();
            this.lblMins6 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftchkEarly = new DevExpress.XtraEditors.CheckEdit();
            this.lblCount1 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftchkLate = new DevExpress.XtraEditors.CheckEdit();
            this.lblCount2 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftcmbLatePaycode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmShiftcmbEarlyPaycode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmShiftgrpBreak = new System.Windows.Forms.GroupBox();
            this.FrmShiftbtnManageBreak = new DevExpress.XtraEditors.SimpleButton();
            this.FrmShiftlstBreak = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.FrmShiftlblShiftName = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftedtShiftName = new DevExpress.XtraEditors.TextEdit();
            this.FrmShifttabSheetRound = new DevExpress.XtraTab.XtraTabPage();
            this.FrmShiftgrpRoundRule = new System.Windows.Forms.GroupBox();
            this.FrmShiftchkRoundRule = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRoundTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colRoundFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoundTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.FrmShiftgrpRounding1 = new System.Windows.Forms.GroupBox();
            this.lblMins14 = new DevExpress.XtraEditors.LabelControl();
            this.lblMins13 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftedtRoundOutUp = new DevExpress.XtraEditors.SpinEdit();
            this.FrmShiftedtRoundInUp = new DevExpress.XtraEditors.SpinEdit();
            this.FrmShiftlblRoundUp = new DevExpress.XtraEditors.LabelControl();
            this.lblMins12 = new DevExpress.XtraEditors.LabelControl();
            this.lblMins10 = new DevExpress.XtraEditors.LabelControl();
            this.lblMins11 = new DevExpress.XtraEditors.LabelControl();
            this.lblMins9 = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftedtRoundOutDown = new DevExpress.XtraEditors.SpinEdit();
            this.FrmShiftedtRoundInDown = new DevExpress.XtraEditors.SpinEdit();
            this.FrmShiftedtRoundOutValue = new DevExpress.XtraEditors.SpinEdit();
            this.FrmShiftedtRoundInValue = new DevExpress.XtraEditors.SpinEdit();
            this.FrmShiftlblRoundOut = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftlblRoundIn = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftlblRoundDown = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftlblRoundValue = new DevExpress.XtraEditors.LabelControl();
            this.FrmShiftchkRound = new DevExpress.XtraEditors.CheckEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.FrmShifttabSheetBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.FrmShiftgrpBase.SuspendLayout();
            this.FrmShiftgrpExtend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtAfterChkOut2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtShiftStart2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtBeforeChkIn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtShiftEnd2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtAfterChkOut1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtShiftStart1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtBeforeChkIn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtShiftEnd1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftchkFlexible.Properties)).BeginInit();
            this.FrmShiftgrpAdditional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtEarlyCome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtLateOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtEarlyOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtLateCome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftchkEarly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftchkLate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftcmbLatePaycode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftcmbEarlyPaycode.Properties)).BeginInit();
            this.FrmShiftgrpBreak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftlstBreak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtShiftName.Properties)).BeginInit();
            this.FrmShifttabSheetRound.SuspendLayout();
            this.FrmShiftgrpRoundRule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftchkRoundRule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.FrmShiftgrpRounding1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtRoundOutUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtRoundInUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtRoundOutDown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtRoundInDown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtRoundOutValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtRoundInValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftchkRound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(201)))), ((int)(((byte)(208)))));
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(201)))), ((int)(((byte)(208)))));
            this.xtraTabControl1.AppearancePage.Header.Options.UseBackColor = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.FrmShifttabSheetBase;
            this.xtraTabControl1.Size = new System.Drawing.Size(750, 494);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.FrmShifttabSheetBase,
            this.FrmShifttabSheetRound});
            // 
            // FrmShifttabSheetBase
            // 
            this.FrmShifttabSheetBase.Controls.Add(this.groupBox1);
            this.FrmShifttabSheetBase.Controls.Add(this.FrmShiftgrpBreak);
            this.FrmShifttabSheetBase.Controls.Add(this.FrmShiftlblShiftName);
            this.FrmShifttabSheetBase.Controls.Add(this.FrmShiftedtShiftName);
            this.FrmShifttabSheetBase.Name = "FrmShifttabSheetBase";
            this.FrmShifttabSheetBase.Size = new System.Drawing.Size(750, 473);
            this.FrmShifttabSheetBase.Text = "xtraTabPage1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FrmShiftgrpBase);
            this.groupBox1.Controls.Add(this.FrmShiftchkFlexible);
            this.groupBox1.Controls.Add(this.FrmShiftgrpAdditional);
            this.groupBox1.Location = new System.Drawing.Point(40, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(656, 239);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "                ";
            // 
            // FrmShiftgrpBase
            // 
            this.FrmShiftgrpBase.Controls.Add(this.lblMins2);
            this.FrmShiftgrpBase.Controls.Add(this.FrmShiftlblEnd1);
            this.FrmShiftgrpBase.Controls.Add(this.FrmShiftgrpExtend);
            this.FrmShiftgrpBase.Controls.Add(this.lblMins1);
            this.FrmShiftgrpBase.Controls.Add(this.FrmShiftlblStart1);
            this.FrmShiftgrpBase.Controls.Add(this.FrmShiftedtAfterChkOut1);
            this.FrmShiftgrpBase.Controls.Add(this.FrmShiftedtShiftStart1);
            this.FrmShiftgrpBase.Controls.Add(this.FrmShiftedtBeforeChkIn1);
            this.FrmShiftgrpBase.Controls.Add(this.FrmShiftedtShiftEnd1);
            this.FrmShiftgrpBase.Controls.Add(this.FrmShiftlblAfterChkOut1);
            this.FrmShiftgrpBase.Controls.Add(this.FrmShiftlblBeforeChkIn1);
            this.FrmShiftgrpBase.Location = new System.Drawing.Point(13, 21);
            this.FrmShiftgrpBase.Name = "FrmShiftgrpBase";
            this.FrmShiftgrpBase.Size = new System.Drawing.Size(627, 92);
            this.FrmShiftgrpBase.TabIndex = 12;
            this.FrmShiftgrpBase.TabStop = false;
            this.FrmShiftgrpBase.Text = "Base";
            // 
            // lblMins2
            // 
            this.lblMins2.Location = new System.Drawing.Point(560, 51);
            this.lblMins2.Name = "lblMins2";
            this.lblMins2.Size = new System.Drawing.Size(33, 14);
            this.lblMins2.TabIndex = 11;
            this.lblMins2.Text = "(Mins)";
            // 
            // FrmShiftlblEnd1
            // 
            this.FrmShiftlblEnd1.Location = new System.Drawing.Point(17, 47);
            this.FrmShiftlblEnd1.Name = "FrmShiftlblEnd1";
            this.FrmShiftlblEnd1.Size = new System.Drawing.Size(57, 14);
            this.FrmShiftlblEnd1.TabIndex = 1;
            this.FrmShiftlblEnd1.Text = "Shift end1";
            // 
            // FrmShiftgrpExtend
            // 
            this.FrmShiftgrpExtend.Controls.Add(this.lblMins4);
            this.FrmShiftgrpExtend.Controls.Add(this.FrmShiftlblStart2);
            this.FrmShiftgrpExtend.Controls.Add(this.lblMins3);
            this.FrmShiftgrpExtend.Controls.Add(this.FrmShiftlblEnd2);
            this.FrmShiftgrpExtend.Controls.Add(this.FrmShiftedtAfterChkOut2);
            this.FrmShiftgrpExtend.Controls.Add(this.FrmShiftedtShiftStart2);
            this.FrmShiftgrpExtend.Controls.Add(this.FrmShiftedtBeforeChkIn2);
            this.FrmShiftgrpExtend.Controls.Add(this.FrmShiftedtShiftEnd2);
            this.FrmShiftgrpExtend.Controls.Add(this.FrmShiftlblAfterChkOut2);
            this.FrmShiftgrpExtend.Controls.Add(this.FrmShiftlblBeforeChkIn2);
            this.FrmShiftgrpExtend.Location = new System.Drawing.Point(686, 10);
            this.FrmShiftgrpExtend.Name = "FrmShiftgrpExtend";
            this.FrmShiftgrpExtend.Size = new System.Drawing.Size(123, 123);
            this.FrmShiftgrpExtend.TabIndex = 11;
            this.FrmShiftgrpExtend.TabStop = false;
            this.FrmShiftgrpExtend.Text = "extend";
            this.FrmShiftgrpExtend.Visible = false;
            // 
            // lblMins4
            // 
            this.lblMins4.Location = new System.Drawing.Point(264, 106);
            this.lblMins4.Name = "lblMins4";
            this.lblMins4.Size = new System.Drawing.Size(33, 14);
            this.lblMins4.TabIndex = 21;
            this.lblMins4.Text = "(Mins)";
            // 
            // FrmShiftlblStart2
            // 
            this.FrmShiftlblStart2.Location = new System.Drawing.Point(15, 21);
            this.FrmShiftlblStart2.Name = "FrmShiftlblStart2";
            this.FrmShiftlblStart2.Size = new System.Drawing.Size(61, 14);
            this.FrmShiftlblStart2.TabIndex = 12;
            this.FrmShiftlblStart2.Text = "Shift start2";
            // 
            // lblMins3
            // 
            this.lblMins3.Location = new System.Drawing.Point(264, 76);
            this.lblMins3.Name = "lblMins3";
            this.lblMins3.Size = new System.Drawing.Size(33, 14);
            this.lblMins3.TabIndex = 20;
            this.lblMins3.Text = "(Mins)";
            // 
            // FrmShiftlblEnd2
            // 
            this.FrmShiftlblEnd2.Location = new System.Drawing.Point(15, 48);
            this.FrmShiftlblEnd2.Name = "FrmShiftlblEnd2";
            this.FrmShiftlblEnd2.Size = new System.Drawing.Size(57, 14);
            this.FrmShiftlblEnd2.TabIndex = 13;
            this.FrmShiftlblEnd2.Text = "Shift end2";
            // 
            // FrmShiftedtAfterChkOut2
            // 
            this.FrmShiftedtAfterChkOut2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FrmShiftedtAfterChkOut2.EnterMoveNextControl = true;
            this.FrmShiftedtAfterChkOut2.Location = new System.Drawing.Point(176, 103);
            this.FrmShiftedtAfterChkOut2.Name = "FrmShiftedtAfterChkOut2";
            this.FrmShiftedtAfterChkOut2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtAfterChkOut2.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.FrmShiftedtAfterChkOut2.Size = new System.Drawing.Size(82, 20);
            this.FrmShiftedtAfterChkOut2.TabIndex = 19;
            // 
            // FrmShiftedtShiftStart2
            // 
            this.FrmShiftedtShiftStart2.EditValue = new System.DateTime(2012, 11, 14, 0, 0, 0, 0);
            this.FrmShiftedtShiftStart2.EnterMoveNextControl = true;
            this.FrmShiftedtShiftStart2.Location = new System.Drawing.Point(176, 18);
            this.FrmShiftedtShiftStart2.Name = "FrmShiftedtShiftStart2";
            this.FrmShiftedtShiftStart2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtShiftStart2.Properties.Mask.EditMask = "HH:mm";
            this.FrmShiftedtShiftStart2.Size = new System.Drawing.Size(82, 20);
            this.FrmShiftedtShiftStart2.TabIndex = 14;
            // 
            // FrmShiftedtBeforeChkIn2
            // 
            this.FrmShiftedtBeforeChkIn2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FrmShiftedtBeforeChkIn2.EnterMoveNextControl = true;
            this.FrmShiftedtBeforeChkIn2.Location = new System.Drawing.Point(176, 74);
            this.FrmShiftedtBeforeChkIn2.Name = "FrmShiftedtBeforeChkIn2";
            this.FrmShiftedtBeforeChkIn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtBeforeChkIn2.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.FrmShiftedtBeforeChkIn2.Size = new System.Drawing.Size(82, 20);
            this.FrmShiftedtBeforeChkIn2.TabIndex = 18;
            // 
            // FrmShiftedtShiftEnd2
            // 
            this.FrmShiftedtShiftEnd2.EditValue = new System.DateTime(2012, 11, 14, 0, 0, 0, 0);
            this.FrmShiftedtShiftEnd2.EnterMoveNextControl = true;
            this.FrmShiftedtShiftEnd2.Location = new System.Drawing.Point(176, 45);
            this.FrmShiftedtShiftEnd2.Name = "FrmShiftedtShiftEnd2";
            this.FrmShiftedtShiftEnd2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtShiftEnd2.Properties.Mask.EditMask = "HH:mm";
            this.FrmShiftedtShiftEnd2.Size = new System.Drawing.Size(82, 20);
            this.FrmShiftedtShiftEnd2.TabIndex = 15;
            // 
            // FrmShiftlblAfterChkOut2
            // 
            this.FrmShiftlblAfterChkOut2.Location = new System.Drawing.Point(15, 106);
            this.FrmShiftlblAfterChkOut2.Name = "FrmShiftlblAfterChkOut2";
            this.FrmShiftlblAfterChkOut2.Size = new System.Drawing.Size(88, 14);
            this.FrmShiftlblAfterChkOut2.TabIndex = 17;
            this.FrmShiftlblAfterChkOut2.Text = "After Check out";
            // 
            // FrmShiftlblBeforeChkIn2
            // 
            this.FrmShiftlblBeforeChkIn2.Location = new System.Drawing.Point(15, 77);
            this.FrmShiftlblBeforeChkIn2.Name = "FrmShiftlblBeforeChkIn2";
            this.FrmShiftlblBeforeChkIn2.Size = new System.Drawing.Size(86, 14);
            this.FrmShiftlblBeforeChkIn2.TabIndex = 16;
            this.FrmShiftlblBeforeChkIn2.Text = "Before Check in";
            // 
            // lblMins1
            // 
            this.lblMins1.Location = new System.Drawing.Point(560, 23);
            this.lblMins1.Name = "lblMins1";
            this.lblMins1.Size = new System.Drawing.Size(33, 14);
            this.lblMins1.TabIndex = 10;
            this.lblMins1.Text = "(Mins)";
            // 
            // FrmShiftlblStart1
            // 
            this.FrmShiftlblStart1.Location = new System.Drawing.Point(17, 20);
            this.FrmShiftlblStart1.Name = "FrmShiftlblStart1";
            this.FrmShiftlblStart1.Size = new System.Drawing.Size(61, 14);
            this.FrmShiftlblStart1.TabIndex = 0;
            this.FrmShiftlblStart1.Text = "Shift start1";
            // 
            // FrmShiftedtAfterChkOut1
            // 
            this.FrmShiftedtAfterChkOut1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FrmShiftedtAfterChkOut1.EnterMoveNextControl = true;
            this.FrmShiftedtAfterChkOut1.Location = new System.Drawing.Point(472, 48);
            this.FrmShiftedtAfterChkOut1.Name = "FrmShiftedtAfterChkOut1";
            this.FrmShiftedtAfterChkOut1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtAfterChkOut1.Properties.IsFloatValue = false;
            this.FrmShiftedtAfterChkOut1.Properties.Mask.EditMask = "N00";
            this.FrmShiftedtAfterChkOut1.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.FrmShiftedtAfterChkOut1.Size = new System.Drawing.Size(82, 20);
            this.FrmShiftedtAfterChkOut1.TabIndex = 13;
            this.FrmShiftedtAfterChkOut1.Leave += new System.EventHandler(this.FrmShiftedtAfterChkOut1_Leave);
            // 
            // FrmShiftedtShiftStart1
            // 
            this.FrmShiftedtShiftStart1.EditValue = new System.DateTime(2012, 11, 14, 0, 0, 0, 0);
            this.FrmShiftedtShiftStart1.EnterMoveNextControl = true;
            this.FrmShiftedtShiftStart1.Location = new System.Drawing.Point(165, 20);
            this.FrmShiftedtShiftStart1.Name = "FrmShiftedtShiftStart1";
            this.FrmShiftedtShiftStart1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtShiftStart1.Properties.Mask.EditMask = "HH:mm";
            this.FrmShiftedtShiftStart1.Size = new System.Drawing.Size(92, 20);
            this.FrmShiftedtShiftStart1.TabIndex = 10;
            // 
            // FrmShiftedtBeforeChkIn1
            // 
            this.FrmShiftedtBeforeChkIn1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FrmShiftedtBeforeChkIn1.EnterMoveNextControl = true;
            this.FrmShiftedtBeforeChkIn1.Location = new System.Drawing.Point(472, 20);
            this.FrmShiftedtBeforeChkIn1.Name = "FrmShiftedtBeforeChkIn1";
            this.FrmShiftedtBeforeChkIn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtBeforeChkIn1.Properties.IsFloatValue = false;
            this.FrmShiftedtBeforeChkIn1.Properties.Mask.EditMask = "N00";
            this.FrmShiftedtBeforeChkIn1.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.FrmShiftedtBeforeChkIn1.Size = new System.Drawing.Size(82, 20);
            this.FrmShiftedtBeforeChkIn1.TabIndex = 12;
            this.FrmShiftedtBeforeChkIn1.Leave += new System.EventHandler(this.FrmShiftedtBeforeChkIn1_Leave);
            // 
            // FrmShiftedtShiftEnd1
            // 
            this.FrmShiftedtShiftEnd1.EditValue = new System.DateTime(2012, 11, 14, 0, 0, 0, 0);
            this.FrmShiftedtShiftEnd1.EnterMoveNextControl = true;
            this.FrmShiftedtShiftEnd1.Location = new System.Drawing.Point(165, 48);
            this.FrmShiftedtShiftEnd1.Name = "FrmShiftedtShiftEnd1";
            this.FrmShiftedtShiftEnd1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtShiftEnd1.Properties.Mask.EditMask = "HH:mm";
            this.FrmShiftedtShiftEnd1.Size = new System.Drawing.Size(92, 20);
            this.FrmShiftedtShiftEnd1.TabIndex = 11;
            // 
            // FrmShiftlblAfterChkOut1
            // 
            this.FrmShiftlblAfterChkOut1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmShiftlblAfterChkOut1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmShiftlblAfterChkOut1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmShiftlblAfterChkOut1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.FrmShiftlblAfterChkOut1.Location = new System.Drawing.Point(303, 51);
            this.FrmShiftlblAfterChkOut1.Name = "FrmShiftlblAfterChkOut1";
            this.FrmShiftlblAfterChkOut1.Size = new System.Drawing.Size(163, 28);
            this.FrmShiftlblAfterChkOut1.TabIndex = 7;
            this.FrmShiftlblAfterChkOut1.Text = "After Check out";
            // 
            // FrmShiftlblBeforeChkIn1
            // 
            this.FrmShiftlblBeforeChkIn1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmShiftlblBeforeChkIn1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmShiftlblBeforeChkIn1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmShiftlblBeforeChkIn1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.FrmShiftlblBeforeChkIn1.Location = new System.Drawing.Point(303, 20);
            this.FrmShiftlblBeforeChkIn1.Name = "FrmShiftlblBeforeChkIn1";
            this.FrmShiftlblBeforeChkIn1.Size = new System.Drawing.Size(163, 28);
            this.FrmShiftlblBeforeChkIn1.TabIndex = 6;
            this.FrmShiftlblBeforeChkIn1.Text = "Before Check in Before Check in";
            // 
            // FrmShiftchkFlexible
            // 
            this.FrmShiftchkFlexible.Location = new System.Drawing.Point(11, -2);
            this.FrmShiftchkFlexible.Name = "FrmShiftchkFlexible";
            this.FrmShiftchkFlexible.Properties.AutoWidth = true;
            this.FrmShiftchkFlexible.Properties.Caption = "Flexible";
            this.FrmShiftchkFlexible.Size = new System.Drawing.Size(62, 19);
            this.FrmShiftchkFlexible.TabIndex = 9;
            this.FrmShiftchkFlexible.CheckedChanged += new System.EventHandler(this.FrmShiftchkFlexible_CheckedChanged);
            // 
            // FrmShiftgrpAdditional
            // 
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmShiftColor);
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmPeriodlblWeekendColor);
            this.FrmShiftgrpAdditional.Controls.Add(this.lblMins8);
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmShiftlblEarlyIn);
            this.FrmShiftgrpAdditional.Controls.Add(this.lblMins7);
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmShiftlblLateOut);
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmShiftlblEarlyOut);
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmShiftedtEarlyCome);
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmShiftlblLateIn);
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmShiftedtLateOut);
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmShiftedtEarlyOut);
            this.FrmShiftgrpAdditional.Controls.Add(this.lblMins5);
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmShiftedtLateCome);
            this.FrmShiftgrpAdditional.Controls.Add(this.lblMins6);
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmShiftchkEarly);
            this.FrmShiftgrpAdditional.Controls.Add(this.lblCount1);
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmShiftchkLate);
            this.FrmShiftgrpAdditional.Controls.Add(this.lblCount2);
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmShiftcmbLatePaycode);
            this.FrmShiftgrpAdditional.Controls.Add(this.FrmShiftcmbEarlyPaycode);
            this.FrmShiftgrpAdditional.Location = new System.Drawing.Point(13, 119);
            this.FrmShiftgrpAdditional.Name = "FrmShiftgrpAdditional";
            this.FrmShiftgrpAdditional.Size = new System.Drawing.Size(627, 114);
            this.FrmShiftgrpAdditional.TabIndex = 13;
            this.FrmShiftgrpAdditional.TabStop = false;
            this.FrmShiftgrpAdditional.Text = "Additional";
            // 
            // FrmShiftColor
            // 
            this.FrmShiftColor.BackColor = System.Drawing.Color.White;
            this.FrmShiftColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FrmShiftColor.Location = new System.Drawing.Point(95, 95);
            this.FrmShiftColor.Name = "FrmShiftColor";
            this.FrmShiftColor.Size = new System.Drawing.Size(57, 16);
            this.FrmShiftColor.TabIndex = 29;
            this.FrmShiftColor.Click += new System.EventHandler(this.FrmShiftColor_Click);
            // 
            // FrmPeriodlblWeekendColor
            // 
            this.FrmPeriodlblWeekendColor.AutoSize = true;
            this.FrmPeriodlblWeekendColor.Location = new System.Drawing.Point(14, 96);
            this.FrmPeriodlblWeekendColor.Name = "FrmPeriodlblWeekendColor";
            this.FrmPeriodlblWeekendColor.Size = new System.Drawing.Size(34, 14);
            this.FrmPeriodlblWeekendColor.TabIndex = 28;
            this.FrmPeriodlblWeekendColor.Text = "Color";
            // 
            // lblMins8
            // 
            this.lblMins8.Location = new System.Drawing.Point(560, 59);
            this.lblMins8.Name = "lblMins8";
            this.lblMins8.Size = new System.Drawing.Size(33, 14);
            this.lblMins8.TabIndex = 17;
            this.lblMins8.Text = "(Mins)";
            // 
            // FrmShiftlblEarlyIn
            // 
            this.FrmShiftlblEarlyIn.Location = new System.Drawing.Point(92, 173);
            this.FrmShiftlblEarlyIn.Name = "FrmShiftlblEarlyIn";
            this.FrmShiftlblEarlyIn.Size = new System.Drawing.Size(60, 14);
            this.FrmShiftlblEarlyIn.TabIndex = 0;
            this.FrmShiftlblEarlyIn.Text = "Early Come";
            this.FrmShiftlblEarlyIn.Visible = false;
            // 
            // lblMins7
            // 
            this.lblMins7.Location = new System.Drawing.Point(560, 20);
            this.lblMins7.Name = "lblMins7";
            this.lblMins7.Size = new System.Drawing.Size(33, 14);
            this.lblMins7.TabIndex = 16;
            this.lblMins7.Text = "(Mins)";
            // 
            // FrmShiftlblLateOut
            // 
            this.FrmShiftlblLateOut.Location = new System.Drawing.Point(92, 199);
            this.FrmShiftlblLateOut.Name = "FrmShiftlblLateOut";
            this.FrmShiftlblLateOut.Size = new System.Drawing.Size(49, 14);
            this.FrmShiftlblLateOut.TabIndex = 1;
            this.FrmShiftlblLateOut.Text = "Late Out";
            this.FrmShiftlblLateOut.Visible = false;
            // 
            // FrmShiftlblEarlyOut
            // 
            this.FrmShiftlblEarlyOut.Location = new System.Drawing.Point(303, 59);
            this.FrmShiftlblEarlyOut.Name = "FrmShiftlblEarlyOut";
            this.FrmShiftlblEarlyOut.Size = new System.Drawing.Size(50, 14);
            this.FrmShiftlblEarlyOut.TabIndex = 15;
            this.FrmShiftlblEarlyOut.Text = "Early Out";
            // 
            // FrmShiftedtEarlyCome
            // 
            this.FrmShiftedtEarlyCome.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FrmShiftedtEarlyCome.EnterMoveNextControl = true;
            this.FrmShiftedtEarlyCome.Location = new System.Drawing.Point(246, 175);
            this.FrmShiftedtEarlyCome.Name = "FrmShiftedtEarlyCome";
            this.FrmShiftedtEarlyCome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtEarlyCome.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.FrmShiftedtEarlyCome.Size = new System.Drawing.Size(57, 20);
            this.FrmShiftedtEarlyCome.TabIndex = 20;
            this.FrmShiftedtEarlyCome.Visible = false;
            // 
            // FrmShiftlblLateIn
            // 
            this.FrmShiftlblLateIn.Location = new System.Drawing.Point(303, 20);
            this.FrmShiftlblLateIn.Name = "FrmShiftlblLateIn";
            this.FrmShiftlblLateIn.Size = new System.Drawing.Size(58, 14);
            this.FrmShiftlblLateIn.TabIndex = 14;
            this.FrmShiftlblLateIn.Text = "Late come";
            // 
            // FrmShiftedtLateOut
            // 
            this.FrmShiftedtLateOut.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FrmShiftedtLateOut.EnterMoveNextControl = true;
            this.FrmShiftedtLateOut.Location = new System.Drawing.Point(246, 201);
            this.FrmShiftedtLateOut.Name = "FrmShiftedtLateOut";
            this.FrmShiftedtLateOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtLateOut.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.FrmShiftedtLateOut.Size = new System.Drawing.Size(57, 20);
            this.FrmShiftedtLateOut.TabIndex = 22;
            this.FrmShiftedtLateOut.Visible = false;
            // 
            // FrmShiftedtEarlyOut
            // 
            this.FrmShiftedtEarlyOut.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.FrmShiftedtEarlyOut.Enabled = false;
            this.FrmShiftedtEarlyOut.EnterMoveNextControl = true;
            this.FrmShiftedtEarlyOut.Location = new System.Drawing.Point(472, 56);
            this.FrmShiftedtEarlyOut.Name = "FrmShiftedtEarlyOut";
            this.FrmShiftedtEarlyOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtEarlyOut.Properties.IsFloatValue = false;
            this.FrmShiftedtEarlyOut.Properties.Mask.EditMask = "N00";
            this.FrmShiftedtEarlyOut.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.FrmShiftedtEarlyOut.Size = new System.Drawing.Size(82, 20);
            this.FrmShiftedtEarlyOut.TabIndex = 27;
            this.FrmShiftedtEarlyOut.Leave += new System.EventHandler(this.FrmShiftedtEarlyOut_Leave);
            // 
            // lblMins5
            // 
            this.lblMins5.Location = new System.Drawing.Point(313, 176);
            this.lblMins5.Name = "lblMins5";
            this.lblMins5.Size = new System.Drawing.Size(33, 14);
            this.lblMins5.TabIndex = 4;
            this.lblMins5.Text = "(Mins)";
            this.lblMins5.Visible = false;
            // 
            // FrmShiftedtLateCome
            // 
            this.FrmShiftedtLateCome.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.FrmShiftedtLateCome.Enabled = false;
            this.FrmShiftedtLateCome.EnterMoveNextControl = true;
            this.FrmShiftedtLateCome.Location = new System.Drawing.Point(472, 17);
            this.FrmShiftedtLateCome.Name = "FrmShiftedtLateCome";
            this.FrmShiftedtLateCome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtLateCome.Properties.IsFloatValue = false;
            this.FrmShiftedtLateCome.Properties.Mask.EditMask = "N00";
            this.FrmShiftedtLateCome.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.FrmShiftedtLateCome.Size = new System.Drawing.Size(82, 20);
            this.FrmShiftedtLateCome.TabIndex = 25;
            this.FrmShiftedtLateCome.Leave += new System.EventHandler(this.FrmShiftedtLateCome_Leave);
            // 
            // lblMins6
            // 
            this.lblMins6.Location = new System.Drawing.Point(313, 202);
            this.lblMins6.Name = "lblMins6";
            this.lblMins6.Size = new System.Drawing.Size(33, 14);
            this.lblMins6.TabIndex = 5;
            this.lblMins6.Text = "(Mins)";
            this.lblMins6.Visible = false;
            // 
            // FrmShiftchkEarly
            // 
            this.FrmShiftchkEarly.Location = new System.Drawing.Point(15, 56);
            this.FrmShiftchkEarly.Name = "FrmShiftchkEarly";
            this.FrmShiftchkEarly.Properties.Appearance.Options.UseTextOptions = true;
            this.FrmShiftchkEarly.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmShiftchkEarly.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmShiftchkEarly.Properties.Caption = "Count Early Count Early Count Early";
            this.FrmShiftchkEarly.Size = new System.Drawing.Size(242, 19);
            this.FrmShiftchkEarly.TabIndex = 26;
            this.FrmShiftchkEarly.CheckedChanged += new System.EventHandler(this.FrmShiftchkEarly_CheckedChanged);
            // 
            // lblCount1
            // 
            this.lblCount1.Location = new System.Drawing.Point(422, 174);
            this.lblCount1.Name = "lblCount1";
            this.lblCount1.Size = new System.Drawing.Size(33, 14);
            this.lblCount1.TabIndex = 6;
            this.lblCount1.Text = "Count";
            this.lblCount1.Visible = false;
            // 
            // FrmShiftchkLate
            // 
            this.FrmShiftchkLate.Location = new System.Drawing.Point(15, 17);
            this.FrmShiftchkLate.Name = "FrmShiftchkLate";
            this.FrmShiftchkLate.Properties.Appearance.Options.UseTextOptions = true;
            this.FrmShiftchkLate.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmShiftchkLate.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmShiftchkLate.Properties.Caption = "Count Late Count Late Count Late";
            this.FrmShiftchkLate.Size = new System.Drawing.Size(242, 19);
            this.FrmShiftchkLate.TabIndex = 24;
            this.FrmShiftchkLate.CheckedChanged += new System.EventHandler(this.FrmShiftchkLate_CheckedChanged);
            // 
            // lblCount2
            // 
            this.lblCount2.Location = new System.Drawing.Point(422, 200);
            this.lblCount2.Name = "lblCount2";
            this.lblCount2.Size = new System.Drawing.Size(33, 14);
            this.lblCount2.TabIndex = 7;
            this.lblCount2.Text = "Count";
            this.lblCount2.Visible = false;
            // 
            // FrmShiftcmbLatePaycode
            // 
            this.FrmShiftcmbLatePaycode.EnterMoveNextControl = true;
            this.FrmShiftcmbLatePaycode.Location = new System.Drawing.Point(493, 199);
            this.FrmShiftcmbLatePaycode.Name = "FrmShiftcmbLatePaycode";
            this.FrmShiftcmbLatePaycode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmShiftcmbLatePaycode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FrmShiftcmbLatePaycode.Size = new System.Drawing.Size(100, 20);
            this.FrmShiftcmbLatePaycode.TabIndex = 23;
            this.FrmShiftcmbLatePaycode.Visible = false;
            // 
            // FrmShiftcmbEarlyPaycode
            // 
            this.FrmShiftcmbEarlyPaycode.EnterMoveNextControl = true;
            this.FrmShiftcmbEarlyPaycode.Location = new System.Drawing.Point(493, 173);
            this.FrmShiftcmbEarlyPaycode.Name = "FrmShiftcmbEarlyPaycode";
            this.FrmShiftcmbEarlyPaycode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmShiftcmbEarlyPaycode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FrmShiftcmbEarlyPaycode.Size = new System.Drawing.Size(100, 20);
            this.FrmShiftcmbEarlyPaycode.TabIndex = 21;
            this.FrmShiftcmbEarlyPaycode.Visible = false;
            // 
            // FrmShiftgrpBreak
            // 
            this.FrmShiftgrpBreak.Controls.Add(this.FrmShiftbtnManageBreak);
            this.FrmShiftgrpBreak.Controls.Add(this.FrmShiftlstBreak);
            this.FrmShiftgrpBreak.Location = new System.Drawing.Point(40, 288);
            this.FrmShiftgrpBreak.Name = "FrmShiftgrpBreak";
            this.FrmShiftgrpBreak.Size = new System.Drawing.Size(656, 166);
            this.FrmShiftgrpBreak.TabIndex = 11;
            this.FrmShiftgrpBreak.TabStop = false;
            this.FrmShiftgrpBreak.Text = "Break";
            // 
            // FrmShiftbtnManageBreak
            // 
            this.FrmShiftbtnManageBreak.Location = new System.Drawing.Point(253, 21);
            this.FrmShiftbtnManageBreak.Name = "FrmShiftbtnManageBreak";
            this.FrmShiftbtnManageBreak.Size = new System.Drawing.Size(133, 23);
            this.FrmShiftbtnManageBreak.TabIndex = 29;
            this.FrmShiftbtnManageBreak.Text = " Manage";
            this.FrmShiftbtnManageBreak.Click += new System.EventHandler(this.FrmShiftbtnManageBreak_Click);
            // 
            // FrmShiftlstBreak
            // 
            this.FrmShiftlstBreak.CheckOnClick = true;
            this.FrmShiftlstBreak.Location = new System.Drawing.Point(13, 21);
            this.FrmShiftlstBreak.Name = "FrmShiftlstBreak";
            this.FrmShiftlstBreak.Size = new System.Drawing.Size(234, 130);
            this.FrmShiftlstBreak.TabIndex = 28;
            // 
            // FrmShiftlblShiftName
            // 
            this.FrmShiftlblShiftName.Location = new System.Drawing.Point(40, 20);
            this.FrmShiftlblShiftName.Name = "FrmShiftlblShiftName";
            this.FrmShiftlblShiftName.Size = new System.Drawing.Size(60, 14);
            this.FrmShiftlblShiftName.TabIndex = 5;
            this.FrmShiftlblShiftName.Text = "Shift Name";
            // 
            // FrmShiftedtShiftName
            // 
            this.FrmShiftedtShiftName.EditValue = "";
            this.FrmShiftedtShiftName.EnterMoveNextControl = true;
            this.FrmShiftedtShiftName.Location = new System.Drawing.Point(183, 14);
            this.FrmShiftedtShiftName.Name = "FrmShiftedtShiftName";
            this.FrmShiftedtShiftName.Properties.MaxLength = 64;
            this.FrmShiftedtShiftName.Size = new System.Drawing.Size(243, 20);
            this.FrmShiftedtShiftName.TabIndex = 8;
            // 
            // FrmShifttabSheetRound
            // 
            this.FrmShifttabSheetRound.Controls.Add(this.FrmShiftgrpRoundRule);
            this.FrmShifttabSheetRound.Controls.Add(this.FrmShiftgrpRounding1);
            this.FrmShifttabSheetRound.Name = "FrmShifttabSheetRound";
            this.FrmShifttabSheetRound.Size = new System.Drawing.Size(750, 473);
            this.FrmShifttabSheetRound.Text = "xtraTabPage2";
            // 
            // FrmShiftgrpRoundRule
            // 
            this.FrmShiftgrpRoundRule.Controls.Add(this.FrmShiftchkRoundRule);
            this.FrmShiftgrpRoundRule.Controls.Add(this.gridControl1);
            this.FrmShiftgrpRoundRule.Location = new System.Drawing.Point(40, 185);
            this.FrmShiftgrpRoundRule.Name = "FrmShiftgrpRoundRule";
            this.FrmShiftgrpRoundRule.Size = new System.Drawing.Size(533, 134);
            this.FrmShiftgrpRoundRule.TabIndex = 16;
            this.FrmShiftgrpRoundRule.TabStop = false;
            // 
            // FrmShiftchkRoundRule
            // 
            this.FrmShiftchkRoundRule.Location = new System.Drawing.Point(10, -2);
            this.FrmShiftchkRoundRule.Name = "FrmShiftchkRoundRule";
            this.FrmShiftchkRoundRule.Properties.AutoWidth = true;
            this.FrmShiftchkRoundRule.Properties.Caption = "Round Rule ";
            this.FrmShiftchkRoundRule.Size = new System.Drawing.Size(89, 19);
            this.FrmShiftchkRoundRule.TabIndex = 26;
            this.FrmShiftchkRoundRule.CheckedChanged += new System.EventHandler(this.FrmShiftchkRoundRule_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(3, 18);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1});
            this.gridControl1.Size = new System.Drawing.Size(527, 113);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRoundTime,
            this.colRoundFrom,
            this.colRoundTo,
            this.colAdd,
            this.colDelete});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Images = this.imageCollection1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridView1_BeforeLeaveRow);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            // 
            // colRoundTime
            // 
            this.colRoundTime.Caption = "Round Time";
            this.colRoundTime.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colRoundTime.FieldName = "roundtime";
            this.colRoundTime.Name = "colRoundTime";
            this.colRoundTime.Visible = true;
            this.colRoundTime.VisibleIndex = 0;
            this.colRoundTime.Width = 100;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // colRoundFrom
            // 
            this.colRoundFrom.Caption = "From";
            this.colRoundFrom.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colRoundFrom.FieldName = "timefrom";
            this.colRoundFrom.Name = "colRoundFrom";
            this.colRoundFrom.Visible = true;
            this.colRoundFrom.VisibleIndex = 1;
            this.colRoundFrom.Width = 100;
            // 
            // colRoundTo
            // 
            this.colRoundTo.Caption = "To";
            this.colRoundTo.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colRoundTo.FieldName = "timeto";
            this.colRoundTo.Name = "colRoundTo";
            this.colRoundTo.Visible = true;
            this.colRoundTo.VisibleIndex = 2;
            this.colRoundTo.Width = 100;
            // 
            // colAdd
            // 
            this.colAdd.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colAdd.ImageIndex = 1;
            this.colAdd.Name = "colAdd";
            this.colAdd.OptionsColumn.AllowEdit = false;
            this.colAdd.Visible = true;
            this.colAdd.VisibleIndex = 3;
            this.colAdd.Width = 30;
            // 
            // colDelete
            // 
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.AllowEdit = false;
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 4;
            this.colDelete.Width = 30;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "delete.png");
            this.imageCollection1.Images.SetKeyName(1, "add.png");
            // 
            // FrmShiftgrpRounding1
            // 
            this.FrmShiftgrpRounding1.Controls.Add(this.lblMins14);
            this.FrmShiftgrpRounding1.Controls.Add(this.lblMins13);
            this.FrmShiftgrpRounding1.Controls.Add(this.FrmShiftedtRoundOutUp);
            this.FrmShiftgrpRounding1.Controls.Add(this.FrmShiftedtRoundInUp);
            this.FrmShiftgrpRounding1.Controls.Add(this.FrmShiftlblRoundUp);
            this.FrmShiftgrpRounding1.Controls.Add(this.lblMins12);
            this.FrmShiftgrpRounding1.Controls.Add(this.lblMins10);
            this.FrmShiftgrpRounding1.Controls.Add(this.lblMins11);
            this.FrmShiftgrpRounding1.Controls.Add(this.lblMins9);
            this.FrmShiftgrpRounding1.Controls.Add(this.FrmShiftedtRoundOutDown);
            this.FrmShiftgrpRounding1.Controls.Add(this.FrmShiftedtRoundInDown);
            this.FrmShiftgrpRounding1.Controls.Add(this.FrmShiftedtRoundOutValue);
            this.FrmShiftgrpRounding1.Controls.Add(this.FrmShiftedtRoundInValue);
            this.FrmShiftgrpRounding1.Controls.Add(this.FrmShiftlblRoundOut);
            this.FrmShiftgrpRounding1.Controls.Add(this.FrmShiftlblRoundIn);
            this.FrmShiftgrpRounding1.Controls.Add(this.FrmShiftlblRoundDown);
            this.FrmShiftgrpRounding1.Controls.Add(this.FrmShiftlblRoundValue);
            this.FrmShiftgrpRounding1.Controls.Add(this.FrmShiftchkRound);
            this.FrmShiftgrpRounding1.Location = new System.Drawing.Point(40, 20);
            this.FrmShiftgrpRounding1.Name = "FrmShiftgrpRounding1";
            this.FrmShiftgrpRounding1.Size = new System.Drawing.Size(533, 150);
            this.FrmShiftgrpRounding1.TabIndex = 15;
            this.FrmShiftgrpRounding1.TabStop = false;
            // 
            // lblMins14
            // 
            this.lblMins14.Location = new System.Drawing.Point(394, 119);
            this.lblMins14.Name = "lblMins14";
            this.lblMins14.Size = new System.Drawing.Size(33, 14);
            this.lblMins14.TabIndex = 25;
            this.lblMins14.Text = "(Mins)";
            // 
            // lblMins13
            // 
            this.lblMins13.Location = new System.Drawing.Point(258, 119);
            this.lblMins13.Name = "lblMins13";
            this.lblMins13.Size = new System.Drawing.Size(33, 14);
            this.lblMins13.TabIndex = 24;
            this.lblMins13.Text = "(Mins)";
            // 
            // FrmShiftedtRoundOutUp
            // 
            this.FrmShiftedtRoundOutUp.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.FrmShiftedtRoundOutUp.Enabled = false;
            this.FrmShiftedtRoundOutUp.Location = new System.Drawing.Point(334, 116);
            this.FrmShiftedtRoundOutUp.Name = "FrmShiftedtRoundOutUp";
            this.FrmShiftedtRoundOutUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtRoundOutUp.Properties.IsFloatValue = false;
            this.FrmShiftedtRoundOutUp.Properties.Mask.EditMask = "N00";
            this.FrmShiftedtRoundOutUp.Size = new System.Drawing.Size(49, 20);
            this.FrmShiftedtRoundOutUp.TabIndex = 23;
            // 
            // FrmShiftedtRoundInUp
            // 
            this.FrmShiftedtRoundInUp.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.FrmShiftedtRoundInUp.Enabled = false;
            this.FrmShiftedtRoundInUp.Location = new System.Drawing.Point(199, 116);
            this.FrmShiftedtRoundInUp.Name = "FrmShiftedtRoundInUp";
            this.FrmShiftedtRoundInUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtRoundInUp.Properties.IsFloatValue = false;
            this.FrmShiftedtRoundInUp.Properties.Mask.EditMask = "N00";
            this.FrmShiftedtRoundInUp.Size = new System.Drawing.Size(49, 20);
            this.FrmShiftedtRoundInUp.TabIndex = 22;
            // 
            // FrmShiftlblRoundUp
            // 
            this.FrmShiftlblRoundUp.Location = new System.Drawing.Point(12, 119);
            this.FrmShiftlblRoundUp.Name = "FrmShiftlblRoundUp";
            this.FrmShiftlblRoundUp.Size = new System.Drawing.Size(54, 14);
            this.FrmShiftlblRoundUp.TabIndex = 21;
            this.FrmShiftlblRoundUp.Text = "Round Up";
            // 
            // lblMins12
            // 
            this.lblMins12.Location = new System.Drawing.Point(394, 87);
            this.lblMins12.Name = "lblMins12";
            this.lblMins12.Size = new System.Drawing.Size(33, 14);
            this.lblMins12.TabIndex = 20;
            this.lblMins12.Text = "(Mins)";
            // 
            // lblMins10
            // 
            this.lblMins10.Location = new System.Drawing.Point(394, 51);
            this.lblMins10.Name = "lblMins10";
            this.lblMins10.Size = new System.Drawing.Size(33, 14);
            this.lblMins10.TabIndex = 19;
            this.lblMins10.Text = "(Mins)";
            // 
            // lblMins11
            // 
            this.lblMins11.Location = new System.Drawing.Point(258, 87);
            this.lblMins11.Name = "lblMins11";
            this.lblMins11.Size = new System.Drawing.Size(33, 14);
            this.lblMins11.TabIndex = 18;
            this.lblMins11.Text = "(Mins)";
            // 
            // lblMins9
            // 
            this.lblMins9.Location = new System.Drawing.Point(258, 51);
            this.lblMins9.Name = "lblMins9";
            this.lblMins9.Size = new System.Drawing.Size(33, 14);
            this.lblMins9.TabIndex = 17;
            this.lblMins9.Text = "(Mins)";
            // 
            // FrmShiftedtRoundOutDown
            // 
            this.FrmShiftedtRoundOutDown.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.FrmShiftedtRoundOutDown.Enabled = false;
            this.FrmShiftedtRoundOutDown.Location = new System.Drawing.Point(334, 84);
            this.FrmShiftedtRoundOutDown.Name = "FrmShiftedtRoundOutDown";
            this.FrmShiftedtRoundOutDown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtRoundOutDown.Properties.DisplayFormat.FormatString = "#,###";
            this.FrmShiftedtRoundOutDown.Properties.EditFormat.FormatString = "\"#,###\"";
            this.FrmShiftedtRoundOutDown.Properties.IsFloatValue = false;
            this.FrmShiftedtRoundOutDown.Properties.Mask.EditMask = "#,###";
            this.FrmShiftedtRoundOutDown.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.FrmShiftedtRoundOutDown.Size = new System.Drawing.Size(49, 20);
            this.FrmShiftedtRoundOutDown.TabIndex = 8;
            this.FrmShiftedtRoundOutDown.EditValueChanged += new System.EventHandler(this.FrmShiftedtRoundOutDown_EditValueChanged);
            // 
            // FrmShiftedtRoundInDown
            // 
            this.FrmShiftedtRoundInDown.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.FrmShiftedtRoundInDown.Enabled = false;
            this.FrmShiftedtRoundInDown.Location = new System.Drawing.Point(199, 84);
            this.FrmShiftedtRoundInDown.Name = "FrmShiftedtRoundInDown";
            this.FrmShiftedtRoundInDown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtRoundInDown.Properties.DisplayFormat.FormatString = "#,###";
            this.FrmShiftedtRoundInDown.Properties.EditFormat.FormatString = "\"#,###\"";
            this.FrmShiftedtRoundInDown.Properties.IsFloatValue = false;
            this.FrmShiftedtRoundInDown.Properties.Mask.EditMask = "#,###";
            this.FrmShiftedtRoundInDown.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.FrmShiftedtRoundInDown.Size = new System.Drawing.Size(49, 20);
            this.FrmShiftedtRoundInDown.TabIndex = 7;
            this.FrmShiftedtRoundInDown.EditValueChanged += new System.EventHandler(this.FrmShiftedtRoundInDown_EditValueChanged);
            // 
            // FrmShiftedtRoundOutValue
            // 
            this.FrmShiftedtRoundOutValue.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.FrmShiftedtRoundOutValue.Enabled = false;
            this.FrmShiftedtRoundOutValue.Location = new System.Drawing.Point(333, 45);
            this.FrmShiftedtRoundOutValue.Name = "FrmShiftedtRoundOutValue";
            this.FrmShiftedtRoundOutValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtRoundOutValue.Properties.DisplayFormat.FormatString = "#,###";
            this.FrmShiftedtRoundOutValue.Properties.EditFormat.FormatString = "\"#,###\"";
            this.FrmShiftedtRoundOutValue.Properties.IsFloatValue = false;
            this.FrmShiftedtRoundOutValue.Properties.Mask.EditMask = "#,###";
            this.FrmShiftedtRoundOutValue.Properties.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.FrmShiftedtRoundOutValue.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FrmShiftedtRoundOutValue.Size = new System.Drawing.Size(50, 20);
            this.FrmShiftedtRoundOutValue.TabIndex = 6;
            this.FrmShiftedtRoundOutValue.EditValueChanged += new System.EventHandler(this.FrmShiftedtRoundOutValue_EditValueChanged);
            // 
            // FrmShiftedtRoundInValue
            // 
            this.FrmShiftedtRoundInValue.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.FrmShiftedtRoundInValue.Enabled = false;
            this.FrmShiftedtRoundInValue.Location = new System.Drawing.Point(198, 48);
            this.FrmShiftedtRoundInValue.Name = "FrmShiftedtRoundInValue";
            this.FrmShiftedtRoundInValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FrmShiftedtRoundInValue.Properties.DisplayFormat.FormatString = "#,###";
            this.FrmShiftedtRoundInValue.Properties.EditFormat.FormatString = "\"#,###\"";
            this.FrmShiftedtRoundInValue.Properties.IsFloatValue = false;
            this.FrmShiftedtRoundInValue.Properties.Mask.EditMask = "#,###";
            this.FrmShiftedtRoundInValue.Properties.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.FrmShiftedtRoundInValue.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FrmShiftedtRoundInValue.Size = new System.Drawing.Size(50, 20);
            this.FrmShiftedtRoundInValue.TabIndex = 5;
            this.FrmShiftedtRoundInValue.EditValueChanged += new System.EventHandler(this.FrmShiftedtRoundInValue_EditValueChanged);
            // 
            // FrmShiftlblRoundOut
            // 
            this.FrmShiftlblRoundOut.Location = new System.Drawing.Point(334, 21);
            this.FrmShiftlblRoundOut.Name = "FrmShiftlblRoundOut";
            this.FrmShiftlblRoundOut.Size = new System.Drawing.Size(21, 14);
            this.FrmShiftlblRoundOut.TabIndex = 4;
            this.FrmShiftlblRoundOut.Text = "Out";
            // 
            // FrmShiftlblRoundIn
            // 
            this.FrmShiftlblRoundIn.Location = new System.Drawing.Point(199, 21);
            this.FrmShiftlblRoundIn.Name = "FrmShiftlblRoundIn";
            this.FrmShiftlblRoundIn.Size = new System.Drawing.Size(11, 14);
            this.FrmShiftlblRoundIn.TabIndex = 3;
            this.FrmShiftlblRoundIn.Text = "In";
            // 
            // FrmShiftlblRoundDown
            // 
            this.FrmShiftlblRoundDown.Location = new System.Drawing.Point(12, 87);
            this.FrmShiftlblRoundDown.Name = "FrmShiftlblRoundDown";
            this.FrmShiftlblRoundDown.Size = new System.Drawing.Size(71, 14);
            this.FrmShiftlblRoundDown.TabIndex = 2;
            this.FrmShiftlblRoundDown.Text = "Round Down";
            // 
            // FrmShiftlblRoundValue
            // 
            this.FrmShiftlblRoundValue.Location = new System.Drawing.Point(12, 48);
            this.FrmShiftlblRoundValue.Name = "FrmShiftlblRoundValue";
            this.FrmShiftlblRoundValue.Size = new System.Drawing.Size(69, 14);
            this.FrmShiftlblRoundValue.TabIndex = 1;
            this.FrmShiftlblRoundValue.Text = "Round Value";
            // 
            // FrmShiftchkRound
            // 
            this.FrmShiftchkRound.Location = new System.Drawing.Point(10, -2);
            this.FrmShiftchkRound.Name = "FrmShiftchkRound";
            this.FrmShiftchkRound.Properties.AutoWidth = true;
            this.FrmShiftchkRound.Properties.Caption = "Round";
            this.FrmShiftchkRound.Size = new System.Drawing.Size(58, 19);
            this.FrmShiftchkRound.TabIndex = 0;
            this.FrmShiftchkRound.CheckedChanged += new System.EventHandler(this.FrmShiftchkRound_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ShiftModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ShiftModel";
            this.Size = new System.Drawing.Size(750, 494);
            this.Load += new System.EventHandler(this.ShiftModel_Load);
            this.ParentChanged += new System.EventHandler(this.ShiftModel_ParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.FrmShifttabSheetBase.ResumeLayout(false);
            this.FrmShifttabSheetBase.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.FrmShiftgrpBase.ResumeLayout(false);
            this.FrmShiftgrpBase.PerformLayout();
            this.FrmShiftgrpExtend.ResumeLayout(false);
            this.FrmShiftgrpExtend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtAfterChkOut2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtShiftStart2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtBeforeChkIn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtShiftEnd2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtAfterChkOut1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtShiftStart1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtBeforeChkIn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtShiftEnd1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftchkFlexible.Properties)).EndInit();
            this.FrmShiftgrpAdditional.ResumeLayout(false);
            this.FrmShiftgrpAdditional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtEarlyCome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtLateOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtEarlyOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtLateCome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftchkEarly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftchkLate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftcmbLatePaycode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftcmbEarlyPaycode.Properties)).EndInit();
            this.FrmShiftgrpBreak.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftlstBreak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtShiftName.Properties)).EndInit();
            this.FrmShifttabSheetRound.ResumeLayout(false);
            this.FrmShiftgrpRoundRule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftchkRoundRule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.FrmShiftgrpRounding1.ResumeLayout(false);
            this.FrmShiftgrpRounding1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtRoundOutUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtRoundInUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtRoundOutDown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtRoundInDown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtRoundOutValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftedtRoundInValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmShiftchkRound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage FrmShifttabSheetBase;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblShiftName;
        private DevExpress.XtraEditors.TextEdit FrmShiftedtShiftName;
        private DevExpress.XtraEditors.LabelControl lblMins8;
        private DevExpress.XtraEditors.LabelControl lblMins7;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblEarlyOut;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblLateIn;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtEarlyOut;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtLateCome;
        private DevExpress.XtraEditors.CheckEdit FrmShiftchkEarly;
        private DevExpress.XtraEditors.CheckEdit FrmShiftchkLate;
        private DevExpress.XtraEditors.ComboBoxEdit FrmShiftcmbLatePaycode;
        private DevExpress.XtraEditors.ComboBoxEdit FrmShiftcmbEarlyPaycode;
        private DevExpress.XtraEditors.LabelControl lblCount2;
        private DevExpress.XtraEditors.LabelControl lblCount1;
        private DevExpress.XtraEditors.LabelControl lblMins6;
        private DevExpress.XtraEditors.LabelControl lblMins5;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtLateOut;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtEarlyCome;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblLateOut;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblEarlyIn;
        private DevExpress.XtraEditors.TimeEdit FrmShiftedtShiftEnd1;
        private DevExpress.XtraEditors.TimeEdit FrmShiftedtShiftStart1;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblEnd1;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblStart1;
        private DevExpress.XtraTab.XtraTabPage FrmShifttabSheetRound;
        private DevExpress.XtraEditors.LabelControl lblMins2;
        private DevExpress.XtraEditors.LabelControl lblMins1;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtAfterChkOut1;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtBeforeChkIn1;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblAfterChkOut1;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblBeforeChkIn1;
        private DevExpress.XtraEditors.LabelControl lblMins4;
        private DevExpress.XtraEditors.LabelControl lblMins3;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtAfterChkOut2;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtBeforeChkIn2;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblAfterChkOut2;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblBeforeChkIn2;
        private DevExpress.XtraEditors.TimeEdit FrmShiftedtShiftEnd2;
        private DevExpress.XtraEditors.TimeEdit FrmShiftedtShiftStart2;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblEnd2;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblStart2;
        private System.Windows.Forms.GroupBox FrmShiftgrpExtend;
        private System.Windows.Forms.GroupBox FrmShiftgrpBase;
        private System.Windows.Forms.GroupBox FrmShiftgrpBreak;
        private System.Windows.Forms.GroupBox FrmShiftgrpAdditional;
        private DevExpress.XtraEditors.CheckedListBoxControl FrmShiftlstBreak;
        private DevExpress.XtraEditors.SimpleButton FrmShiftbtnManageBreak;
        private DevExpress.XtraEditors.CheckEdit FrmShiftchkFlexible;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox FrmShiftgrpRounding1;
        private DevExpress.XtraEditors.LabelControl lblMins14;
        private DevExpress.XtraEditors.LabelControl lblMins13;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtRoundOutUp;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtRoundInUp;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblRoundUp;
        private DevExpress.XtraEditors.LabelControl lblMins12;
        private DevExpress.XtraEditors.LabelControl lblMins10;
        private DevExpress.XtraEditors.LabelControl lblMins11;
        private DevExpress.XtraEditors.LabelControl lblMins9;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtRoundOutDown;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtRoundInDown;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtRoundOutValue;
        private DevExpress.XtraEditors.SpinEdit FrmShiftedtRoundInValue;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblRoundOut;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblRoundIn;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblRoundDown;
        private DevExpress.XtraEditors.LabelControl FrmShiftlblRoundValue;
        private DevExpress.XtraEditors.CheckEdit FrmShiftchkRound;
        private System.Windows.Forms.GroupBox FrmShiftgrpRoundRule;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colRoundTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRoundFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colRoundTo;
        private DevExpress.XtraGrid.Columns.GridColumn colAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label FrmShiftColor;
        private System.Windows.Forms.Label FrmPeriodlblWeekendColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private DevExpress.XtraEditors.CheckEdit FrmShiftchkRoundRule;
    }
}
