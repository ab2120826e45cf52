/*
 * Edits a cyclic schedule. A start date, a cycle type (Weekly, counted in days, or NoFixedWeek,
 * counted in weeks) and a cycle count drive a grid with one row per day, where a shift and a
 * paycode are picked. The caller sets CurrentScheduleID, which loads sch or builds a default, and
 * CurrentScheduleName before the form loads. The Load handler fills the editor lists, copies sch
 * into the header controls and binds its dated details. Changing the start date, type or count
 * regenerates the rows through AddDetail, which first queues the saved details for the shown dates
 * in dellst. Save merges everything into sch through GetSchedule, deletes the queued details by
 * date, then updates or creates the schedule.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL.DLL.Setups;
using BelviFen.DAL.DLL;
using BelviFen.Global;

namespace BelviFen.UI.Modules.Setups
{
    public class CycleSchudelForm : FrmBase
    {
        /// <summary>
        /// Schedule being edited, shared by every method. It stays null until CurrentScheduleID is
        /// set, and BindingData reads it, so that setter must run before the form loads.
        /// </summary>
        private BelviFen.DomainModel.Entities.Schedule sch;
        private int currentScheduleID;
        private string currentScheduleName = string.Empty;
        /// <summary>
        /// Localized suffix for the Day column in Weekly mode, read from resources in the Load
        /// handler.
        /// </summary>
        private string StringDay = string.Empty;

        /// <summary>
        /// Saved CycleShiftByDate details whose dates were regenerated. It keeps growing across
        /// AddDetail calls and is cleared only after FrmCmpBtnSave_Click has deleted them by date.
        /// </summary>
        private List<Scheduledetails> dellst = new List<Scheduledetails>();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl FrmSchedulblCycleStartdt;
        private DevExpress.XtraEditors.SpinEdit edtCycles;
        private DevExpress.XtraEditors.DateEdit dtCycleStartDate;
        private DevExpress.XtraEditors.LabelControl FrmSchedulblCycleType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCycleType;
        private DevExpress.XtraEditors.LabelControl FrmSchedulblCycles;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDays;
        private DevExpress.XtraGrid.Columns.GridColumn colShift;
        private DevExpress.XtraGrid.Columns.GridColumn colPaycode;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton FrmCmpBtnSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbShifts;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbPaycodes;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpPaycode;

        /// <summary>
        /// Runs the designer setup and hooks the Load handler that fills lists and binds data once
        /// the form is shown.
        /// </summary>
        public CycleSchudelForm()
        {
            InitializeComponent();

            this.Load += new EventHandler(this.CycleSchudelForm_Load);
        }

        /// <summary>
        /// Write-only. Setting it immediately replaces sch through GetScheduleByID.
        /// </summary>
        public int  CurrentScheduleID
        {
            set
            {
                this.currentScheduleID = value;
                this.GetScheduleByID();
            }
        }

        /// <summary>
        /// Write-only. GetSchedule copies it into sch.schedule_name on every call, so an unset
        /// value saves an empty name.
        /// </summary>
        public string CurrentScheduleName
        {
            set
            {
                this.currentScheduleName = value;
            }
        }

        /// <summary>
        /// Reading this runs GetSchedule, which copies the header controls into sch and merges new
        /// grid rows into its details. Repeated reads add nothing twice, because merged rows then
        /// match themselves.
        /// </summary>
        public BelviFen.DomainModel.Entities.Schedule cursch
        {
            get
            {
                GetSchedule();

                return this.sch;
            }
        }

        private List<Scheduledetails> cycleschedulelist = null;
        /// <summary>
        /// Returns the list behind bindingSource1, that is the grid's rows, not sch's details.
        /// </summary>
        public List<Scheduledetails> CycleScheduleList
        {
            get
            {
                this.cycleschedulelist = this.bindingSource1.DataSource as List<Scheduledetails>;
                return this.cycleschedulelist;
            }
        }


        /// <summary>
        /// Asks the DAL for the public schedule with this id. When none is found, it starts a
        /// public Weekly schedule of 7 days beginning now.
        /// </summary>
        private void GetScheduleByID()
        {
            BelviFen.DAL.DLL.Setups.Schedule logic = new BelviFen.DAL.DLL.Setups.Schedule();

            this.sch = logic.GetPublicScheduleByID(this.currentScheduleID);

            if (this.sch == null)
            {
                this.sch
                    = new BelviFen.DomainModel.Entities.Schedule()     
                    {
                        is_public = true,
                        cycle_available = true,
                        cycle_type = (int)BelviFen.Global.ScheduleCycleType.Weekly,
                        cycle_parameter = 7,
                        start_date = DateTime.Now,
                        schedule_type = (int)BelviFen.Global.ScheduleType.Public
                    };
            }
        }

        /// <summary>
        /// Grid rows loaded by BindingData are the same objects as in sch.schedule_detailsList, so
        /// grid edits are already there. Only rows with no existing detail of equal schedule_date
        /// and detailtype are appended.
        /// </summary>
        private void GetSchedule()
        {
            if (this.sch == null)
            {
                this.sch = new BelviFen.DomainModel.Entities.Schedule()
                {
                    schedule_name = this.currentScheduleName, 
                    is_public = true
                };

                this.sch.schedule_detailsList = this.bindingSource1.DataSource as List<Scheduledetails>;
            }
            else
            {
                if (this.sch.schedule_detailsList != null && this.sch.schedule_detailsList.Count > 0)
                {
                    // chk ends true only when no existing detail matches: a match sets it false
                    // and stops the scan. Dates compare as full DateTime values, time of day
                    // included.
                    foreach (BelviFen.DomainModel.Entities.Scheduledetails dt in this.bindingSource1.DataSource as List<Scheduledetails>)
                    {
                        bool chk = false;

                        for (int i = 0; i < sch.schedule_detailsList.Count; i++)
                        {
                            if (sch.schedule_detailsList[i].schedule_date == dt.schedule_date &&
                                sch.schedule_detailsList[i].detailtype == dt.detailtype)
                            {
                                chk = false;

                                break;
                            }
                            else
                            {
                                chk = true;
                            }
                        }
                        if (chk)
                        {
                            this.sch.schedule_detailsList.Add(dt);
                        }
                    }
                }
                else
                {
                    // 如果初始的schedule_detailsList为空 或 Count=0
                    // Set Schedule.schedule_detailsList = bindingSource1.DataSource
                    // 否则当点击 保存 时bindSource1中的数据丢失  2009-3-29
                    this.sch.schedule_detailsList = this.bindingSource1.DataSource as List<Scheduledetails>;
                }
            }

            DateTime date = this.dtCycleStartDate.DateTime;
            // Dates below the smallest SqlDateTime (1753-01-01) are saved as a null start date,
            // and any other date without its time part.
            if (date < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                sch.start_date = null;
            }
            else
            {
                this.sch.start_date = this.dtCycleStartDate.DateTime.Date;
            }

            this.sch.schedule_name = this.currentScheduleName;
            this.sch.cycle_available = true;
            // The combo index is stored as cycle_type and compared with ScheduleCycleType values
            // elsewhere, so the item order added in the Load handler must match the enum
            // numbering.
            this.sch.cycle_type = this.cmbCycleType.SelectedIndex;
            // The designer limits edtCycles to whole numbers from 1 to 9999; Floor drops any
            // fraction.
            this.sch.cycle_parameter = (int)Math.Floor(this.edtCycles.Value);

            // Rows still holding the "no shift" placeholder (id -1) are saved with a null shift
            // instead of a shift id that does not exist.
            for (int i = 0; i < sch.schedule_detailsList.Count; i ++)
            {
                if (sch.schedule_detailsList[i].shift != null && sch.schedule_detailsList[i].shift.id == -1)
                {
                    sch.schedule_detailsList[i].shift = null;
                }
            }
        }

        /// <summary>
        /// Order matters here. The shift and paycode lists and resource strings are set up first.
        /// The cycle type index is set while no change handler is attached yet. LoadScheduleData
        /// then fills the controls and binds the grid.
        /// </summary>
        private void CycleSchudelForm_Load(object sender, EventArgs e)
        {
            this.LoadBaseData();
            this.SetDTControlDateFormat();

            this.cmbCycleType.Properties.Items.Clear();
            this.cmbCycleType.Properties.Items.Add(
                this.crm.GetString("SchCycleType" + BelviFen.Global.ScheduleCycleType.Weekly.ToString(), ""));
            this.cmbCycleType.Properties.Items.Add(
                this.crm.GetString("SchCycleType" + BelviFen.Global.ScheduleCycleType.NoFixedWeek.ToString(), ""));

            this.StringDay = this.crm.GetString("StringDay", "");

            this.colDays.Caption = this.crm.GetString("colDays", "");
            this.colShift.Caption = this.crm.GetString("colShift", "");
            this.colPaycode.Caption = this.crm.GetString("colPaycode", "");

            this.cmbCycleType.SelectedIndex = 0;


            this.LoadScheduleData();
        }

        /// <summary>
        /// Copies sch into the header controls; when sch is null it defaults to today, Weekly and
        /// 7.
        /// </summary>
        private void LoadScheduleData()
        {
            if (this.sch == null)
            {
                this.dtCycleStartDate.DateTime = DateTime.Now;
                this.cmbCycleType.SelectedIndex = 0;
                this.edtCycles.Value = 7;
            }
            else
            {
                if (this.sch.start_date != null)
                {
                    this.dtCycleStartDate.DateTime = (DateTime)this.sch.start_date;
                }
                else
                {
                    this.dtCycleStartDate.Text = string.Empty;
                }
                this.cmbCycleType.SelectedIndex = this.sch.cycle_type;
                this.edtCycles.Value = this.sch.cycle_parameter;
            }

            // The handlers are attached only after the loaded values are in place, so filling the
            // controls does not run AddDetail and replace the saved rows. The cycle count shares
            // the start-date handler.
            this.dtCycleStartDate.EditValueChanged += new EventHandler(this.dtCycleStartDate_EditValueChanged);
            this.cmbCycleType.SelectedIndexChanged += new EventHandler(this.cmbCycleType_SelectedIndexChanged);
            this.edtCycles.EditValueChanged += new EventHandler(this.dtCycleStartDate_EditValueChanged);

            this.BindingData();
        }

        /// <summary>
        /// Resets the count to 7 for Weekly or 1 for NoFixedWeek. A changed value fires the
        /// edtCycles handler, which rebuilds the rows. When the value is already right no event
        /// fires, so AddDetail is called here instead. For example, switching from NoFixedWeek with
        /// 1 to Weekly sets 7 and rebuilds through the event.
        /// </summary>
        private void cmbCycleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal oldCycles = this.edtCycles.Value;
            if (this.cmbCycleType.SelectedIndex == (int)BelviFen.Global.ScheduleCycleType.Weekly)
            {
                this.edtCycles.Value = 7;
            }
            else if (this.cmbCycleType.SelectedIndex == (int)BelviFen.Global.ScheduleCycleType.NoFixedWeek)
            {
                this.edtCycles.Value = 1;
            }
            if (this.edtCycles.Value == oldCycles)
            {
                this.AddDetail();
            }
        }

        /// <summary>
        /// Shared by the start date and cycle count editors; any change rebuilds the grid rows.
        /// </summary>
        private void dtCycleStartDate_EditValueChanged(object sender, EventArgs e)
        {
            this.AddDetail();
        }

        /// <summary>
        /// Gives the grid a fresh list, then shows the schedule's CycleShiftByDate details within
        /// the current cycle. If the schedule has none, AddDetail generates a blank cycle instead.
        /// </summary>
        private void BindingData()
        {
            this.bindingSource1.DataSource = new List<Scheduledetails>();
            this.gridControl1.DataSource = this.bindingSource1;

            if (sch.schedule_detailsList != null)
            {
                List<Scheduledetails> lst = new List<Scheduledetails>();

                //过滤建立单天信息的记录
                foreach (Scheduledetails detail in sch.schedule_detailsList)
                {
                    if (detail.detailtype == (int)BelviFen.Global.ScheduleDetailsType.CycleShiftByDate)
                    {
                        lst.Add(detail);
                    }
                }

                int cycleDays = this.GetCycleDays();

                // Only CycleShiftByDate rows dated from the start date to start + cycleDays, both ends
                // inclusive, are shown. With Weekly 7 and a start on the 1st, that is the 1st to
                // the 7th. Other detail types stay in sch.schedule_detailsList untouched.
                DateTime start = (this.sch.start_date ?? DateTime.MinValue).Date;
                DateTime end = start.AddDays(cycleDays);

                if (lst.Count > 0)
                {
                    for (int j = 0; j < lst.Count; j++)
                    {
                        //只显示日期符合的记录
                        if (lst[j].detailtype == (int)BelviFen.Global.ScheduleDetailsType.CycleShiftByDate)
                        {
                            if (lst[j].schedule_date.Date >= start)
                            {
                                if (lst[j].schedule_date.Date <= end)
                                {
                                    // A null shift gets the same id -1 placeholder that the shift
                                    // list holds, so the combo shows the "no shift" text;
                                    // GetSchedule turns it back into null.
                                    if (lst[j].shift == null)
                                    {
                                        //添加班次名称Null

                                        lst[j].shift = new BelviFen.DomainModel.Entities.Shift() { id = -1, shift_info = new ShiftInfo() { shift_name = this.crm.GetString("NoShift", "") } };
                                    }

                                    this.bindingSource1.Add(lst[j]);
                                }
                            }
                        }
                    }
                }
                else
                {
                    this.AddDetail();
                }
            }
            else
            {
                this.AddDetail();
            }

            this.gridView1.RefreshData();
        }

        /// <summary>
        /// Exposes dellst, the same list that FrmCmpBtnSave_Click empties after deleting.
        /// </summary>
        public List<Scheduledetails> DeleteDetailList
        {
            get
            {
                return this.dellst;
            }
        }
        /// <summary>
        /// DeleteDetail Ver 2.0
        /// 修改主要因为班次并非删除增加原始数据班次将被覆盖
        /// 2009-03-20
        /// </summary>
        private void DeleteDetail()
        {
             //利用日期去除重复项
            List<Scheduledetails> listSchDEtail = (List<Scheduledetails>)this.bindingSource1.DataSource;

            /* 因为班次并非删除增加原始数据班次中不存在的班次将被覆盖 */
            foreach(Scheduledetails schDetail in listSchDEtail)
            {
                // For each grid row, the first saved CycleShiftByDate detail on the same calendar
                // date is queued. This match ignores the time of day, unlike the merge in
                // GetSchedule.
                if (sch.schedule_detailsList != null)
                {
                     foreach (Scheduledetails orgschDetail in sch.schedule_detailsList)
                     {
                          //只显示日期符合的记录
                          if (orgschDetail.detailtype == (int)BelviFen.Global.ScheduleDetailsType.CycleShiftByDate)
                          {
                             if (orgschDetail.schedule_date.Date == schDetail.schedule_date.Date)
                             {
                                  this.dellst.Add(orgschDetail);
                                  break;
                             }      
                          }
                     }
                }
            }

            // Queued details are removed from sch so GetSchedule will not keep them. Entries
            // queued by earlier calls are already gone, and Remove then simply finds nothing.
            if (this.dellst.Count > 0)
            {
                /* 20090320 删除源数据ノ */
                for (int i = 0; i < this.dellst.Count; i++)
                {
                    sch.schedule_detailsList.Remove(this.dellst[i]);
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid for the current cycle. The shown dates' saved details are queued for
        /// deletion, the grid is cleared, and cycleDays + 1 blank rows follow. For example,
        /// NoFixedWeek with 2 cycles gives GetCycleDays 13, so there are rows for start through
        /// start + 13, which is 14 days.
        /// </summary>
        private void AddDetail()
        {
            int cycleDays = this.GetCycleDays();
            this.DeleteDetail();
            this.bindingSource1.Clear();

            for (int i = 0; i <= cycleDays; i++)
            {
                Scheduledetails dt = new Scheduledetails();

                dt.schedule = this.sch;
                // 处理时间为null 到1753年的情况
                if (dtCycleStartDate.Text != String.Empty)
                {    
                    dt.schedule_date = this.dtCycleStartDate.DateTime.Date.AddDays(i);
                }

                // Each new row starts with the "no shift" placeholder; its paycode is left at the
                // default.
                dt.shift = new BelviFen.DomainModel.Entities.Shift() { id = -1, shift_info = new BelviFen.DomainModel.Entities.ShiftInfo() { shift_name = this.crm.GetString("NoShift", "") } };
                dt.detailtype = (int)BelviFen.Global.ScheduleDetailsType.CycleShiftByDate;

                this.bindingSource1.Add(dt);
            }
        }

        /// <summary>
        /// Loads all shifts and paycodes for the grid editors. The shift combo holds Shift objects
        /// plus an id -1 "no shift" entry. The paycode lookup gets a blank entry with id 0; it
        /// shows pc_desc and stores id in shift_paycode.
        /// </summary>
        private void LoadBaseData()
        {
            BelviFen.DAL.DLL.Setups.PayCode logicPaycode= new BelviFen.DAL.DLL.Setups.PayCode();

            BelviFen.DAL.DLL.Setups.Shift logicShift = new BelviFen.DAL.DLL.Setups.Shift();

            List<Paycode> lst = new List<Paycode>(logicPaycode.FindAll());

            List<BelviFen.DomainModel.Entities.Shift> lstShift = new List<BelviFen.DomainModel.Entities.Shift>(logicShift.FindAll());
            lstShift.Add(new BelviFen.DomainModel.Entities.Shift() { id = -1, shift_info = new ShiftInfo() { shift_name = this.crm.GetString("NoShift", "")}});

            foreach (BelviFen.DomainModel.Entities.Shift s in lstShift)
            {
                this.cmbShifts.Items.Add(s);
            }

            //绑定班次号及              
            this.colShift.FieldName = "shift";

            lst.Add(new BelviFen.DomainModel.Entities.Paycode() { id = 0, pc_code = 0, pc_desc =  "" });

            this.LookUpPaycode.DataSource = lst;

            this.LookUpPaycode.DisplayMember = "pc_desc";
            this.LookUpPaycode.ValueMember = "id";
            this.colPaycode.FieldName = "shift_paycode";
        }

        /// <summary>
        /// Returns the last day offset of a cycle, one less than its length in days. Weekly counts
        /// edtCycles as days; NoFixedWeek counts it as weeks of 7. Weekly 7 gives 6; NoFixedWeek 3
        /// gives 20. An unknown index gives 0, which still yields one row.
        /// </summary>
        private int GetCycleDays()
        {
            int days = 0;
            if (this.cmbCycleType.SelectedIndex == (int)ScheduleCycleType.Weekly) //周期天数
            {
                days = (int)Math.Floor(this.edtCycles.Value);
            }
            else if (this.cmbCycleType.SelectedIndex == (int)ScheduleCycleType.NoFixedWeek)
            {
                days = 7 * (int)Math.Floor(this.edtCycles.Value);
            }

            if (days > 0)
            {
                days--;
            }

            return days;
        }

        /// <summary>
        /// Applies the global date format to the start date editor's display, edit format and input
        /// mask.
        /// </summary>
        private void SetDTControlDateFormat()
        {
            this.dtCycleStartDate.Properties.DisplayFormat.FormatString = BelviFen.Global.GlobaVarrible.DateFormatStr;
            this.dtCycleStartDate.Properties.EditFormat.FormatString = BelviFen.Global.GlobaVarrible.DateFormatStr;
            this.dtCycleStartDate.Properties.EditMask = BelviFen.Global.GlobaVarrible.DateFormatStr;
        }

        /// <summary>
        /// GetSchedule runs first so sch holds the grid and header values. The queued details are
        /// then deleted by date and the queue cleared. Finally sch is updated when it has an id, or
        /// created when its id is 0. Setting DialogResult closes a modal form with OK.
        /// </summary>
        private void FrmCmpBtnSave_Click(object sender, EventArgs e)
        {
            BelviFen.DAL.DLL.Setups.Schedule s = new BelviFen.DAL.DLL.Setups.Schedule();
            GetSchedule();
            if (this.dellst.Count > 0)
            {
                foreach (Scheduledetails dt in this.dellst)
                {
                    s.DeleteDetailByDate(dt);
                }
                this.dellst.Clear();
            }
            if (!sch.id.Equals(0))
            {
                s.Update(sch);
            }
            else
            {
                s.Create(sch);
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// In the Day column, NoFixedWeek shows a localized weekday name, found by DayOfWeek
        /// (Sunday is 0) in strDays. Weekly shows a 1-based day number counted from the start date.
        /// For example, with a start on the 1st, the row for the 3rd shows "3" plus StringDay.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "colDays")
            {
                DateTime d = Convert.ToDateTime(e.CellValue.ToString());
                if (this.cmbCycleType.SelectedIndex == (int)ScheduleCycleType.NoFixedWeek)
                {
                    e.DisplayText = this.crm.GetString(BelviFen.Global.GlobaVarrible.strDays[(int)d.DayOfWeek], "");
                }
                else
                {
                    TimeSpan sinceStart = d.Date - this.dtCycleStartDate.DateTime.Date;
                    int dayNumber = sinceStart.Days + 1;
                    e.DisplayText = dayNumber + " " + StringDay;
                    
                }
            }
        }

        /// <summary>
        /// Disposes the designer container's components, then the base form.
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
        /// Designer layout. colShift is declared unbound here, but LoadBaseData rebinds it to the
        /// shift property. edtCycles accepts only whole numbers from 1 to 9999, and the start date
        /// editor rejects null input.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CycleSchudelForm));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.FrmCmpBtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.FrmSchedulblCycleStartdt = new DevExpress.XtraEditors.LabelControl();
            this.edtCycles = new DevExpress.XtraEditors.SpinEdit();
            this.FrmSchedulblCycles = new DevExpress.XtraEditors.LabelControl();
            this.dtCycleStartDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbCycleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmSchedulblCycleType = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbShifts = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colPaycode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpPaycode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cmbPaycodes = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCycles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCycleStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCycleStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCycleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShifts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpPaycode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaycodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.gridControl1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Size = new System.Drawing.Size(774, 436);
            this.panelControl1.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl1.Controls.SetChildIndex(this.panelControl2, 0);
            this.panelControl1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlTitle.Size = new System.Drawing.Size(774, 25);
            // 
            // panel1
            // 
            this.panel1.Font = new System.Drawing.Font("Verdana", 9F);
            this.panel1.Size = new System.Drawing.Size(774, 1);
            // 
            // pnlBottomBorder
            // 
            this.pnlBottomBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlBottomBorder.Location = new System.Drawing.Point(2, 463);
            this.pnlBottomBorder.Size = new System.Drawing.Size(774, 2);
            // 
            // pnlRightBorder
            // 
            this.pnlRightBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlRightBorder.Location = new System.Drawing.Point(776, 2);
            this.pnlRightBorder.Size = new System.Drawing.Size(2, 463);
            // 
            // pnlLeftBorder
            // 
            this.pnlLeftBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlLeftBorder.Size = new System.Drawing.Size(2, 463);
            // 
            // picClose
            // 
            this.picClose.EditValue = resources.GetObject("picClose.EditValue");
            this.picClose.Location = new System.Drawing.Point(742, 0);
            this.picClose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.picClose.Properties.Appearance.Options.UseBackColor = true;
            this.picClose.Properties.Appearance.Options.UseFont = true;
            // 
            // pnlTopBorder
            // 
            this.pnlTopBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlTopBorder.Size = new System.Drawing.Size(778, 2);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(710, 0);
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.Appearance.Options.UseFont = true;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 201, 208);
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.FrmCmpBtnSave);
            this.panelControl2.Controls.Add(this.FrmSchedulblCycleStartdt);
            this.panelControl2.Controls.Add(this.edtCycles);
            this.panelControl2.Controls.Add(this.FrmSchedulblCycles);
            this.panelControl2.Controls.Add(this.dtCycleStartDate);
            this.panelControl2.Controls.Add(this.cmbCycleType);
            this.panelControl2.Controls.Add(this.FrmSchedulblCycleType);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 1);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(774, 34);
            this.panelControl2.TabIndex = 2;
            // 
            // FrmCmpBtnSave
            // 
            this.FrmCmpBtnSave.Location = new System.Drawing.Point(686, 5);
            this.FrmCmpBtnSave.Name = "FrmCmpBtnSave";
            this.FrmCmpBtnSave.Size = new System.Drawing.Size(75, 23);
            this.FrmCmpBtnSave.TabIndex = 12;
            this.FrmCmpBtnSave.Text = "save";
            this.FrmCmpBtnSave.Click += new System.EventHandler(this.FrmCmpBtnSave_Click);
            // 
            // FrmSchedulblCycleStartdt
            // 
            this.FrmSchedulblCycleStartdt.Location = new System.Drawing.Point(6, 10);
            this.FrmSchedulblCycleStartdt.Name = "FrmSchedulblCycleStartdt";
            this.FrmSchedulblCycleStartdt.Size = new System.Drawing.Size(57, 14);
            this.FrmSchedulblCycleStartdt.TabIndex = 6;
            this.FrmSchedulblCycleStartdt.Text = "Start Date";
            // 
            // edtCycles
            // 
            this.edtCycles.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtCycles.Location = new System.Drawing.Point(585, 8);
            this.edtCycles.Name = "edtCycles";
            this.edtCycles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCycles.Properties.IsFloatValue = false;
            this.edtCycles.Properties.Mask.EditMask = "N00";
            this.edtCycles.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.edtCycles.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtCycles.Size = new System.Drawing.Size(70, 20);
            this.edtCycles.TabIndex = 11;
            // 
            // FrmSchedulblCycles
            // 
            this.FrmSchedulblCycles.Location = new System.Drawing.Point(513, 10);
            this.FrmSchedulblCycles.Name = "FrmSchedulblCycles";
            this.FrmSchedulblCycles.Size = new System.Drawing.Size(33, 14);
            this.FrmSchedulblCycles.TabIndex = 10;
            this.FrmSchedulblCycles.Text = "Cycles";
            // 
            // dtCycleStartDate
            // 
            this.dtCycleStartDate.EditValue = null;
            this.dtCycleStartDate.Location = new System.Drawing.Point(119, 7);
            this.dtCycleStartDate.Name = "dtCycleStartDate";
            this.dtCycleStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtCycleStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCycleStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCycleStartDate.Size = new System.Drawing.Size(115, 20);
            this.dtCycleStartDate.TabIndex = 7;
            // 
            // cmbCycleType
            // 
            this.cmbCycleType.Location = new System.Drawing.Point(364, 8);
            this.cmbCycleType.Name = "cmbCycleType";
            this.cmbCycleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCycleType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCycleType.Size = new System.Drawing.Size(115, 20);
            this.cmbCycleType.TabIndex = 9;
            // 
            // FrmSchedulblCycleType
            // 
            this.FrmSchedulblCycleType.Location = new System.Drawing.Point(270, 10);
            this.FrmSchedulblCycleType.Name = "FrmSchedulblCycleType";
            this.FrmSchedulblCycleType.Size = new System.Drawing.Size(60, 14);
            this.FrmSchedulblCycleType.TabIndex = 8;
            this.FrmSchedulblCycleType.Text = "Cycle Type";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 35);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbShifts,
            this.cmbPaycodes,
            this.LookUpPaycode});
            this.gridControl1.Size = new System.Drawing.Size(774, 401);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDays,
            this.colShift,
            this.colPaycode});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colDays
            // 
            this.colDays.Caption = "Day";
            this.colDays.FieldName = "schedule_date";
            this.colDays.Name = "colDays";
            this.colDays.OptionsColumn.AllowEdit = false;
            this.colDays.Visible = true;
            this.colDays.VisibleIndex = 0;
            // 
            // colShift
            // 
            this.colShift.Caption = "Shift";
            this.colShift.ColumnEdit = this.cmbShifts;
            this.colShift.FieldName = "colShift";
            this.colShift.Name = "colShift";
            this.colShift.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colShift.Visible = true;
            this.colShift.VisibleIndex = 1;
            // 
            // cmbShifts
            // 
            this.cmbShifts.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbShifts.AutoHeight = false;
            this.cmbShifts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShifts.Name = "cmbShifts";
            this.cmbShifts.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colPaycode
            // 
            this.colPaycode.Caption = "Paycode";
            this.colPaycode.ColumnEdit = this.LookUpPaycode;
            this.colPaycode.FieldName = "shift_paycode";
            this.colPaycode.Name = "colPaycode";
            this.colPaycode.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colPaycode.Visible = true;
            this.colPaycode.VisibleIndex = 2;
            // 
            // LookUpPaycode
            // 
            this.LookUpPaycode.AutoHeight = false;
            this.LookUpPaycode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpPaycode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pc_desc", "Name1")});
            this.LookUpPaycode.Name = "LookUpPaycode";
            this.LookUpPaycode.ShowHeader = false;
            // 
            // cmbPaycodes
            // 
            this.cmbPaycodes.AutoHeight = false;
            this.cmbPaycodes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaycodes.Name = "cmbPaycodes";
            this.cmbPaycodes.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // CycleSchudelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(778, 465);
            this.Name = "CycleSchudelForm";
            this.Text = "BelviFen Demo";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCycles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCycleStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCycleStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCycleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShifts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpPaycode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaycodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
