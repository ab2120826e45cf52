/*
 * Edits one shift record at a time in a two-tab control: the first tab holds the name, flexible
 * flag, start and end times, check-in windows, late and early thresholds, color and assigned
 * breaks, and the second holds fixed rounding values and a grid of round rules. LoadData copies a
 * Shift entity into the controls and keeps a serialized clone of it, while getData reads the
 * controls back into a Shift after ValidateInputData and rebuilds the grid rows into
 * cloneRoundruleList through SaveShiftRoundRule. SaveData first deletes the stored round rules,
 * then creates or updates the shift with the rebuilt list. ChangedData runs getData on a copy and
 * compares it with the clone, the stored rules and the break ids; SaveNewData and AppendNewData
 * use it to offer a save before the screen is replaced. The fixed rounding box and the round-rule
 * box exclude each other, and the grid will not leave a row that CheckGroupItem rejects.
 */
using BelviFen.UI.Interfaces;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.Utils;
using BelviFen.UI.Utility;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;
using BelviFen.Global.Utilities;



namespace BelviFen.UI.Modules.Setups
{
    public partial class ShiftModel : BaseModule, IActionBase
    {
        /// <summary>
        /// Localized error texts shown through errorProvider1; both stay empty until Relanguage
        /// runs from the Load handler.
        /// </summary>
        private string shouldInput = string.Empty;
        private string NameRepeat = string.Empty;
        /// <summary>
        /// Set in LoadData, cleared in AppendNewData, and compared with the trimmed name in ValidateInputData.
        /// </summary>
        private string OldShiftName = string.Empty;     //存放数据库中的名称，用于修改记录时不改名称则不必要判断名称是否重复：
        /// <summary>
        /// 存放当前 Shift 的副本，以判断界面是否发生变化.
        /// </summary>
        private Shift cloneShift = null;
        //存放上一个Shift.
        private Shift HistoryShift = null;
        
        //缓存当前 班次
        private Shift currentShift = null;

        //缓存当前轮班规则
        List<ShiftRoundRule> currentRoundruleList = null;

        /// <summary>
        /// 用于拷贝当前Shift 的ShiftRoundRule的List.用来判断是否发生改变.
        /// </summary>
        List<ShiftRoundRule> cloneRoundruleList = null;

        /// <summary>
        /// Data-access object used for every database call here: name lookup, round-rule fetch and
        /// delete, create, update, usage check and delete.
        /// </summary>
        private BelviFen.DAL.DLL.Setups.Shift shift = new BelviFen.DAL.DLL.Setups.Shift();

        /// <summary>
        /// The list the grid edits through bindingSource1. ResetData clears it in place, and
        /// LoadShiftRoundRule replaces it with a fresh list only for a shift that has an id.
        /// </summary>
        private BindingList<ShiftRoundRule> roundruleList = new BindingList<ShiftRoundRule>();




        public ShiftModel()
        {
            DeleteByActionMethod = true;
            InitializeComponent();
        }

        /// <summary>
        /// Reads every caption from the crm resource manager; all fourteen minute labels share one
        /// text and both count labels share another.
        /// </summary>
        private void Relanguage()
        {
            shouldInput = crm.GetString("MsgShouldInput");
            NameRepeat = crm.GetString("MsgNameRepeat");

            string minsText = crm.GetString("FrmShiftlblMins");
            string countText = crm.GetString("FrmShiftlblCount");

            this.colRoundTime.Caption = crm.GetString("colRoundTime");
            this.colRoundFrom.Caption = crm.GetString("colRoundFrom");
            this.colRoundTo.Caption = crm.GetString("colRoundTo");

            this.lblCount1.Text = countText;
            this.lblCount2.Text = countText;
            this.lblMins1.Text = minsText;
            this.lblMins2.Text = minsText;
            this.lblMins3.Text = minsText;
            this.lblMins4.Text = minsText;
            this.lblMins5.Text = minsText;
            this.lblMins6.Text = minsText;
            this.lblMins7.Text = minsText;
            this.lblMins8.Text = minsText;
            this.lblMins9.Text = minsText;
            this.lblMins10.Text = minsText;
            this.lblMins11.Text = minsText;
            this.lblMins12.Text = minsText;
            this.lblMins13.Text = minsText;
            this.lblMins14.Text = minsText;
            
        }
        /// <summary>
        /// 重置界面数据.
        /// </summary>
        private void ResetData()
        {
            // Puts the controls back to the defaults of a new shift. It leaves currentShift and
            // OldShiftName alone, so callers must set those themselves.
            FrmShiftedtShiftName.Text = string.Empty;
            FrmShiftchkFlexible.Checked = false;
            // Only the time of day is shown, so the date part of this value has no effect on the
            // editor.
            FrmShiftedtShiftStart1.Time = Convert.ToDateTime("1900-01-01 00:00:00");
            FrmShiftedtShiftEnd1.Time = Convert.ToDateTime("1900-01-01 00:00:00");

            FrmShiftedtBeforeChkIn1.Value = 0;
            FrmShiftedtAfterChkOut1.Value = 0;

            FrmShiftedtEarlyOut.Value = 5;
            FrmShiftedtLateCome.Value = 5;
            // Setting these checks fires their CheckedChanged handlers, which enable the two
            // minute editors set to 5 just above.
            FrmShiftchkEarly.Checked = true;
            FrmShiftchkLate.Checked = true;

            FrmShiftlstBreak.UnCheckAll();

            // Unchecking fires FrmShiftchkRound_CheckedChanged, which disables the four rounding
            // editors.
            FrmShiftchkRound.Checked = false;

            FrmShiftedtRoundInValue.Value = 10;
            FrmShiftedtRoundOutValue.Value = 10;
            FrmShiftedtRoundInDown.Value = 5;
            FrmShiftedtRoundOutDown.Value = 5;

            bindingSource1.DataSource = null;
            FrmShiftColor.BackColor = Color.White;

            gridView1.RefreshData();
            gridControl1.Enabled = false;

            FrmShiftchkRoundRule.Checked = false;
            
            // With no snapshot left, SaveNewData offers no save until LoadData or AppendNewData
            // takes a new clone.
            cloneShift = null;
            HistoryShift = null;
            roundruleList.Clear();

        }

        /// <summary>
        /// 检验界面输入数据的正确性
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputData()      
        {
            // The empty test is made on the untrimmed text, while the duplicate check below uses
            // the trimmed name.
            if (this.FrmShiftedtShiftName.Text.Equals(string.Empty))
            {
                errorProvider1.SetError(FrmShiftedtShiftName, shouldInput);
                return false;
            }

            // The database lookup runs only when the name differs from the one loaded, so saving a
            // record under its own name never counts as a repeat; a new shift has an empty
            // OldShiftName, so it is always checked.
            if (OldShiftName != this.FrmShiftedtShiftName.Text.Trim())
            {
                if (shift.GetShiftByName(this.FrmShiftedtShiftName.Text.Trim()).Count > 0)
                {
                    errorProvider1.SetError(FrmShiftedtShiftName, NameRepeat);
                    return false;
                }
                else
                {
                    errorProvider1.Clear();
                    // Once the name passes, the result depends on the focused round-rule row being
                    // valid.
                    return CheckGroupItem();
                }
            }
            else
            {
                // The error icon is cleared in both outcomes here; a bad grid row reports itself
                // through a message box instead.
                if (!CheckGroupItem())
                {
                    errorProvider1.Clear();
                    return false;
                }
                errorProvider1.Clear();
                return true;
            }
        }

        /// <summary>
        /// 列出所有Break.
        /// </summary>
        private void LoadBreakList()
        {
            // Binds every stored break to the checked list, with break_name as the text and id as
            // the item value.
            BelviFen.DAL.DLL.Setups.Break db = new BelviFen.DAL.DLL.Setups.Break();
            BindingList<BelviFen.DomainModel.Entities.Break> alllist = new BindingList<BelviFen.DomainModel.Entities.Break>(db.FindAll());
            FrmShiftlstBreak.DataSource = alllist;
            FrmShiftlstBreak.DisplayMember = "break_name";
            FrmShiftlstBreak.ValueMember = "id";
        }
        /// <summary>
        /// 列出此班次被指定的Break.
        /// </summary>
        private void LoadAssignedBreak()
        {
            // Starts from a fully unchecked list, so when there is no current shift or no break
            // list, nothing stays checked.
            FrmShiftlstBreak.UnCheckAll();
            if (currentShift != null && currentShift.break_shiftList != null)
            {
                for (int i = 0, j = currentShift.break_shiftList.Count; i < j; i++)
                {
                    // The list is scanned until GetItem returns null, and the first item whose
                    // value matches the assigned break's id is checked.
                    for (int k = 0; FrmShiftlstBreak.GetItem(k) != null; k++)
                    {
                        int currValue = currentShift.break_shiftList[i].id;
                        object lstItemValue = FrmShiftlstBreak.GetItemValue(k);
                        // int.Equals(object) is true only when the item value is a boxed int
                        // holding the same number.
                        if (currValue.Equals(lstItemValue))
                        {
                            FrmShiftlstBreak.SetItemCheckState(k, CheckState.Checked);
                            break;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// 重置界面，显示空白界面.
        /// </summary>
        /// <returns></returns>
        public bool AppendNewData()
        {
            // Any unsaved change to the shown record is offered for saving first; whatever the
            // answer, the screen is then cleared.
            SaveNewData();

            xtraTabControl1.SelectedTabPageIndex = 0;
            // ResetData sets HistoryShift to null, so it has to run before HistoryShift is
            // assigned below.
            ResetData();
            OldShiftName = string.Empty;
            if (currentShift != null)
            {
                // The record being left is kept so that DeleteData, when cancelling this new
                // record, can show it again.
                HistoryShift = currentShift;
            }
            currentShift = new Shift() { shift_info = new ShiftInfo() };
            // The clone of this empty shift is the baseline that ChangedData compares against.
            cloneShift = SerializationHelper.CloneObject(currentShift) as Shift;
            // With id 0, the round rules are not fetched, and the grid is bound to the list that
            // ResetData emptied.
            LoadShiftRoundRule();
            errorProvider1.Clear();                 //清除提示错误信息
            FrmShiftedtShiftName.Focus();
            return true;
        }

        /// <summary>
        /// 提取界面上的轮班规则
        /// </summary>
        private void SaveShiftRoundRule()
        {

            if (roundruleList == null)
            {
                return;
            }
            // A lone row whose from time is later than its to time produces an empty rule list, so
            // that row is not saved.
            if (roundruleList.Count == 1)
            {
                if (roundruleList[0].timefrom.TimeOfDay > roundruleList[0].timeto.TimeOfDay)
                {
                    cloneRoundruleList = new List<ShiftRoundRule>();
                    return;
                }
            }

            List<ShiftRoundRule> cloneRoundruleList_pe = new List<ShiftRoundRule>();

            if (roundruleList != null)
            {
                for (int i = 0, j = roundruleList.Count; i < j; i++)
                {
                    // A row with all three times at 00:00 is skipped; this is how a blank row
                    // added with the add button is left out.
                    if (roundruleList[i].timefrom.ToString("HH:mm") == "00:00")
                    {
                        if (roundruleList[i].timeto.ToString("HH:mm") == "00:00")
                        {
                            if (roundruleList[i].roundtime.ToString("HH:mm") == "00:00")
                            {

                                continue;

                            }
                        }
                    }
                    ShiftRoundRule srr = new ShiftRoundRule();
                    // Each rule gets new objects linked to currentShift, even when ChangedData
                    // calls this for a copy of it.
                    srr.shift = currentShift;
                    DateTime dt = DateTime.Now;
                    dt = roundruleList[i].roundtime;
                    // Only hour and minute are kept, on today's date with seconds zeroed; for
                    // example a row of 08:00, 07:30 and 08:30 becomes those three times today.
                    srr.roundtime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, dt.Hour, dt.Minute, 0);
                    dt = roundruleList[i].timefrom;
                    srr.timefrom = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, dt.Hour, dt.Minute, 0);
                    dt = roundruleList[i].timeto;
                    srr.timeto = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, dt.Hour, dt.Minute, 0);
                    cloneRoundruleList_pe.Add(srr);
                }
            }
            // The field is replaced only at the end, so it always holds one complete rebuilt list.
            cloneRoundruleList = cloneRoundruleList_pe;
        }


        /// <summary>
        /// 缓存界面数据
        /// </summary>
        /// <param name="tempShift"></param>
        /// <returns></returns>
        private bool getData(ref Shift tempShift)
        {
            // A null shift is replaced by a new one, and its clone becomes the change baseline, so
            // SaveData works even after DeleteData has cleared currentShift.
            if (tempShift == null)      //化为新对象:
            {
                tempShift = new Shift() { shift_info = new ShiftInfo() };
                cloneShift = SerializationHelper.CloneObject(tempShift) as Shift;       //根据此轮转班初始化修改标记：
            }
            // A failed validation returns before any field is written, so the shift passed in
            // keeps its old values.
            if (!ValidateInputData())
            {
                return false;
            }

            tempShift.shift_info.shift_name = this.FrmShiftedtShiftName.Text.Trim();
            tempShift.shift_flexible = FrmShiftchkFlexible.Checked;

            tempShift.shift_info.shift_start = FrmShiftedtShiftStart1.Time;
            tempShift.shift_info.shift_end = FrmShiftedtShiftEnd1.Time;

            // The spin editors hold decimals, so they are floored to whole minutes; for example
            // 12.9 is stored as 12.
            tempShift.shift_beforestart = (int)Math.Floor(FrmShiftedtBeforeChkIn1.Value);
            tempShift.shift_afterend = (int)Math.Floor(FrmShiftedtAfterChkOut1.Value);

            // The label's background is the chosen color, stored as a 32-bit ARGB integer.
            tempShift.shift_color = this.FrmShiftColor.BackColor.ToArgb();

            //2009-10-18:加轮班规则开启标记
            tempShift.iuser1 = FrmShiftchkRoundRule.Checked ? 1 : 0;

            tempShift.shift_late = FrmShiftchkLate.Checked;
            tempShift.shift_latecome = (int)Math.Floor(FrmShiftedtLateCome.Value);

            tempShift.shift_early = FrmShiftchkEarly.Checked;
            tempShift.shift_earlyout = (int)Math.Floor(FrmShiftedtEarlyOut.Value);

            tempShift.shift_round = FrmShiftchkRound.Checked;
            tempShift.checkInRoundValue = (int)Math.Floor(FrmShiftedtRoundInValue.Value);
            tempShift.checkOutRoundValue = (int)Math.Floor(FrmShiftedtRoundOutValue.Value);
            tempShift.checkInRoundDown = (int)Math.Floor(FrmShiftedtRoundInDown.Value);
            tempShift.checkOutRoundDown = (int)Math.Floor(FrmShiftedtRoundOutDown.Value);

            //为新增休息Recode创建对象集合.
            if (tempShift.break_shiftList != null)
            {
                // The break list is rebuilt from the checked items, using the list control's own
                // Break objects.
                tempShift.break_shiftList.Clear();
            }
            else
            {
                tempShift.break_shiftList = new List<DomainModel.Entities.Break>();
            }

            for (int i = 0; FrmShiftlstBreak.GetItem(i) != null; i++)
            {

                if (CheckState.Checked.Equals(FrmShiftlstBreak.GetItemCheckState(i)))
                {
                    BelviFen.DomainModel.Entities.Break bk = FrmShiftlstBreak.GetItem(i) as BelviFen.DomainModel.Entities.Break;
                    tempShift.break_shiftList.Add(bk);
                }
            }

            // This refreshes cloneRoundruleList from the grid, which SaveData stores and
            // ChangedData compares.
            SaveShiftRoundRule();

            return true;
        }

        object IActionBase.SaveData(out bool isNew)
        {
            // isNew is decided before saving, because a successful create of a new shift can give
            // it an id.
            isNew = currentShift == null || currentShift.id == 0;
            string code;
            // On success, the saved entity is returned to the caller; on failure, null is
            // returned.
            return SaveData(out code) ? currentShift : null;
        }

        /// <summary>
        /// Cancel only drops the record being added; a stored record shown stays.
        /// </summary>
        bool IActionBase.DeleteData(bool cancel)
        {
            return !(cancel && currentShift != null && !currentShift.id.Equals(0)) && DeleteData();
        }

        /// <summary>
        /// 保存添加或更改的数据.当前用户调用
        /// </summary>
        /// <param name="currentCode"></param>
        /// <returns></returns>
        public bool SaveData(out string currentCode)
        {
            bool result = false;
            // Moving focus away from the editor being typed in runs its Leave handler, such as the
            // 720 clamp, before the values are read.
            FrmShiftchkRound.Focus();
            // The code is built from the name before validation, so it is set even when the save
            // fails.
            currentCode = SpecialString.split_datalist + this.FrmShiftedtShiftName.Text.Trim();
            if (getData(ref currentShift))
            {
                // The stored rules are removed first and then replaced by the rebuilt list on
                // create or update; for a new shift, the id passed is 0.
                shift.DeleteShiftRoundRule(currentShift.id);
                currentShift.shift_RoundRuleList = cloneRoundruleList;
                if (currentShift.id.Equals(0))
                {
                    result = shift.Create(currentShift);
                }
                else
                {
                    result = shift.Update(currentShift);
                }
                if (result)
                {
                    // The clone and the rule snapshot are refreshed only after a successful save,
                    // so ChangedData finds nothing to save right after it.
                    cloneShift = SerializationHelper.CloneObject(currentShift) as Shift;
                    currentRoundruleList = new List<ShiftRoundRule>(currentShift.shift_RoundRuleList);
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 删除当前选择的Shift.
        /// </summary>
        /// <returns></returns>
        public bool DeleteData()
        {
            bool result = false;

            if (currentShift != null)
            {
                // A record that was never saved is not deleted from the database; the previous
                // record is shown again, or the screen is cleared. This branch returns false.
                if (currentShift.id.Equals(0))      //当前还不是保存数据
                {
                    if (HistoryShift != null)
                    {
                        LoadData(HistoryShift);
                    }
                    else
                    {
                        currentShift = null;
                        ResetData();
                    }

                }
                else
                {
                    bool deleteflag = true;
                    // For a shift already in use, the user must confirm before the delete;
                    // answering No leaves everything in place.
                    if (shift.CheckHadbeenUsed(currentShift.id))
                    {
                        if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ScheduleHadUsed"))
                            != DialogResult.Yes)
                        {
                            deleteflag = false;
                        }
                    }

                    if (deleteflag)
                    {
                        // Its round rules are deleted before the shift itself; the screen is
                        // cleared only when the shift delete succeeds.
                        shift.DeleteShiftRoundRule(currentShift.id);
                        if (shift.Delete(currentShift))
                        {
                            currentShift = null;
                            ResetData();
                            result = true;
                        }
                    }
                }
            }
            errorProvider1.Clear();
            return result;
        }
        /// <summary>
        /// 设置当前Shift的轮班规则.
        /// </summary>
        private void LoadShiftRoundRule()
        {
            if (currentShift == null)
            {
                bindingSource1.DataSource = null;
                FrmShiftchkRound.Checked = false;
                FrmShiftchkRoundRule.Checked = false;
                gridControl1.Enabled = false;
            }
            else
            {
                if (!currentShift.id.Equals(0))
                {
                    // The rules are fetched twice: one list is bound to the grid, and the other is
                    // kept as currentRoundruleList, which ChangedData compares with the rules
                    // rebuilt from the grid.
                    roundruleList = new BindingList<ShiftRoundRule>(shift.GetShiftRoundRule(currentShift.id));
                    currentRoundruleList = new List<ShiftRoundRule>(shift.GetShiftRoundRule(currentShift.id));
                }
                bindingSource1.DataSource = roundruleList;
            }
            gridView1.RefreshData();
        }
        /// <summary>
        /// 保存新增/修改数据,包含对数据库的操作
        /// </summary>
        /// <returns></returns>
        public bool SaveNewData()
        {
            // Returns false when there is no snapshot yet, when nothing changed, or when the user
            // declines.
            if (cloneShift != null)
            {
                if (ChangedData())
                {
                    // True means only that the user agreed; the save's outcome is not returned here.
                    if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ConfirmIfChange")) == DialogResult.Yes)
                    {
                        string savedCode;
                        SaveData(out savedCode);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 加载Shift对象.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool LoadData(object model)
        {
            if (model == null)
            {
                // A null model clears the screen and the current record, and still reports
                // success.
                ResetData();
                currentShift = null;
                return true;
            }
            errorProvider1.Clear();                 //清除提示错误信息

            xtraTabControl1.SelectedTabPageIndex = 0;

            currentShift = model as Shift;
            cloneShift = SerializationHelper.CloneObject(currentShift) as Shift;
            // An uninitialized NHibernate lazy collection is dropped here; the grid's rules come
            // from GetShiftRoundRule in LoadShiftRoundRule instead.
            if (!NHibernate.NHibernateUtil.IsInitialized(currentShift.shift_RoundRuleList))
            {
                currentShift.shift_RoundRuleList = null;
            }
            // The stored name is kept so that ValidateInputData skips the duplicate lookup while
            // the name is unchanged.
            OldShiftName = currentShift.shift_info.shift_name;

            this.FrmShiftedtShiftName.Text = currentShift.shift_info.shift_name;
            FrmShiftchkFlexible.Checked = currentShift.shift_flexible;
            FrmShiftedtShiftStart1.Time = currentShift.shift_info.shift_start;
            FrmShiftedtShiftEnd1.Time = currentShift.shift_info.shift_end;

            FrmShiftedtBeforeChkIn1.Value = currentShift.shift_beforestart;
            FrmShiftedtAfterChkOut1.Value = currentShift.shift_afterend;

            // A color of 0 is treated as no color, and the label keeps whatever background it
            // already had.
            if (currentShift.shift_color != 0)
            {
                this.FrmShiftColor.BackColor = Color.FromArgb(currentShift.shift_color);
            }

            FrmShiftchkLate.Checked = currentShift.shift_late;
            FrmShiftedtLateCome.Value = currentShift.shift_latecome;
            FrmShiftchkEarly.Checked = currentShift.shift_early;
            FrmShiftedtEarlyOut.Value = currentShift.shift_earlyout;

            // Checking this fires its handler, which clears the round-rule box and disables the
            // grid.
            FrmShiftchkRound.Checked = currentShift.shift_round;
            FrmShiftedtRoundInValue.Value = currentShift.checkInRoundValue;
            FrmShiftedtRoundOutValue.Value = currentShift.checkOutRoundValue;
            FrmShiftedtRoundInDown.Value = currentShift.checkInRoundDown;
            FrmShiftedtRoundOutDown.Value = currentShift.checkOutRoundDown;

            LoadAssignedBreak();
            LoadShiftRoundRule();

            // The round-rule box is checked only when rules exist and iuser1 is nonzero. Checking
            // it fires its handler, which clears the Round box set above, so at most one of the
            // two stays checked.
            if (roundruleList.Count != 0)
            {
                if (currentShift.iuser1 == 0)
                {
                    FrmShiftchkRoundRule.Checked = false;
                    gridControl1.Enabled = false;
                }
                else
                {
                    FrmShiftchkRoundRule.Checked = true;
                }
            }
            else
            {
                FrmShiftchkRoundRule.Checked = false;
                gridControl1.Enabled = false;
            }
            //若为默认班，则不可删除
            if (currentShift.id == 1)
            {
                CCurrentRecord.AllowDelete = false;
                return false;
            }

            CCurrentRecord.AllowDelete = true;
            return true;

        }

        private void ShiftModel_Load(object sender, EventArgs e)
        {
            Relanguage();
            LoadBreakList();

            SetDTControlDateFormat();


            // Sets the grid area width and equal widths for the three time columns, with narrow
            // icon columns.
            this.FrmShiftgrpRoundRule.Width = 533;
            this.colRoundTo.Width = 152;
            this.colRoundFrom.Width = 152;
            this.colRoundTime.Width = 152;
            this.colAdd.Width = 30;
            this.colDelete.Width = 30;

            // The grid is bound once here, and later changes of bindingSource1.DataSource show up
            // without rebinding.
            gridControl1.DataSource = bindingSource1;

            string str = string.Empty;
            // Each group box gets a caption of blank spaces, twice the check box text length plus
            // five. The check box sits on the box's top edge, so the frame line stops behind it;
            // for example, "Flexible" (8 characters) gives 21 spaces.
            for (int i = 0; i < FrmShiftchkFlexible.Text.Length * 2 + 5; i++)
            {
                str += " ";
            }
            this.groupBox1.Text = str;

            str = string.Empty;
            for (int i = 0; i < FrmShiftchkRound.Text.Length * 2 + 5; i++)
            {
                str += " ";
            }
            this.FrmShiftgrpRounding1.Text = str;

            str = string.Empty;
            for (int i = 0; i < FrmShiftchkRoundRule.Text.Length * 2 + 5; i++)
            {
                str += " ";
            }
            this.FrmShiftgrpRoundRule.Text = str;




        }

        private void FrmShiftbtnManageBreak_Click(object sender, EventArgs e)
        {
            // The break editor is modal, and the list is reloaded after it closes. Reapplying
            // currentShift's breaks replaces any checks made on screen but not yet saved.
            BreakManage bkmg = new BreakManage();
            bkmg.ShowInTaskbar = false;
            bkmg.ShowDialog();
            LoadBreakList();
            LoadAssignedBreak();
        }

        /// <summary>
        /// The minute editors follow their count check boxes.
        /// </summary>
        private void FrmShiftchkLate_CheckedChanged(object sender, EventArgs e)
        {
            FrmShiftedtLateCome.Enabled = FrmShiftchkLate.Checked;
        }

        private void FrmShiftchkEarly_CheckedChanged(object sender, EventArgs e)
        {
            FrmShiftedtEarlyOut.Enabled = FrmShiftchkEarly.Checked;
        }

        private void FrmShiftchkRound_CheckedChanged(object sender, EventArgs e)
        {
            // Turning on fixed rounding turns off the round-rule grid;
            // FrmShiftchkRoundRule_CheckedChanged does the reverse.
            if (FrmShiftchkRound.Checked)
            {
                FrmShiftchkRoundRule.Checked = false;
                gridControl1.Enabled = false;

            }
            FrmShiftedtRoundInValue.Enabled = FrmShiftchkRound.Checked;
            FrmShiftedtRoundOutValue.Enabled = FrmShiftchkRound.Checked;
            FrmShiftedtRoundInDown.Enabled = FrmShiftchkRound.Checked;
            FrmShiftedtRoundOutDown.Enabled = FrmShiftchkRound.Checked;
        }

        private void FrmShiftedtRoundInValue_EditValueChanged(object sender, EventArgs e)
        {
            // An emptied value forces all three fields to "0"; each Text assignment raises its own
            // EditValueChanged handler again.
            if (FrmShiftedtRoundInValue.Text == "" || FrmShiftedtRoundInValue.Text == string.Empty)
            {
                FrmShiftedtRoundInValue.Text = "0";
                FrmShiftedtRoundInDown.Text = "0";
                FrmShiftedtRoundInUp.Text = "0";
                return;
            }
            // The value is raised to the round-down amount when it falls below it; the round-up
            // field then shows the remainder, for example value 10 and down 5 give up 5.
            if (Convert.ToInt32(FrmShiftedtRoundInValue.Text) < Convert.ToInt32(FrmShiftedtRoundInDown.Text))
            {
                FrmShiftedtRoundInValue.Text = FrmShiftedtRoundInDown.Text;
            }
            FrmShiftedtRoundInUp.Text = Convert.ToString(
                Convert.ToInt32(FrmShiftedtRoundInValue.Text) - Convert.ToInt32(FrmShiftedtRoundInDown.Text));
        }

        private void FrmShiftedtRoundOutValue_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule as the check-in side: Out value = Out down + Out up, with an empty value
            // setting all three to "0".
            if (FrmShiftedtRoundOutValue.Text == "" || FrmShiftedtRoundOutValue.Text == string.Empty)
            {
                FrmShiftedtRoundOutValue.Text = "0";
                FrmShiftedtRoundOutDown.Text = "0";
                FrmShiftedtRoundOutUp.Text = "0";
                return;
            }
            if (Convert.ToInt32(FrmShiftedtRoundOutValue.Text) < Convert.ToInt32(FrmShiftedtRoundOutDown.Text))
            {
                FrmShiftedtRoundOutValue.Text = FrmShiftedtRoundOutDown.Text;
            }
            FrmShiftedtRoundOutUp.Text = Convert.ToString(
                Convert.ToInt32(FrmShiftedtRoundOutValue.Text) - Convert.ToInt32(FrmShiftedtRoundOutDown.Text));

        }

        private void FrmShiftedtRoundInDown_EditValueChanged(object sender, EventArgs e)
        {
            // When the round-down field is emptied, the whole value is shown as round-up, for
            // example value 10 gives up 10.
            if (FrmShiftedtRoundInDown.Text == string.Empty || FrmShiftedtRoundInDown.Text == "")
            {
                FrmShiftedtRoundInUp.Text = Convert.ToString(Convert.ToInt32(FrmShiftedtRoundInValue.Text));
            }
            else
            {
                if (FrmShiftedtRoundInValue.Text == "")
                {
                    FrmShiftedtRoundInUp.Text = "0";
                }
                else
                {
                    // A round-down above the value is cut back to the value, leaving up at 0; for
                    // example value 10 and down 12 give down 10 and up 0.
                    if (int.Parse(FrmShiftedtRoundInDown.Text) > int.Parse(FrmShiftedtRoundInValue.Text))
                    {
                        FrmShiftedtRoundInDown.Text = FrmShiftedtRoundInValue.Text;
                        FrmShiftedtRoundInUp.Text = "0";
                    }
                    else
                    {
                        FrmShiftedtRoundInUp.Text = Convert.ToString(Convert.ToInt32(FrmShiftedtRoundInValue.Text) - Convert.ToInt32(FrmShiftedtRoundInDown.Text));
                    }

                }
            }
        }

        private void FrmShiftedtRoundOutDown_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors FrmShiftedtRoundInDown_EditValueChanged for the check-out fields.
            if (FrmShiftedtRoundOutDown.Text == string.Empty || FrmShiftedtRoundOutDown.Text == "")
            {
                FrmShiftedtRoundOutUp.Text = Convert.ToString(Convert.ToInt32(FrmShiftedtRoundOutValue.Text));
            }
            else
            {
                if (FrmShiftedtRoundOutValue.Text == "")
                {
                    FrmShiftedtRoundOutUp.Text = "0";
                }
                else
                {
                    if (int.Parse(FrmShiftedtRoundOutDown.Text) > int.Parse(FrmShiftedtRoundOutValue.Text))
                    {
                        FrmShiftedtRoundOutDown.Text = FrmShiftedtRoundOutValue.Text;
                        FrmShiftedtRoundOutUp.Text = "0";
                    }
                    else
                    {
                        FrmShiftedtRoundOutUp.Text = Convert.ToString(Convert.ToInt32(FrmShiftedtRoundOutValue.Text) - Convert.ToInt32(FrmShiftedtRoundOutDown.Text));
                    }

                }
            }
        }


        #region 处理表格

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Builds a square inside the cell, whose side is the smaller of width - 2 and height -
            // 2, centred horizontally. For a cell 30 wide and 20 high at left 100, the side is 18
            // and X = 1 + 115 - 9 = 107.
            if (e != null && e.Column != null)
            {
                System.Drawing.Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                Rectangle rc = new Rectangle();
                rc.Y = r.Top + 1;
                rc.Height = r.Height - 2;
                rc.Width = r.Width - 2;
                if (rc.Width > rc.Height)
                {
                    rc.Width = rc.Height;
                }
                rc.X = 1 + (r.Left + r.Right) / 2 - rc.Width / 2;

                // Only real data rows get icons; e.Handled stops the grid from drawing the cell
                // itself.
                if (e.RowHandle >= 0 && e.RowHandle < gridView1.RowCount)
                {
                    if (e.Column.Name.ToLower() == "colAdd".ToLower())
                    {
                        // Draws the top-left 15 by 15 pixels of the resource image, scaled into
                        // the square.
                        g.DrawImage(BelviFen.UI.Properties.Resources.add, rc, new Rectangle(0, 0, 15, 15), System.Drawing.GraphicsUnit.Pixel);

                        e.Handled = true;
                    }
                    else if (e.Column.Name.ToLower() == "colDelete".ToLower())
                    {
                        g.DrawImage(BelviFen.UI.Properties.Resources.delete, rc, new Rectangle(0, 0, 15, 15), System.Drawing.GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                }
            }
        }
        private void gridView1_Click(object sender, EventArgs e)
        {
            Boolean Needadd = true;
            // PostEditor writes the cell being edited into the row object before CheckGroupItem
            // reads it.
            gridView1.PostEditor();
            Point pt = gridControl1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView1.CalcHitInfo(pt);
            // A click on the add column header also adds a row, but only when the focused row is
            // valid.
            if (hitInfo != null && hitInfo.InColumn == true && hitInfo.Column != null)
            {
                if (hitInfo.Column.Name == "colAdd")
                {
                    if (CheckGroupItem())
                    {
                        AddRow();
                    }
                    return;
                }
            }
            if (hitInfo != null && hitInfo.InRowCell == true)
            {
                if (hitInfo.Column != null && gridView1.FocusedRowHandle >= 0)
                {
                    if (hitInfo.Column.Name.ToLower() == "colAdd".ToLower())
                    {
                        if (CheckGroupItem())
                        {
                            AddRow();
                        }
                        return;
                    }
                    else if (hitInfo.Column.Name.ToLower() == "colDelete".ToLower())
                    {
                        // Deleting the focused row needs no check, since that row is the one
                        // removed; otherwise the focused row must pass CheckGroupItem first.
                        if (hitInfo.RowHandle == gridView1.FocusedRowHandle)
                        {
                            Needadd = true;
                        }
                        else
                        {
                            Needadd = CheckGroupItem();
                        }
                        if (Needadd)
                        {
                            DeleteRow();
                        }

                        return;
                    }
                }
            }
        }
        private void AddRow()
        {
            // The new row is appended and focused. If all three times are left at 00:00,
            // SaveShiftRoundRule drops it.
            bindingSource1.AddNew();
            gridView1.FocusedRowHandle = gridView1.RowCount - 1;
            gridView1.SelectRow(gridView1.RowCount - 1);
        }
        private void DeleteRow()
        {
            // Removes the binding source's current item, which follows the grid's focused row.
            bindingSource1.RemoveCurrent();
        }
        /// <summary>
        /// Compares the row only with the rows before it, so each pair of rows is tested once as
        /// the user moves down. Touching ends count as an overlap: with an earlier 08:00–09:00,
        /// both 07:30–08:00 and 09:00–10:00 are rejected, while 09:01–10:00 passes.
        /// </summary>
        private bool HasSameRounding(int rowindex, ShiftRoundRule item)
        {
            bool result = false;
            TimeSpan fromtime = item.timefrom.TimeOfDay;
            TimeSpan totime = item.timeto.TimeOfDay;
            for (int i = 0; i < rowindex; i++)
            {
                TimeSpan comfromtime = roundruleList[i].timefrom.TimeOfDay;
                TimeSpan comtotime = roundruleList[i].timeto.TimeOfDay;
                // When the new range starts first, both branches below amount to its end reaching
                // the earlier range's start.
                if (fromtime < comfromtime)
                {
                    if (totime >= comfromtime && totime <= comtotime)
                    {
                        result = true;
                        break;
                    }
                    else if (totime >= comtotime)
                    {
                        result = true;
                        break;
                    }
                }
                else
                {
                    if (fromtime >= comfromtime && fromtime <= comtotime)
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Checks the focused row and returns true when no row is focused or the index is outside
        /// the list. The end must be after the start, the round time must lie within them
        /// inclusively, and the range must not overlap an earlier row; the first failure shows its
        /// message.
        /// </summary>
        private bool CheckGroupItem()
        {
            bool result = true;
            int rowindex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (rowindex < 0
                || roundruleList.Count <= rowindex)
            {
                return result;
            }
            ShiftRoundRule groupitem = roundruleList[rowindex];
            if (groupitem == null)
            {
                return result;
            }
            if (groupitem.timeto.TimeOfDay <= groupitem.timefrom.TimeOfDay)
            {
                XtraMessageBoxHelper.Information(crm.GetString("MsgFromTimeBeforeTo"));
                result = false;
            }
            else if (groupitem.roundtime.TimeOfDay < groupitem.timefrom.TimeOfDay
                || groupitem.roundtime.TimeOfDay > groupitem.timeto.TimeOfDay)
            {
                XtraMessageBoxHelper.Information(crm.GetString("MsgBetweenFromTimeAndTo"));
                result = false;
            }
            else if (HasSameRounding(rowindex, groupitem))
            {
                XtraMessageBoxHelper.Information(crm.GetString("MsgHadSameRounding"));
                result = false;
            }
            else
                result = true;

            return result;
        }

        private void gridView1_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // The grid keeps focus on a row that fails CheckGroupItem, so an invalid row cannot be
            // left.
            e.Allow = CheckGroupItem();
        }

        private void ShiftModel_ParentChanged(object sender, EventArgs e)
        {
            // Once the module is detached, the row check is unhooked, so focus changes no longer
            // raise its message boxes.
            if (this.Parent == null)
            {
                this.gridView1.BeforeLeaveRow -= gridView1_BeforeLeaveRow;
            }
        }
        #endregion

        #region FrmShiftchkFlexible_CheckedChanged
        /// <summary>
        /// set the flexible shift enable.
        /// </summary>
        /// <param name="isFlexible"></param>
        private void SetFlexibleShift(bool isFlexible)
        {
            // All of these are enabled when the argument is true, whatever the late and early
            // check boxes say.
            this.FrmShiftedtShiftStart1.Enabled = isFlexible;
            this.FrmShiftedtShiftEnd1.Enabled = isFlexible;
            this.FrmShiftedtBeforeChkIn1.Enabled = isFlexible;
            this.FrmShiftedtAfterChkOut1.Enabled = isFlexible;
            this.FrmShiftedtEarlyOut.Enabled = isFlexible;
            this.FrmShiftedtLateCome.Enabled = isFlexible;
            this.FrmShiftchkEarly.Enabled = isFlexible;
            this.FrmShiftchkLate.Enabled = isFlexible;
        }
        #endregion

        private void FrmShiftchkFlexible_CheckedChanged(object sender, EventArgs e)
        {
            // A flexible shift has no fixed times, so checking Flexible disables the time, window
            // and late and early controls.
            SetFlexibleShift(!FrmShiftchkFlexible.Checked);
        }



        #region 设置时间型控件的输入格式
        /// <summary>
        /// 设置时间型控件的输入格式
        /// </summary>
        private void SetDTControlDateFormat()
        {
            // Replaces the designer's "HH:mm" mask with the application-wide time format,
            // including the grid's time editor.
            this.FrmShiftedtShiftStart1.Properties.EditMask = GlobaVarrible.TimeFormatStr;
            this.FrmShiftedtShiftEnd1.Properties.EditMask = GlobaVarrible.TimeFormatStr;
            this.repositoryItemTimeEdit1.EditMask = GlobaVarrible.TimeFormatStr;

        }
        #endregion

        private void FrmShiftColor_Click(object sender, EventArgs e)
        {
            // The color changes only when the dialog is confirmed with OK.
            if (this.colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.FrmShiftColor.BackColor = this.colorDialog1.Color;
            }
        }

        private void FrmShiftedtBeforeChkIn1_Leave(object sender, EventArgs e)
        {
            // Values above the maximum of 720 minutes are cut back to 720 when focus leaves; the
            // three handlers below do the same for their editors.
            if (FrmShiftedtBeforeChkIn1.Value > FrmShiftedtBeforeChkIn1.Properties.MaxValue) {
                FrmShiftedtBeforeChkIn1.Value = FrmShiftedtBeforeChkIn1.Properties.MaxValue;
            }
            
        }

        private void FrmShiftedtAfterChkOut1_Leave(object sender, EventArgs e)
        {
            if (FrmShiftedtAfterChkOut1.Value > FrmShiftedtAfterChkOut1.Properties.MaxValue)
            {
                FrmShiftedtAfterChkOut1.Value = FrmShiftedtAfterChkOut1.Properties.MaxValue;
            }
        }

        private void FrmShiftedtLateCome_Leave(object sender, EventArgs e)
        {
            if (FrmShiftedtLateCome.Value > FrmShiftedtLateCome.Properties.MaxValue)
            {
                FrmShiftedtLateCome.Value = FrmShiftedtLateCome.Properties.MaxValue;
            }
        }

        private void FrmShiftedtEarlyOut_Leave(object sender, EventArgs e)
        {
            if (FrmShiftedtEarlyOut.Value > FrmShiftedtEarlyOut.Properties.MaxValue)
            {
                FrmShiftedtEarlyOut.Value = FrmShiftedtEarlyOut.Properties.MaxValue;
            }
        }

        private void FrmShiftchkRoundRule_CheckedChanged(object sender, EventArgs e)
        {
            // Turning on the round-rule grid turns off fixed rounding and disables its four
            // editors here directly.
            if (FrmShiftchkRoundRule.Checked)
            {
                FrmShiftchkRound.Checked = false;
                FrmShiftedtRoundInValue.Enabled = FrmShiftchkRound.Checked;
                FrmShiftedtRoundOutValue.Enabled = FrmShiftchkRound.Checked;
                FrmShiftedtRoundInDown.Enabled = FrmShiftchkRound.Checked;
                FrmShiftedtRoundOutDown.Enabled = FrmShiftchkRound.Checked;
            }
            gridControl1.Enabled = FrmShiftchkRoundRule.Checked;
        }




        #region ChangedData
        /*-------------------
         * 方法名： ChangedData
         * 功能描述： 判断当前界面是否发生改变。
         * 返回值： bool 表示界面是否发生改变
         * 参数： 无
         */
        public bool ChangedData()
        {
            bool result = false;
            // Focus is moved first, as in SaveData, so the edit in progress is committed before
            // the values are compared.
            FrmShiftchkRound.Focus();
            if (currentShift != null)
            {
                Shift tempShift = SerializationHelper.CloneObject(currentShift) as BelviFen.DomainModel.Entities.Shift;
                // getData runs full validation on the copy. A failure can show errors and is
                // reported as no change, and success rebuilds cloneRoundruleList from the grid.
                if (getData(ref tempShift))
                {
                    // The shift class compares by reference, so the two copies are compared by
                    // their serialized contents; the breaks, taken from the break list, are
                    // compared below.
                    IList<DomainModel.Entities.Break> breaks = tempShift.break_shiftList, cloneBreaks = cloneShift.break_shiftList;
                    tempShift.break_shiftList = cloneShift.break_shiftList = null;
                    if (!SerializationHelper.CompareByteArray(cloneShift.SerializeToBytes(), tempShift.SerializeToBytes()))
                    {
                        result = true;
                    }
                    tempShift.break_shiftList = breaks;
                    cloneShift.break_shiftList = cloneBreaks;
                    if (!result)
                    {
                        // currentRoundruleList is the stored snapshot and cloneRoundruleList the
                        // list just rebuilt from the grid, so a different count means rows were
                        // added or removed.
                        if (currentRoundruleList.Count != cloneRoundruleList.Count)
                        {
                            result = true;
                        }
                        else
                        {
                            for (int i = 0; i < currentRoundruleList.Count; i++)
                            {
                                // The rules read from the grid are new objects on today's date,
                                // so their times are compared.
                                if (currentRoundruleList[i].timefrom.TimeOfDay != cloneRoundruleList[i].timefrom.TimeOfDay || currentRoundruleList[i].timeto.TimeOfDay != cloneRoundruleList[i].timeto.TimeOfDay || currentRoundruleList[i].roundtime.TimeOfDay != cloneRoundruleList[i].roundtime.TimeOfDay)
                                {
                                    result = true;
                                    break;
                                }
                            }
                        }

                    }
                    if (!result)
                    {
                        if (tempShift.break_shiftList.Count != cloneShift.break_shiftList.Count)
                        {
                            result = true;
                        }
                        else
                        {
                            // Breaks are compared position by position, so the same breaks in
                            // another order also count as a change.
                            for (int i = 0; i < tempShift.break_shiftList.Count; i++)
                            {
                                // The breaks read from the break list are its own objects, so
                                // they are compared by id.
                                if (tempShift.break_shiftList[i].id != cloneShift.break_shiftList[i].id)
                                {
                                    result = true;
                                    break;
                                }
                            }

                        }
                    }

                }
            }

            return result;
        }
        #endregion
    }
}
