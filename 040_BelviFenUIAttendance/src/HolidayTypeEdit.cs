/*
 * Lets the user browse and edit holiday records. The grid on the left is bound to the list
 * returned by holidayBll.GetAll, and the right side edits the focused record. Selecting a row
 * calls LoadData, which fills the editors from that record. Add swaps curHoliday for a blank
 * record and keeps the previous one in historyHoliday, so Delete, relabelled Cancel, can bring it
 * back. Save copies the editors into curHoliday, then creates or updates depending on whether id
 * is 0, and patches the in-memory list so the grid stays in step without a reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using BelviFen.BLL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.UI.Base;
using BelviFen.Log;

namespace BelviFen.UI.Attendance
{
    public partial class HolidayTypeEdit : FrmBase
    {
        /// <summary>
        /// Same list object the grid shows through bindingSource1; SaveHoliday and DeleteHoliday
        /// edit it in place, so list positions must match grid rows.
        /// </summary>
        private List<HolidayDetails> HolidayTypeList;
        /// <summary>
        /// Record that was being edited when Add was pressed; DeleteHoliday reloads it when the
        /// new, unsaved record is cancelled.
        /// </summary>
        private HolidayDetails historyHoliday;
        /// <summary>
        /// Record being edited; null when nothing is loaded, and an id of 0 marks a record not yet
        /// stored.
        /// </summary>
        private HolidayDetails curHoliday;
        private HolidayDetailBLL holidayBll;
        private Company company;
        /// <summary>
        /// Localized messages filled by ReLanguage; they stay empty until the form has loaded.
        /// </summary>
        string shouldInput = string.Empty;
        string invalidData = string.Empty;

        /// <summary>
        /// company stays null until this is called, and GetHolidayValue copies it into every record
        /// it saves.
        /// </summary>
        public void SetCompany(Company cmp)
        {
            company = cmp;
        }

        public HolidayTypeEdit()
        {
            InitializeComponent();
            holidayBll = new HolidayDetailBLL();
        }

        #region 多语言
        /// <summary>
        /// Sets captions, messages and button texts from crm, and rebuilds the weekday list whose
        /// selected index is saved directly as hor_week_cycleDate.
        /// </summary>
        private void ReLanguage()
        {
            lblHolidayCode.Text = crm.GetString("StringCode");
            lblHolidayName.Text = crm.GetString("StringName");
            colHolidayCode.Caption = crm.GetString("StringCode");
            colHolidayName.Caption = crm.GetString("StringName");
            rgbCycleType.Properties.Items[0].Description = crm.GetString("HolidayCycleType0");
            rgbCycleType.Properties.Items[1].Description = crm.GetString("HolidayCycleType1");
            rgbCycleType.Properties.Items[2].Description = crm.GetString("HolidayCycleType2");
            this.FormCaption = crm.GetString("FrmHolidayTypeEdit");

            shouldInput = crm.GetString("MsgShouldInput");
            invalidData = crm.GetString("MsgInvalidValue");

            // Clearing first stops a second call from adding another seven weekday entries.
            cmbWeek.Properties.Items.Clear();
            for (int i = 0; i < 7; i++)
            {
                cmbWeek.Properties.Items.Add(crm.GetString(GlobaVaribles.strDaysAbbr[i]));
            }
            
            cmbWeek.SelectedIndex = 0;

            // Each button's text and tooltip get the same localized caption.
            barbtnAdd.Text = barbtnAdd.ToolTip = crm.GetString("barbtnAdd.Caption");
            barbtnSave.Text = barbtnSave.ToolTip = crm.GetString("barbtnSave.Caption");
            barbtnDelete.Text = barbtnDelete.ToolTip = crm.GetString("barbtnDelete.Caption");
            lblLeftTitle.Text = crm.GetString("pc_holiday");
        }
        #endregion

        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void HolidayTypeEdit_Load(object sender, EventArgs e)
        {
            // The combo boxes are filled before the list loads, so any selection raised by binding
            // finds items for LoadData to select.
            ReLanguage();

            // cmbWeeks shows the strMonth entries unchanged, while cmbMonthsDate shows localized
            // strMonthsAbbr entries; both indexes are saved plus one.
            for (int i = 0; i < GlobaVaribles.strMonth.Length; i++)
            {
                cmbWeeks.Properties.Items.Add(GlobaVaribles.strMonth[i]);
            }
            
            cmbWeeks.SelectedIndex = 0;

            for (int i = 0; i < GlobaVaribles.strMonthsAbbr.Length; i++)
            {
                cmbMonthsDate.Properties.Items.Add(crm.GetString(GlobaVaribles.strMonthsAbbr[i]));
            }
            
            cmbMonthsDate.SelectedIndex = 0;

            LoadHolidayList();
        }
        #endregion

        /// <summary>
        /// 加载节假日列表
        /// </summary>
        private void LoadHolidayList()
        {
            // Replaces the list with a fresh GetAll result and rebinds it, so earlier in-memory
            // edits are dropped.
            HolidayTypeList = holidayBll.GetAll();
            bindingSource1.DataSource = HolidayTypeList;
            gridControlHoliday.DataSource = bindingSource1;
        }

        #region UI

        /// <summary>
        /// 清空输入
        /// </summary>
        private void ResetInput()
        {
            // Defaults for a blank record; the three OT limits start at 8, 11 and 14.
            edtHolidayName.Text = string.Empty;
            rgbCycleType.SelectedIndex = 0;
            edtHolidayDate.DateTime = DateTime.Now;
            // Hidden here because setting index 0 raises no change event when the radio group is
            // already at 0.
            pnlCycleWeek.Visible = false;
            cmbMonthsDate.SelectedIndex = 0;
            cmbWeek.SelectedIndex = 0;
            cmbWeeks.SelectedIndex = 0;
            chkHolidayOTSetting.Checked = false;
            spinMonLevel1.Value = 8;
            spinMonLevel2.Value = 11;
            spinMonLevel3.Value = 14;
        }

        /// <summary>
        /// The Delete button doubles as Cancel; image 3 is barCancel_16.png and image 1 is
        /// barDelete_16.png in imageCollection1.
        /// </summary>
        private void ShowCancel(bool bShow)
        {
            if (bShow)
            {
                barbtnDelete.Text = barbtnDelete.ToolTip = crm.GetString("barbtnCancel.Caption");
                barbtnDelete.Appearance.ImageIndex = 3;
            }
            else
            {
                barbtnDelete.Text = barbtnDelete.ToolTip = crm.GetString("barbtnDelete.Caption");
                barbtnDelete.Appearance.ImageIndex = 1;
            }
        }
        #endregion

        #region 菜单事件
        /// <summary>
        /// 参数反写
        /// </summary>
        /// <param name="model"></param>
        private void LoadData(HolidayDetails model)
        {
            // Button state is reset first, so selecting any row also ends a pending Add.
            ShowCancel(false);
            barbtnAdd.Enabled = true;
            errorProvider1.Clear();
            if (model == null)
            {
                ResetInput();
                curHoliday = null;
                return;
            }

            curHoliday = model;
            edtHolidayName.Text     = curHoliday.hor_name;
            edtDays.Value           = curHoliday.hor_days;
            // Raises rgbCycleType_SelectedIndexChanged, which shows the panel for this cycle type.
            rgbCycleType.SelectedIndex  = curHoliday.hor_cycleType;
            // HolidaysOTMode is stored as 1 for minutes and any other value for off.
            chkHolidayOTMode.Checked    = curHoliday.HolidaysOTMode == 1;
            // Raises chkCountWork_CheckedChanged, which enables or disables the OT editors.
            chkHolidayOTSetting.Checked = curHoliday.HolidaysOTEnabled;
            spinMonLevel1.Value = curHoliday.HolidaysOT1Limit;
            spinMonLevel2.Value = curHoliday.HolidaysOT2Limit;
            spinMonLevel3.Value = curHoliday.HolidaysOT3Limit;

            if (curHoliday.hor_date != null)
                edtHolidayDate.DateTime = Convert.ToDateTime(curHoliday.hor_date);

            // Month and week values are stored 1-based, and 0 or less means unset; a stored 3
            // selects index 2.
            if (curHoliday.hor_month_cycleDate > 0)
                cmbMonthsDate.SelectedIndex = curHoliday.hor_month_cycleDate - 1;
            else
                cmbMonthsDate.SelectedIndex = 0;

            if (curHoliday.hor_weeks_cycleDate > 0)
                cmbWeeks.SelectedIndex = curHoliday.hor_weeks_cycleDate - 1;
            else
                cmbWeeks.SelectedIndex = 0;

            // The weekday is stored 0-based, so it is used as the index unchanged.
            cmbWeek.SelectedIndex = curHoliday.hor_week_cycleDate;
        }

        /// <summary>
        /// 列表选中项发生变化时触发
        /// </summary>
        private void gvHoliday_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // A focused row that is not a HolidayDetails yields null, which clears the editors.
            LoadData(gvHoliday.GetFocusedRow() as HolidayDetails);
        }

        /// <summary>
        /// 根据周期类型变化UI
        /// </summary>
        private void rgbCycleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fixed Date (0) and Cycle by Year (1) both use the date editor, and only Cycle by
            // Date (2) uses the three combo boxes; the two panels overlap, so only one is shown.
            pnlFixedDate.Visible = rgbCycleType.SelectedIndex < 2;

            pnlCycleWeek.Visible = rgbCycleType.SelectedIndex == 2;
           
        }

        /// <summary>
        /// The OT mode box and the three limit spinners can be edited only while the OT setting box
        /// is checked.
        /// </summary>
        private void chkCountWork_CheckedChanged(Object sender, EventArgs e)
        {
            chkHolidayOTMode.Enabled = spinMonLevel1.Enabled =
            spinMonLevel2.Enabled = spinMonLevel3.Enabled =
            chkHolidayOTSetting.Checked;
        }

        /// <summary>
        /// Moves the button's panel down one pixel to look pressed, and MouseUp moves it back, so
        /// the two handlers must stay paired.
        /// </summary>
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.LabelControl btn = ((DevExpress.XtraEditors.LabelControl)sender);
            btn.Parent.Top = btn.Parent.Top + 1;
        }

        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.LabelControl btn = ((DevExpress.XtraEditors.LabelControl)sender);
            btn.Parent.Top = btn.Parent.Top - 1;
        }

        /// <summary>
        /// 新增节假日类型
        /// </summary>
        private void AddNewHoliday()
        {
            // historyHoliday is what Cancel restores; the new record counts as unsaved while its
            // id is 0.
            historyHoliday = curHoliday;
            curHoliday     = new HolidayDetails();

            ResetInput();
            ShowCancel(true);
            // Stays disabled until LoadData or Cancel turns it back on.
            barbtnAdd.Enabled = false;
        }

        #region 新增
        private void btnFunAdd_Click(object sender, EventArgs e)
        {
            AddNewHoliday();
        }
        #endregion

        #region 保存
        /// <summary>
        /// 校验输入
        /// </summary>
        private bool Validata()
        {
            // Only the name is required; a name made only of spaces passes.
            errorProvider1.Clear();
            if (string.IsNullOrEmpty(edtHolidayName.Text))
            {
                errorProvider1.SetError(edtHolidayName, shouldInput);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 参数赋值到entity
        /// </summary>
        /// <returns></returns>
        private bool GetHolidayValue()
        {
            // Copies the editors into curHoliday and returns false only when validation fails.
            if (Validata())
            {
                // With no record loaded, saving creates a new record instead of doing nothing.
                if (curHoliday == null)
                {
                    curHoliday = new HolidayDetails();
                }

                // Only new records get a code from GetMaxCode; stored records keep theirs.
                if (curHoliday.id.Equals(0))
                    curHoliday.hor_code = holidayBll.GetMaxCode();
                curHoliday.company = company;
                curHoliday.hor_name = edtHolidayName.Text;
                curHoliday.HolidaysOTMode = (chkHolidayOTMode.Checked ? 1 : 0);
                curHoliday.HolidaysOTEnabled = chkHolidayOTSetting.Checked;
                curHoliday.HolidaysOT1Limit = spinMonLevel1.Value;
                curHoliday.HolidaysOT2Limit = spinMonLevel2.Value;
                curHoliday.HolidaysOT3Limit = spinMonLevel3.Value;

                curHoliday.hor_cycleType = rgbCycleType.SelectedIndex;
                // The spin editor allows whole numbers from 1 to 365.
                curHoliday.hor_days = int.Parse(edtDays.Text);

                // A date below the SQL Server datetime minimum, such as DateTime.MinValue, is
                // saved as 1 January 2000 instead.
                if (edtHolidayDate.DateTime < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                {
                    curHoliday.hor_date = new DateTime(2000, 1, 1);
                }
                else
                {
                    curHoliday.hor_date = edtHolidayDate.DateTime.Date;
                }

                // Cycle by Year keeps the month and day of the date; 1 October gives month 10 and
                // day 1. Fields for the other cycle types keep their old values.
                if (rgbCycleType.SelectedIndex == 1)
                {
                    curHoliday.hor_month_cycleYear = edtHolidayDate.DateTime.Date.Month;
                    curHoliday.hor_day_cycleYear = edtHolidayDate.DateTime.Date.Day;
                }
                else if (rgbCycleType.SelectedIndex == 2)
                {
                    // Cycle by Date saves the month and week indexes plus one and the weekday
                    // index as is; indexes 0, 2 and 4 give 1, 3 and 4.
                    curHoliday.hor_month_cycleDate = cmbMonthsDate.SelectedIndex + 1;
                    curHoliday.hor_weeks_cycleDate = cmbWeeks.SelectedIndex + 1;
                    curHoliday.hor_week_cycleDate = cmbWeek.SelectedIndex;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// 调用bll保存
        /// </summary>
        private ErrorCode SaveHoliday()
        {
            // Creates or updates according to whether curHoliday.id is 0, then brings the list and
            // grid into line.
            ErrorCode ret ;

            #region  根据curHoliday.id是否为0 判断是添加还是修改
            if (curHoliday.id.Equals(0))
            {
                ret = holidayBll.CreateHolidayDetail(curHoliday);
                // A repeated code is only logged. Every other result appends the record and
                // focuses and selects the new last row, which lets LoadData run and restore the
                // buttons.
                if (ret == ErrorCode.CODE_REPEAT)
                {
                    LogHelper.Error("holiday type's code repeat");
                }
                else
                {
                    HolidayTypeList.Insert(HolidayTypeList.Count, curHoliday);
                    gvHoliday.ClearSelection();
                    gvHoliday.FocusedRowHandle = HolidayTypeList.Count - 1;
                    gvHoliday.SelectRow(HolidayTypeList.Count - 1);
                    gridControlHoliday.RefreshDataSource();
                }
            }
            else
            {
                ret = holidayBll.UpdateHolidayDetail(curHoliday);
                // The focused data-source row index must still point at the edited record for the
                // right list entry to be replaced.
                HolidayTypeList[gvHoliday.GetFocusedDataSourceRowIndex()] = curHoliday;
                gridControlHoliday.RefreshDataSource();
            }
            #endregion
           
            return ret;
        }

        /// <summary>
        /// 保存节假日类型
        /// </summary>
        private void btnFunSave_Click(object sender, EventArgs e)
        {
            // A validation failure has already set the error icon on the name editor.
            if (!GetHolidayValue())
            {
                return;
            }

            // Any nonzero ErrorCode is reported as a failed save.
            if (SaveHoliday() != 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SaveFailed"));
                return;
            }
        }

        #endregion

        #region 删除
        /// <summary>
        /// 删除节假日类型
        /// </summary>
        private bool DeleteHoliday()
        {
            // Returns true only when a stored record was deleted; the click handler then moves the
            // focus.
            bool ret = false;

            if (curHoliday == null)
            {
                return false;
            }

            // For an unsaved record the button works as Cancel: it restores the previous record or
            // clears the form, and returns false.
            if (curHoliday.id.Equals(0))
            {
                if (historyHoliday != null)
                {
                    LoadData(historyHoliday);
                    ShowCancel(false);
                    barbtnAdd.Enabled = true;
                }
                else
                {
                    curHoliday = null;
                    ShowCancel(false);
                    barbtnAdd.Enabled = true;
                    this.ResetInput();
                   
                }
                return false;
            }

            if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete")) == System.Windows.Forms.DialogResult.Yes)
            {
                if (holidayBll.DeleteHolidayDetail(curHoliday) == 0)
                {
                    // FocusedRowHandle is used as the list index; sorting, grouping and filtering
                    // are turned off in the grid, so row handles follow list order.
                    HolidayTypeList.RemoveAt(gvHoliday.FocusedRowHandle);
                    gridControlHoliday.RefreshDataSource();
                    curHoliday = null;
                    this.ResetInput();
                    ret = true;
                }
            }

            return ret;
        }

        private void btnFunDelete_Click(object sender, EventArgs e)
        {
            if (DeleteHoliday())
            {
                // The focus goes back to the same index, which now holds the record that came
                // after the deleted one.
                int rowIndex = gvHoliday.GetFocusedDataSourceRowIndex();
                gvHoliday.ClearSelection();
                if (HolidayTypeList.Count > 0)
                {
                    gvHoliday.FocusedRowHandle = rowIndex;
                    gvHoliday.SelectRow(rowIndex);
                    }
                gridControlHoliday.RefreshDataSource();
            }
        }
        #endregion
        #endregion

        private void edtHolidayCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits, backspace (8) and Enter (13) through; any other key becomes
            // character 0 and is dropped.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != Convert.ToChar(8) && e.KeyChar != Convert.ToChar(13))
            {
                e.KeyChar = Convert.ToChar(0);
            }
        }
    }
}
