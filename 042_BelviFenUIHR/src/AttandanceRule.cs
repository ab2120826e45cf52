/*
 * Edits one attendance rule object through a panel of check boxes, combo boxes and spin editors.
 * Init stores the rule and fills the two "no clock" combo boxes. The Load event rebuilds those
 * lists with localized text and then copies the rule into the controls, or creates a new rule with
 * defaults when none was given. GetAttRule runs Save, which writes the control values back into
 * the same rule object and returns it. Combo box positions stand for pay codes: no clock-in uses
 * 0→6, 1→8, 2→2, and no clock-out uses 0→7, 1→8, 2→2.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.UI.Base;

namespace BelviFen.UI.HR
{
    public class AttandanceRule : ModuleBase
    {
        /// <summary>
        /// Rule being edited. It is set by Init, or created in LoadData when it is still null. Save
        /// writes into this same instance, so an object passed to Init is changed in place.
        /// </summary>
        private AttendanceRule _attRule;
        private DevExpress.XtraEditors.CheckEdit ckbNoClockIn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNoClockIn;
        private DevExpress.XtraEditors.SpinEdit spinNoClockIn;
        private DevExpress.XtraEditors.LabelControl lblUnitMins1;
        private DevExpress.XtraEditors.CheckEdit ckbNoClockOut;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNoClockOut;
        private DevExpress.XtraEditors.SpinEdit spinNoClockOut;
        private DevExpress.XtraEditors.LabelControl lblUnitMins2;
        private DevExpress.XtraEditors.CheckEdit ckbLateExceed;
        private DevExpress.XtraEditors.CheckEdit ckbEarlyLeaveExceed;
        private DevExpress.XtraEditors.LabelControl lblLateExceed;
        private DevExpress.XtraEditors.LabelControl lblEarlyLeaveExceed;
        private DevExpress.XtraEditors.SpinEdit spinLateExceed;
        private DevExpress.XtraEditors.SpinEdit spinEarlyLeaveExceed;
        private DevExpress.XtraEditors.CheckEdit ckbCountOTAfterCheckout;
        private DevExpress.XtraEditors.SpinEdit spinCountOTAfterCheckout1;
        private DevExpress.XtraEditors.LabelControl lblUnitMins3;
        private DevExpress.XtraEditors.LabelControl lblCountOTAfterCheckout;
        private DevExpress.XtraEditors.SpinEdit spinCountOTAfterCheckout2;
        private DevExpress.XtraEditors.LabelControl lblUnitMins4;
        private DevExpress.XtraEditors.CheckEdit ckbMaxOTAfterCheckout;
        private DevExpress.XtraEditors.SpinEdit spinMaxOTAfterCheckout;
        private DevExpress.XtraEditors.LabelControl lblUnitMins5;
        private DevExpress.XtraEditors.CheckEdit ckbCountOTBeforeCheckin;
        private DevExpress.XtraEditors.SpinEdit spinCountOTBeforeCheckin1;
        private DevExpress.XtraEditors.LabelControl lblUnitMins6;
        private DevExpress.XtraEditors.SpinEdit spinCountOTBeforeCheckin2;
        private DevExpress.XtraEditors.LabelControl lblUnitMins7;
        private DevExpress.XtraEditors.LabelControl lblCountOTBeforeCheckin;
        private DevExpress.XtraEditors.CheckEdit ckbMaxOTBeforeCheckin;
        private DevExpress.XtraEditors.SpinEdit spinMaxOTBeforeCheckin;
        private DevExpress.XtraEditors.LabelControl lblUnitMins8;
        private DevExpress.XtraEditors.CheckEdit ckbMaxOTMins;
        private DevExpress.XtraEditors.SpinEdit spinMaxOTMins;
        private DevExpress.XtraEditors.LabelControl lblUnitMins9;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SpinEdit edtMininumTime;
        private DevExpress.XtraEditors.LabelControl FrmSysOptionlblMininumTime;
        private DevExpress.XtraEditors.CheckEdit ckbAutoSchedule;
        private DevExpress.XtraEditors.CheckEdit ckbActiveAttStatus;
        private DevExpress.XtraEditors.CheckEdit ckbActiveRoundSetting;
        private DevExpress.XtraEditors.LabelControl lblWorkTimesPerDay;
        private DevExpress.XtraEditors.SpinEdit spinWorkTimesPerDay;
        private DevExpress.XtraEditors.CheckEdit chkLateTimes;
        private DevExpress.XtraEditors.SpinEdit spinLateTimes;
        private DevExpress.XtraEditors.SpinEdit spinPayDays;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkAbsentPrefix;
        private DevExpress.XtraEditors.CheckEdit chkAbsentSuffix;
        private DevExpress.XtraEditors.CheckEdit chkAbsentBoth;
        private DevExpress.XtraEditors.SpinEdit spinHLF;
        private DevExpress.XtraEditors.SpinEdit spinSRT;
        private DevExpress.XtraEditors.LabelControl minuteUnit1;
        private DevExpress.XtraEditors.LabelControl minuteUnit2;
        private DevExpress.XtraEditors.CheckEdit chkActiveHlfAndSrtStatus;
        private DevExpress.XtraEditors.LabelControl lblSRT;
        private DevExpress.XtraEditors.LabelControl lblHLF;
        private System.ComponentModel.IContainer components = null;

        public AttandanceRule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before the control loads so LoadData sees the rule. The item order here must
        /// match the index-to-pay-code mapping in LoadData and Save. ReloadLangue replaces these
        /// English items on Load but keeps the same order.
        /// </summary>
        public void Init(AttendanceRule attRule)
        {
            cmbNoClockIn.Properties.Items.Clear();
            cmbNoClockIn.Properties.Items.AddRange(new string[]{"Late Come","Absent","Present"});
            cmbNoClockOut.Properties.Items.Clear();
            cmbNoClockOut.Properties.Items.AddRange(new string[] { "Early Out", "Absent", "Present" });
            this._attRule = attRule;
        }

        /// <summary>
        /// ReloadLangue runs first because LoadData sets SelectedIndex against the items it has
        /// just rebuilt.
        /// </summary>
        private void AttandanceRule_Load(object sender, EventArgs e)
        {
            ReloadLangue();
            LoadData();
        }

        /// <summary>
        /// All nine "mins" labels share one lookup. The combo items are rebuilt as
        /// late/absence/present and early/absence/present, so index 1 always maps to pay code 8 and
        /// index 2 to pay code 2.
        /// </summary>
        private void ReloadLangue()
        {
            lblUnitMins1.Text = lblUnitMins2.Text = lblUnitMins3.Text = lblUnitMins4.Text = lblUnitMins5.Text =
                lblUnitMins6.Text = lblUnitMins7.Text = lblUnitMins8.Text = lblUnitMins9.Text = crm.GetString("mins", "");
            cmbNoClockIn.Properties.Items.Clear();
            cmbNoClockIn.Properties.Items.AddRange(new string[] { crm.GetString("lateCome", ""), crm.GetString("absence", ""), crm.GetString("present", "") });
            cmbNoClockOut.Properties.Items.Clear();
            cmbNoClockOut.Properties.Items.AddRange(new string[] { crm.GetString("earlyOut", ""), crm.GetString("absence", ""), crm.GetString("present", "") });
        }

        private void LoadData()
        {
            // A new rule gets only the combo selections and a 5-minute minimum from
            // SetDefaultData. Every other control keeps its designer value, for example 480 work
            // minutes, 3 late times, 240 and 360 for the half/short spins. Save later copies these
            // into the new object.
            if(_attRule==null)
            {
                _attRule = new AttendanceRule();
                SetDefaultData();
            }
            else
            {
                edtMininumTime.Value = _attRule.mininumtime;
                ckbNoClockIn.Checked=_attRule.countNoCheckin;
                // A pay code outside 6/8/2 leaves the selection unchanged. A fresh control then
                // shows no selection, and Save keeps the stored code.
                if(_attRule.countPaycodeNoCheckin==6) cmbNoClockIn.SelectedIndex=0;
                else if (_attRule.countPaycodeNoCheckin == 8) cmbNoClockIn.SelectedIndex = 1;
                else if (_attRule.countPaycodeNoCheckin == 2) cmbNoClockIn.SelectedIndex = 2;
                spinNoClockIn.Value=_attRule.countMinutesNoCheckin;

                ckbNoClockOut.Checked=_attRule.countNoCheckout;
                if (_attRule.countPaycodeNoCheckout == 7) cmbNoClockOut.SelectedIndex = 0;
                else if (_attRule.countPaycodeNoCheckout == 8) cmbNoClockOut.SelectedIndex = 1;
                if (_attRule.countPaycodeNoCheckout == 2) cmbNoClockOut.SelectedIndex = 2;
                spinNoClockOut.Value=_attRule.countMinutesNoCheckout;

                ckbLateExceed.Checked=_attRule.countAbsentLateExceed;
                spinLateExceed.Value=_attRule.countAbsentLateExceedMins;
                ckbEarlyLeaveExceed.Checked=_attRule.countAbsentEarlyExceed;
                spinEarlyLeaveExceed.Value=_attRule.countAbsentEarlyExceedMins;
                ckbAutoSchedule.Checked = _attRule.autoSchedule;
                // A stored 0 is shown as 60, the spin's minimum, so the editor never gets a value
                // below its range.
                if (_attRule.workTimesPerDay == 0)
                {
                    spinWorkTimesPerDay.Value = 60;
                }
                else
                {
                    spinWorkTimesPerDay.Value = _attRule.workTimesPerDay;
                }
                // This is set directly because assigning Checked raises CheckedChanged only on a
                // change. If autoSchedule is false and the box was already unchecked, the spin
                // would otherwise stay visible from the designer default.
                spinWorkTimesPerDay.Visible = lblWorkTimesPerDay.Visible = ckbAutoSchedule.Checked;
                // These two boxes read the global punch-state flag and the "activeRoundingSetting"
                // app setting, not the rule. Save copies them into the rule's activeAttstatus and
                // activeRoundingSetting but does not write them back to those sources.
                ckbActiveAttStatus.Checked = GlobaVaribles.UsePunchState;
                ckbActiveRoundSetting.Checked =
                    Global.Utilities.AppSettingHelper.GetAppSetElement("activeRoundingSetting") == "1";
                chkLateTimes.Checked = _attRule.countLateTimes;
                spinLateTimes.Value = _attRule.exceedLateTimes;
                spinPayDays.Value = _attRule.deductPayDays;
                chkAbsentBoth.Checked = _attRule.countAbsentBoth;
                chkAbsentPrefix.Checked = _attRule.countAbsentPrefix;
                chkAbsentSuffix.Checked = _attRule.countAbsentSuffix;
                chkActiveHlfAndSrtStatus.Checked = _attRule.hlfAndsrtCheck;
                spinHLF.Value = _attRule.hlf;
                spinSRT.Value = _attRule.srt;
            }
        }

        /// <summary>
        /// Only the combo boxes and minimum time are set here. Index 0 maps to pay codes 6 and 7 on
        /// save.
        /// </summary>
        private void SetDefaultData()
        {
            cmbNoClockIn.SelectedIndex = 0;
            cmbNoClockOut.SelectedIndex = 0;
            edtMininumTime.Value = 5;
        }


        private void cmbNoClockIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbNoClockOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Save stores nothing when this returns false. As shown it returns true.
        /// </summary>
        private bool ValidateInputData()
        {
            return true;
        }

        private bool Save()
        {
           if(ValidateInputData())
           {
               // Floor truncates before the cast; the editor's range is 1–30. The value is also
               // pushed to GlobaVaribles.MininumTime at once, so each GetAttRule call updates the
               // global value, not just the rule.
               _attRule.mininumtime = (int)Math.Floor(edtMininumTime.Value);
               GlobaVaribles.MininumTime = _attRule.mininumtime;
               _attRule.countNoCheckin = ckbNoClockIn.Checked;
               // Inverse of the LoadData mapping. An index of -1 matches no branch, so the
               // previous pay code is kept.
               if (cmbNoClockIn.SelectedIndex == 0) _attRule.countPaycodeNoCheckin = 6;
               else if (cmbNoClockIn.SelectedIndex == 1) _attRule.countPaycodeNoCheckin = 8;
               else if (cmbNoClockIn.SelectedIndex == 2) _attRule.countPaycodeNoCheckin = 2;
               // Convert.ToInt32 on a decimal rounds half to even, unlike the Floor above. These
               // spins use IsFloatValue false, so they normally hold whole minutes anyway.
               _attRule.countMinutesNoCheckin=Convert.ToInt32(spinNoClockIn.Value);

               _attRule.countNoCheckout=ckbNoClockOut.Checked;
               if (cmbNoClockOut.SelectedIndex == 0) _attRule.countPaycodeNoCheckout = 7;
               else if (cmbNoClockOut.SelectedIndex == 1) _attRule.countPaycodeNoCheckout = 8;
               else if (cmbNoClockOut.SelectedIndex == 2) _attRule.countPaycodeNoCheckout = 2;
               _attRule.countMinutesNoCheckout=Convert.ToInt32(spinNoClockOut.Value);

               _attRule.countAbsentLateExceed=ckbLateExceed.Checked;
               _attRule.countAbsentLateExceedMins=Convert.ToInt32(spinLateExceed.Value);

               _attRule.countAbsentEarlyExceed=ckbEarlyLeaveExceed.Checked;
               _attRule.countAbsentEarlyExceedMins=Convert.ToInt32(spinEarlyLeaveExceed.Value);

               _attRule.autoSchedule = ckbAutoSchedule.Checked;
               // The cast truncates. The value is saved even when the spin is hidden because
               // autoSchedule is off.
               _attRule.workTimesPerDay = (int)spinWorkTimesPerDay.Value;
               _attRule.activeAttstatus = ckbActiveAttStatus.Checked;
               _attRule.activeRoundingSetting = ckbActiveRoundSetting.Checked;

               _attRule.countLateTimes = chkLateTimes.Checked;
               _attRule.exceedLateTimes = Convert.ToInt32(spinLateTimes.Value);
               // This stays a decimal. spinPayDays does not set IsFloatValue to false, so
               // fractional days up to 31 pass through unchanged.
               _attRule.deductPayDays = spinPayDays.Value;

               _attRule.countAbsentSuffix = chkAbsentSuffix.Checked;
               _attRule.countAbsentPrefix = chkAbsentPrefix.Checked;
               _attRule.countAbsentBoth = chkAbsentBoth.Checked;

               _attRule.hlfAndsrtCheck = chkActiveHlfAndSrtStatus.Checked;
               // spinHLF and spinSRT accept fractions, and Convert.ToInt32 rounds half to even:
               // 240.5 becomes 240 and 241.5 becomes 242.
               _attRule.hlf = Convert.ToInt32(spinHLF.Value);
               _attRule.srt = Convert.ToInt32(spinSRT.Value);
               return true;
           }
           else return false;
        }

        /// <summary>
        /// Returns the same instance Init received (or the one LoadData created) after Save has
        /// copied the controls into it. It returns null only when validation fails.
        /// </summary>
        public AttendanceRule GetAttRule()
        {
            if(Save())
            {
                return _attRule;
            }
            else return null;
        }

        /// <summary>
        /// Keeps the work-minutes spin and its label shown only while automatic scheduling is
        /// checked.
        /// </summary>
        private void ckbAutoSchedule_CheckedChanged(object sender, EventArgs e)
        {
            lblWorkTimesPerDay.Visible = spinWorkTimesPerDay.Visible = ckbAutoSchedule.Checked;
        }

        /// <summary>
        /// The designer code never adds anything to the components container, so disposal comes
        /// down to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It sets each control's initial value and range, for example 1–1440
        /// minutes for most spins, 1–30 for the minimum punch gap, and 60–1440 for work minutes per
        /// day. The no-clock minute spins and their labels start hidden, and so does panelControl1
        /// with the overtime controls; no code here makes them visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.ckbNoClockIn = new DevExpress.XtraEditors.CheckEdit();
            this.cmbNoClockIn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinNoClockIn = new DevExpress.XtraEditors.SpinEdit();
            this.lblUnitMins1 = new DevExpress.XtraEditors.LabelControl();
            this.ckbNoClockOut = new DevExpress.XtraEditors.CheckEdit();
            this.cmbNoClockOut = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinNoClockOut = new DevExpress.XtraEditors.SpinEdit();
            this.lblUnitMins2 = new DevExpress.XtraEditors.LabelControl();
            this.ckbLateExceed = new DevExpress.XtraEditors.CheckEdit();
            this.ckbEarlyLeaveExceed = new DevExpress.XtraEditors.CheckEdit();
            this.lblLateExceed = new DevExpress.XtraEditors.LabelControl();
            this.lblEarlyLeaveExceed = new DevExpress.XtraEditors.LabelControl();
            this.spinLateExceed = new DevExpress.XtraEditors.SpinEdit();
            this.spinEarlyLeaveExceed = new DevExpress.XtraEditors.SpinEdit();
            this.ckbCountOTAfterCheckout = new DevExpress.XtraEditors.CheckEdit();
            this.spinCountOTAfterCheckout1 = new DevExpress.XtraEditors.SpinEdit();
            this.lblUnitMins3 = new DevExpress.XtraEditors.LabelControl();
            this.lblCountOTAfterCheckout = new DevExpress.XtraEditors.LabelControl();
            this.spinCountOTAfterCheckout2 = new DevExpress.XtraEditors.SpinEdit();
            this.lblUnitMins4 = new DevExpress.XtraEditors.LabelControl();
            this.ckbMaxOTAfterCheckout = new DevExpress.XtraEditors.CheckEdit();
            this.spinMaxOTAfterCheckout = new DevExpress.XtraEditors.SpinEdit();
            this.lblUnitMins5 = new DevExpress.XtraEditors.LabelControl();
            this.ckbCountOTBeforeCheckin = new DevExpress.XtraEditors.CheckEdit();
            this.spinCountOTBeforeCheckin1 = new DevExpress.XtraEditors.SpinEdit();
            this.lblUnitMins6 = new DevExpress.XtraEditors.LabelControl();
            this.spinCountOTBeforeCheckin2 = new DevExpress.XtraEditors.SpinEdit();
            this.lblUnitMins7 = new DevExpress.XtraEditors.LabelControl();
            this.lblCountOTBeforeCheckin = new DevExpress.XtraEditors.LabelControl();
            this.ckbMaxOTBeforeCheckin = new DevExpress.XtraEditors.CheckEdit();
            this.spinMaxOTBeforeCheckin = new DevExpress.XtraEditors.SpinEdit();
            this.lblUnitMins8 = new DevExpress.XtraEditors.LabelControl();
            this.ckbMaxOTMins = new DevExpress.XtraEditors.CheckEdit();
            this.spinMaxOTMins = new DevExpress.XtraEditors.SpinEdit();
            this.lblUnitMins9 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.edtMininumTime = new DevExpress.XtraEditors.SpinEdit();
            this.FrmSysOptionlblMininumTime = new DevExpress.XtraEditors.LabelControl();
            this.ckbAutoSchedule = new DevExpress.XtraEditors.CheckEdit();
            this.ckbActiveAttStatus = new DevExpress.XtraEditors.CheckEdit();
            this.ckbActiveRoundSetting = new DevExpress.XtraEditors.CheckEdit();
            this.lblWorkTimesPerDay = new DevExpress.XtraEditors.LabelControl();
            this.spinWorkTimesPerDay = new DevExpress.XtraEditors.SpinEdit();
            this.chkLateTimes = new DevExpress.XtraEditors.CheckEdit();
            this.spinLateTimes = new DevExpress.XtraEditors.SpinEdit();
            this.spinPayDays = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkAbsentPrefix = new DevExpress.XtraEditors.CheckEdit();
            this.chkAbsentSuffix = new DevExpress.XtraEditors.CheckEdit();
            this.chkAbsentBoth = new DevExpress.XtraEditors.CheckEdit();
            this.spinHLF = new DevExpress.XtraEditors.SpinEdit();
            this.spinSRT = new DevExpress.XtraEditors.SpinEdit();
            this.minuteUnit1 = new DevExpress.XtraEditors.LabelControl();
            this.minuteUnit2 = new DevExpress.XtraEditors.LabelControl();
            this.chkActiveHlfAndSrtStatus = new DevExpress.XtraEditors.CheckEdit();
            this.lblSRT = new DevExpress.XtraEditors.LabelControl();
            this.lblHLF = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ckbNoClockIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNoClockIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNoClockIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbNoClockOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNoClockOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNoClockOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbLateExceed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbEarlyLeaveExceed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLateExceed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEarlyLeaveExceed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbCountOTAfterCheckout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountOTAfterCheckout1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountOTAfterCheckout2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbMaxOTAfterCheckout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxOTAfterCheckout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbCountOTBeforeCheckin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountOTBeforeCheckin1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountOTBeforeCheckin2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbMaxOTBeforeCheckin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxOTBeforeCheckin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbMaxOTMins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxOTMins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMininumTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbAutoSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbActiveAttStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbActiveRoundSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWorkTimesPerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLateTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLateTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPayDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbsentPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbsentSuffix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbsentBoth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHLF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSRT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActiveHlfAndSrtStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ckbNoClockIn
            // 
            this.ckbNoClockIn.AutoSizeInLayoutControl = true;
            this.ckbNoClockIn.Location = new System.Drawing.Point(23, 51);
            this.ckbNoClockIn.Name = "ckbNoClockIn";
            this.ckbNoClockIn.Properties.AutoWidth = true;
            this.ckbNoClockIn.Properties.Caption = "If no clock in, count as";
            this.ckbNoClockIn.Size = new System.Drawing.Size(147, 19);
            this.ckbNoClockIn.TabIndex = 1;
            // 
            // cmbNoClockIn
            // 
            this.cmbNoClockIn.Location = new System.Drawing.Point(296, 51);
            this.cmbNoClockIn.Name = "cmbNoClockIn";
            this.cmbNoClockIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNoClockIn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNoClockIn.Size = new System.Drawing.Size(101, 20);
            this.cmbNoClockIn.TabIndex = 2;
            this.cmbNoClockIn.SelectedIndexChanged += new System.EventHandler(this.cmbNoClockIn_SelectedIndexChanged);
            // 
            // spinNoClockIn
            // 
            this.spinNoClockIn.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinNoClockIn.Location = new System.Drawing.Point(409, 51);
            this.spinNoClockIn.Name = "spinNoClockIn";
            this.spinNoClockIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNoClockIn.Properties.IsFloatValue = false;
            this.spinNoClockIn.Properties.Mask.EditMask = "N00";
            this.spinNoClockIn.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinNoClockIn.Size = new System.Drawing.Size(56, 20);
            this.spinNoClockIn.TabIndex = 3;
            this.spinNoClockIn.Visible = false;
            // 
            // lblUnitMins1
            // 
            this.lblUnitMins1.Location = new System.Drawing.Point(471, 54);
            this.lblUnitMins1.Name = "lblUnitMins1";
            this.lblUnitMins1.Size = new System.Drawing.Size(24, 14);
            this.lblUnitMins1.TabIndex = 4;
            this.lblUnitMins1.Text = "mins";
            this.lblUnitMins1.Visible = false;
            // 
            // ckbNoClockOut
            // 
            this.ckbNoClockOut.AutoSizeInLayoutControl = true;
            this.ckbNoClockOut.Location = new System.Drawing.Point(23, 83);
            this.ckbNoClockOut.Name = "ckbNoClockOut";
            this.ckbNoClockOut.Properties.AutoWidth = true;
            this.ckbNoClockOut.Properties.Caption = "If no clock out, count as";
            this.ckbNoClockOut.Size = new System.Drawing.Size(157, 19);
            this.ckbNoClockOut.TabIndex = 4;
            // 
            // cmbNoClockOut
            // 
            this.cmbNoClockOut.Location = new System.Drawing.Point(296, 83);
            this.cmbNoClockOut.Name = "cmbNoClockOut";
            this.cmbNoClockOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNoClockOut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNoClockOut.Size = new System.Drawing.Size(101, 20);
            this.cmbNoClockOut.TabIndex = 5;
            this.cmbNoClockOut.SelectedIndexChanged += new System.EventHandler(this.cmbNoClockOut_SelectedIndexChanged);
            // 
            // spinNoClockOut
            // 
            this.spinNoClockOut.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinNoClockOut.Location = new System.Drawing.Point(409, 83);
            this.spinNoClockOut.Name = "spinNoClockOut";
            this.spinNoClockOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNoClockOut.Properties.IsFloatValue = false;
            this.spinNoClockOut.Properties.Mask.EditMask = "N00";
            this.spinNoClockOut.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinNoClockOut.Size = new System.Drawing.Size(56, 20);
            this.spinNoClockOut.TabIndex = 6;
            this.spinNoClockOut.Visible = false;
            // 
            // lblUnitMins2
            // 
            this.lblUnitMins2.Location = new System.Drawing.Point(471, 86);
            this.lblUnitMins2.Name = "lblUnitMins2";
            this.lblUnitMins2.Size = new System.Drawing.Size(24, 14);
            this.lblUnitMins2.TabIndex = 4;
            this.lblUnitMins2.Text = "mins";
            this.lblUnitMins2.Visible = false;
            // 
            // ckbLateExceed
            // 
            this.ckbLateExceed.AutoSizeInLayoutControl = true;
            this.ckbLateExceed.Location = new System.Drawing.Point(23, 115);
            this.ckbLateExceed.Name = "ckbLateExceed";
            this.ckbLateExceed.Properties.AutoWidth = true;
            this.ckbLateExceed.Properties.Caption = "As late exceed";
            this.ckbLateExceed.Size = new System.Drawing.Size(103, 19);
            this.ckbLateExceed.TabIndex = 7;
            // 
            // ckbEarlyLeaveExceed
            // 
            this.ckbEarlyLeaveExceed.AutoSizeInLayoutControl = true;
            this.ckbEarlyLeaveExceed.Location = new System.Drawing.Point(23, 146);
            this.ckbEarlyLeaveExceed.Name = "ckbEarlyLeaveExceed";
            this.ckbEarlyLeaveExceed.Properties.AutoWidth = true;
            this.ckbEarlyLeaveExceed.Properties.Caption = "As early leave exceed";
            this.ckbEarlyLeaveExceed.Size = new System.Drawing.Size(140, 19);
            this.ckbEarlyLeaveExceed.TabIndex = 9;
            // 
            // lblLateExceed
            // 
            this.lblLateExceed.Location = new System.Drawing.Point(358, 118);
            this.lblLateExceed.Name = "lblLateExceed";
            this.lblLateExceed.Size = new System.Drawing.Size(143, 14);
            this.lblLateExceed.TabIndex = 4;
            this.lblLateExceed.Text = "minutes, count as absent.";
            // 
            // lblEarlyLeaveExceed
            // 
            this.lblEarlyLeaveExceed.Location = new System.Drawing.Point(358, 150);
            this.lblEarlyLeaveExceed.Name = "lblEarlyLeaveExceed";
            this.lblEarlyLeaveExceed.Size = new System.Drawing.Size(143, 14);
            this.lblEarlyLeaveExceed.TabIndex = 4;
            this.lblEarlyLeaveExceed.Text = "minutes, count as absent.";
            // 
            // spinLateExceed
            // 
            this.spinLateExceed.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinLateExceed.Location = new System.Drawing.Point(296, 115);
            this.spinLateExceed.Name = "spinLateExceed";
            this.spinLateExceed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinLateExceed.Properties.IsFloatValue = false;
            this.spinLateExceed.Properties.Mask.EditMask = "N00";
            this.spinLateExceed.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinLateExceed.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinLateExceed.Size = new System.Drawing.Size(56, 20);
            this.spinLateExceed.TabIndex = 8;
            // 
            // spinEarlyLeaveExceed
            // 
            this.spinEarlyLeaveExceed.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEarlyLeaveExceed.Location = new System.Drawing.Point(296, 147);
            this.spinEarlyLeaveExceed.Name = "spinEarlyLeaveExceed";
            this.spinEarlyLeaveExceed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEarlyLeaveExceed.Properties.IsFloatValue = false;
            this.spinEarlyLeaveExceed.Properties.Mask.EditMask = "N00";
            this.spinEarlyLeaveExceed.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinEarlyLeaveExceed.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEarlyLeaveExceed.Size = new System.Drawing.Size(56, 20);
            this.spinEarlyLeaveExceed.TabIndex = 10;
            // 
            // ckbCountOTAfterCheckout
            // 
            this.ckbCountOTAfterCheckout.AutoSizeInLayoutControl = true;
            this.ckbCountOTAfterCheckout.Location = new System.Drawing.Point(10, 5);
            this.ckbCountOTAfterCheckout.Name = "ckbCountOTAfterCheckout";
            this.ckbCountOTAfterCheckout.Properties.AutoWidth = true;
            this.ckbCountOTAfterCheckout.Properties.Caption = "Interval of leaving count as OT";
            this.ckbCountOTAfterCheckout.Size = new System.Drawing.Size(191, 19);
            this.ckbCountOTAfterCheckout.TabIndex = 11;
            // 
            // spinCountOTAfterCheckout1
            // 
            this.spinCountOTAfterCheckout1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinCountOTAfterCheckout1.Location = new System.Drawing.Point(396, 5);
            this.spinCountOTAfterCheckout1.Name = "spinCountOTAfterCheckout1";
            this.spinCountOTAfterCheckout1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCountOTAfterCheckout1.Properties.IsFloatValue = false;
            this.spinCountOTAfterCheckout1.Properties.Mask.EditMask = "N00";
            this.spinCountOTAfterCheckout1.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinCountOTAfterCheckout1.Size = new System.Drawing.Size(56, 20);
            this.spinCountOTAfterCheckout1.TabIndex = 12;
            // 
            // lblUnitMins3
            // 
            this.lblUnitMins3.Location = new System.Drawing.Point(458, 8);
            this.lblUnitMins3.Name = "lblUnitMins3";
            this.lblUnitMins3.Size = new System.Drawing.Size(24, 14);
            this.lblUnitMins3.TabIndex = 4;
            this.lblUnitMins3.Text = "mins";
            // 
            // lblCountOTAfterCheckout
            // 
            this.lblCountOTAfterCheckout.Location = new System.Drawing.Point(61, 34);
            this.lblCountOTAfterCheckout.Name = "lblCountOTAfterCheckout";
            this.lblCountOTAfterCheckout.Size = new System.Drawing.Size(137, 14);
            this.lblCountOTAfterCheckout.TabIndex = 4;
            this.lblCountOTAfterCheckout.Text = "This interval count as OT";
            // 
            // spinCountOTAfterCheckout2
            // 
            this.spinCountOTAfterCheckout2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinCountOTAfterCheckout2.Location = new System.Drawing.Point(396, 31);
            this.spinCountOTAfterCheckout2.Name = "spinCountOTAfterCheckout2";
            this.spinCountOTAfterCheckout2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCountOTAfterCheckout2.Properties.IsFloatValue = false;
            this.spinCountOTAfterCheckout2.Properties.Mask.EditMask = "N00";
            this.spinCountOTAfterCheckout2.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinCountOTAfterCheckout2.Size = new System.Drawing.Size(56, 20);
            this.spinCountOTAfterCheckout2.TabIndex = 13;
            // 
            // lblUnitMins4
            // 
            this.lblUnitMins4.Location = new System.Drawing.Point(458, 34);
            this.lblUnitMins4.Name = "lblUnitMins4";
            this.lblUnitMins4.Size = new System.Drawing.Size(24, 14);
            this.lblUnitMins4.TabIndex = 4;
            this.lblUnitMins4.Text = "mins";
            // 
            // ckbMaxOTAfterCheckout
            // 
            this.ckbMaxOTAfterCheckout.AutoSizeInLayoutControl = true;
            this.ckbMaxOTAfterCheckout.Location = new System.Drawing.Point(10, 60);
            this.ckbMaxOTAfterCheckout.Name = "ckbMaxOTAfterCheckout";
            this.ckbMaxOTAfterCheckout.Properties.AutoWidth = true;
            this.ckbMaxOTAfterCheckout.Properties.Caption = "The longest over time after check-out";
            this.ckbMaxOTAfterCheckout.Size = new System.Drawing.Size(233, 19);
            this.ckbMaxOTAfterCheckout.TabIndex = 14;
            // 
            // spinMaxOTAfterCheckout
            // 
            this.spinMaxOTAfterCheckout.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinMaxOTAfterCheckout.Location = new System.Drawing.Point(396, 60);
            this.spinMaxOTAfterCheckout.Name = "spinMaxOTAfterCheckout";
            this.spinMaxOTAfterCheckout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMaxOTAfterCheckout.Properties.IsFloatValue = false;
            this.spinMaxOTAfterCheckout.Properties.Mask.EditMask = "N00";
            this.spinMaxOTAfterCheckout.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinMaxOTAfterCheckout.Size = new System.Drawing.Size(56, 20);
            this.spinMaxOTAfterCheckout.TabIndex = 15;
            // 
            // lblUnitMins5
            // 
            this.lblUnitMins5.Location = new System.Drawing.Point(458, 63);
            this.lblUnitMins5.Name = "lblUnitMins5";
            this.lblUnitMins5.Size = new System.Drawing.Size(24, 14);
            this.lblUnitMins5.TabIndex = 4;
            this.lblUnitMins5.Text = "mins";
            // 
            // ckbCountOTBeforeCheckin
            // 
            this.ckbCountOTBeforeCheckin.AutoSizeInLayoutControl = true;
            this.ckbCountOTBeforeCheckin.Location = new System.Drawing.Point(10, 89);
            this.ckbCountOTBeforeCheckin.Name = "ckbCountOTBeforeCheckin";
            this.ckbCountOTBeforeCheckin.Properties.AutoWidth = true;
            this.ckbCountOTBeforeCheckin.Properties.Caption = "Interval of check-in count as OT";
            this.ckbCountOTBeforeCheckin.Size = new System.Drawing.Size(199, 19);
            this.ckbCountOTBeforeCheckin.TabIndex = 16;
            // 
            // spinCountOTBeforeCheckin1
            // 
            this.spinCountOTBeforeCheckin1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinCountOTBeforeCheckin1.Location = new System.Drawing.Point(396, 89);
            this.spinCountOTBeforeCheckin1.Name = "spinCountOTBeforeCheckin1";
            this.spinCountOTBeforeCheckin1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCountOTBeforeCheckin1.Properties.IsFloatValue = false;
            this.spinCountOTBeforeCheckin1.Properties.Mask.EditMask = "N00";
            this.spinCountOTBeforeCheckin1.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinCountOTBeforeCheckin1.Size = new System.Drawing.Size(56, 20);
            this.spinCountOTBeforeCheckin1.TabIndex = 17;
            // 
            // lblUnitMins6
            // 
            this.lblUnitMins6.Location = new System.Drawing.Point(458, 92);
            this.lblUnitMins6.Name = "lblUnitMins6";
            this.lblUnitMins6.Size = new System.Drawing.Size(24, 14);
            this.lblUnitMins6.TabIndex = 4;
            this.lblUnitMins6.Text = "mins";
            // 
            // spinCountOTBeforeCheckin2
            // 
            this.spinCountOTBeforeCheckin2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinCountOTBeforeCheckin2.Location = new System.Drawing.Point(396, 115);
            this.spinCountOTBeforeCheckin2.Name = "spinCountOTBeforeCheckin2";
            this.spinCountOTBeforeCheckin2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCountOTBeforeCheckin2.Properties.IsFloatValue = false;
            this.spinCountOTBeforeCheckin2.Properties.Mask.EditMask = "N00";
            this.spinCountOTBeforeCheckin2.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinCountOTBeforeCheckin2.Size = new System.Drawing.Size(56, 20);
            this.spinCountOTBeforeCheckin2.TabIndex = 18;
            // 
            // lblUnitMins7
            // 
            this.lblUnitMins7.Location = new System.Drawing.Point(458, 118);
            this.lblUnitMins7.Name = "lblUnitMins7";
            this.lblUnitMins7.Size = new System.Drawing.Size(24, 14);
            this.lblUnitMins7.TabIndex = 4;
            this.lblUnitMins7.Text = "mins";
            // 
            // lblCountOTBeforeCheckin
            // 
            this.lblCountOTBeforeCheckin.Location = new System.Drawing.Point(69, 118);
            this.lblCountOTBeforeCheckin.Name = "lblCountOTBeforeCheckin";
            this.lblCountOTBeforeCheckin.Size = new System.Drawing.Size(137, 14);
            this.lblCountOTBeforeCheckin.TabIndex = 4;
            this.lblCountOTBeforeCheckin.Text = "This interval count as OT";
            // 
            // ckbMaxOTBeforeCheckin
            // 
            this.ckbMaxOTBeforeCheckin.AutoSizeInLayoutControl = true;
            this.ckbMaxOTBeforeCheckin.Location = new System.Drawing.Point(10, 144);
            this.ckbMaxOTBeforeCheckin.Name = "ckbMaxOTBeforeCheckin";
            this.ckbMaxOTBeforeCheckin.Properties.AutoWidth = true;
            this.ckbMaxOTBeforeCheckin.Properties.Caption = "The longest over time before check-in";
            this.ckbMaxOTBeforeCheckin.Size = new System.Drawing.Size(233, 19);
            this.ckbMaxOTBeforeCheckin.TabIndex = 19;
            // 
            // spinMaxOTBeforeCheckin
            // 
            this.spinMaxOTBeforeCheckin.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinMaxOTBeforeCheckin.Location = new System.Drawing.Point(396, 144);
            this.spinMaxOTBeforeCheckin.Name = "spinMaxOTBeforeCheckin";
            this.spinMaxOTBeforeCheckin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMaxOTBeforeCheckin.Properties.IsFloatValue = false;
            this.spinMaxOTBeforeCheckin.Properties.Mask.EditMask = "N00";
            this.spinMaxOTBeforeCheckin.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinMaxOTBeforeCheckin.Size = new System.Drawing.Size(56, 20);
            this.spinMaxOTBeforeCheckin.TabIndex = 20;
            // 
            // lblUnitMins8
            // 
            this.lblUnitMins8.Location = new System.Drawing.Point(458, 147);
            this.lblUnitMins8.Name = "lblUnitMins8";
            this.lblUnitMins8.Size = new System.Drawing.Size(24, 14);
            this.lblUnitMins8.TabIndex = 4;
            this.lblUnitMins8.Text = "mins";
            // 
            // ckbMaxOTMins
            // 
            this.ckbMaxOTMins.AutoSizeInLayoutControl = true;
            this.ckbMaxOTMins.Location = new System.Drawing.Point(10, 173);
            this.ckbMaxOTMins.Name = "ckbMaxOTMins";
            this.ckbMaxOTMins.Properties.AutoWidth = true;
            this.ckbMaxOTMins.Properties.Caption = "The longest over time";
            this.ckbMaxOTMins.Size = new System.Drawing.Size(144, 19);
            this.ckbMaxOTMins.TabIndex = 21;
            // 
            // spinMaxOTMins
            // 
            this.spinMaxOTMins.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinMaxOTMins.Location = new System.Drawing.Point(396, 173);
            this.spinMaxOTMins.Name = "spinMaxOTMins";
            this.spinMaxOTMins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMaxOTMins.Properties.IsFloatValue = false;
            this.spinMaxOTMins.Properties.Mask.EditMask = "N00";
            this.spinMaxOTMins.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinMaxOTMins.Size = new System.Drawing.Size(56, 20);
            this.spinMaxOTMins.TabIndex = 22;
            // 
            // lblUnitMins9
            // 
            this.lblUnitMins9.Location = new System.Drawing.Point(458, 176);
            this.lblUnitMins9.Name = "lblUnitMins9";
            this.lblUnitMins9.Size = new System.Drawing.Size(24, 14);
            this.lblUnitMins9.TabIndex = 4;
            this.lblUnitMins9.Text = "mins";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.spinCountOTAfterCheckout1);
            this.panelControl1.Controls.Add(this.ckbCountOTAfterCheckout);
            this.panelControl1.Controls.Add(this.lblCountOTBeforeCheckin);
            this.panelControl1.Controls.Add(this.ckbMaxOTAfterCheckout);
            this.panelControl1.Controls.Add(this.lblCountOTAfterCheckout);
            this.panelControl1.Controls.Add(this.ckbCountOTBeforeCheckin);
            this.panelControl1.Controls.Add(this.lblUnitMins7);
            this.panelControl1.Controls.Add(this.ckbMaxOTBeforeCheckin);
            this.panelControl1.Controls.Add(this.lblUnitMins4);
            this.panelControl1.Controls.Add(this.ckbMaxOTMins);
            this.panelControl1.Controls.Add(this.lblUnitMins9);
            this.panelControl1.Controls.Add(this.spinMaxOTAfterCheckout);
            this.panelControl1.Controls.Add(this.lblUnitMins8);
            this.panelControl1.Controls.Add(this.spinCountOTBeforeCheckin1);
            this.panelControl1.Controls.Add(this.lblUnitMins6);
            this.panelControl1.Controls.Add(this.spinMaxOTBeforeCheckin);
            this.panelControl1.Controls.Add(this.lblUnitMins5);
            this.panelControl1.Controls.Add(this.spinMaxOTMins);
            this.panelControl1.Controls.Add(this.lblUnitMins3);
            this.panelControl1.Controls.Add(this.spinCountOTAfterCheckout2);
            this.panelControl1.Controls.Add(this.spinCountOTBeforeCheckin2);
            this.panelControl1.Location = new System.Drawing.Point(23, 451);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(674, 123);
            this.panelControl1.TabIndex = 23;
            this.panelControl1.Visible = false;
            // 
            // edtMininumTime
            // 
            this.edtMininumTime.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.edtMininumTime.Location = new System.Drawing.Point(23, 18);
            this.edtMininumTime.Name = "edtMininumTime";
            this.edtMininumTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtMininumTime.Properties.IsFloatValue = false;
            this.edtMininumTime.Properties.Mask.EditMask = "N00";
            this.edtMininumTime.Properties.MaxValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.edtMininumTime.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edtMininumTime.Size = new System.Drawing.Size(64, 20);
            this.edtMininumTime.TabIndex = 25;
            // 
            // FrmSysOptionlblMininumTime
            // 
            this.FrmSysOptionlblMininumTime.Location = new System.Drawing.Point(102, 21);
            this.FrmSysOptionlblMininumTime.Name = "FrmSysOptionlblMininumTime";
            this.FrmSysOptionlblMininumTime.Size = new System.Drawing.Size(290, 14);
            this.FrmSysOptionlblMininumTime.TabIndex = 24;
            this.FrmSysOptionlblMininumTime.Text = "Minimum time between two punches (1-30 Minutes)";
            // 
            // ckbAutoSchedule
            // 
            this.ckbAutoSchedule.AutoSizeInLayoutControl = true;
            this.ckbAutoSchedule.Location = new System.Drawing.Point(23, 178);
            this.ckbAutoSchedule.Name = "ckbAutoSchedule";
            this.ckbAutoSchedule.Properties.AutoWidth = true;
            this.ckbAutoSchedule.Properties.Caption = "Active automatic schedule for no-shift employee";
            this.ckbAutoSchedule.Size = new System.Drawing.Size(287, 19);
            this.ckbAutoSchedule.TabIndex = 9;
            this.ckbAutoSchedule.CheckedChanged += new System.EventHandler(this.ckbAutoSchedule_CheckedChanged);
            // 
            // ckbActiveAttStatus
            // 
            this.ckbActiveAttStatus.AutoSizeInLayoutControl = true;
            this.ckbActiveAttStatus.Location = new System.Drawing.Point(23, 209);
            this.ckbActiveAttStatus.Name = "ckbActiveAttStatus";
            this.ckbActiveAttStatus.Properties.AutoWidth = true;
            this.ckbActiveAttStatus.Properties.Caption = "Active attendance status";
            this.ckbActiveAttStatus.Size = new System.Drawing.Size(160, 19);
            this.ckbActiveAttStatus.TabIndex = 9;
            // 
            // ckbActiveRoundSetting
            // 
            this.ckbActiveRoundSetting.AutoSizeInLayoutControl = true;
            this.ckbActiveRoundSetting.Location = new System.Drawing.Point(23, 238);
            this.ckbActiveRoundSetting.Name = "ckbActiveRoundSetting";
            this.ckbActiveRoundSetting.Properties.AutoWidth = true;
            this.ckbActiveRoundSetting.Properties.Caption = "Active Rounding Setting";
            this.ckbActiveRoundSetting.Size = new System.Drawing.Size(155, 19);
            this.ckbActiveRoundSetting.TabIndex = 9;
            // 
            // lblWorkTimesPerDay
            // 
            this.lblWorkTimesPerDay.Location = new System.Drawing.Point(471, 181);
            this.lblWorkTimesPerDay.Name = "lblWorkTimesPerDay";
            this.lblWorkTimesPerDay.Size = new System.Drawing.Size(92, 14);
            this.lblWorkTimesPerDay.TabIndex = 26;
            this.lblWorkTimesPerDay.Text = "minutes per day.";
            // 
            // spinWorkTimesPerDay
            // 
            this.spinWorkTimesPerDay.EditValue = new decimal(new int[] { 480, 0, 0, 0 });
            this.spinWorkTimesPerDay.Location = new System.Drawing.Point(409, 178);
            this.spinWorkTimesPerDay.Name = "spinWorkTimesPerDay";
            this.spinWorkTimesPerDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinWorkTimesPerDay.Properties.IsFloatValue = false;
            this.spinWorkTimesPerDay.Properties.Mask.EditMask = "N00";
            this.spinWorkTimesPerDay.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinWorkTimesPerDay.Properties.MinValue = new decimal(new int[] { 60, 0, 0, 0 });
            this.spinWorkTimesPerDay.Size = new System.Drawing.Size(56, 20);
            this.spinWorkTimesPerDay.TabIndex = 27;
            // 
            // chkLateTimes
            // 
            this.chkLateTimes.AutoSizeInLayoutControl = true;
            this.chkLateTimes.Location = new System.Drawing.Point(23, 274);
            this.chkLateTimes.Name = "chkLateTimes";
            this.chkLateTimes.Properties.AutoWidth = true;
            this.chkLateTimes.Properties.Caption = "Late times exceed";
            this.chkLateTimes.Size = new System.Drawing.Size(123, 19);
            this.chkLateTimes.TabIndex = 28;
            // 
            // spinLateTimes
            // 
            this.spinLateTimes.EditValue = new decimal(new int[] { 3, 0, 0, 0 });
            this.spinLateTimes.Location = new System.Drawing.Point(201, 274);
            this.spinLateTimes.Name = "spinLateTimes";
            this.spinLateTimes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinLateTimes.Properties.IsFloatValue = false;
            this.spinLateTimes.Properties.Mask.EditMask = "N00";
            this.spinLateTimes.Properties.MaxValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.spinLateTimes.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinLateTimes.Size = new System.Drawing.Size(56, 20);
            this.spinLateTimes.TabIndex = 29;
            // 
            // spinPayDays
            // 
            this.spinPayDays.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinPayDays.Location = new System.Drawing.Point(345, 274);
            this.spinPayDays.Name = "spinPayDays";
            this.spinPayDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPayDays.Properties.MaxValue = new decimal(new int[] { 31, 0, 0, 0 });
            this.spinPayDays.Size = new System.Drawing.Size(56, 20);
            this.spinPayDays.TabIndex = 30;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(296, 277);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 14);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "deduct ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(410, 277);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 14);
            this.labelControl2.TabIndex = 32;
            this.labelControl2.Text = "from pay days";
            // 
            // chkAbsentPrefix
            // 
            this.chkAbsentPrefix.Location = new System.Drawing.Point(23, 310);
            this.chkAbsentPrefix.Name = "chkAbsentPrefix";
            this.chkAbsentPrefix.Properties.AutoWidth = true;
            this.chkAbsentPrefix.Properties.Caption = "checkEdit1";
            this.chkAbsentPrefix.Size = new System.Drawing.Size(82, 19);
            this.chkAbsentPrefix.TabIndex = 33;
            // 
            // chkAbsentSuffix
            // 
            this.chkAbsentSuffix.Location = new System.Drawing.Point(23, 346);
            this.chkAbsentSuffix.Name = "chkAbsentSuffix";
            this.chkAbsentSuffix.Properties.AutoWidth = true;
            this.chkAbsentSuffix.Properties.Caption = "checkEdit2";
            this.chkAbsentSuffix.Size = new System.Drawing.Size(82, 19);
            this.chkAbsentSuffix.TabIndex = 34;
            // 
            // chkAbsentBoth
            // 
            this.chkAbsentBoth.Location = new System.Drawing.Point(23, 380);
            this.chkAbsentBoth.Name = "chkAbsentBoth";
            this.chkAbsentBoth.Properties.AutoWidth = true;
            this.chkAbsentBoth.Properties.Caption = "checkEdit3";
            this.chkAbsentBoth.Size = new System.Drawing.Size(82, 19);
            this.chkAbsentBoth.TabIndex = 35;
            // 
            // spinHLF
            // 
            this.spinHLF.EditValue = new decimal(new int[] { 240, 0, 0, 0 });
            this.spinHLF.Location = new System.Drawing.Point(331, 413);
            this.spinHLF.Name = "spinHLF";
            this.spinHLF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinHLF.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinHLF.Properties.MinValue = new decimal(new int[] { 60, 0, 0, 0 });
            this.spinHLF.Size = new System.Drawing.Size(56, 20);
            this.spinHLF.TabIndex = 37;
            // 
            // spinSRT
            // 
            this.spinSRT.EditValue = new decimal(new int[] { 360, 0, 0, 0 });
            this.spinSRT.Location = new System.Drawing.Point(575, 412);
            this.spinSRT.Name = "spinSRT";
            this.spinSRT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinSRT.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            this.spinSRT.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinSRT.Size = new System.Drawing.Size(56, 20);
            this.spinSRT.TabIndex = 39;
            // 
            // minuteUnit1
            // 
            this.minuteUnit1.Location = new System.Drawing.Point(393, 416);
            this.minuteUnit1.Name = "minuteUnit1";
            this.minuteUnit1.Size = new System.Drawing.Size(24, 14);
            this.minuteUnit1.TabIndex = 40;
            this.minuteUnit1.Text = "mins";
            // 
            // minuteUnit2
            // 
            this.minuteUnit2.Location = new System.Drawing.Point(637, 415);
            this.minuteUnit2.Name = "minuteUnit2";
            this.minuteUnit2.Size = new System.Drawing.Size(24, 14);
            this.minuteUnit2.TabIndex = 41;
            this.minuteUnit2.Text = "mins";
            // 
            // chkActiveHlfAndSrtStatus
            // 
            this.chkActiveHlfAndSrtStatus.Location = new System.Drawing.Point(23, 412);
            this.chkActiveHlfAndSrtStatus.Name = "chkActiveHlfAndSrtStatus";
            this.chkActiveHlfAndSrtStatus.Properties.AutoWidth = true;
            this.chkActiveHlfAndSrtStatus.Properties.Caption = "Active HLF And SRT status";
            this.chkActiveHlfAndSrtStatus.Size = new System.Drawing.Size(169, 19);
            this.chkActiveHlfAndSrtStatus.TabIndex = 42;
            // 
            // lblSRT
            // 
            this.lblSRT.Location = new System.Drawing.Point(471, 415);
            this.lblSRT.Name = "lblSRT";
            this.lblSRT.Size = new System.Drawing.Size(91, 14);
            this.lblSRT.TabIndex = 38;
            this.lblSRT.Text = "Short Day Count";
            // 
            // lblHLF
            // 
            this.lblHLF.Location = new System.Drawing.Point(244, 415);
            this.lblHLF.Name = "lblHLF";
            this.lblHLF.Size = new System.Drawing.Size(81, 14);
            this.lblHLF.TabIndex = 43;
            this.lblHLF.Text = "Half Day Count";
            // 
            // AttandanceRule
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblHLF);
            this.Controls.Add(this.chkActiveHlfAndSrtStatus);
            this.Controls.Add(this.minuteUnit2);
            this.Controls.Add(this.minuteUnit1);
            this.Controls.Add(this.spinSRT);
            this.Controls.Add(this.lblSRT);
            this.Controls.Add(this.spinHLF);
            this.Controls.Add(this.chkAbsentBoth);
            this.Controls.Add(this.chkAbsentSuffix);
            this.Controls.Add(this.chkAbsentPrefix);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.spinPayDays);
            this.Controls.Add(this.spinLateTimes);
            this.Controls.Add(this.chkLateTimes);
            this.Controls.Add(this.lblWorkTimesPerDay);
            this.Controls.Add(this.spinWorkTimesPerDay);
            this.Controls.Add(this.edtMininumTime);
            this.Controls.Add(this.FrmSysOptionlblMininumTime);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblEarlyLeaveExceed);
            this.Controls.Add(this.lblLateExceed);
            this.Controls.Add(this.lblUnitMins2);
            this.Controls.Add(this.lblUnitMins1);
            this.Controls.Add(this.spinNoClockOut);
            this.Controls.Add(this.spinEarlyLeaveExceed);
            this.Controls.Add(this.spinLateExceed);
            this.Controls.Add(this.spinNoClockIn);
            this.Controls.Add(this.ckbActiveRoundSetting);
            this.Controls.Add(this.ckbActiveAttStatus);
            this.Controls.Add(this.ckbAutoSchedule);
            this.Controls.Add(this.ckbEarlyLeaveExceed);
            this.Controls.Add(this.ckbLateExceed);
            this.Controls.Add(this.cmbNoClockOut);
            this.Controls.Add(this.ckbNoClockOut);
            this.Controls.Add(this.cmbNoClockIn);
            this.Controls.Add(this.ckbNoClockIn);
            this.DoubleBuffered = true;
            this.Name = "AttandanceRule";
            this.Size = new System.Drawing.Size(800, 577);
            this.Load += new System.EventHandler(this.AttandanceRule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ckbNoClockIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNoClockIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNoClockIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbNoClockOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNoClockOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNoClockOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbLateExceed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbEarlyLeaveExceed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLateExceed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEarlyLeaveExceed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbCountOTAfterCheckout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountOTAfterCheckout1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountOTAfterCheckout2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbMaxOTAfterCheckout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxOTAfterCheckout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbCountOTBeforeCheckin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountOTBeforeCheckin1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountOTBeforeCheckin2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbMaxOTBeforeCheckin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxOTBeforeCheckin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbMaxOTMins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxOTMins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMininumTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbAutoSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbActiveAttStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbActiveRoundSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWorkTimesPerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLateTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLateTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPayDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbsentPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbsentSuffix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbsentBoth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHLF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSRT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActiveHlfAndSrtStatus.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
