namespace BelviFen.UI.Modules.Config
{
    partial class SysOptionSetModel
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
            this.FrmSysOptiongrpCalType = new System.Windows.Forms.GroupBox();
            this.SystemOptionCalendar = new DevExpress.XtraEditors.RadioGroup();
            this.FrmSysOptionbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmbTimeFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmCmplblCmpTimeFormate = new DevExpress.XtraEditors.LabelControl();
            this.cmbDateFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmCmplblCmpDateFormate = new DevExpress.XtraEditors.LabelControl();
            this.FrmSysOptiongrpDTFormat = new System.Windows.Forms.GroupBox();
            this.FrmSysOptiongrpTransSet = new System.Windows.Forms.GroupBox();
            this.edtMininumTime = new DevExpress.XtraEditors.SpinEdit();
            this.chkDeletePunches = new DevExpress.XtraEditors.CheckEdit();
            this.FrmSysOptionlblMininumTime = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.FrmSysOptiongrpLanguage = new System.Windows.Forms.GroupBox();
            this.rgLanguage = new DevExpress.XtraEditors.RadioGroup();
            this.FrmPeriodGrpOT = new System.Windows.Forms.GroupBox();
            this.FrmPeriodlblHour5 = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblControlSunday = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDayOT3 = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroupSatOTLevel = new DevExpress.XtraEditors.RadioGroup();
            this.FrmPeriodlblControlSaturday = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblCmpOTLevel3 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupSunOTLevel = new DevExpress.XtraEditors.RadioGroup();
            this.FrmPeriodlblCmpOTLevel2 = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblCmpOTLevel1 = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblPeriodTypeLabelConDaysReg = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblHour3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDaysReg = new DevExpress.XtraEditors.SpinEdit();
            this.FrmPeriodlblHour1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDayOT2 = new DevExpress.XtraEditors.SpinEdit();
            this.groupBoxAdmin = new System.Windows.Forms.GroupBox();
            this.edtPassword = new DevExpress.XtraEditors.TextEdit();
            this.edtUserName = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.FrmSysOptiongrpCalType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SystemOptionCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateFormat.Properties)).BeginInit();
            this.FrmSysOptiongrpDTFormat.SuspendLayout();
            this.FrmSysOptiongrpTransSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMininumTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeletePunches.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.FrmSysOptiongrpLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgLanguage.Properties)).BeginInit();
            this.FrmPeriodGrpOT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDayOT3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSatOTLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSunOTLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDaysReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDayOT2.Properties)).BeginInit();
            this.groupBoxAdmin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // FrmSysOptiongrpCalType
            // 
            this.FrmSysOptiongrpCalType.Controls.Add(this.SystemOptionCalendar);
            this.FrmSysOptiongrpCalType.Location = new System.Drawing.Point(40, 560);
            this.FrmSysOptiongrpCalType.Name = "FrmSysOptiongrpCalType";
            this.FrmSysOptiongrpCalType.Size = new System.Drawing.Size(618, 10);
            this.FrmSysOptiongrpCalType.TabIndex = 8;
            this.FrmSysOptiongrpCalType.TabStop = false;
            this.FrmSysOptiongrpCalType.Text = "Calendar Type";
            this.FrmSysOptiongrpCalType.Visible = false;
            // 
            // SystemOptionCalendar
            // 
            this.SystemOptionCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SystemOptionCalendar.Location = new System.Drawing.Point(3, 18);
            this.SystemOptionCalendar.Name = "SystemOptionCalendar";
            this.SystemOptionCalendar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.SystemOptionCalendar.Properties.Columns = 3;
            this.SystemOptionCalendar.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Normal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Iran"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Arabia")});
            this.SystemOptionCalendar.Size = new System.Drawing.Size(612, 0);
            this.SystemOptionCalendar.TabIndex = 0;
            // 
            // FrmSysOptionbtnSave
            // 
            this.FrmSysOptionbtnSave.Location = new System.Drawing.Point(643, 467);
            this.FrmSysOptionbtnSave.Name = "FrmSysOptionbtnSave";
            this.FrmSysOptionbtnSave.Size = new System.Drawing.Size(125, 23);
            this.FrmSysOptionbtnSave.TabIndex = 43;
            this.FrmSysOptionbtnSave.Text = "Save";
            this.FrmSysOptionbtnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbTimeFormat
            // 
            this.cmbTimeFormat.EditValue = "HH:mm";
            this.cmbTimeFormat.EnterMoveNextControl = true;
            this.cmbTimeFormat.Location = new System.Drawing.Point(234, 47);
            this.cmbTimeFormat.Name = "cmbTimeFormat";
            this.cmbTimeFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimeFormat.Properties.Items.AddRange(new object[] {
            "HH:mm",
            "hh:mm tt"});
            this.cmbTimeFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTimeFormat.Size = new System.Drawing.Size(114, 20);
            this.cmbTimeFormat.TabIndex = 7;
            // 
            // FrmCmplblCmpTimeFormate
            // 
            this.FrmCmplblCmpTimeFormate.Location = new System.Drawing.Point(234, 27);
            this.FrmCmplblCmpTimeFormate.Name = "FrmCmplblCmpTimeFormate";
            this.FrmCmplblCmpTimeFormate.Size = new System.Drawing.Size(69, 14);
            this.FrmCmplblCmpTimeFormate.TabIndex = 6;
            this.FrmCmplblCmpTimeFormate.Text = "Time Format";
            // 
            // cmbDateFormat
            // 
            this.cmbDateFormat.EditValue = "MM/dd/yyyy";
            this.cmbDateFormat.EnterMoveNextControl = true;
            this.cmbDateFormat.Location = new System.Drawing.Point(24, 47);
            this.cmbDateFormat.Name = "cmbDateFormat";
            this.cmbDateFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDateFormat.Properties.Items.AddRange(new object[] {
            "MM/dd/yyyy",
            "MM-dd-yyyy",
            "MM.dd.yyyy",
            "dd/MM/yyyy",
            "dd-MM-yyyy",
            "dd.MM.yyyy",
            "yyyy/MM/dd",
            "yyyy-MM-dd",
            "yyyy.MM.dd"});
            this.cmbDateFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDateFormat.Size = new System.Drawing.Size(114, 20);
            this.cmbDateFormat.TabIndex = 5;
            // 
            // FrmCmplblCmpDateFormate
            // 
            this.FrmCmplblCmpDateFormate.Location = new System.Drawing.Point(24, 27);
            this.FrmCmplblCmpDateFormate.Name = "FrmCmplblCmpDateFormate";
            this.FrmCmplblCmpDateFormate.Size = new System.Drawing.Size(68, 14);
            this.FrmCmplblCmpDateFormate.TabIndex = 4;
            this.FrmCmplblCmpDateFormate.Text = "Date Format";
            // 
            // FrmSysOptiongrpDTFormat
            // 
            this.FrmSysOptiongrpDTFormat.Controls.Add(this.cmbTimeFormat);
            this.FrmSysOptiongrpDTFormat.Controls.Add(this.FrmCmplblCmpDateFormate);
            this.FrmSysOptiongrpDTFormat.Controls.Add(this.FrmCmplblCmpTimeFormate);
            this.FrmSysOptiongrpDTFormat.Controls.Add(this.cmbDateFormat);
            this.FrmSysOptiongrpDTFormat.Location = new System.Drawing.Point(40, 285);
            this.FrmSysOptiongrpDTFormat.Name = "FrmSysOptiongrpDTFormat";
            this.FrmSysOptiongrpDTFormat.Size = new System.Drawing.Size(387, 75);
            this.FrmSysOptiongrpDTFormat.TabIndex = 3;
            this.FrmSysOptiongrpDTFormat.TabStop = false;
            this.FrmSysOptiongrpDTFormat.Text = "Date and Time Format";
            // 
            // FrmSysOptiongrpTransSet
            // 
            this.FrmSysOptiongrpTransSet.Controls.Add(this.edtMininumTime);
            this.FrmSysOptiongrpTransSet.Controls.Add(this.chkDeletePunches);
            this.FrmSysOptiongrpTransSet.Controls.Add(this.FrmSysOptionlblMininumTime);
            this.FrmSysOptiongrpTransSet.Location = new System.Drawing.Point(40, 197);
            this.FrmSysOptiongrpTransSet.Name = "FrmSysOptiongrpTransSet";
            this.FrmSysOptiongrpTransSet.Size = new System.Drawing.Size(743, 77);
            this.FrmSysOptiongrpTransSet.TabIndex = 0;
            this.FrmSysOptiongrpTransSet.TabStop = false;
            this.FrmSysOptiongrpTransSet.Text = "Transaction Set";
            // 
            // edtMininumTime
            // 
            this.edtMininumTime.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.edtMininumTime.Location = new System.Drawing.Point(36, 44);
            this.edtMininumTime.Name = "edtMininumTime";
            this.edtMininumTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtMininumTime.Properties.IsFloatValue = false;
            this.edtMininumTime.Properties.Mask.EditMask = "N00";
            this.edtMininumTime.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.edtMininumTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtMininumTime.Size = new System.Drawing.Size(64, 20);
            this.edtMininumTime.TabIndex = 1;
            this.edtMininumTime.Leave += new System.EventHandler(this.edtMininumTime_Leave);
            // 
            // chkDeletePunches
            // 
            this.chkDeletePunches.Location = new System.Drawing.Point(34, 70);
            this.chkDeletePunches.Name = "chkDeletePunches";
            this.chkDeletePunches.Properties.AutoWidth = true;
            this.chkDeletePunches.Properties.Caption = "Delete the Punches from the devices after downloading";
            this.chkDeletePunches.Size = new System.Drawing.Size(331, 19);
            this.chkDeletePunches.TabIndex = 2;
            this.chkDeletePunches.Visible = false;
            // 
            // FrmSysOptionlblMininumTime
            // 
            this.FrmSysOptionlblMininumTime.Location = new System.Drawing.Point(36, 21);
            this.FrmSysOptionlblMininumTime.Name = "FrmSysOptionlblMininumTime";
            this.FrmSysOptionlblMininumTime.Size = new System.Drawing.Size(253, 14);
            this.FrmSysOptionlblMininumTime.TabIndex = 0;
            this.FrmSysOptionlblMininumTime.Text = "Mininum Time Between Two Punchs(Minutes)";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 25);
            this.panel1.TabIndex = 44;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.ErrorImage = global::BelviFen.UI.Properties.Resources.help;
            this.pictureBox1.Image = global::BelviFen.UI.Properties.Resources.help;
            this.pictureBox1.Location = new System.Drawing.Point(777, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 25);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // FrmSysOptiongrpLanguage
            // 
            this.FrmSysOptiongrpLanguage.Controls.Add(this.rgLanguage);
            this.FrmSysOptiongrpLanguage.Location = new System.Drawing.Point(433, 301);
            this.FrmSysOptiongrpLanguage.Name = "FrmSysOptiongrpLanguage";
            this.FrmSysOptiongrpLanguage.Size = new System.Drawing.Size(350, 75);
            this.FrmSysOptiongrpLanguage.TabIndex = 45;
            this.FrmSysOptiongrpLanguage.TabStop = false;
            this.FrmSysOptiongrpLanguage.Text = "Language";
            this.FrmSysOptiongrpLanguage.Visible = false;
            // 
            // rgLanguage
            // 
            this.rgLanguage.Location = new System.Drawing.Point(3, 21);
            this.rgLanguage.Name = "rgLanguage";
            this.rgLanguage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgLanguage.Properties.Columns = 2;
            this.rgLanguage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "English"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Spanish")});
            this.rgLanguage.Size = new System.Drawing.Size(318, 38);
            this.rgLanguage.TabIndex = 0;
            // 
            // FrmPeriodGrpOT
            // 
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblHour5);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblControlSunday);
            this.FrmPeriodGrpOT.Controls.Add(this.spinEditDayOT3);
            this.FrmPeriodGrpOT.Controls.Add(this.radioGroupSatOTLevel);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblControlSaturday);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblCmpOTLevel3);
            this.FrmPeriodGrpOT.Controls.Add(this.radioGroupSunOTLevel);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblCmpOTLevel2);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblCmpOTLevel1);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblPeriodTypeLabelConDaysReg);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblHour3);
            this.FrmPeriodGrpOT.Controls.Add(this.spinEditDaysReg);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblHour1);
            this.FrmPeriodGrpOT.Controls.Add(this.spinEditDayOT2);
            this.FrmPeriodGrpOT.Location = new System.Drawing.Point(40, 31);
            this.FrmPeriodGrpOT.Name = "FrmPeriodGrpOT";
            this.FrmPeriodGrpOT.Size = new System.Drawing.Size(743, 160);
            this.FrmPeriodGrpOT.TabIndex = 148;
            this.FrmPeriodGrpOT.TabStop = false;
            this.FrmPeriodGrpOT.Text = "OT Setting";
            // 
            // FrmPeriodlblHour5
            // 
            this.FrmPeriodlblHour5.Location = new System.Drawing.Point(554, 59);
            this.FrmPeriodlblHour5.Name = "FrmPeriodlblHour5";
            this.FrmPeriodlblHour5.Size = new System.Drawing.Size(18, 14);
            this.FrmPeriodlblHour5.TabIndex = 29;
            this.FrmPeriodlblHour5.Text = "(H)";
            // 
            // FrmPeriodlblControlSunday
            // 
            this.FrmPeriodlblControlSunday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmPeriodlblControlSunday.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmPeriodlblControlSunday.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmPeriodlblControlSunday.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.FrmPeriodlblControlSunday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.FrmPeriodlblControlSunday.Location = new System.Drawing.Point(11, 125);
            this.FrmPeriodlblControlSunday.Name = "FrmPeriodlblControlSunday";
            this.FrmPeriodlblControlSunday.Size = new System.Drawing.Size(229, 30);
            this.FrmPeriodlblControlSunday.TabIndex = 150;
            this.FrmPeriodlblControlSunday.Text = "Sunday Time Counts towards:";
            // 
            // spinEditDayOT3
            // 
            this.spinEditDayOT3.EditValue = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.spinEditDayOT3.EnterMoveNextControl = true;
            this.spinEditDayOT3.Location = new System.Drawing.Point(492, 56);
            this.spinEditDayOT3.Name = "spinEditDayOT3";
            this.spinEditDayOT3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDayOT3.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.spinEditDayOT3.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditDayOT3.Size = new System.Drawing.Size(56, 20);
            this.spinEditDayOT3.TabIndex = 10;
            this.spinEditDayOT3.EditValueChanged += new System.EventHandler(this.spinEditDayOT3_EditValueChanged);
            // 
            // radioGroupSatOTLevel
            // 
            this.radioGroupSatOTLevel.EnterMoveNextControl = true;
            this.radioGroupSatOTLevel.Location = new System.Drawing.Point(256, 87);
            this.radioGroupSatOTLevel.Name = "radioGroupSatOTLevel";
            this.radioGroupSatOTLevel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupSatOTLevel.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupSatOTLevel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupSatOTLevel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Work"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overtime1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overtime2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overtime3")});
            this.radioGroupSatOTLevel.Size = new System.Drawing.Size(472, 22);
            this.radioGroupSatOTLevel.TabIndex = 146;
            // 
            // FrmPeriodlblControlSaturday
            // 
            this.FrmPeriodlblControlSaturday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmPeriodlblControlSaturday.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmPeriodlblControlSaturday.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmPeriodlblControlSaturday.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.FrmPeriodlblControlSaturday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.FrmPeriodlblControlSaturday.Location = new System.Drawing.Point(11, 87);
            this.FrmPeriodlblControlSaturday.Name = "FrmPeriodlblControlSaturday";
            this.FrmPeriodlblControlSaturday.Size = new System.Drawing.Size(229, 30);
            this.FrmPeriodlblControlSaturday.TabIndex = 149;
            this.FrmPeriodlblControlSaturday.Text = "Saturday Time Counts towards:";
            // 
            // FrmPeriodlblCmpOTLevel3
            // 
            this.FrmPeriodlblCmpOTLevel3.Location = new System.Drawing.Point(501, 28);
            this.FrmPeriodlblCmpOTLevel3.Name = "FrmPeriodlblCmpOTLevel3";
            this.FrmPeriodlblCmpOTLevel3.Size = new System.Drawing.Size(56, 14);
            this.FrmPeriodlblCmpOTLevel3.TabIndex = 26;
            this.FrmPeriodlblCmpOTLevel3.Text = "OT Level3";
            // 
            // radioGroupSunOTLevel
            // 
            this.radioGroupSunOTLevel.EnterMoveNextControl = true;
            this.radioGroupSunOTLevel.Location = new System.Drawing.Point(256, 125);
            this.radioGroupSunOTLevel.Name = "radioGroupSunOTLevel";
            this.radioGroupSunOTLevel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupSunOTLevel.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupSunOTLevel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupSunOTLevel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Work"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overtime1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overtime2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overtime3")});
            this.radioGroupSunOTLevel.Size = new System.Drawing.Size(472, 22);
            this.radioGroupSunOTLevel.TabIndex = 147;
            // 
            // FrmPeriodlblCmpOTLevel2
            // 
            this.FrmPeriodlblCmpOTLevel2.Location = new System.Drawing.Point(307, 28);
            this.FrmPeriodlblCmpOTLevel2.Name = "FrmPeriodlblCmpOTLevel2";
            this.FrmPeriodlblCmpOTLevel2.Size = new System.Drawing.Size(56, 14);
            this.FrmPeriodlblCmpOTLevel2.TabIndex = 3;
            this.FrmPeriodlblCmpOTLevel2.Text = "OT Level2";
            // 
            // FrmPeriodlblCmpOTLevel1
            // 
            this.FrmPeriodlblCmpOTLevel1.Location = new System.Drawing.Point(106, 28);
            this.FrmPeriodlblCmpOTLevel1.Name = "FrmPeriodlblCmpOTLevel1";
            this.FrmPeriodlblCmpOTLevel1.Size = new System.Drawing.Size(56, 14);
            this.FrmPeriodlblCmpOTLevel1.TabIndex = 2;
            this.FrmPeriodlblCmpOTLevel1.Text = "OT Level1";
            // 
            // FrmPeriodlblPeriodTypeLabelConDaysReg
            // 
            this.FrmPeriodlblPeriodTypeLabelConDaysReg.Location = new System.Drawing.Point(16, 59);
            this.FrmPeriodlblPeriodTypeLabelConDaysReg.Name = "FrmPeriodlblPeriodTypeLabelConDaysReg";
            this.FrmPeriodlblPeriodTypeLabelConDaysReg.Size = new System.Drawing.Size(24, 14);
            this.FrmPeriodlblPeriodTypeLabelConDaysReg.TabIndex = 4;
            this.FrmPeriodlblPeriodTypeLabelConDaysReg.Text = "Daily";
            // 
            // FrmPeriodlblHour3
            // 
            this.FrmPeriodlblHour3.Location = new System.Drawing.Point(369, 59);
            this.FrmPeriodlblHour3.Name = "FrmPeriodlblHour3";
            this.FrmPeriodlblHour3.Size = new System.Drawing.Size(18, 14);
            this.FrmPeriodlblHour3.TabIndex = 13;
            this.FrmPeriodlblHour3.Text = "(H)";
            // 
            // spinEditDaysReg
            // 
            this.spinEditDaysReg.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spinEditDaysReg.EnterMoveNextControl = true;
            this.spinEditDaysReg.Location = new System.Drawing.Point(103, 56);
            this.spinEditDaysReg.Name = "spinEditDaysReg";
            this.spinEditDaysReg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDaysReg.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.spinEditDaysReg.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditDaysReg.Size = new System.Drawing.Size(59, 20);
            this.spinEditDaysReg.TabIndex = 8;
            this.spinEditDaysReg.EditValueChanged += new System.EventHandler(this.spinEditDaysReg_EditValueChanged);
            // 
            // FrmPeriodlblHour1
            // 
            this.FrmPeriodlblHour1.Location = new System.Drawing.Point(168, 59);
            this.FrmPeriodlblHour1.Name = "FrmPeriodlblHour1";
            this.FrmPeriodlblHour1.Size = new System.Drawing.Size(18, 14);
            this.FrmPeriodlblHour1.TabIndex = 12;
            this.FrmPeriodlblHour1.Text = "(H)";
            // 
            // spinEditDayOT2
            // 
            this.spinEditDayOT2.EditValue = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.spinEditDayOT2.EnterMoveNextControl = true;
            this.spinEditDayOT2.Location = new System.Drawing.Point(307, 56);
            this.spinEditDayOT2.Name = "spinEditDayOT2";
            this.spinEditDayOT2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDayOT2.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.spinEditDayOT2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditDayOT2.Size = new System.Drawing.Size(56, 20);
            this.spinEditDayOT2.TabIndex = 9;
            this.spinEditDayOT2.EditValueChanged += new System.EventHandler(this.spinEditDayOT2_EditValueChanged);
            // 
            // groupBoxAdmin
            // 
            this.groupBoxAdmin.Controls.Add(this.edtPassword);
            this.groupBoxAdmin.Controls.Add(this.edtUserName);
            this.groupBoxAdmin.Controls.Add(this.lblPassword);
            this.groupBoxAdmin.Controls.Add(this.lblUserName);
            this.groupBoxAdmin.Location = new System.Drawing.Point(40, 382);
            this.groupBoxAdmin.Name = "groupBoxAdmin";
            this.groupBoxAdmin.Size = new System.Drawing.Size(743, 53);
            this.groupBoxAdmin.TabIndex = 149;
            this.groupBoxAdmin.TabStop = false;
            this.groupBoxAdmin.Text = "Administrator Manage";
            this.groupBoxAdmin.Visible = false;
            // 
            // edtPassword
            // 
            this.edtPassword.Location = new System.Drawing.Point(492, 20);
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.Properties.MaxLength = 15;
            this.edtPassword.Properties.PasswordChar = '*';
            this.edtPassword.Size = new System.Drawing.Size(177, 20);
            this.edtPassword.TabIndex = 3;
            // 
            // edtUserName
            // 
            this.edtUserName.Location = new System.Drawing.Point(168, 20);
            this.edtUserName.Name = "edtUserName";
            this.edtUserName.Properties.MaxLength = 24;
            this.edtUserName.Size = new System.Drawing.Size(180, 20);
            this.edtUserName.TabIndex = 2;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(396, 23);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(51, 14);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "Password";
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(24, 23);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(59, 14);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "User Name";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // SysOptionSetModel
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAdmin);
            this.Controls.Add(this.FrmPeriodGrpOT);
            this.Controls.Add(this.FrmSysOptiongrpLanguage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.FrmSysOptionbtnSave);
            this.Controls.Add(this.FrmSysOptiongrpTransSet);
            this.Controls.Add(this.FrmSysOptiongrpDTFormat);
            this.Controls.Add(this.FrmSysOptiongrpCalType);
            this.Name = "SysOptionSetModel";
            this.Size = new System.Drawing.Size(800, 510);
            this.Load += new System.EventHandler(this.SysOptionSetModel_Load);
            this.FrmSysOptiongrpCalType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SystemOptionCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateFormat.Properties)).EndInit();
            this.FrmSysOptiongrpDTFormat.ResumeLayout(false);
            this.FrmSysOptiongrpDTFormat.PerformLayout();
            this.FrmSysOptiongrpTransSet.ResumeLayout(false);
            this.FrmSysOptiongrpTransSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMininumTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeletePunches.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.FrmSysOptiongrpLanguage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgLanguage.Properties)).EndInit();
            this.FrmPeriodGrpOT.ResumeLayout(false);
            this.FrmPeriodGrpOT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDayOT3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSatOTLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSunOTLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDaysReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDayOT2.Properties)).EndInit();
            this.groupBoxAdmin.ResumeLayout(false);
            this.groupBoxAdmin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox FrmSysOptiongrpCalType;
        private DevExpress.XtraEditors.RadioGroup SystemOptionCalendar;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTimeFormat;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpTimeFormate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDateFormat;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpDateFormate;
        private System.Windows.Forms.GroupBox FrmSysOptiongrpDTFormat;
        private System.Windows.Forms.GroupBox FrmSysOptiongrpTransSet;
        private DevExpress.XtraEditors.SpinEdit edtMininumTime;
        private DevExpress.XtraEditors.CheckEdit chkDeletePunches;
        private DevExpress.XtraEditors.LabelControl FrmSysOptionlblMininumTime;
        private DevExpress.XtraEditors.SimpleButton FrmSysOptionbtnSave;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox FrmSysOptiongrpLanguage;
        private DevExpress.XtraEditors.RadioGroup rgLanguage;
        private System.Windows.Forms.GroupBox FrmPeriodGrpOT;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblHour5;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblControlSunday;
        private DevExpress.XtraEditors.SpinEdit spinEditDayOT3;
        private DevExpress.XtraEditors.RadioGroup radioGroupSatOTLevel;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblControlSaturday;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblCmpOTLevel3;
        private DevExpress.XtraEditors.RadioGroup radioGroupSunOTLevel;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblCmpOTLevel2;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblCmpOTLevel1;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblPeriodTypeLabelConDaysReg;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblHour3;
        private DevExpress.XtraEditors.SpinEdit spinEditDaysReg;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblHour1;
        private DevExpress.XtraEditors.SpinEdit spinEditDayOT2;
        private System.Windows.Forms.GroupBox groupBoxAdmin;
        private DevExpress.XtraEditors.TextEdit edtPassword;
        private DevExpress.XtraEditors.TextEdit edtUserName;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
