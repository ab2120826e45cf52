/*
 * Edits break records in a list-plus-detail form: a grid on the left lists every break, and the
 * editors on the right show the one held in currentBreak. Picking a row copies that break into the
 * editors and keeps a serialized snapshot in cloneBreak. ChangedData compares that snapshot with
 * the editors' contents, and this decides whether to offer a save when the row changes, when Add
 * is pressed or when the form closes. SaveData writes the editors back into currentBreak, then
 * either creates the record (id 0) or updates it, and keeps the grid's binding source in step.
 * Load must fill the paycode combo before any break is shown, because the paycode selection is
 * found by searching the combo's items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL.DLL.Setups;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.UI.Utility;
using BelviFen.DAL.DLL;
using Break = BelviFen.DomainModel.Entities.Break;

namespace BelviFen.UI.Modules.Setups
{
    public partial class BreakManage : FrmBase
    {
        /// <summary>
        /// Data-access object behind every code lookup, create, update and delete made by this
        /// form.
        /// </summary>
        BelviFen.DAL.DLL.Setups.Break aBreak = new BelviFen.DAL.DLL.Setups.Break();
        /// <summary>
        /// The break that was on display when Add was pressed; deleting the unsaved new break shows
        /// this one again.
        /// </summary>
        Break HistoryBreak = null; 
        /// <summary>
        /// The break the editors show and write into; an id of 0 means it has not been stored yet.
        /// </summary>
        Break currentBreak = null;
        /// <summary>
        /// Serialized snapshot taken at the last load or save and compared by ChangedData; null
        /// means there is nothing to compare, so SaveNewDate stays silent.
        /// </summary>
        private Break cloneBreak;
        public BreakManage()
        {
            InitializeComponent();

            // Grid captions and the three radio descriptions are replaced by localized strings;
            // the item order 0/1/2 must stay deduct, auto deduct, must punch, because GetData and
            // LoadData rely on those indexes.
            this.colID.Caption = crm.GetString("StringCode");
            this.colName.Caption = crm.GetString("StringName");
            FormCaption = crm.GetString("FrmBreakCaption");
            FrmBreakRadioGroupPara.Properties.Items[0].Description = crm.GetString("FrmBreakchkDeduct.Text");
            FrmBreakRadioGroupPara.Properties.Items[1].Description = crm.GetString("FrmBreakchkAutoDeduct.Text");
            FrmBreakRadioGroupPara.Properties.Items[2].Description = crm.GetString("FrmBreakchkMustPunch.Text");
        }
        #region 按钮状态
        /// <summary>
        /// 根据用户的权限初始化按钮状态
        /// </summary>
        private void InitBtnPrivilege()
        {
            bool CanWriteAble = true;
            bool CanAddNewAble = true;
            FrmFuncbtnDelete.Enabled = CanAddNewAble;
            FrmFuncbtnAdd.Enabled = CanWriteAble;
            FrmFuncbtnSave.Enabled = CanWriteAble;
        }
        #endregion
        #region 将内容清空
        private void ResetData()
        {
            FrmBreakedtBreakID.Text = string.Empty;
            FrmBreakedtBreakName.Text = string.Empty;
            // A blank break shows midnight for both times, so the duration worked out from them is
            // 0 minutes.
            FrmBreakedtStartTime.Time = Convert.ToDateTime("1900-01-01 00:00:00");
            FrmBreakedtEndTime.Time = Convert.ToDateTime("1900-01-01 00:00:00");
            FrmBreakedtMaxlong.Value = 0;
            FrmBreakedtMinlong.Value = 0;
            FrmBreakchkOvercount.Checked = false;
            FrmBreakcmbPaycode.SelectedIndex = -1;
            // Index 1 makes auto deduct the default choice for a cleared form.
            FrmBreakRadioGroupPara.SelectedIndex = 1;
            FrmBreakedtDeduct.Value = 0;
            cloneBreak = null; // 20100118 将clone对象设置为null，以免编辑后未保存而直接选择新建时，ischanged检测不准确
            HistoryBreak = null;
        }
        #endregion
        #region 如果有更改提示保存
        /// <summary>
        /// 判断当前的内容是否更改
        /// 如果有更改提示是否保存
        /// 选择是则保存，否则返回
        /// </summary>
        public void SaveNewDate()
        {
            if (cloneBreak != null && ChangedData())
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ConfirmIfChange")) == DialogResult.Yes)
                {
                    SaveData();
                }
            }
        }
        #endregion
        #region 将内容换为Model
        /// <summary>
        /// Copies every editor into tempBreak. A null tempBreak is replaced by a new Break, and
        /// that blank break also becomes the snapshot; a non-null one, such as the copy ChangedData
        /// passes in, leaves cloneBreak as it is.
        /// </summary>
        private void GetData(ref Break tempBreak)
        {
            if (tempBreak == null)
            {
                tempBreak = new Break();
                cloneBreak = SerializationHelper.CloneObject(tempBreak) as Break;
            }
            // An empty ID box means no code has been given, so the next code is fetched from the
            // data layer.
            if (FrmBreakedtBreakID.Text == string.Empty)
                tempBreak.break_id = aBreak.GetMaxCode();
            else
                tempBreak.break_id = int.Parse(FrmBreakedtBreakID.Text);
            tempBreak.break_name = FrmBreakedtBreakName.Text;
            tempBreak.break_start = FrmBreakedtStartTime.Time;
            tempBreak.break_end = FrmBreakedtEndTime.Time;
            // The spin values are decimals, and only whole minutes are kept; 45.9 is stored as 45.
            tempBreak.break_maxlong = (int)Math.Floor(FrmBreakedtMaxlong.Value);
            tempBreak.break_minlong = (int)Math.Floor(FrmBreakedtMinlong.Value);
            tempBreak.break_overcount = FrmBreakchkOvercount.Checked;
            if (FrmBreakcmbPaycode.SelectedIndex >= 0)//因为FrmBreakcmbPaycode是不可编辑所以可以直接用SelectedIndex
            {
                tempBreak.break_overcount_paycode = ((Paycode)(FrmBreakcmbPaycode.SelectedItem as ComboxDataExtension).Value).id;
            }
            else
            {
                tempBreak.break_overcount_paycode = 0;
            }

            // The radio index picks exactly one of the three flags; any other index (such as -1)
            // leaves all three flags as they already were on tempBreak.
            if (FrmBreakRadioGroupPara.SelectedIndex == 0)
            {
                tempBreak.break_deduct = true;
                tempBreak.break_autodeduct = false;
                tempBreak.break_needcheck = false;
            }
            else if (FrmBreakRadioGroupPara.SelectedIndex == 1)
            {
                tempBreak.break_autodeduct = true;
                tempBreak.break_deduct = false;
                tempBreak.break_needcheck = false;
            }
            else if (FrmBreakRadioGroupPara.SelectedIndex == 2)
            {
                tempBreak.break_needcheck = true;
                tempBreak.break_deduct = false;
                tempBreak.break_autodeduct = false;
            }
            tempBreak.break_deductminute = (int)Math.Floor(FrmBreakedtDeduct.Value);
        }
        #endregion
        #region 将当前内容保存
        #region 保存
        /// <summary>
        /// Returns the data layer's result. On failure the grid and the snapshot stay as they were,
        /// so the edits still count as unsaved.
        /// </summary>
        private bool SaveData()
        {
            bool ret = false;
            GetData(ref currentBreak);
            if (currentBreak.id.Equals(0))
            {
                ret = aBreak.Create(currentBreak);
                if (ret)
                {
                    // The snapshot is cleared before the row is focused, so any save prompt set
                    // off by that focus change finds no snapshot and stays silent.
                    cloneBreak = null;
                    // The new break is appended at the end of the list, so Count - 1 is the handle
                    // of its row for focus and selection.
                    bindingSource1.Insert(bindingSource1.List.Count, currentBreak);
                    gridView1.ClearSelection();
                    gridView1.FocusedRowHandle = bindingSource1.List.Count - 1;
                    gridView1.SelectRow(bindingSource1.List.Count - 1);
                }
            }
            else
            {
                ret = aBreak.Update(currentBreak);
                //保存成功更新列表
                if (ret)
                {
                    // After an update the saved state becomes the new baseline, so the record no
                    // longer reads as changed.
                    cloneBreak = SerializationHelper.CloneObject(currentBreak) as Break;
                    gridView1.RefreshData();
                }
            }
            return ret;
        }
        #endregion
        #region 删除
        /// <summary>
        /// Returns true only when a stored record was removed, because only then must the caller
        /// drop a row from the list.
        /// </summary>
        private bool DeleteData()
        {
            bool ret = false;
            if (currentBreak != null)
            {
                // An id of 0 is a break added but never saved: nothing is deleted in storage, and
                // the form goes back to the previously shown break or to blank fields.
                if (currentBreak.id.Equals(0))
                {
                    if (HistoryBreak != null)
                    {
                        LoadData(HistoryBreak);
                    }
                    else
                    {
                        currentBreak = null;
                        ResetData();
                    }

                }
                else if (aBreak.Delete(currentBreak))
                {
                    currentBreak = null;
                    ResetData();
                    ret = true;
                }
            }
            return ret;
        }
        #endregion
        #region 将数据读到界面
        /// <summary>
        /// A null model (no current row) clears the form and currentBreak instead of showing a
        /// record.
        /// </summary>
        private void LoadData(object model)
        {
            // 此时显示明细数据

            if (model == null)
            {
                ResetData();
                currentBreak = null;
                return;
            }
            currentBreak = model as Break;
            // The snapshot is taken before the editors are filled, so it holds the stored values
            // that ChangedData compares against.
            cloneBreak = SerializationHelper.CloneObject(currentBreak) as Break;
            FrmBreakedtBreakID.Text = currentBreak.break_id.ToString();
            FrmBreakedtBreakName.Text = currentBreak.break_name;
            FrmBreakedtStartTime.Time = currentBreak.break_start;
            FrmBreakedtEndTime.Time = currentBreak.break_end;
            FrmBreakedtMaxlong.Value = currentBreak.break_maxlong;
            FrmBreakedtMinlong.Value = currentBreak.break_minlong;
            FrmBreakchkOvercount.Checked = currentBreak.break_overcount;
            // Stops at the first paycode whose id matches. With no match, the combo is left with
            // no selection.
            FrmBreakcmbPaycode.SelectedIndex = -1;
            for (int i = 0; i < FrmBreakcmbPaycode.Properties.Items.Count; i++)
            {
                Paycode aPaycode = (Paycode)(FrmBreakcmbPaycode.Properties.Items[i] as ComboxDataExtension).Value;
                if (currentBreak.break_overcount_paycode == aPaycode.id)
                {
                    FrmBreakcmbPaycode.SelectedIndex = i;
                    break;
                }
            }
            // The flags are tested in order, so if more than one is set the last true one wins
            // (must punch over auto deduct over deduct); with none set the radio group is left
            // with no selection.
            int SelectedItem = -1;
            if (currentBreak.break_deduct == true)
                SelectedItem = 0;
            if (currentBreak.break_autodeduct == true)
                SelectedItem = 1;
            if (currentBreak.break_needcheck == true)
                SelectedItem = 2;
            FrmBreakRadioGroupPara.SelectedIndex = SelectedItem;
            FrmBreakedtDeduct.Value = currentBreak.break_deductminute;
        }
        #endregion
        #region 添加的对任一添加按钮的响应函数
        /// <summary>
        /// Runs the save prompt before ResetData clears the editors, because after that the pending
        /// edits could no longer be read.
        /// </summary>
        private void AppendNewData()
        {
            SaveNewDate();
            ResetData();
            if (currentBreak != null)
            {
                // Remembered so that deleting the new, unsaved break can show this one again.
                HistoryBreak = currentBreak;
            }
            currentBreak = new Break();
            // The next free code is shown at once; GetData later parses it back from this box.
            FrmBreakedtBreakID.Text = aBreak.GetMaxCode().ToString();
            cloneBreak = SerializationHelper.CloneObject(currentBreak) as Break;
            FrmBreakedtBreakName.Focus();
        }
        #endregion
        #region 读取Break
        /// <summary>
        /// The list is wrapped in a BindingList so that later inserts and removals made through
        /// bindingSource1 show up in the grid.
        /// </summary>
        private void LoadBreakList()
        {
            BelviFen.DAL.DLL.Setups.Break bak = new BelviFen.DAL.DLL.Setups.Break();
            BindingList<Break> breaklist = new BindingList<Break>(bak.FindAll());
            bindingSource1.DataSource = breaklist;
            gridControl1.DataSource = bindingSource1;
        }
        #endregion
        #region 读取Paycode
        /// <summary>
        /// Each paycode is stored whole as the item's Value with its description as the text;
        /// GetData and LoadData cast Value back to Paycode to read its id.
        /// </summary>
        private void LoadPaycode()
        {
            PayCode paycode = new PayCode();
            BindingList<Paycode> list = new BindingList<Paycode>(paycode.FindAll());
            for (int i = 0; i < list.Count; i++)
            {
                FrmBreakcmbPaycode.Properties.Items.Add(new ComboxDataExtension { Text = list[i].pc_desc, Value = list[i] });
            }
        }
        #endregion
        #endregion
        #region 简洁明了的对BindingSource的使用方法
        /// <summary>
        /// 选中行改变时显示明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            LoadData(bindingSource1.Current);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFuncbtnAdd_Click(object sender, EventArgs e)
        {
            AppendNewData();
        }


        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFuncbtnDelete_Click(object sender, EventArgs e)
        {
            // A row is removed only after a stored record was deleted; cancelling an unsaved new
            // break leaves the list as it was.
            if (DeleteData())
            {
                if (bindingSource1.Count > 0)
                {
                    // RemoveCurrent drops the item at the binding source's position, which is
                    // taken to be the displayed break.
                    bindingSource1.RemoveCurrent();
                    //就是要重新更新一把FocusedRowHandle,因为它与bindingSource1.Position不一致
                    if (bindingSource1.Position >= 0)
                    {
                        gridView1.FocusedRowHandle = bindingSource1.Position;
                        gridView1.SelectRow(bindingSource1.Position);
                    }
                }

            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFuncbtnSave_Click(object sender, EventArgs e)
        {
            //保存成功则更新列表或者如果是新加的页面则添加新项
            SaveData();
        }
        #endregion
        #region 将按钮的大小改为适中
        /// <summary>
        /// Measures the caption in Verdana 9 and gives back a button width: captions up to 50 px
        /// get 80, wider ones get their floored width plus 30, so 62.4 px becomes 92.
        /// </summary>
        private int CountLabelWidth(string caption)
        {
            SizeF size = FrmFuncbtnAdd.CreateGraphics().MeasureString(caption
                                                                   , new System.Drawing.Font("Verdana", 9F));
            if ((int)Math.Floor(size.Width) <= 50) return 80;
            else
                return (int)Math.Floor(size.Width) + 30;
        }
        #region 自动调整所有按钮的宽度
        private void ResetButtonWidth()
        {
            // Every child of the toolbar panel is resized, and each one is measured from its Text.
            foreach (Control control in panel5.Controls)
            {
                control.Width = CountLabelWidth(control.Text);
            }
        }
        #endregion
        #endregion
        #region 当激活窗体时初始化菜单的权限
        private void BreakManage_Load(object sender, EventArgs e)
        {
            // Paycodes are loaded first, because loading the list can show a break, and LoadData
            // needs the combo items to find its paycode.
            LoadPaycode();
            LoadBreakList();
            InitBtnPrivilege();
            ResetButtonWidth();
            FormCaption = crm.GetString("FrmBreakCaption.Text");
        }
        #endregion
        /// <summary>
        /// 当选中加班时复选框使用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBreakchkOvercount_CheckedChanged(object sender, EventArgs e)
        {
            // The paycode combo can be used only while overcount is ticked.
            FrmBreakcmbPaycode.Enabled = FrmBreakchkOvercount.Checked;
        }
        /// <summary>
        /// 计算扣除时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBreakedtStartTime_Leave(object sender, EventArgs e)
        {
            // Sets the deduct minutes to the break's length. If the end is earlier than the start,
            // the break is taken to pass midnight and one day is added: 22:30 to 00:15 gives 105
            // minutes, and in that case the result is capped at the spin's maximum of 720.
            if (FrmBreakedtEndTime.Time >= FrmBreakedtStartTime.Time)
            {
                // Same-day case: 12:00 to 12:45 gives 45 minutes.
                TimeSpan stime = FrmBreakedtEndTime.Time - FrmBreakedtStartTime.Time;
                FrmBreakedtDeduct.Value = Convert.ToDecimal(stime.TotalMinutes);
            }
            else
            {
                TimeSpan stime = FrmBreakedtEndTime.Time.AddDays(1) - FrmBreakedtStartTime.Time;
                decimal minutes = Convert.ToDecimal(stime.TotalMinutes);
                FrmBreakedtDeduct.Value = minutes > FrmBreakedtDeduct.Properties.MaxValue ? FrmBreakedtDeduct.Properties.MaxValue : minutes;
            }
        }
        /// <summary>
        /// 计算扣除时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBreakedtEndTime_Leave(object sender, EventArgs e)
        {
            // Same calculation as on leaving the start time, so the deduct value is updated
            // whichever time was edited last.
            if (FrmBreakedtEndTime.Time >= FrmBreakedtStartTime.Time)
            {
                TimeSpan stime = FrmBreakedtEndTime.Time - FrmBreakedtStartTime.Time;
                FrmBreakedtDeduct.Value = Convert.ToDecimal(stime.TotalMinutes);
            }
            else
            {
                TimeSpan stime = FrmBreakedtEndTime.Time.AddDays(1) - FrmBreakedtStartTime.Time;
                decimal minutes = Convert.ToDecimal(stime.TotalMinutes);
                FrmBreakedtDeduct.Value = minutes > FrmBreakedtDeduct.Properties.MaxValue ? FrmBreakedtDeduct.Properties.MaxValue : minutes;
            }
        }
        #region 把帮助写出来
        private void FrmFuncbtnHelp_Click(object sender, EventArgs e)
        {
            BelviFen.UI.Utility.HelperManagement.ShowHelp();
        }
        #endregion
        #region 如果有更改提示保存
        /// <summary>
        /// 数据有更改返回真
        /// 没更改返回假
        /// </summary>
        /// <returns></returns>
        public bool ChangedData()
        {
            // Copies the current break, lays the editors' values over the copy, then compares its
            // serialized bytes with the snapshot; false when nothing is shown or the bytes match.
            if (currentBreak != null)
            {
                Break TempBreak = SerializationHelper.CloneObject(currentBreak) as Break;
                GetData(ref TempBreak);
                // The break class compares by reference, so the two copies are compared by their
                // serialized contents.
                if (SerializationHelper.CompareByteArray(cloneBreak.SerializeToBytes(), TempBreak.SerializeToBytes()))
                {
                    return false;
                }
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 有更改点保存则保存，否则什么也不做
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BreakManage_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Offers a save when closing; whatever the answer, the form still closes.
            if (ChangedData())
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ConfirmIfChange")) == DialogResult.Yes)
                {
                    SaveData();
                }
            }
        }
        #endregion
        /// <summary>
        /// 当焦点行改变时将改变前的行更改并保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Offers to save the displayed break's edits when the focused row changes.
            SaveNewDate();
        }
        /// <summary>
        /// 三个复选框只能单选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBreakCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Makes the three hidden check boxes act like radio buttons: ticking one clears the
            // other two. Unticking does nothing, so the clears made here set off this handler
            // again without further effect.
            CheckEdit checkEdit = (CheckEdit)sender;
            bool ischeck = checkEdit.Checked;
            if (ischeck)
            {
                switch (checkEdit.Name)
                {
                    case "FrmBreakchkMustPunch":
                        FrmBreakchkDeduct.Checked = false;
                        FrmBreakchkAutoDeduct.Checked = false;
                        break;
                    case "FrmBreakchkAutoDeduct":
                        FrmBreakchkDeduct.Checked = false;
                        FrmBreakchkMustPunch.Checked = false;
                        break;
                    case "FrmBreakchkDeduct":
                        FrmBreakchkAutoDeduct.Checked = false;
                        FrmBreakchkMustPunch.Checked = false;
                        break;
                }
            }
        }
    }
}
