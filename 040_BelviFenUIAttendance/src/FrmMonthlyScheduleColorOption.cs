/*
 * Lets the user pick the colours used to draw a monthly schedule: six general category colours,
 * one colour per timetable, and exception colours that are either shared or set item by item. The
 * constructor receives a resource manager, the current general colour set and two dictionaries
 * keyed by id. On load, the general swatch labels are filled and one UCScheduleColor row is built
 * for each timetable and each exception. Saving copies the colours back into those objects, stores
 * the general colours in the app settings and raises FrmClosedEvent with both lists before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.Log;
using BelviFen.UI.Base;

namespace BelviFen.UI.Attendance
{
    public partial class FrmMonthlyScheduleColorOption : XtraForm
    {
        /// <summary>
        /// Supplies the localized UI text; each GetString call passes a key together with an
        /// English default string.
        /// </summary>
        public ResourcesManagement crm;

        /// <summary>
        /// Holds the six general colours. If it is null at load, a default set is created and
        /// stored straight away.
        /// </summary>
        private CellColorFun CellColorList;
        /// <summary>
        /// Keyed by timetable id. Each row keeps that id, so btnSave_Click can match a row to its
        /// entry and only updates entries whose id is still present.
        /// </summary>
        private Dictionary<int, Timetable> TimeTableList;
        private Dictionary<int, StatisticItem> ExceptionList;

        /// <summary>
        /// Raised from btnSave_Click through BeginInvoke, so handlers run asynchronously off the UI
        /// thread and must marshal any UI work themselves.
        /// </summary>
        public delegate void FrmClosedHandler(List<Timetable> timeTableList, List<StatisticItem> exceptionList);
        public event FrmClosedHandler FrmClosedEvent;

        #region Construct Function
        /// <summary>
        /// On its own this only builds the controls and leaves every data field null. Load then
        /// shows default general colours and empty lists.
        /// </summary>
        public FrmMonthlyScheduleColorOption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() first because LoadText writes into controls that InitializeComponent
        /// creates.
        /// </summary>
        public FrmMonthlyScheduleColorOption(ResourcesManagement crm, CellColorFun cellColorList, Dictionary<int, Timetable> timeTableList, Dictionary<int, StatisticItem> exceptionList)
            : this()
        {
            this.crm = crm;
            this.CellColorList = cellColorList;
            this.TimeTableList = timeTableList;
            this.ExceptionList = exceptionList;
            this.LoadText();
        }

        #endregion

        /// <summary>
        /// Pending messages are processed before the window animates in over 300 ms. The base
        /// colours must load before the exception colours, because LoadExceptionColorOption may
        /// overwrite the exception swatch that LoadBaseColorOption resets to white.
        /// </summary>
        private void FrmMonthlyScheduleColor_Load(object sender, EventArgs e)
        {
            Application.DoEvents();
            //设置动态显示窗口
            Win32API.AnimateWindow(Handle, 300, 393218);

            this.LoadBaseColorOption();
            this.LoadTimeTableOption();
            this.LoadExceptionColorOption();
        }

        /// <summary>
        /// gb_Exception and labException share one localized string.
        /// </summary>
        public void LoadText()
        {
            this.btnSave.Text = crm.GetString("btnSave.Text", "Save");
            this.labColorOption.Text = crm.GetString("labColorOption.Text", "Color Option");
            this.labWeekend.Text = crm.GetString("dt_Weekend", "Weekend");
            this.labHoliday.Text = crm.GetString("dt_Holiday", "Holiday");
            this.labDayOff.Text = crm.GetString("NoShift", "No Shift");
            this.labSmartShift.Text = crm.GetString("SmartShift", "Smart Shift");
            this.labTemporaryShift.Text = crm.GetString("btnTempSchedule.Text", "Temporary Shift");
            this.labHourlyWorker.Text = crm.GetString("Hourly", "Hourly Worker");
            this.chb_ExceptionAll.Text = crm.GetString("SelectAll", "ALL");
            this.gb_Exception.Text = this.labException.Text = crm.GetString("Exception", "Exception");
            this.gb_ExceptionDetails.Text = crm.GetString("Details", "Details");
            this.gb_TimeTable.Text = crm.GetString("lblTimetable.Text", "TimeTable");
            this.gb_Base.Text = crm.GetString("grpGeneral.Text", "General");
        }

        #region Function

        /// <summary>
        /// Saving the freshly created defaults means the settings hold a value even if the user
        /// closes without saving.
        /// </summary>
        private void LoadBaseColorOption()
        {
            if (this.CellColorList == null)
            {
                this.CellColorList = new CellColorFun();
                this.SaveColor();
            }

            this.edtWeekend.BackColor = this.CellColorList.WeekendColor;
            this.edtHoliday.BackColor = this.CellColorList.HolidayColor;
            this.edtDayOff.BackColor = this.CellColorList.DayOffColor;
            this.edtSmartShift.BackColor = this.CellColorList.SmartShiftColor;
            this.edtTemporaryShift.BackColor = this.CellColorList.TemporaryShiftColor;
            this.edtHourlyWorker.BackColor = this.CellColorList.HourlyWorkerColor;
            this.edtException.BackColor = Color.White;
        }

        /// <summary>
        /// Rebuilds the timetable rows from scratch, so calling it again does not duplicate them.
        /// Each row is 25 px high and 6 px narrower than the flow panel.
        /// </summary>
        private void LoadTimeTableOption()
        {
            this.flPan_TimeTable.Controls.Clear();
            if (TimeTableList == null || TimeTableList.Count < 1)
            {
                return;
            }

            int thisHeight = 25;
            int panWidth = this.flPan_TimeTable.Width - 6;
            foreach (Timetable element in TimeTableList.ValuesToList())
            {
                UCScheduleColor thisUC = new UCScheduleColor(element.id, element.timetable_info.timetable_name, element.TimetableColor);
                this.flPan_TimeTable.Controls.Add(thisUC);
                thisUC.Size = new Size(panWidth, thisHeight);
            }

            //设置高度
            int controlCount = TimeTableList == null || TimeTableList.Count < 1 ? 0 : TimeTableList.Count;
            if (controlCount > 0)
            {
                // Grows the flow panel to the bottom of the last row plus 5 px so the scrollable
                // container can reach every row; a last row at Y=90 gives 90+25+5=120. The row
                // count equals the dictionary count because each entry added exactly one control.
                thisHeight = this.flPan_TimeTable.Controls[controlCount - 1].Location.Y + thisHeight + 5;
                this.flPan_TimeTable.Size = new Size(this.flPan_TimeTable.Width, thisHeight);
            }
        }

        /// <summary>
        /// Builds one row per exception and decides whether they all share a colour. An empty or
        /// null list returns early, leaving the swatch white and the checkbox as the designer set
        /// it (checked).
        /// </summary>
        private void LoadExceptionColorOption()
        {
            this.flPan_Exception.Controls.Clear();
            if (this.ExceptionList == null || this.ExceptionList.Count < 1)
            {
                return;
            }

            int thisHeight = 25;
            int panWidth = this.flPan_Exception.Width - 6;
            bool colorsDiffer = false;
            Color firstColor = Color.White;

            if (ExceptionList.Count > 0 && ExceptionList.ValuesToList().FirstOrDefault() != null)
            {
                // The first value serves as the reference colour that every item is compared with.
                firstColor = ExceptionList.ValuesToList()[0].Color;
            }
            //检查每个的颜色是否一致
            foreach (StatisticItem element in ExceptionList.ValuesToList())
            {
                // System-type items are shown under their localized "pc_"-prefixed name, falling
                // back to item_desc; other items show item_desc as is.
                UCScheduleColor thisUC = new UCScheduleColor(element.id, element.item_type == (int)StatisticItemType.system ? this.crm.GetString("pc_" + element.item_desc, element.item_desc) : element.item_desc, element.Color);
                this.flPan_Exception.Controls.Add(thisUC);
                thisUC.Size = new Size(panWidth, thisHeight);

                // colorsDiffer ends up true when any exception's colour differs from the first one,
                // so a true value means the colours are mixed.
                if (firstColor != element.Color)
                {
                    colorsDiffer = true;
                }
            }

            //设置高度
            int controlCount = this.ExceptionList == null || this.ExceptionList.Count < 1 ? 0 : this.ExceptionList.Count;
            if (controlCount > 0)
            {
                thisHeight = this.flPan_Exception.Controls[controlCount - 1].Location.Y + thisHeight + 5;
                this.flPan_Exception.Size = new Size(this.flPan_Exception.Width, thisHeight);
            }

            // With one shared colour, the ALL swatch shows it and ALL is checked; with mixed
            // colours ALL is unchecked so the per-item rows can be edited. Changing Checked raises
            // chb_ExceptionAll_CheckedChanged.
            if (!colorsDiffer)
            {
                this.edtException.BackColor = firstColor;
            }
            this.chb_ExceptionAll.Checked = !colorsDiffer;
        }

        #endregion

        #region Event

        /// <summary>
        /// The swatch colours are copied into CellColorList before SaveColor persists them.
        /// Timetable and exception colours are written into the existing objects held in the
        /// dictionaries, so anyone sharing those objects sees the new colours. On any exception the
        /// error is logged with the method name and shown, and the form stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.CellColorList.WeekendColor = this.edtWeekend.BackColor;
                this.CellColorList.HolidayColor = this.edtHoliday.BackColor;
                this.CellColorList.DayOffColor = this.edtDayOff.BackColor;
                this.CellColorList.SmartShiftColor = this.edtSmartShift.BackColor;
                this.CellColorList.TemporaryShiftColor = this.edtTemporaryShift.BackColor;
                this.CellColorList.HourlyWorkerColor = this.edtHourlyWorker.BackColor;

                this.SaveColor();

                //首先存入Timetable颜色
                if (this.flPan_TimeTable.Controls.Count > 0)
                {
                    if (this.TimeTableList == null)
                    {
                        this.TimeTableList = new Dictionary<int, Timetable>();
                    }

                    foreach (UCScheduleColor thisUC in this.flPan_TimeTable.Controls)
                    {
                        if (TimeTableList.ContainsKey(thisUC.Id))
                        {
                            TimeTableList[thisUC.Id].TimetableColor = thisUC.EdtColor;
                        }
                    }
                }

                //再存入异常项颜色
                if (this.ExceptionList == null)
                {
                    this.ExceptionList = new Dictionary<int, StatisticItem>();
                }
                // When ALL is checked, every exception gets the single swatch colour and the
                // per-item rows are ignored.
                if (this.chb_ExceptionAll.Checked)
                {
                    Color exceptionColor = this.edtException.BackColor;
                    foreach (StatisticItem element in this.ExceptionList.ValuesToList())
                    {
                        element.Color = exceptionColor;
                    }
                }
                else
                {
                    if (this.flPan_Exception.Controls.Count > 0)
                    {
                        foreach (UCScheduleColor thisUC in this.flPan_Exception.Controls)
                        {
                            if (this.ExceptionList.ContainsKey(thisUC.Id))
                            {
                                this.ExceptionList[thisUC.Id].Color = thisUC.EdtColor;
                            }
                        }
                    }
                }

                if (this.FrmClosedEvent != null)
                {
                    Application.DoEvents();
                    // The event is started asynchronously and the form closes right after, without
                    // waiting for handlers.
                    this.FrmClosedEvent.BeginInvoke(this.TimeTableList.ValuesToList(), this.ExceptionList.ValuesToList(), null, null);
                }
                this.Close();
            }
            catch (Exception ex)
            {
                LogHelper.Error(new StackTrace().GetFrame(0).GetMethod().Name + " --- " + ex.Message, ex);
                XtraMessageBoxHelper.Error(ex.Message);
            }
        }

        /// <summary>
        /// Each general colour is stored under a fixed settings key. DayOffColor goes under
        /// "edtNoShiftColor", matching the "No Shift" label.
        /// </summary>
        private void SaveColor()
        {
            if (this.CellColorList == null)
            {
                this.CellColorList = new CellColorFun();
            }

            AppSettingHelper.SetColor("edtWeekendColor", this.CellColorList.WeekendColor);
            AppSettingHelper.SetColor("edtHolidayColor", this.CellColorList.HolidayColor);
            AppSettingHelper.SetColor("edtNoShiftColor", this.CellColorList.DayOffColor);
            AppSettingHelper.SetColor("edtSmartShiftColor", this.CellColorList.SmartShiftColor);
            AppSettingHelper.SetColor("edtTemporaryShiftColor", this.CellColorList.TemporaryShiftColor);
            AppSettingHelper.SetColor("edtHourlyWorkerColor", this.CellColorList.HourlyWorkerColor);
        }

        /// <summary>
        /// Exactly one editing area is active at a time: the shared swatch when ALL is checked,
        /// otherwise the per-item rows.
        /// </summary>
        private void chb_ExceptionAll_CheckedChanged(object sender, EventArgs e)
        {
            this.pan_ExceptionAll.Enabled = this.chb_ExceptionAll.Checked;
            this.flPan_Exception.Enabled = !this.chb_ExceptionAll.Checked;
        }

        /// <summary>
        /// Shared by all six general swatches; sender is the clicked Label. Cancelling the dialog
        /// leaves its colour unchanged. The same ColorDialog is reused, so it opens on the last
        /// colour chosen.
        /// </summary>
        private void edtColor_Click(object sender, EventArgs e)
        {
            if (this.colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                ((Label)sender).BackColor = this.colorDialog1.Color;
            }
        }

        /// <summary>
        /// Also pushes the chosen colour into every exception row, so unchecking ALL afterwards
        /// starts each row from the shared colour.
        /// </summary>
        private void edtException_Click(object sender, EventArgs e)
        {
            if (this.colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                Color excColor = ((Label)sender).BackColor = this.colorDialog1.Color;

                if (this.flPan_Exception.Controls.Count > 0)
                {
                    foreach (UCScheduleColor thisUC in this.flPan_Exception.Controls)
                    {
                        thisUC.EdtColor = excColor;
                    }
                }
            }
        }

        /// <summary>
        /// Plays an 800 ms closing animation before the close goes ahead.
        /// </summary>
        private void FrmMonthlyScheduleColor_FormClosing(object sender, FormClosingEventArgs e)
        {
            Win32API.AnimateWindow(this.Handle, 800, 327681);
        }

        /// <summary>
        /// Closes without writing any colours or raising FrmClosedEvent, so any changes are
        /// discarded.
        /// </summary>
        private void btnClose1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmMonthlyScheduleColor_MouseLeave(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

    }
}
