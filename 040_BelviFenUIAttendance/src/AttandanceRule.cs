/*
 * Edits an AttendanceRule in a settings panel with a Salary Mode group, an Hourly Mode group and a
 * smart-shift colour swatch. A caller may pass a rule through Init before the control loads. On
 * Load, LoadData fills in defaults for a missing rule or hourly section and copies each field into
 * its editor. GetAttRule runs Save, which writes the editor values back into the object held in
 * _attRule and returns it.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using BelviFen.Entities.Attendance;
using BelviFen.UI.Base;

#endregion

namespace BelviFen.UI.Attendance
{
    public class AttandanceRule : ModuleBase
    {
        /// <summary>
        /// The rule being edited, shared by LoadData and Save, which read and write this one object
        /// in place.
        /// </summary>
        private AttendanceRule _attRule;
        private IContainer components;
        private SpinEdit edtMinimumTime;
        private LabelControl FrmSysOptionlblMininumTime;
        private CheckEdit ckbActiveRoundSetting;
        private Panel panMinInterval;
        private CheckEdit ckbActiveAttStatus;
        private CheckEdit chkRequirePunchForLeave;
        private GroupBox GrpPanSalary;
        private GroupBox GrpPanHourly;
        private Panel panMinimumHourly;
        private SpinEdit spEditMinimumTimeHourly;
        private LabelControl labMinimumTimeHourly;
        private CheckEdit chkFirstLastRecord;
        private LabelControl lblDayStartAt;
        private DevExpress.XtraEditors.TimeEdit timeDayStartAt;
        private CheckEdit chkActive;
        private ToolTip toolTip1;
        private Label edtSmartShiftColor;
        private LabelControl labSmartShiftDisplayColor;
        private ColorDialog colorDialog1;

        public AttandanceRule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before Load for the rule to be shown, because a later call replaces the object
        /// Save writes into but does not refresh the editors.
        /// </summary>
        public void Init(AttendanceRule attRule)
        {
            _attRule = attRule;
        }

        private void AttandanceRule_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            // Both a missing rule and a missing hourly section get defaults here, because the
            // lines below read every field.
            _attRule = _attRule ?? AttendanceRule.InitDefaultAttendanceRule();
            if (_attRule.hourlyModeInfo == null)
            {
                _attRule.hourlyModeInfo = HourlyModeInfo.InitDefaultHourlyModeInfo();
            }
            // Changing Checked here raises the CheckedChanged handlers, so the minimum-interval
            // panels' enabled state follows the loaded flags.
            ckbActiveAttStatus.Checked = _attRule.activeAttStatus;
            edtMinimumTime.Value = _attRule.minimumTime;
            chkRequirePunchForLeave.Checked = _attRule.requirePunchForLeave;
            timeDayStartAt.Time = _attRule.hourlyModeInfo.hourlyDayChangeAt;
            spEditMinimumTimeHourly.Value = _attRule.hourlyModeInfo.hourlyMinimumTime;
            chkActive.Checked = _attRule.hourlyModeInfo.hourlyActiveAttStatus;
            chkFirstLastRecord.Checked = _attRule.hourlyModeInfo.hourlyFirstInLastOut;
            edtSmartShiftColor.BackColor = Color.FromArgb(_attRule.smartShiftDisplayColor);
        }

        private bool ValidateInputData()
        {
            return true;
        }

        private bool Save()
        {
            if (ValidateInputData())
            {
                _attRule = _attRule ?? AttendanceRule.InitDefaultAttendanceRule();
                _attRule.activeAttStatus = ckbActiveAttStatus.Checked;
                // The editor allows only whole values from 1 to 30, so Floor just turns the
                // decimal into an int: a shown 7 is stored as 7.
                _attRule.minimumTime = (int) Math.Floor(edtMinimumTime.Value);
                _attRule.requirePunchForLeave = chkRequirePunchForLeave.Checked;
                _attRule.hourlyModeInfo.hourlyDayChangeAt = timeDayStartAt.Time;
                _attRule.hourlyModeInfo.hourlyMinimumTime = (int)spEditMinimumTimeHourly.Value;
                _attRule.hourlyModeInfo.hourlyActiveAttStatus = chkActive.Checked;
                _attRule.hourlyModeInfo.hourlyFirstInLastOut = chkFirstLastRecord.Checked;
                // ToArgb keeps the alpha channel, so Color.FromArgb in LoadData restores the same
                // colour.
                _attRule.smartShiftDisplayColor = edtSmartShiftColor.BackColor.ToArgb();
                return true;
            }
            return false;
        }
        public AttendanceRule GetAttRule()
        {
            // Returns the same instance held in _attRule, now updated, not a copy.
            if (Save())
            {
                return _attRule;
            }
            return null;
        }

        private void ckbActiveAttStatus_CheckedChanged(object sender, EventArgs e)
        {
            // While attendance status is active, the salary minimum interval cannot be edited.
            // Unchecking the box enables it again.
            panMinInterval.Enabled = !ckbActiveAttStatus.Checked;
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            panMinimumHourly.Enabled = !chkActive.Checked;
        }

        private void edtSmartShiftColor_Click(object sender, EventArgs e)
        {
            // Only OK changes the swatch, so Cancel keeps the old colour. sender is
            // edtSmartShiftColor, the only control wired to this handler.
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
                ((Label)sender).BackColor = colorDialog1.Color;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing it releases the tooltip.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            edtMinimumTime = new SpinEdit();
            FrmSysOptionlblMininumTime = new LabelControl();
            ckbActiveRoundSetting = new CheckEdit();
            panMinInterval = new Panel();
            ckbActiveAttStatus = new CheckEdit();
            chkRequirePunchForLeave = new CheckEdit();
            GrpPanSalary = new GroupBox();
            GrpPanHourly = new GroupBox();
            panMinimumHourly = new Panel();
            spEditMinimumTimeHourly = new SpinEdit();
            labMinimumTimeHourly = new LabelControl();
            chkFirstLastRecord = new CheckEdit();
            lblDayStartAt = new LabelControl();
            timeDayStartAt = new DevExpress.XtraEditors.TimeEdit();
            chkActive = new CheckEdit();
            toolTip1 = new ToolTip(components);
            edtSmartShiftColor = new Label();
            labSmartShiftDisplayColor = new LabelControl();
            colorDialog1 = new ColorDialog();
            ((ISupportInitialize)edtMinimumTime.Properties).BeginInit();
            ((ISupportInitialize)ckbActiveRoundSetting.Properties).BeginInit();
            panMinInterval.SuspendLayout();
            ((ISupportInitialize)ckbActiveAttStatus.Properties).BeginInit();
            ((ISupportInitialize)chkRequirePunchForLeave.Properties).BeginInit();
            GrpPanSalary.SuspendLayout();
            GrpPanHourly.SuspendLayout();
            panMinimumHourly.SuspendLayout();
            ((ISupportInitialize)spEditMinimumTimeHourly.Properties).BeginInit();
            ((ISupportInitialize)chkFirstLastRecord.Properties).BeginInit();
            ((ISupportInitialize)timeDayStartAt.Properties).BeginInit();
            ((ISupportInitialize)chkActive.Properties).BeginInit();
            SuspendLayout();
            // 
            // edtMinimumTime
            // 
            edtMinimumTime.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
            edtMinimumTime.Location = new Point(14, 10);
            edtMinimumTime.Name = "edtMinimumTime";
            edtMinimumTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            edtMinimumTime.Properties.IsFloatValue = false;
            edtMinimumTime.Properties.Mask.EditMask = "N00";
            edtMinimumTime.Properties.MaxValue = new decimal(new int[] { 30, 0, 0, 0 });
            edtMinimumTime.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            edtMinimumTime.Size = new Size(64, 20);
            edtMinimumTime.TabIndex = 25;
            // 
            // FrmSysOptionlblMininumTime
            // 
            FrmSysOptionlblMininumTime.Location = new Point(93, 13);
            FrmSysOptionlblMininumTime.Name = "FrmSysOptionlblMininumTime";
            FrmSysOptionlblMininumTime.Size = new Size(290, 14);
            FrmSysOptionlblMininumTime.TabIndex = 24;
            FrmSysOptionlblMininumTime.Text = "Minimum time between two punches (1-30 Minutes)";
            // 
            // ckbActiveRoundSetting
            // 
            ckbActiveRoundSetting.AutoSizeInLayoutControl = true;
            ckbActiveRoundSetting.Location = new Point(36, 143);
            ckbActiveRoundSetting.Name = "ckbActiveRoundSetting";
            ckbActiveRoundSetting.Properties.AutoWidth = true;
            ckbActiveRoundSetting.Properties.Caption = "Active Rounding Setting";
            ckbActiveRoundSetting.Size = new Size(155, 19);
            ckbActiveRoundSetting.TabIndex = 9;
            ckbActiveRoundSetting.Visible = false;
            // 
            // panMinInterval
            // 
            panMinInterval.Controls.Add(FrmSysOptionlblMininumTime);
            panMinInterval.Controls.Add(edtMinimumTime);
            panMinInterval.Location = new Point(36, 36);
            panMinInterval.Name = "panMinInterval";
            panMinInterval.Size = new Size(679, 40);
            panMinInterval.TabIndex = 32;
            // 
            // ckbActiveAttStatus
            // 
            ckbActiveAttStatus.AutoSizeInLayoutControl = true;
            ckbActiveAttStatus.Location = new Point(36, 15);
            ckbActiveAttStatus.Name = "ckbActiveAttStatus";
            ckbActiveAttStatus.Properties.AutoWidth = true;
            ckbActiveAttStatus.Properties.Caption = "Active attendance status";
            ckbActiveAttStatus.Size = new Size(160, 19);
            ckbActiveAttStatus.TabIndex = 9;
            ckbActiveAttStatus.CheckedChanged += ckbActiveAttStatus_CheckedChanged;
            // 
            // chkRequirePunchForLeave
            // 
            chkRequirePunchForLeave.Location = new Point(36, 82);
            chkRequirePunchForLeave.Name = "chkRequirePunchForLeave";
            chkRequirePunchForLeave.Properties.Appearance.BackColor = Color.FromArgb(243, 245, 240);
            chkRequirePunchForLeave.Properties.Appearance.Options.UseBackColor = true;
            chkRequirePunchForLeave.Properties.AutoWidth = true;
            chkRequirePunchForLeave.Properties.Caption = "Require Punch For Leave";
            chkRequirePunchForLeave.Size = new Size(158, 19);
            chkRequirePunchForLeave.TabIndex = 33;
            // 
            // GrpPanSalary
            // 
            GrpPanSalary.Controls.Add(ckbActiveAttStatus);
            GrpPanSalary.Controls.Add(chkRequirePunchForLeave);
            GrpPanSalary.Controls.Add(ckbActiveRoundSetting);
            GrpPanSalary.Controls.Add(panMinInterval);
            GrpPanSalary.Location = new Point(10, 35);
            GrpPanSalary.Name = "GrpPanSalary";
            GrpPanSalary.Size = new Size(778, 180);
            GrpPanSalary.TabIndex = 34;
            GrpPanSalary.TabStop = false;
            GrpPanSalary.Text = "Salary Mode";
            // 
            // GrpPanHourly
            // 
            GrpPanHourly.Controls.Add(panMinimumHourly);
            GrpPanHourly.Controls.Add(chkFirstLastRecord);
            GrpPanHourly.Controls.Add(lblDayStartAt);
            GrpPanHourly.Controls.Add(timeDayStartAt);
            GrpPanHourly.Controls.Add(chkActive);
            GrpPanHourly.Location = new Point(10, 221);
            GrpPanHourly.Name = "GrpPanHourly";
            GrpPanHourly.Size = new Size(778, 180);
            GrpPanHourly.TabIndex = 35;
            GrpPanHourly.TabStop = false;
            GrpPanHourly.Text = "Hourly Mode";
            // 
            // panMinimumHourly
            // 
            panMinimumHourly.Controls.Add(spEditMinimumTimeHourly);
            panMinimumHourly.Controls.Add(labMinimumTimeHourly);
            panMinimumHourly.Location = new Point(36, 70);
            panMinimumHourly.Name = "panMinimumHourly";
            panMinimumHourly.Size = new Size(679, 40);
            panMinimumHourly.TabIndex = 36;
            // 
            // spEditMinimumTimeHourly
            // 
            spEditMinimumTimeHourly.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
            spEditMinimumTimeHourly.Location = new Point(12, 9);
            spEditMinimumTimeHourly.Name = "spEditMinimumTimeHourly";
            spEditMinimumTimeHourly.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            spEditMinimumTimeHourly.Properties.IsFloatValue = false;
            spEditMinimumTimeHourly.Properties.Mask.EditMask = "N00";
            spEditMinimumTimeHourly.Properties.MaxValue = new decimal(new int[] { 30, 0, 0, 0 });
            spEditMinimumTimeHourly.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spEditMinimumTimeHourly.Size = new Size(64, 20);
            spEditMinimumTimeHourly.TabIndex = 27;
            // 
            // labMinimumTimeHourly
            // 
            labMinimumTimeHourly.Location = new Point(93, 12);
            labMinimumTimeHourly.Name = "labMinimumTimeHourly";
            labMinimumTimeHourly.Size = new Size(290, 14);
            labMinimumTimeHourly.TabIndex = 26;
            labMinimumTimeHourly.Text = "Minimum time between two punches (1-30 Minutes)";
            // 
            // chkFirstLastRecord
            // 
            chkFirstLastRecord.Location = new Point(36, 116);
            chkFirstLastRecord.Name = "chkFirstLastRecord";
            chkFirstLastRecord.Properties.AutoHeight = false;
            chkFirstLastRecord.Properties.Caption = "Only consider first and last Punches a day";
            chkFirstLastRecord.Size = new Size(323, 35);
            chkFirstLastRecord.TabIndex = 35;
            // 
            // lblDayStartAt
            // 
            lblDayStartAt.Location = new Point(36, 16);
            lblDayStartAt.Name = "lblDayStartAt";
            lblDayStartAt.Size = new Size(82, 14);
            lblDayStartAt.TabIndex = 33;
            lblDayStartAt.Text = "Day Change At";
            // 
            // timeDayStartAt
            // 
            timeDayStartAt.EditValue = new DateTime(2014, 6, 12, 0, 0, 0, 0);
            timeDayStartAt.Location = new Point(182, 13);
            timeDayStartAt.Name = "timeDayStartAt";
            timeDayStartAt.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            timeDayStartAt.Properties.Mask.EditMask = "HH:mm";
            timeDayStartAt.Size = new Size(85, 20);
            timeDayStartAt.TabIndex = 34;
            // 
            // chkActive
            // 
            chkActive.AutoSizeInLayoutControl = true;
            chkActive.Location = new Point(36, 45);
            chkActive.Name = "chkActive";
            chkActive.Properties.AutoWidth = true;
            chkActive.Properties.Caption = "Active attendance status";
            chkActive.Size = new Size(160, 19);
            chkActive.TabIndex = 32;
            chkActive.CheckedChanged += chkActive_CheckedChanged;
            // 
            // edtSmartShiftColor
            // 
            edtSmartShiftColor.BorderStyle = BorderStyle.FixedSingle;
            edtSmartShiftColor.ForeColor = Color.Black;
            edtSmartShiftColor.Location = new Point(192, 8);
            edtSmartShiftColor.Name = "edtSmartShiftColor";
            edtSmartShiftColor.Size = new Size(58, 18);
            edtSmartShiftColor.TabIndex = 36;
            edtSmartShiftColor.Click += edtSmartShiftColor_Click;
            // 
            // labSmartShiftDisplayColor
            // 
            labSmartShiftDisplayColor.Location = new Point(19, 9);
            labSmartShiftDisplayColor.Name = "labSmartShiftDisplayColor";
            labSmartShiftDisplayColor.Size = new Size(132, 14);
            labSmartShiftDisplayColor.TabIndex = 37;
            labSmartShiftDisplayColor.Text = "Smart Shift Display Color";
            // 
            // AttandanceRule
            // 
            Appearance.BackColor = Color.FromArgb(243, 245, 240);
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(labSmartShiftDisplayColor);
            Controls.Add(edtSmartShiftColor);
            Controls.Add(GrpPanHourly);
            Controls.Add(GrpPanSalary);
            DoubleBuffered = true;
            Name = "AttandanceRule";
            Size = new Size(800, 577);
            Load += AttandanceRule_Load;
            ((ISupportInitialize)edtMinimumTime.Properties).EndInit();
            ((ISupportInitialize)ckbActiveRoundSetting.Properties).EndInit();
            panMinInterval.ResumeLayout(false);
            panMinInterval.PerformLayout();
            ((ISupportInitialize)ckbActiveAttStatus.Properties).EndInit();
            ((ISupportInitialize)chkRequirePunchForLeave.Properties).EndInit();
            GrpPanSalary.ResumeLayout(false);
            GrpPanHourly.ResumeLayout(false);
            GrpPanHourly.PerformLayout();
            panMinimumHourly.ResumeLayout(false);
            panMinimumHourly.PerformLayout();
            ((ISupportInitialize)spEditMinimumTimeHourly.Properties).EndInit();
            ((ISupportInitialize)chkFirstLastRecord.Properties).EndInit();
            ((ISupportInitialize)timeDayStartAt.Properties).EndInit();
            ((ISupportInitialize)chkActive.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
