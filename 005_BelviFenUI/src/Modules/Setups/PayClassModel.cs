/*
 * Edits one pay class record: its code and name, the pay-period type and dates, the weekend days,
 * the daily and weekly overtime hour limits, and how Saturday and Sunday time is counted. The host
 * shows a record with LoadData, starts a new one with AppendNewData, validates and writes it with
 * SaveData through the payclass data-access object, and removes or discards it with DeleteData.
 * currentPayclass is the record bound to the form, and an id of 0 marks it as not yet stored.
 * HistoryPayclass keeps the record shown before a new one was started, and OldCode lets the
 * duplicate-code check skip the record's own code. Period dates are recomputed by SetPayPeriod
 * whenever the period type or the start date changes.
 */
using BelviFen.UI.Interfaces;
using System;
using System.Drawing;
using System.Windows.Forms;
using BelviFen.DomainModel.Entities;
using BelviFen.Log;
using BelviFen.UI.Utility;
using BelviFen.Global;
namespace BelviFen.UI.Modules.Setups
{
    /// <summary>
    /// The explicit IActionBase members SaveData(out bool) and DeleteData(bool) are thin wrappers
    /// over the public SaveData(out string) and DeleteData below.
    /// </summary>
    public class PayClassModel : BaseModule, IActionBase
    {
        /// <summary>
        /// Code of the record as loaded, or 0 for a new one. ValidateInputData looks for duplicates
        /// only when the entered code differs from this value, so a stored record can be saved
        /// again under its own code.
        /// </summary>
        int OldCode = 0;
        /// <summary>
        /// These message texts are filled from crm in ReloadLangue on Load. Until then shouldInput
        /// and CodeRepeat are empty and invalidValue holds its English default.
        /// </summary>
        string shouldInput = string.Empty;
        string CodeRepeat = string.Empty;
        string invalidValue = "Invalid Value"
;
        public PayClassModel()
        {
            DeleteByActionMethod = true;
            InitializeComponent();
        }
        /// <summary>
        /// Data-access object behind every read and write here: GetMaxCode, GetModelByCode, Create,
        /// Update and Delete.
        /// </summary>
        BelviFen.DAL.DLL.Setups.PayClass payclass = new BelviFen.DAL.DLL.Setups.PayClass();
        /// <summary>
        /// The record being edited. It is null when nothing is loaded. An id equal to 0 makes
        /// SaveData create instead of update, and makes DeleteData discard the record instead of
        /// deleting it.
        /// </summary>
        BelviFen.DomainModel.Entities.Payclass currentPayclass;
        /// <summary>
        /// Record shown before AppendNewData started a new one. DeleteData reloads it when that
        /// unsaved record is discarded.
        /// </summary>
        BelviFen.DomainModel.Entities.Payclass HistoryPayclass;
        /// <summary>
        /// Sets captions by item index, so the keys must stay in step with the item order built in
        /// InitializeComponent. Setting the start date also raises
        /// dtCurPayPerStart_EditValueChanged, which recomputes the period dates.
        /// </summary>
        private void ReloadLangue()
        {
            shouldInput = crm.GetString("MsgShouldInput");
            CodeRepeat = crm.GetString("MsgCodeRepeat");
            invalidValue = crm.GetString("MsgInvalidValue");
            dtCurPayPerStart.DateTime = DateTime.Now;
            this.cmbPeriodType.Properties.Items[0].Description = crm.GetString("FrmPayPeriodItem0");
            this.cmbPeriodType.Properties.Items[1].Description = crm.GetString("FrmPayPeriodItem1");
            this.cmbPeriodType.Properties.Items[2].Description = crm.GetString("FrmPayPeriodItem2");
            this.cmbPeriodType.Properties.Items[3].Description = crm.GetString("FrmPayPeriodItem3");
            this.cmbPeriodType.Properties.Items[4].Description = crm.GetString("FrmPayPeriodItem4");
            this.cmbPeriodType.Properties.Items[5].Description = crm.GetString("FrmPayPeriodItem5");


            this.radioGroupSatOTLevel.Properties.Items[0].Description = crm.GetString("pc_work");
            this.radioGroupSatOTLevel.Properties.Items[1].Description = crm.GetString("pc_overtime1");
            this.radioGroupSatOTLevel.Properties.Items[2].Description = crm.GetString("pc_overtime2");
            this.radioGroupSatOTLevel.Properties.Items[3].Description = crm.GetString("pc_overtime3");

            this.radioGroupSunOTLevel.Properties.Items[0].Description = crm.GetString("pc_work");
            this.radioGroupSunOTLevel.Properties.Items[1].Description = crm.GetString("pc_overtime1");
            this.radioGroupSunOTLevel.Properties.Items[2].Description = crm.GetString("pc_overtime2");
            this.radioGroupSunOTLevel.Properties.Items[3].Description = crm.GetString("pc_overtime3");
        }
        /// <summary>
        /// Returns the form to the defaults for a new record: Daily period starting now, daily
        /// limits 8/11/14, weekly limits 40/55/70, and Saturday and Sunday as weekend. It also
        /// clears HistoryPayclass, so any caller that needs that field must set it afterwards.
        /// </summary>
        public void DataReset()
        {
            FrmPeriodEdtPayClassCode.Text = string.Empty;
            FrmPeriodEdtPayClassName.Text = string.Empty;
            cmbPeriodType.SelectedIndex = 0;
            dtCurPayPerStart.DateTime = DateTime.Now;
            // Fills the end date and the next-period dates for Daily from the start date just set.
            SetPayPeriod(cmbPeriodType.SelectedIndex);
            // The order of these assignments matters because the EditValueChanged handlers keep
            // the regular limit below OT2. If OT2 were 5, setting regular to 8 is pulled down to
            // 4. OT2 then becomes 11, and the second assignment of 8 below is accepted.
            spinEditDaysReg.Value = 8;
            spinEditDayOT2.Value = 11;
            spinEditDaysReg.Value = 8;
            spinEditDayOT3.Value = 14;
            spinEditPeriodReg.Value = 40;
            spinEditPeriodOT2.Value = 55;
            spinEditPeriodOT3.Value = 70;
            FrmResMonday.Checked = false;
            FrmResTuesday.Checked = false;
            FrmResWednesday.Checked = false;
            FrmResThursday.Checked = false;
            FrmResFriday.Checked = false;
            FrmResSaturday.Checked = true;
            FrmResSunday.Checked = true;
            // The same grey as the tab control background set in InitializeComponent.
            FrmPayClassWeekendColor.BackColor = Color.FromArgb(200, 201, 208);
            FrmPeriodEdtPayClassCode.Focus();
            HistoryPayclass = null;
            errorProvider1.Clear();
        }
        /// <summary>
        /// HistoryPayclass is assigned after DataReset because DataReset clears it. The new entity
        /// goes to Create on save when its id equals 0. The code box is prefilled from
        /// payclass.GetMaxCode().
        /// </summary>
        public bool AppendNewData()
        {
            FrmPayClassTabControl.SelectedTabPageIndex = 0;
            DataReset();
            if (currentPayclass != null)
            {
                HistoryPayclass = currentPayclass;
            }
            currentPayclass = new BelviFen.DomainModel.Entities.Payclass();
            // Because OldCode is 0, the prefilled code is checked for duplicates when the record
            // is saved.
            OldCode = 0;
            FrmPeriodEdtPayClassCode.Text = payclass.GetMaxCode().ToString();
            errorProvider1.Clear();
            FrmPeriodEdtPayClassName.Focus();
            return true;
        }
        object IActionBase.SaveData(out bool isNew)
        {
            // isNew is computed before the save runs. It is true when no record is bound or the
            // bound record's id is 0.
            isNew = currentPayclass == null || currentPayclass.id == 0;
            string code;
            // Returns the saved entity, or null when validation or the data layer fails. The code
            // from the out parameter is not used.
            return SaveData(out code) ? currentPayclass : null;
        }

        /// <summary>
        /// Cancel only drops the record being added; a stored record shown stays.
        /// </summary>
        bool IActionBase.DeleteData(bool cancel)
        {
            // Worked cases: cancel=true with a stored record (id 7) returns false and deletes
            // nothing. cancel=true with an unsaved record (id 0) goes to DeleteData, which
            // discards it. cancel=false always goes to DeleteData.
            return !(cancel && currentPayclass != null && !currentPayclass.id.Equals(0)) && DeleteData();
        }

        /// <summary>
        /// Validates, copies every control into currentPayclass, then creates or updates.
        /// currentCode is set even when validation fails. The method returns false on a failed
        /// validation and otherwise returns what the data layer reports.
        /// </summary>
        public bool SaveData(out string currentCode)
        {
            bool ret = false;
            // Only text that is exactly empty gets a generated code. Text made only of spaces
            // reaches validation and fails with shouldInput.
            if (FrmPeriodEdtPayClassCode.Text == string.Empty)
            {
                FrmPeriodEdtPayClassCode.Text = payclass.GetMaxCode().ToString();
            }
            currentCode = FrmPeriodEdtPayClassCode.Text.Trim();
            if (ValidateInputData())
            {
                if (currentPayclass == null) currentPayclass = new DomainModel.Entities.Payclass();
                // Parsing is reached only after ValidateInputData has parsed the same text. The
                // 9-character MaxLength keeps the value at or below 999,999,999, which is inside
                // the int range.
                currentPayclass.PayClassCode = int.Parse(FrmPeriodEdtPayClassCode.Text.Trim());
                currentPayclass.PayClassName = FrmPeriodEdtPayClassName.Text;
                currentPayclass.PeriodType = cmbPeriodType.SelectedIndex;
                currentPayclass.PeriodStartDate = dtCurPayPerStart.DateTime;
                currentPayclass.PeriodEndDate = dtCurPayPerEnd.DateTime;
                // Stored as the digit string built by GetWeeklyCheck.
                currentPayclass.WeekendSet = GetWeeklyCheck();
                currentPayclass.DailyOT1Limit = spinEditDaysReg.Value;
                currentPayclass.DailyOT2Limit = spinEditDayOT2.Value;
                currentPayclass.DailyOT3Limit = spinEditDayOT3.Value;
                currentPayclass.WeeklyOT1Limit = spinEditPeriodReg.Value;
                currentPayclass.WeeklyOT2Limit = spinEditPeriodOT2.Value;
                currentPayclass.WeeklyOT3Limit = spinEditPeriodOT3.Value;
                currentPayclass.ApplyRule = this.cmbApplyRule.SelectedIndex;


                // Radio indexes 0 to 3 (Work, Overtime1, Overtime2, Overtime3) are stored as 2 to
                // 5. For example, Overtime2 at index 2 is stored as 4. No selection is stored as
                // -1, and LoadData reverses this mapping.
                if (this.radioGroupSatOTLevel.SelectedIndex >= 0)
                {
                    this.currentPayclass.SaturdayWorkAs = this.radioGroupSatOTLevel.SelectedIndex + 2;
                }
                else
                {
                    this.currentPayclass.SaturdayWorkAs = -1;
                }

                if (this.radioGroupSunOTLevel.SelectedIndex >= 0)
                {
                    this.currentPayclass.SundayWorkAs = this.radioGroupSunOTLevel.SelectedIndex + 2;
                }
                else
                {
                    this.currentPayclass.SundayWorkAs = -1;
                }
                // The checkbox is stored as 1 or 0. LoadData treats only 1 as checked.
                this.currentPayclass.IsFillNormal = this.checkBoxFNHS.Checked ? 1 : 0;

                // The colour is stored as a packed ARGB int, and LoadData rebuilds it with
                // Color.FromArgb.
                currentPayclass.WeekendColor = FrmPayClassWeekendColor.BackColor.ToArgb() ;
                if (currentPayclass.id.Equals(0))
                {
                    ret = payclass.Create(currentPayclass);
                }
                else
                {
                    ret = payclass.Update(currentPayclass);
                }
            }
            return ret;
        }
        public bool SaveNewData()
        {
            return true;
        }
        /// <summary>
        /// An unsaved record is discarded: the form goes back to HistoryPayclass if there is one,
        /// otherwise it is reset, and the method returns false because nothing stored was removed.
        /// A stored record is removed through payclass.Delete. Only on success is the form cleared
        /// and true returned. If that delete fails, the form is left as it was. With no bound
        /// record the method returns false.
        /// </summary>
        public bool DeleteData()
        {
            bool ret = false;
            if (currentPayclass != null)
            {
                if (currentPayclass.id.Equals(0))
                {
                    if (HistoryPayclass != null)
                    {
                        // LoadData makes HistoryPayclass the current record again and resets
                        // OldCode to its code.
                        LoadData(HistoryPayclass);
                    }
                    else
                    {
                        currentPayclass = null;
                        DataReset();
                    }
                }
                else
                {
                    if (payclass.Delete(currentPayclass))
                    {
                        currentPayclass = null;
                        DataReset();
                        ret = true;
                    }

                }
            }
            errorProvider1.Clear();
            return ret;
        }
        /// <summary>
        /// A null model resets the form and unbinds the record. Otherwise the fields are copied
        /// into the controls. The period type is set before the dates on purpose: its change
        /// handler sets the start to today and recomputes, and the stored start and end assigned
        /// afterwards overwrite that result. The return value is false only for the record whose id
        /// is 1, which also cannot be deleted.
        /// </summary>
        public bool LoadData(object model)
        {
            if (model == null)
            {
                DataReset();
                currentPayclass = null;
                return true;
            }
            errorProvider1.Clear();
            // A model that is not a Payclass becomes null here, so the field copying below is
            // skipped.
            currentPayclass = model as BelviFen.DomainModel.Entities.Payclass;
            if (currentPayclass != null)
            {
                errorProvider1.Clear();
                FrmPayClassTabControl.SelectedTabPageIndex = 0;
                FrmPeriodEdtPayClassCode.Text = currentPayclass.PayClassCode.ToString();
                FrmPeriodEdtPayClassName.Text = currentPayclass.PayClassName;
                cmbPeriodType.SelectedIndex = currentPayclass.PeriodType;
                dtCurPayPerStart.DateTime = currentPayclass.PeriodStartDate;
                dtCurPayPerEnd.DateTime = currentPayclass.PeriodEndDate;
                // The regular limit is assigned again after OT2 for the same reason as in
                // DataReset. If the first assignment was clamped by the old OT2, the second one
                // lands on the stored value.
                spinEditDaysReg.Value = currentPayclass.DailyOT1Limit;
                spinEditDayOT2.Value = currentPayclass.DailyOT2Limit;
                spinEditDaysReg.Value = currentPayclass.DailyOT1Limit;
                spinEditDayOT3.Value = currentPayclass.DailyOT3Limit;
                spinEditPeriodReg.Value = currentPayclass.WeeklyOT1Limit;
                spinEditPeriodOT2.Value = currentPayclass.WeeklyOT2Limit;
                spinEditPeriodOT3.Value = currentPayclass.WeeklyOT3Limit;
                cmbApplyRule.SelectedIndex = currentPayclass.ApplyRule;


                // Reverses the SaveData mapping. A stored value of 4 selects index 2. Values below
                // 2, including -1, leave no item selected.
                if (currentPayclass.SaturdayWorkAs >= 2)
                {
                    this.radioGroupSatOTLevel.SelectedIndex = this.currentPayclass.SaturdayWorkAs - 2;
                }
                else
                {
                    this.radioGroupSatOTLevel.SelectedIndex = -1;
                }

                if (currentPayclass.SundayWorkAs >= 2)
                {
                    this.radioGroupSunOTLevel.SelectedIndex = this.currentPayclass.SundayWorkAs - 2;
                }
                else
                {
                    this.radioGroupSunOTLevel.SelectedIndex = -1;
                }
                this.checkBoxFNHS.Checked = this.currentPayclass.IsFillNormal == 1;

                SetWeeklyChecked(currentPayclass.WeekendSet);
                FrmPayClassWeekendColor.BackColor = Color.FromArgb(currentPayclass.WeekendColor);
                // OldCode is taken from the loaded code, so saving without changing the code skips
                // the duplicate lookup.
                OldCode = currentPayclass.PayClassCode;
            }
            FrmPeriodEdtPayClassCode.Focus();
            // The record with id 1 is protected: delete is disabled for it, and LoadData returns
            // false.
            CCurrentRecord.AllowDelete = !currentPayclass.id.Equals(1);
            return !currentPayclass.id.Equals(1);
        }
        /// <summary>
        /// 订做周末(星期的选择)
        /// </summary>
        private string GetWeeklyCheck()
        {
            string WeekCheck = "";
            if (FrmResMonday.Checked)
                WeekCheck = WeekCheck + "1";
            if (FrmResTuesday.Checked)
                WeekCheck = WeekCheck + "2";
            if (FrmResWednesday.Checked)
                WeekCheck = WeekCheck + "3";
            if (FrmResThursday.Checked)
                WeekCheck = WeekCheck + "4";
            if (FrmResFriday.Checked)
                WeekCheck = WeekCheck + "5";
            if (FrmResSaturday.Checked)
                WeekCheck = WeekCheck + "6";
            if (FrmResSunday.Checked)
                WeekCheck = WeekCheck + "0";
            return WeekCheck;
        }
        /// <summary>
        /// Clears all seven boxes, then checks each box whose digit appears anywhere in check, so
        /// digit order does not matter: "06" and "60" both check Saturday and Sunday. check must
        /// not be null.
        /// </summary>
        private void SetWeeklyChecked(string check)
        {
            FrmResMonday.Checked = false;
            FrmResTuesday.Checked = false;
            FrmResWednesday.Checked = false;
            FrmResThursday.Checked = false;
            FrmResFriday.Checked = false;
            FrmResSaturday.Checked = false;
            FrmResSunday.Checked = false;
            if (check.IndexOf("1") >= 0)
                FrmResMonday.Checked = true;
            if (check.IndexOf("2") >= 0)
                FrmResTuesday.Checked = true;
            if (check.IndexOf("3") >= 0)
                FrmResWednesday.Checked = true;
            if (check.IndexOf("4") >= 0)
                FrmResThursday.Checked = true;
            if (check.IndexOf("5") >= 0)
                FrmResFriday.Checked = true;
            if (check.IndexOf("6") >= 0)
                FrmResSaturday.Checked = true;
            if (check.IndexOf("0") >= 0)
                FrmResSunday.Checked = true;
        }
        /// <summary>
        /// Stops at the first failure and puts the message on that control. The checks run in this
        /// order: code present, code format, name present, start date and next-period end not below
        /// the smallest SqlDateTime value, and current end not before start. A duplicate code is
        /// looked up last. The error provider is cleared only when every check passes.
        /// </summary>
        private bool ValidateInputData()
        {
            if (FrmPeriodEdtPayClassCode.Text.Trim() == "")
            {
                errorProvider1.SetError(FrmPeriodEdtPayClassCode, shouldInput);
                return false;
            }
            else if( !BelviFen.Global.Utilities.RegexMatch.IsCardnumber(FrmPeriodEdtPayClassCode.Text.Trim()))
            {
                errorProvider1.SetError(FrmPeriodEdtPayClassCode, invalidValue);
                return false;
            }

            if (FrmPeriodEdtPayClassName.Text.Trim() == "")
            {
                errorProvider1.SetError(FrmPeriodEdtPayClassName, shouldInput);
                return false;
            }

            if (dtCurPayPerStart.DateTime < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                //把错误信息显示在控件的右侧
                errorProvider1.SetError(dtCurPayPerStart, crm.GetString("ErrorDate"));
                //保存不成功
                return false;
            }

            if (dtNextPayPerEnd.DateTime < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                //把错误信息显示在控件的右侧
                errorProvider1.SetError(dtNextPayPerEnd, crm.GetString("ErrorDate"));
                //保存不成功
                return false;
            }

            if (dtCurPayPerEnd.DateTime < dtCurPayPerStart.DateTime)
            {
                errorProvider1.SetError(dtCurPayPerEnd, crm.GetString("StartBeforeEnd"));
                return false;
            }

            // int.Parse accepts surrounding spaces, so an untrimmed "5 " still matches OldCode 5
            // and no lookup is made. With OldCode 5 and a code of 6, GetModelByCode("6") runs, and
            // any match is reported as CodeRepeat.
            if (OldCode != int.Parse(FrmPeriodEdtPayClassCode.Text))
            {
                if (payclass.GetModelByCode(FrmPeriodEdtPayClassCode.Text.Trim()).Count > 0)
                {
                    errorProvider1.SetError(FrmPeriodEdtPayClassCode, CodeRepeat);
                    return false;
                }
                else
                {
                    errorProvider1.Clear();
                    return true;
                }
            }
            else
            {
                errorProvider1.Clear();
                return true;
            }
        }
        /// <summary>
        /// PeriodType is the index in cmbPeriodType. Every case counts from the current start date.
        /// The next period always begins the day after the current end.
        /// </summary>
        private void SetPayPeriod(int PeriodType)
        {
            switch (PeriodType)
            {
                case 0: //Daily
                    dtCurPayPerEnd.DateTime = dtCurPayPerStart.DateTime;
                    dtNextPayPerStart.DateTime = dtCurPayPerEnd.DateTime.AddDays(1);
                    dtNextPayPerEnd.DateTime = dtNextPayPerStart.DateTime;
                    break;
                case 1: // Weekly 
                    dtCurPayPerEnd.DateTime = dtCurPayPerStart.DateTime.AddDays(6);
                    dtNextPayPerStart.DateTime = dtCurPayPerEnd.DateTime.AddDays(1);
                    dtNextPayPerEnd.DateTime = dtNextPayPerStart.DateTime.AddDays(6);
                    break;
                case 2: // Bi-Weekly
                    // Each bi-weekly period is 14 days long. A start on the 1st ends on the 14th,
                    // and the next period runs from the 15th to the 28th.
                    dtCurPayPerEnd.DateTime = dtCurPayPerStart.DateTime.AddDays(13);
                    dtNextPayPerStart.DateTime = dtCurPayPerEnd.DateTime.AddDays(1);
                    dtNextPayPerEnd.DateTime = dtNextPayPerStart.DateTime.AddDays(13);
                    break;
                case 3: // Semi-Monthly
                    int DAYINMONTH = 0;
                    // Half of the days in the start month, using integer division. A 31-day month
                    // gives 15, so the current period is start to start+14 and the next is
                    // start+15 to start+29. A 28-day month gives 14 days per half.
                    DAYINMONTH = DateTime.DaysInMonth(dtCurPayPerStart.DateTime.Year, dtCurPayPerStart.DateTime.Month);
                    dtCurPayPerEnd.DateTime = dtCurPayPerStart.DateTime.AddDays(DAYINMONTH / 2 - 1);
                    dtNextPayPerStart.DateTime = dtCurPayPerEnd.DateTime.AddDays(1);
                    dtNextPayPerEnd.DateTime = dtNextPayPerStart.DateTime.AddDays((DAYINMONTH / 2) - 1);
                    break;
                case 4: // Monthly
                    // One month ahead, minus one day. A start on the 10th ends on the 9th of the
                    // following month, and the next period runs from the 10th to the 9th a month
                    // later. AddMonths clamps to the month's last day when the day does not exist
                    // there.
                    dtCurPayPerEnd.DateTime = dtCurPayPerStart.DateTime.AddMonths(1);
                    dtCurPayPerEnd.DateTime = dtCurPayPerEnd.DateTime.AddDays(-1);
                    dtNextPayPerStart.DateTime = dtCurPayPerEnd.DateTime.AddDays(1);
                    dtNextPayPerEnd.DateTime = dtNextPayPerStart.DateTime.AddMonths(1);
                    dtNextPayPerEnd.DateTime = dtNextPayPerEnd.DateTime.AddDays(-1);
                    break;
                case 5: // Custom
                    // For Custom, the user enters the end date, and
                    // dtCurPayPerEnd_EditValueChanged computes the next period.
                    break;
                default:
                    break;
            }
        }
        #region EVENT METHODTS

        /// <summary>
        /// Keeps the daily regular limit below OT2: with OT2 at 11, entering 11 or more gives 10.
        /// Setting Value inside the handler raises it again, but the second pass finds the
        /// condition false and stops.
        /// </summary>
        private void spinEditDaysReg_EditValueChanged(object sender, EventArgs e)
        {
            if (spinEditDaysReg.Value >= spinEditDayOT2.Value)
            {
                spinEditDaysReg.Value = spinEditDayOT2.Value - 1;
            }
        }

        /// <summary>
        /// Keeps OT2 above the regular limit: with regular at 8, entering 8 or less gives 9.
        /// </summary>
        private void spinEditDayOT2_EditValueChanged(object sender, EventArgs e)
        {
            if (spinEditDayOT2.Value <= spinEditDaysReg.Value)
            {
                spinEditDayOT2.Value = spinEditDaysReg.Value + 1;
            }
        }

        private void cmbPeriodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Daily hides the date panel. Custom is the only type whose current end date can be
            // edited. All other types show the panel with the end date locked.
            if (cmbPeriodType.SelectedIndex == 0)
            {
                pnlPeriod.Visible = false;
                dtCurPayPerEnd.Enabled = false;
            }
            else if (cmbPeriodType.SelectedIndex == 5)
            {
                dtCurPayPerEnd.Enabled = true;
                pnlPeriod.Visible = true;
            }
            else
            {
                pnlPeriod.Visible = true;
                dtCurPayPerEnd.Enabled = false;
            }
            // A change of type restarts the period from today with no time part. SetPayPeriod is
            // then called explicitly as well as through the start-date handler.
            dtCurPayPerStart.DateTime = DateTime.Now.Date;
            SetPayPeriod(cmbPeriodType.SelectedIndex);
        }

        private void dtCurPayPerStart_EditValueChanged(object sender, EventArgs e)
        {
            // For Custom, SetPayPeriod changes nothing, so a user-entered end date survives a
            // change of start date.
            SetPayPeriod(cmbPeriodType.SelectedIndex);
        }

        private void dtCurPayPerEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbPeriodType.SelectedIndex == 5 && dtCurPayPerEnd.Text != string.Empty)
            {
                // The next custom period has the same length as the current one. With start on the
                // 1st and end on the 10th, days is 9, so the next period runs from the 11th to the
                // 20th. An empty end box is skipped.
                TimeSpan time = dtCurPayPerEnd.DateTime - dtCurPayPerStart.DateTime;
                int days= time.Days;
                dtNextPayPerStart.DateTime = dtCurPayPerEnd.DateTime.AddDays(1);
                dtNextPayPerEnd.DateTime = dtNextPayPerStart.DateTime.AddDays(days);
            }
        }
        #endregion
        /// <summary>
        /// Localized captions and the date format are applied once, when the control loads.
        /// </summary>
        private void PayClassModel_Load(object sender, EventArgs e)
        {
            ReloadLangue();
            SetDTControlDateFormat();
        }

        private void FrmPayClassWeekendColor_Click(object sender, EventArgs e)
        {
            // The swatch colour changes only when the dialog returns OK. That colour is what
            // SaveData stores.
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                FrmPayClassWeekendColor.BackColor = colorDialog1.Color;
            }
        }
        /// <summary>
        /// Gives all four date editors the same display format, edit format and input mask, taken
        /// from GlobaVarrible.DateFormatStr.
        /// </summary>
        private void SetDTControlDateFormat()
        {
            this.dtCurPayPerStart.Properties.DisplayFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.dtCurPayPerStart.Properties.EditFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.dtCurPayPerStart.Properties.EditMask = GlobaVarrible.DateFormatStr;

            this.dtCurPayPerEnd.Properties.DisplayFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.dtCurPayPerEnd.Properties.EditFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.dtCurPayPerEnd.Properties.EditMask = GlobaVarrible.DateFormatStr;

            this.dtNextPayPerStart.Properties.DisplayFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.dtNextPayPerStart.Properties.EditFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.dtNextPayPerStart.Properties.EditMask = GlobaVarrible.DateFormatStr;

            this.dtNextPayPerEnd.Properties.DisplayFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.dtNextPayPerEnd.Properties.EditFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.dtNextPayPerEnd.Properties.EditMask = GlobaVarrible.DateFormatStr;
        }

        private void FrmPeriodEdtPayClassCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace (char 8) pass through. Enter (char 13) is left untouched. Any
            // other key is replaced by char 0, so nothing is inserted.
            if ((e.KeyChar != '0') && (e.KeyChar != '1') && (e.KeyChar != '2') && (e.KeyChar != '3') && (e.KeyChar != '4') && (e.KeyChar != '5') &&
                   (e.KeyChar != '6') && (e.KeyChar != '7') && (e.KeyChar != '8') && (e.KeyChar != '9') && (e.KeyChar != Convert.ToChar(8)))
            {
                if (e.KeyChar == Convert.ToChar(13))
                {
                    return;//回车的时候不管
                }
                e.KeyChar = Convert.ToChar(0);
            }

        }

        /// <summary>
        /// Always reports no unsaved changes.
        /// </summary>
        public bool ChangedData()
        {
            return false;
        }

        /// <summary>
        /// Container that owns errorProvider1. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraTab.XtraTabControl FrmPayClassTabControl;
        private DevExpress.XtraTab.XtraTabPage FrmPayClassTabsheetGeneral;
        private DevExpress.XtraTab.XtraTabPage FrmPayClassTabsheetOvertime;
        private System.Windows.Forms.GroupBox FrmPeriodGrpOT;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblHour6;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblHour5;
        private DevExpress.XtraEditors.SpinEdit spinEditDayOT3;
        private DevExpress.XtraEditors.SpinEdit spinEditPeriodOT3;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblCmpOTLevel3;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblCmpApply;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblCmpOTLevel2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbApplyRule;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblCmpOTLevel1;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblHour4;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblPeriodTypeLabelConDaysReg;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblHour2;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblPeriodTypeLabelConPeriodReg;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblHour3;
        private DevExpress.XtraEditors.SpinEdit spinEditDaysReg;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblHour1;
        private DevExpress.XtraEditors.SpinEdit spinEditDayOT2;
        private DevExpress.XtraEditors.SpinEdit spinEditPeriodOT2;
        private DevExpress.XtraEditors.SpinEdit spinEditPeriodReg;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblControlFillNormal;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblControlSunday;
        private DevExpress.XtraEditors.RadioGroup radioGroupSatOTLevel;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblControlSaturday;
        private DevExpress.XtraEditors.RadioGroup radioGroupSunOTLevel;
        private System.Windows.Forms.CheckBox checkBoxFNHS;
        private System.Windows.Forms.GroupBox FrmPeriodGrpPeriod;
        private System.Windows.Forms.Panel pnlPeriod;
        private DevExpress.XtraEditors.DateEdit dtNextPayPerEnd;
        private DevExpress.XtraEditors.DateEdit dtNextPayPerStart;
        private DevExpress.XtraEditors.DateEdit dtCurPayPerEnd;
        private DevExpress.XtraEditors.DateEdit dtCurPayPerStart;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblEndson2;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblEndson1;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblStartson2;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblCurPayPeriod;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblNextPayPeriod;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblStartson1;
        private DevExpress.XtraEditors.RadioGroup cmbPeriodType;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblPayClassName;
        private System.Windows.Forms.GroupBox FrmPeriodGrpWeekend;
        private DevExpress.XtraEditors.CheckEdit FrmResFriday;
        private DevExpress.XtraEditors.CheckEdit FrmResSaturday;
        private DevExpress.XtraEditors.CheckEdit FrmResSunday;
        private DevExpress.XtraEditors.CheckEdit FrmResMonday;
        private DevExpress.XtraEditors.CheckEdit FrmResThursday;
        private DevExpress.XtraEditors.CheckEdit FrmResTuesday;
        private DevExpress.XtraEditors.CheckEdit FrmResWednesday;
        private DevExpress.XtraEditors.LabelControl FrmPeriodlblPayClassCode;
        private DevExpress.XtraEditors.TextEdit FrmPeriodEdtPayClassCode;
        private DevExpress.XtraEditors.TextEdit FrmPeriodEdtPayClassName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label FrmPayClassWeekendColor;
        private System.Windows.Forms.Label FrmPeriodlblWeekendColor;
        private System.Windows.Forms.ColorDialog colorDialog1;

        /// <summary>
        /// Releases the components container before the base class disposes the controls.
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
        /// Builds the controls. The item order set here carries meaning: cmbPeriodType lists Daily,
        /// Weekly, Bi-Weekly, Semi-Monthly, Monthly, Custom, which are the indexes SetPayPeriod
        /// switches on and SaveData stores as PeriodType. Both radio groups list Work to Overtime3,
        /// which map to the stored values 2 to 5. Daily limits range from 1 to 24 hours and weekly
        /// limits from 1 to 168. The code box allows 9 characters, and the name box allows 64.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FrmPayClassTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.FrmPayClassTabsheetGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblPayClassCode = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodEdtPayClassCode = new DevExpress.XtraEditors.TextEdit();
            this.FrmPeriodGrpPeriod = new System.Windows.Forms.GroupBox();
            this.pnlPeriod = new System.Windows.Forms.Panel();
            this.dtNextPayPerEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtNextPayPerStart = new DevExpress.XtraEditors.DateEdit();
            this.dtCurPayPerEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtCurPayPerStart = new DevExpress.XtraEditors.DateEdit();
            this.FrmPeriodlblEndson2 = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblEndson1 = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblStartson2 = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblCurPayPeriod = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblNextPayPeriod = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblStartson1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPeriodType = new DevExpress.XtraEditors.RadioGroup();
            this.FrmPeriodlblPayClassName = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodGrpWeekend = new System.Windows.Forms.GroupBox();
            this.FrmPayClassWeekendColor = new System.Windows.Forms.Label();
            this.FrmPeriodlblWeekendColor = new System.Windows.Forms.Label();
            this.FrmResFriday = new DevExpress.XtraEditors.CheckEdit();
            this.FrmResSaturday = new DevExpress.XtraEditors.CheckEdit();
            this.FrmResSunday = new DevExpress.XtraEditors.CheckEdit();
            this.FrmResMonday = new DevExpress.XtraEditors.CheckEdit();
            this.FrmResThursday = new DevExpress.XtraEditors.CheckEdit();
            this.FrmResTuesday = new DevExpress.XtraEditors.CheckEdit();
            this.FrmResWednesday = new DevExpress.XtraEditors.CheckEdit();
            this.FrmPeriodEdtPayClassName = new DevExpress.XtraEditors.TextEdit();
            this.FrmPayClassTabsheetOvertime = new DevExpress.XtraTab.XtraTabPage();
            this.FrmPeriodGrpOT = new System.Windows.Forms.GroupBox();
            this.FrmPeriodlblHour6 = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblHour5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDayOT3 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPeriodOT3 = new DevExpress.XtraEditors.SpinEdit();
            this.FrmPeriodlblCmpOTLevel3 = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblCmpApply = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblCmpOTLevel2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbApplyRule = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmPeriodlblCmpOTLevel1 = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblHour4 = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblPeriodTypeLabelConDaysReg = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblHour2 = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblPeriodTypeLabelConPeriodReg = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblHour3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDaysReg = new DevExpress.XtraEditors.SpinEdit();
            this.FrmPeriodlblHour1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDayOT2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPeriodOT2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPeriodReg = new DevExpress.XtraEditors.SpinEdit();
            this.FrmPeriodlblControlFillNormal = new DevExpress.XtraEditors.LabelControl();
            this.FrmPeriodlblControlSunday = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupSatOTLevel = new DevExpress.XtraEditors.RadioGroup();
            this.FrmPeriodlblControlSaturday = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupSunOTLevel = new DevExpress.XtraEditors.RadioGroup();
            this.checkBoxFNHS = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.FrmPayClassTabControl)).BeginInit();
            this.FrmPayClassTabControl.SuspendLayout();
            this.FrmPayClassTabsheetGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmPeriodEdtPayClassCode.Properties)).BeginInit();
            this.FrmPeriodGrpPeriod.SuspendLayout();
            this.pnlPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPayPerEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPayPerEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPayPerStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPayPerStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPayPerEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPayPerEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPayPerStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPayPerStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodType.Properties)).BeginInit();
            this.FrmPeriodGrpWeekend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResFriday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResSaturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResSunday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResMonday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResThursday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResTuesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResWednesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmPeriodEdtPayClassName.Properties)).BeginInit();
            this.FrmPayClassTabsheetOvertime.SuspendLayout();
            this.FrmPeriodGrpOT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDayOT3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeriodOT3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApplyRule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDaysReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDayOT2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeriodOT2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeriodReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSatOTLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSunOTLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // FrmPayClassTabControl
            // 
            this.FrmPayClassTabControl.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 201, 208);
            this.FrmPayClassTabControl.Appearance.Options.UseBackColor = true;
            this.FrmPayClassTabControl.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(200, 201, 208);
            this.FrmPayClassTabControl.AppearancePage.Header.Options.UseBackColor = true;
            this.FrmPayClassTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FrmPayClassTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FrmPayClassTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmPayClassTabControl.Location = new System.Drawing.Point(0, 0);
            this.FrmPayClassTabControl.Name = "FrmPayClassTabControl";
            this.FrmPayClassTabControl.PaintStyleName = "PropertyView";
            this.FrmPayClassTabControl.SelectedTabPage = this.FrmPayClassTabsheetGeneral;
            this.FrmPayClassTabControl.Size = new System.Drawing.Size(775, 431);
            this.FrmPayClassTabControl.TabIndex = 0;
            this.FrmPayClassTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.FrmPayClassTabsheetGeneral,
            this.FrmPayClassTabsheetOvertime});
            // 
            // FrmPayClassTabsheetGeneral
            // 
            this.FrmPayClassTabsheetGeneral.Controls.Add(this.labelControl2);
            this.FrmPayClassTabsheetGeneral.Controls.Add(this.labelControl1);
            this.FrmPayClassTabsheetGeneral.Controls.Add(this.FrmPeriodlblPayClassCode);
            this.FrmPayClassTabsheetGeneral.Controls.Add(this.FrmPeriodEdtPayClassCode);
            this.FrmPayClassTabsheetGeneral.Controls.Add(this.FrmPeriodGrpPeriod);
            this.FrmPayClassTabsheetGeneral.Controls.Add(this.FrmPeriodlblPayClassName);
            this.FrmPayClassTabsheetGeneral.Controls.Add(this.FrmPeriodGrpWeekend);
            this.FrmPayClassTabsheetGeneral.Controls.Add(this.FrmPeriodEdtPayClassName);
            this.FrmPayClassTabsheetGeneral.Name = "FrmPayClassTabsheetGeneral";
            this.FrmPayClassTabsheetGeneral.Size = new System.Drawing.Size(775, 410);
            this.FrmPayClassTabsheetGeneral.Text = "General";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(574, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 44;
            this.labelControl2.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(202, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 43;
            this.labelControl1.Text = "*";
            // 
            // FrmPeriodlblPayClassCode
            // 
            this.FrmPeriodlblPayClassCode.Location = new System.Drawing.Point(40, 20);
            this.FrmPeriodlblPayClassCode.Name = "FrmPeriodlblPayClassCode";
            this.FrmPeriodlblPayClassCode.Size = new System.Drawing.Size(28, 14);
            this.FrmPeriodlblPayClassCode.TabIndex = 41;
            this.FrmPeriodlblPayClassCode.Text = "Code";
            // 
            // FrmPeriodEdtPayClassCode
            // 
            this.FrmPeriodEdtPayClassCode.EnterMoveNextControl = true;
            this.FrmPeriodEdtPayClassCode.Location = new System.Drawing.Point(102, 17);
            this.FrmPeriodEdtPayClassCode.Name = "FrmPeriodEdtPayClassCode";
            this.FrmPeriodEdtPayClassCode.Properties.MaxLength = 9;
            this.FrmPeriodEdtPayClassCode.Size = new System.Drawing.Size(94, 20);
            this.FrmPeriodEdtPayClassCode.TabIndex = 1;
            this.FrmPeriodEdtPayClassCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmPeriodEdtPayClassCode_KeyPress);
            // 
            // FrmPeriodGrpPeriod
            // 
            this.FrmPeriodGrpPeriod.Controls.Add(this.pnlPeriod);
            this.FrmPeriodGrpPeriod.Controls.Add(this.cmbPeriodType);
            this.FrmPeriodGrpPeriod.Location = new System.Drawing.Point(40, 43);
            this.FrmPeriodGrpPeriod.Name = "FrmPeriodGrpPeriod";
            this.FrmPeriodGrpPeriod.Size = new System.Drawing.Size(528, 185);
            this.FrmPeriodGrpPeriod.TabIndex = 3;
            this.FrmPeriodGrpPeriod.TabStop = false;
            this.FrmPeriodGrpPeriod.Text = "Period Setting";
            // 
            // pnlPeriod
            // 
            this.pnlPeriod.Controls.Add(this.dtNextPayPerEnd);
            this.pnlPeriod.Controls.Add(this.dtNextPayPerStart);
            this.pnlPeriod.Controls.Add(this.dtCurPayPerEnd);
            this.pnlPeriod.Controls.Add(this.dtCurPayPerStart);
            this.pnlPeriod.Controls.Add(this.FrmPeriodlblEndson2);
            this.pnlPeriod.Controls.Add(this.FrmPeriodlblEndson1);
            this.pnlPeriod.Controls.Add(this.FrmPeriodlblStartson2);
            this.pnlPeriod.Controls.Add(this.FrmPeriodlblCurPayPeriod);
            this.pnlPeriod.Controls.Add(this.FrmPeriodlblNextPayPeriod);
            this.pnlPeriod.Controls.Add(this.FrmPeriodlblStartson1);
            this.pnlPeriod.Location = new System.Drawing.Point(202, 18);
            this.pnlPeriod.Name = "pnlPeriod";
            this.pnlPeriod.Size = new System.Drawing.Size(294, 156);
            this.pnlPeriod.TabIndex = 21;
            this.pnlPeriod.Visible = false;
            // 
            // dtNextPayPerEnd
            // 
            this.dtNextPayPerEnd.EditValue = null;
            this.dtNextPayPerEnd.Enabled = false;
            this.dtNextPayPerEnd.Location = new System.Drawing.Point(157, 116);
            this.dtNextPayPerEnd.Name = "dtNextPayPerEnd";
            this.dtNextPayPerEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtNextPayPerEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtNextPayPerEnd.Size = new System.Drawing.Size(120, 20);
            this.dtNextPayPerEnd.TabIndex = 35;
            // 
            // dtNextPayPerStart
            // 
            this.dtNextPayPerStart.EditValue = null;
            this.dtNextPayPerStart.Enabled = false;
            this.dtNextPayPerStart.Location = new System.Drawing.Point(14, 116);
            this.dtNextPayPerStart.Name = "dtNextPayPerStart";
            this.dtNextPayPerStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtNextPayPerStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtNextPayPerStart.Size = new System.Drawing.Size(120, 20);
            this.dtNextPayPerStart.TabIndex = 34;
            // 
            // dtCurPayPerEnd
            // 
            this.dtCurPayPerEnd.EditValue = null;
            this.dtCurPayPerEnd.Enabled = false;
            this.dtCurPayPerEnd.EnterMoveNextControl = true;
            this.dtCurPayPerEnd.Location = new System.Drawing.Point(157, 46);
            this.dtCurPayPerEnd.Name = "dtCurPayPerEnd";
            this.dtCurPayPerEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtCurPayPerEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCurPayPerEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCurPayPerEnd.Size = new System.Drawing.Size(120, 20);
            this.dtCurPayPerEnd.TabIndex = 5;
            this.dtCurPayPerEnd.EditValueChanged += new System.EventHandler(this.dtCurPayPerEnd_EditValueChanged);
            // 
            // dtCurPayPerStart
            // 
            this.dtCurPayPerStart.EditValue = new System.DateTime(2012, 10, 20, 0, 0, 0, 0);
            this.dtCurPayPerStart.EnterMoveNextControl = true;
            this.dtCurPayPerStart.Location = new System.Drawing.Point(14, 46);
            this.dtCurPayPerStart.Name = "dtCurPayPerStart";
            this.dtCurPayPerStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtCurPayPerStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCurPayPerStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCurPayPerStart.Size = new System.Drawing.Size(120, 20);
            this.dtCurPayPerStart.TabIndex = 4;
            this.dtCurPayPerStart.EditValueChanged += new System.EventHandler(this.dtCurPayPerStart_EditValueChanged);
            // 
            // FrmPeriodlblEndson2
            // 
            this.FrmPeriodlblEndson2.Location = new System.Drawing.Point(157, 96);
            this.FrmPeriodlblEndson2.Name = "FrmPeriodlblEndson2";
            this.FrmPeriodlblEndson2.Size = new System.Drawing.Size(48, 14);
            this.FrmPeriodlblEndson2.TabIndex = 31;
            this.FrmPeriodlblEndson2.Text = "Ends on:";
            // 
            // FrmPeriodlblEndson1
            // 
            this.FrmPeriodlblEndson1.Location = new System.Drawing.Point(157, 26);
            this.FrmPeriodlblEndson1.Name = "FrmPeriodlblEndson1";
            this.FrmPeriodlblEndson1.Size = new System.Drawing.Size(48, 14);
            this.FrmPeriodlblEndson1.TabIndex = 29;
            this.FrmPeriodlblEndson1.Text = "Ends on:";
            // 
            // FrmPeriodlblStartson2
            // 
            this.FrmPeriodlblStartson2.Location = new System.Drawing.Point(14, 96);
            this.FrmPeriodlblStartson2.Name = "FrmPeriodlblStartson2";
            this.FrmPeriodlblStartson2.Size = new System.Drawing.Size(54, 14);
            this.FrmPeriodlblStartson2.TabIndex = 30;
            this.FrmPeriodlblStartson2.Text = "Starts on:";
            // 
            // FrmPeriodlblCurPayPeriod
            // 
            this.FrmPeriodlblCurPayPeriod.Location = new System.Drawing.Point(14, 6);
            this.FrmPeriodlblCurPayPeriod.Name = "FrmPeriodlblCurPayPeriod";
            this.FrmPeriodlblCurPayPeriod.Size = new System.Drawing.Size(106, 14);
            this.FrmPeriodlblCurPayPeriod.TabIndex = 26;
            this.FrmPeriodlblCurPayPeriod.Text = "Current Pay Period:";
            // 
            // FrmPeriodlblNextPayPeriod
            // 
            this.FrmPeriodlblNextPayPeriod.Location = new System.Drawing.Point(14, 76);
            this.FrmPeriodlblNextPayPeriod.Name = "FrmPeriodlblNextPayPeriod";
            this.FrmPeriodlblNextPayPeriod.Size = new System.Drawing.Size(91, 14);
            this.FrmPeriodlblNextPayPeriod.TabIndex = 27;
            this.FrmPeriodlblNextPayPeriod.Text = "Next Pay Period:";
            // 
            // FrmPeriodlblStartson1
            // 
            this.FrmPeriodlblStartson1.Location = new System.Drawing.Point(14, 26);
            this.FrmPeriodlblStartson1.Name = "FrmPeriodlblStartson1";
            this.FrmPeriodlblStartson1.Size = new System.Drawing.Size(54, 14);
            this.FrmPeriodlblStartson1.TabIndex = 28;
            this.FrmPeriodlblStartson1.Text = "Starts on:";
            // 
            // cmbPeriodType
            // 
            this.cmbPeriodType.EnterMoveNextControl = true;
            this.cmbPeriodType.Location = new System.Drawing.Point(6, 18);
            this.cmbPeriodType.Name = "cmbPeriodType";
            this.cmbPeriodType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmbPeriodType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPeriodType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Daily"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Weekly"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Bi-Weekly"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Semi-Monthly"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Monthly"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Custom")});
            this.cmbPeriodType.Size = new System.Drawing.Size(189, 156);
            this.cmbPeriodType.TabIndex = 3;
            this.cmbPeriodType.SelectedIndexChanged += new System.EventHandler(this.cmbPeriodType_SelectedIndexChanged);
            // 
            // FrmPeriodlblPayClassName
            // 
            this.FrmPeriodlblPayClassName.Location = new System.Drawing.Point(242, 20);
            this.FrmPeriodlblPayClassName.Name = "FrmPeriodlblPayClassName";
            this.FrmPeriodlblPayClassName.Size = new System.Drawing.Size(35, 14);
            this.FrmPeriodlblPayClassName.TabIndex = 38;
            this.FrmPeriodlblPayClassName.Text = "Name:";
            // 
            // FrmPeriodGrpWeekend
            // 
            this.FrmPeriodGrpWeekend.Controls.Add(this.FrmPayClassWeekendColor);
            this.FrmPeriodGrpWeekend.Controls.Add(this.FrmPeriodlblWeekendColor);
            this.FrmPeriodGrpWeekend.Controls.Add(this.FrmResFriday);
            this.FrmPeriodGrpWeekend.Controls.Add(this.FrmResSaturday);
            this.FrmPeriodGrpWeekend.Controls.Add(this.FrmResSunday);
            this.FrmPeriodGrpWeekend.Controls.Add(this.FrmResMonday);
            this.FrmPeriodGrpWeekend.Controls.Add(this.FrmResThursday);
            this.FrmPeriodGrpWeekend.Controls.Add(this.FrmResTuesday);
            this.FrmPeriodGrpWeekend.Controls.Add(this.FrmResWednesday);
            this.FrmPeriodGrpWeekend.Location = new System.Drawing.Point(40, 234);
            this.FrmPeriodGrpWeekend.Name = "FrmPeriodGrpWeekend";
            this.FrmPeriodGrpWeekend.Size = new System.Drawing.Size(528, 134);
            this.FrmPeriodGrpWeekend.TabIndex = 6;
            this.FrmPeriodGrpWeekend.TabStop = false;
            this.FrmPeriodGrpWeekend.Text = "Weekend set";
            // 
            // FrmPayClassWeekendColor
            // 
            this.FrmPayClassWeekendColor.BackColor = System.Drawing.Color.FromArgb(200, 201, 208);
            this.FrmPayClassWeekendColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FrmPayClassWeekendColor.Location = new System.Drawing.Point(422, 134);
            this.FrmPayClassWeekendColor.Name = "FrmPayClassWeekendColor";
            this.FrmPayClassWeekendColor.Size = new System.Drawing.Size(57, 16);
            this.FrmPayClassWeekendColor.TabIndex = 8;
            this.FrmPayClassWeekendColor.Visible = false;
            this.FrmPayClassWeekendColor.Click += new System.EventHandler(this.FrmPayClassWeekendColor_Click);
            // 
            // FrmPeriodlblWeekendColor
            // 
            this.FrmPeriodlblWeekendColor.AutoSize = true;
            this.FrmPeriodlblWeekendColor.Location = new System.Drawing.Point(382, 134);
            this.FrmPeriodlblWeekendColor.Name = "FrmPeriodlblWeekendColor";
            this.FrmPeriodlblWeekendColor.Size = new System.Drawing.Size(34, 14);
            this.FrmPeriodlblWeekendColor.TabIndex = 7;
            this.FrmPeriodlblWeekendColor.Text = "Color";
            this.FrmPeriodlblWeekendColor.Visible = false;
            // 
            // FrmResFriday
            // 
            this.FrmResFriday.EnterMoveNextControl = true;
            this.FrmResFriday.Location = new System.Drawing.Point(200, 30);
            this.FrmResFriday.Name = "FrmResFriday";
            this.FrmResFriday.Properties.AutoWidth = true;
            this.FrmResFriday.Properties.Caption = "Friday";
            this.FrmResFriday.Size = new System.Drawing.Size(54, 19);
            this.FrmResFriday.TabIndex = 5;
            // 
            // FrmResSaturday
            // 
            this.FrmResSaturday.EditValue = true;
            this.FrmResSaturday.EnterMoveNextControl = true;
            this.FrmResSaturday.Location = new System.Drawing.Point(200, 55);
            this.FrmResSaturday.Name = "FrmResSaturday";
            this.FrmResSaturday.Properties.AutoWidth = true;
            this.FrmResSaturday.Properties.Caption = "Saturday";
            this.FrmResSaturday.Size = new System.Drawing.Size(71, 19);
            this.FrmResSaturday.TabIndex = 6;
            // 
            // FrmResSunday
            // 
            this.FrmResSunday.EditValue = true;
            this.FrmResSunday.EnterMoveNextControl = true;
            this.FrmResSunday.Location = new System.Drawing.Point(200, 80);
            this.FrmResSunday.Name = "FrmResSunday";
            this.FrmResSunday.Properties.AutoWidth = true;
            this.FrmResSunday.Properties.Caption = "Sunday";
            this.FrmResSunday.Size = new System.Drawing.Size(63, 19);
            this.FrmResSunday.TabIndex = 7;
            // 
            // FrmResMonday
            // 
            this.FrmResMonday.EnterMoveNextControl = true;
            this.FrmResMonday.Location = new System.Drawing.Point(16, 30);
            this.FrmResMonday.Name = "FrmResMonday";
            this.FrmResMonday.Properties.AutoWidth = true;
            this.FrmResMonday.Properties.Caption = "Monday";
            this.FrmResMonday.Size = new System.Drawing.Size(65, 19);
            this.FrmResMonday.TabIndex = 1;
            // 
            // FrmResThursday
            // 
            this.FrmResThursday.EnterMoveNextControl = true;
            this.FrmResThursday.Location = new System.Drawing.Point(16, 109);
            this.FrmResThursday.Name = "FrmResThursday";
            this.FrmResThursday.Properties.AutoWidth = true;
            this.FrmResThursday.Properties.Caption = "Thursday";
            this.FrmResThursday.Size = new System.Drawing.Size(73, 19);
            this.FrmResThursday.TabIndex = 4;
            // 
            // FrmResTuesday
            // 
            this.FrmResTuesday.EnterMoveNextControl = true;
            this.FrmResTuesday.Location = new System.Drawing.Point(16, 55);
            this.FrmResTuesday.Name = "FrmResTuesday";
            this.FrmResTuesday.Properties.AutoWidth = true;
            this.FrmResTuesday.Properties.Caption = "Tuesday";
            this.FrmResTuesday.Size = new System.Drawing.Size(69, 19);
            this.FrmResTuesday.TabIndex = 2;
            // 
            // FrmResWednesday
            // 
            this.FrmResWednesday.EnterMoveNextControl = true;
            this.FrmResWednesday.Location = new System.Drawing.Point(16, 80);
            this.FrmResWednesday.Name = "FrmResWednesday";
            this.FrmResWednesday.Properties.AutoWidth = true;
            this.FrmResWednesday.Properties.Caption = "Wednesday";
            this.FrmResWednesday.Size = new System.Drawing.Size(87, 19);
            this.FrmResWednesday.TabIndex = 3;
            // 
            // FrmPeriodEdtPayClassName
            // 
            this.FrmPeriodEdtPayClassName.EnterMoveNextControl = true;
            this.FrmPeriodEdtPayClassName.Location = new System.Drawing.Point(317, 17);
            this.FrmPeriodEdtPayClassName.Name = "FrmPeriodEdtPayClassName";
            this.FrmPeriodEdtPayClassName.Properties.MaxLength = 64;
            this.FrmPeriodEdtPayClassName.Size = new System.Drawing.Size(251, 20);
            this.FrmPeriodEdtPayClassName.TabIndex = 2;
            // 
            // FrmPayClassTabsheetOvertime
            // 
            this.FrmPayClassTabsheetOvertime.Controls.Add(this.FrmPeriodGrpOT);
            this.FrmPayClassTabsheetOvertime.Controls.Add(this.FrmPeriodlblControlFillNormal);
            this.FrmPayClassTabsheetOvertime.Controls.Add(this.FrmPeriodlblControlSunday);
            this.FrmPayClassTabsheetOvertime.Controls.Add(this.radioGroupSatOTLevel);
            this.FrmPayClassTabsheetOvertime.Controls.Add(this.FrmPeriodlblControlSaturday);
            this.FrmPayClassTabsheetOvertime.Controls.Add(this.radioGroupSunOTLevel);
            this.FrmPayClassTabsheetOvertime.Controls.Add(this.checkBoxFNHS);
            this.FrmPayClassTabsheetOvertime.Name = "FrmPayClassTabsheetOvertime";
            this.FrmPayClassTabsheetOvertime.Size = new System.Drawing.Size(775, 410);
            this.FrmPayClassTabsheetOvertime.Text = "Overtime";
            // 
            // FrmPeriodGrpOT
            // 
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblHour6);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblHour5);
            this.FrmPeriodGrpOT.Controls.Add(this.spinEditDayOT3);
            this.FrmPeriodGrpOT.Controls.Add(this.spinEditPeriodOT3);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblCmpOTLevel3);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblCmpApply);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblCmpOTLevel2);
            this.FrmPeriodGrpOT.Controls.Add(this.cmbApplyRule);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblCmpOTLevel1);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblHour4);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblPeriodTypeLabelConDaysReg);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblHour2);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblPeriodTypeLabelConPeriodReg);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblHour3);
            this.FrmPeriodGrpOT.Controls.Add(this.spinEditDaysReg);
            this.FrmPeriodGrpOT.Controls.Add(this.FrmPeriodlblHour1);
            this.FrmPeriodGrpOT.Controls.Add(this.spinEditDayOT2);
            this.FrmPeriodGrpOT.Controls.Add(this.spinEditPeriodOT2);
            this.FrmPeriodGrpOT.Controls.Add(this.spinEditPeriodReg);
            this.FrmPeriodGrpOT.Location = new System.Drawing.Point(40, 20);
            this.FrmPeriodGrpOT.Name = "FrmPeriodGrpOT";
            this.FrmPeriodGrpOT.Size = new System.Drawing.Size(732, 123);
            this.FrmPeriodGrpOT.TabIndex = 143;
            this.FrmPeriodGrpOT.TabStop = false;
            this.FrmPeriodGrpOT.Text = "OT Setting";
            // 
            // FrmPeriodlblHour6
            // 
            this.FrmPeriodlblHour6.Location = new System.Drawing.Point(554, 96);
            this.FrmPeriodlblHour6.Name = "FrmPeriodlblHour6";
            this.FrmPeriodlblHour6.Size = new System.Drawing.Size(18, 14);
            this.FrmPeriodlblHour6.TabIndex = 30;
            this.FrmPeriodlblHour6.Text = "(H)";
            // 
            // FrmPeriodlblHour5
            // 
            this.FrmPeriodlblHour5.Location = new System.Drawing.Point(554, 67);
            this.FrmPeriodlblHour5.Name = "FrmPeriodlblHour5";
            this.FrmPeriodlblHour5.Size = new System.Drawing.Size(18, 14);
            this.FrmPeriodlblHour5.TabIndex = 29;
            this.FrmPeriodlblHour5.Text = "(H)";
            // 
            // spinEditDayOT3
            // 
            this.spinEditDayOT3.EditValue = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.spinEditDayOT3.EnterMoveNextControl = true;
            this.spinEditDayOT3.Location = new System.Drawing.Point(493, 61);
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
            // 
            // spinEditPeriodOT3
            // 
            this.spinEditPeriodOT3.EditValue = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.spinEditPeriodOT3.EnterMoveNextControl = true;
            this.spinEditPeriodOT3.Location = new System.Drawing.Point(493, 93);
            this.spinEditPeriodOT3.Name = "spinEditPeriodOT3";
            this.spinEditPeriodOT3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPeriodOT3.Properties.MaxValue = new decimal(new int[] {
            168,
            0,
            0,
            0});
            this.spinEditPeriodOT3.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPeriodOT3.Size = new System.Drawing.Size(56, 20);
            this.spinEditPeriodOT3.TabIndex = 13;
            // 
            // FrmPeriodlblCmpOTLevel3
            // 
            this.FrmPeriodlblCmpOTLevel3.Location = new System.Drawing.Point(501, 36);
            this.FrmPeriodlblCmpOTLevel3.Name = "FrmPeriodlblCmpOTLevel3";
            this.FrmPeriodlblCmpOTLevel3.Size = new System.Drawing.Size(56, 14);
            this.FrmPeriodlblCmpOTLevel3.TabIndex = 26;
            this.FrmPeriodlblCmpOTLevel3.Text = "OT Level3";
            // 
            // FrmPeriodlblCmpApply
            // 
            this.FrmPeriodlblCmpApply.Location = new System.Drawing.Point(16, 128);
            this.FrmPeriodlblCmpApply.Name = "FrmPeriodlblCmpApply";
            this.FrmPeriodlblCmpApply.Size = new System.Drawing.Size(57, 14);
            this.FrmPeriodlblCmpApply.TabIndex = 20;
            this.FrmPeriodlblCmpApply.Text = "Apply Rule";
            this.FrmPeriodlblCmpApply.Visible = false;
            // 
            // FrmPeriodlblCmpOTLevel2
            // 
            this.FrmPeriodlblCmpOTLevel2.Location = new System.Drawing.Point(292, 36);
            this.FrmPeriodlblCmpOTLevel2.Name = "FrmPeriodlblCmpOTLevel2";
            this.FrmPeriodlblCmpOTLevel2.Size = new System.Drawing.Size(56, 14);
            this.FrmPeriodlblCmpOTLevel2.TabIndex = 3;
            this.FrmPeriodlblCmpOTLevel2.Text = "OT Level2";
            // 
            // cmbApplyRule
            // 
            this.cmbApplyRule.EditValue = "Daily";
            this.cmbApplyRule.EnterMoveNextControl = true;
            this.cmbApplyRule.Location = new System.Drawing.Point(103, 125);
            this.cmbApplyRule.Name = "cmbApplyRule";
            this.cmbApplyRule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbApplyRule.Properties.Items.AddRange(new object[] {
            "Daily",
            "Weekly"});
            this.cmbApplyRule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbApplyRule.Size = new System.Drawing.Size(59, 20);
            this.cmbApplyRule.TabIndex = 14;
            this.cmbApplyRule.Visible = false;
            // 
            // FrmPeriodlblCmpOTLevel1
            // 
            this.FrmPeriodlblCmpOTLevel1.Location = new System.Drawing.Point(106, 36);
            this.FrmPeriodlblCmpOTLevel1.Name = "FrmPeriodlblCmpOTLevel1";
            this.FrmPeriodlblCmpOTLevel1.Size = new System.Drawing.Size(56, 14);
            this.FrmPeriodlblCmpOTLevel1.TabIndex = 2;
            this.FrmPeriodlblCmpOTLevel1.Text = "OT Level1";
            // 
            // FrmPeriodlblHour4
            // 
            this.FrmPeriodlblHour4.Location = new System.Drawing.Point(354, 96);
            this.FrmPeriodlblHour4.Name = "FrmPeriodlblHour4";
            this.FrmPeriodlblHour4.Size = new System.Drawing.Size(18, 14);
            this.FrmPeriodlblHour4.TabIndex = 15;
            this.FrmPeriodlblHour4.Text = "(H)";
            // 
            // FrmPeriodlblPeriodTypeLabelConDaysReg
            // 
            this.FrmPeriodlblPeriodTypeLabelConDaysReg.Location = new System.Drawing.Point(16, 67);
            this.FrmPeriodlblPeriodTypeLabelConDaysReg.Name = "FrmPeriodlblPeriodTypeLabelConDaysReg";
            this.FrmPeriodlblPeriodTypeLabelConDaysReg.Size = new System.Drawing.Size(24, 14);
            this.FrmPeriodlblPeriodTypeLabelConDaysReg.TabIndex = 4;
            this.FrmPeriodlblPeriodTypeLabelConDaysReg.Text = "Daily";
            // 
            // FrmPeriodlblHour2
            // 
            this.FrmPeriodlblHour2.Location = new System.Drawing.Point(168, 96);
            this.FrmPeriodlblHour2.Name = "FrmPeriodlblHour2";
            this.FrmPeriodlblHour2.Size = new System.Drawing.Size(18, 14);
            this.FrmPeriodlblHour2.TabIndex = 14;
            this.FrmPeriodlblHour2.Text = "(H)";
            // 
            // FrmPeriodlblPeriodTypeLabelConPeriodReg
            // 
            this.FrmPeriodlblPeriodTypeLabelConPeriodReg.Location = new System.Drawing.Point(16, 96);
            this.FrmPeriodlblPeriodTypeLabelConPeriodReg.Name = "FrmPeriodlblPeriodTypeLabelConPeriodReg";
            this.FrmPeriodlblPeriodTypeLabelConPeriodReg.Size = new System.Drawing.Size(40, 14);
            this.FrmPeriodlblPeriodTypeLabelConPeriodReg.TabIndex = 5;
            this.FrmPeriodlblPeriodTypeLabelConPeriodReg.Text = "Weekly";
            // 
            // FrmPeriodlblHour3
            // 
            this.FrmPeriodlblHour3.Location = new System.Drawing.Point(354, 67);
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
            this.spinEditDaysReg.Location = new System.Drawing.Point(103, 64);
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
            this.FrmPeriodlblHour1.Location = new System.Drawing.Point(168, 67);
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
            this.spinEditDayOT2.Location = new System.Drawing.Point(292, 61);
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
            // spinEditPeriodOT2
            // 
            this.spinEditPeriodOT2.EditValue = new decimal(new int[] {
            55,
            0,
            0,
            0});
            this.spinEditPeriodOT2.EnterMoveNextControl = true;
            this.spinEditPeriodOT2.Location = new System.Drawing.Point(292, 93);
            this.spinEditPeriodOT2.Name = "spinEditPeriodOT2";
            this.spinEditPeriodOT2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPeriodOT2.Properties.MaxValue = new decimal(new int[] {
            168,
            0,
            0,
            0});
            this.spinEditPeriodOT2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPeriodOT2.Size = new System.Drawing.Size(56, 20);
            this.spinEditPeriodOT2.TabIndex = 12;
            // 
            // spinEditPeriodReg
            // 
            this.spinEditPeriodReg.EditValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.spinEditPeriodReg.EnterMoveNextControl = true;
            this.spinEditPeriodReg.Location = new System.Drawing.Point(103, 93);
            this.spinEditPeriodReg.Name = "spinEditPeriodReg";
            this.spinEditPeriodReg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPeriodReg.Properties.MaxValue = new decimal(new int[] {
            168,
            0,
            0,
            0});
            this.spinEditPeriodReg.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPeriodReg.Size = new System.Drawing.Size(59, 20);
            this.spinEditPeriodReg.TabIndex = 11;
            // 
            // FrmPeriodlblControlFillNormal
            // 
            this.FrmPeriodlblControlFillNormal.Location = new System.Drawing.Point(56, 245);
            this.FrmPeriodlblControlFillNormal.Name = "FrmPeriodlblControlFillNormal";
            this.FrmPeriodlblControlFillNormal.Size = new System.Drawing.Size(232, 14);
            this.FrmPeriodlblControlFillNormal.TabIndex = 146;
            this.FrmPeriodlblControlFillNormal.Text = "Fill Normal Hours from Saturday Time First?";
            // 
            // FrmPeriodlblControlSunday
            // 
            this.FrmPeriodlblControlSunday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmPeriodlblControlSunday.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmPeriodlblControlSunday.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmPeriodlblControlSunday.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmPeriodlblControlSunday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.FrmPeriodlblControlSunday.Location = new System.Drawing.Point(40, 205);
            this.FrmPeriodlblControlSunday.Name = "FrmPeriodlblControlSunday";
            this.FrmPeriodlblControlSunday.Size = new System.Drawing.Size(239, 30);
            this.FrmPeriodlblControlSunday.TabIndex = 145;
            this.FrmPeriodlblControlSunday.Text = "Sunday Time Counts towards:";
            // 
            // radioGroupSatOTLevel
            // 
            this.radioGroupSatOTLevel.EnterMoveNextControl = true;
            this.radioGroupSatOTLevel.Location = new System.Drawing.Point(285, 158);
            this.radioGroupSatOTLevel.Name = "radioGroupSatOTLevel";
            this.radioGroupSatOTLevel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupSatOTLevel.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupSatOTLevel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupSatOTLevel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Work"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overtime1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overtime2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overtime3")});
            this.radioGroupSatOTLevel.Size = new System.Drawing.Size(487, 22);
            this.radioGroupSatOTLevel.TabIndex = 15;
            // 
            // FrmPeriodlblControlSaturday
            // 
            this.FrmPeriodlblControlSaturday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmPeriodlblControlSaturday.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmPeriodlblControlSaturday.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmPeriodlblControlSaturday.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmPeriodlblControlSaturday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.FrmPeriodlblControlSaturday.Location = new System.Drawing.Point(40, 161);
            this.FrmPeriodlblControlSaturday.Name = "FrmPeriodlblControlSaturday";
            this.FrmPeriodlblControlSaturday.Size = new System.Drawing.Size(239, 30);
            this.FrmPeriodlblControlSaturday.TabIndex = 144;
            this.FrmPeriodlblControlSaturday.Text = "Saturday Time Counts towards Saturday Time Counts towards::";
            // 
            // radioGroupSunOTLevel
            // 
            this.radioGroupSunOTLevel.EnterMoveNextControl = true;
            this.radioGroupSunOTLevel.Location = new System.Drawing.Point(285, 197);
            this.radioGroupSunOTLevel.Name = "radioGroupSunOTLevel";
            this.radioGroupSunOTLevel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupSunOTLevel.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupSunOTLevel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupSunOTLevel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Work"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overtime1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overtime2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overtime3")});
            this.radioGroupSunOTLevel.Size = new System.Drawing.Size(487, 22);
            this.radioGroupSunOTLevel.TabIndex = 16;
            // 
            // checkBoxFNHS
            // 
            this.checkBoxFNHS.AutoSize = true;
            this.checkBoxFNHS.Location = new System.Drawing.Point(35, 246);
            this.checkBoxFNHS.Name = "checkBoxFNHS";
            this.checkBoxFNHS.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFNHS.TabIndex = 17;
            this.checkBoxFNHS.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PayClassModel
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FrmPayClassTabControl);
            this.Name = "PayClassModel";
            this.Size = new System.Drawing.Size(775, 431);
            this.Load += new System.EventHandler(this.PayClassModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FrmPayClassTabControl)).EndInit();
            this.FrmPayClassTabControl.ResumeLayout(false);
            this.FrmPayClassTabsheetGeneral.ResumeLayout(false);
            this.FrmPayClassTabsheetGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmPeriodEdtPayClassCode.Properties)).EndInit();
            this.FrmPeriodGrpPeriod.ResumeLayout(false);
            this.pnlPeriod.ResumeLayout(false);
            this.pnlPeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPayPerEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPayPerEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPayPerStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPayPerStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPayPerEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPayPerEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPayPerStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPayPerStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodType.Properties)).EndInit();
            this.FrmPeriodGrpWeekend.ResumeLayout(false);
            this.FrmPeriodGrpWeekend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResFriday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResSaturday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResSunday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResMonday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResThursday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResTuesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmResWednesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmPeriodEdtPayClassName.Properties)).EndInit();
            this.FrmPayClassTabsheetOvertime.ResumeLayout(false);
            this.FrmPayClassTabsheetOvertime.PerformLayout();
            this.FrmPeriodGrpOT.ResumeLayout(false);
            this.FrmPeriodGrpOT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDayOT3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeriodOT3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApplyRule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDaysReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDayOT2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeriodOT2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeriodReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSatOTLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSunOTLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
