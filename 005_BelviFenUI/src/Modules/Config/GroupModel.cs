/*
 * Edits one group and its items: a name box plus a grid of item code and name rows. LoadData binds
 * a BindingList of the group's items, or an empty one, to bindingSourceGroupItems, and the grid
 * shows it once Load has run. Clicks on the image columns add a row with the next item code or
 * delete the current row, and both adding and leaving a row are refused while the focused row has
 * no name. SaveData checks the input, creates or updates the group, then saves every bound item.
 * LoadData resets currentGroup and newcode, and AddRow reads both.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using BelviFen.BLL.HR;
using BelviFen.DAL.Base;
using BelviFen.DAL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global;
using BelviFen.UI.Interfaces;
using System.ComponentModel;


namespace BelviFen.UI.Modules.Config
{
    public partial class GroupModel : BaseModule,IActionBase
    {
        /// <summary>
        /// Holds the group name as loaded. ValidateInputData compares the box against it to decide
        /// whether to look for duplicates. It is empty for a new group.
        /// </summary>
        string OldCode = string.Empty;
        string shouldInput = string.Empty;
        string CodeRepeat = string.Empty;
        string invalidValue = "Invalid Value";
        Group currentGroup = new Group();
        GroupItemDAL groupItem = new GroupItemDAL();
        GroupDAL group = new GroupDAL();
        #region for语言包的全局接口
        /// <summary>
        /// Fills the message strings and captions from crm. Load calls it before any validation can
        /// run, so shouldInput and CodeRepeat are set by the time they are shown.
        /// </summary>
        void ReloadLangue()
        {
            shouldInput = crm.GetString("MsgShouldInput");
            CodeRepeat = crm.GetString("MsgCodeRepeat");
            colCode.Caption = crm.GetString("ItemCode");
            colName.Caption = crm.GetString("ItemName");
            FrmGrouplblName.Text = crm.GetString("ItemName");
            invalidValue = crm.GetString("MsgInvalidValue");
        }
        #endregion

        /// <summary>
        /// The last item code handed out by AddRow. Zero is the signal to query the database again,
        /// and LoadData sets it back to zero.
        /// </summary>
        int newcode = 0;
        /// <summary>
        /// Data-source indexes of added or changed rows, filled by
        /// bindingSourceGroupItems_ListChanged without duplicates.
        /// </summary>
        List<Int32> _rowIndexes = new List<Int32>();

        public GroupModel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取列表里的最后一个组代码
        /// </summary>
        /// <returns></returns>
        int GetLastCode()
        {
            // Reads the last row in list order, not the largest code. For codes 1, 2 and 5 it
            // returns 5, and for an empty list it returns 0.
            if (bindingSourceGroupItems.Count > 0)
            {
                GroupItem item = bindingSourceGroupItems.List[bindingSourceGroupItems.Count - 1] as GroupItem;
                return item.grp_item_id;
            }

            return 0;
        }

        /// <summary>
        /// 新增一笔
        /// </summary>
        private void AddRow()
        {
            //获得历史表中最大Id
            if (newcode == 0)
            {
                // Zero means no code has been taken since LoadData, so the first add asks the
                // database for the group's largest code and takes the next. Later adds count on
                // from the grid.
                newcode = groupItem.FindAll().Where(i => i.group != null && i.group.id == currentGroup.id).Select(i => i.grp_item_id).DefaultIfEmpty(0).Max() + 1;
            }
            else
            {
                newcode = GetLastCode() + 1;
            }

            // AddNew appends to the bound BindingList, so the new row is part of what SaveData
            // later iterates. It is given its code and group here. Sorting is switched off, so
            // RowCount - 1 is this row.
            GroupItem added = bindingSourceGroupItems.AddNew() as GroupItem;
            added.grp_item_id = newcode;
            added.group = currentGroup;
            gridViewGroupItems.FocusedRowHandle = gridViewGroupItems.RowCount - 1;
            gridViewGroupItems.SelectRow(gridViewGroupItems.RowCount - 1);
            gridViewGroupItems.RefreshData();
        }

        /// <summary>
        /// 检查当前编辑的组里码
        /// </summary>
        /// <returns></returns>
        private bool CheckGroupItem()
        {
            bool isTrue = true;
            // Maps the focused grid row to its list index. A negative handle or an index past the
            // end skips the check and returns true, so an empty grid always passes.
            int rowIndex = gridViewGroupItems.GetDataSourceRowIndex(gridViewGroupItems.FocusedRowHandle);
            if (rowIndex >= 0)
            {
                if (bindingSourceGroupItems.List.Count > rowIndex)
                {
                    GroupItem row = bindingSourceGroupItems.List[rowIndex] as GroupItem;
                    if (row != null)
                    {
                        // Only null or "" fails. On failure the user sees a message naming the
                        // Name field.
                        if (row.grp_item_desc == null || row.grp_item_desc == "")
                        {
                            isTrue = false;
                            XtraMessageBoxHelper.Information(string.Format("{0} {1}", crm.GetString("ItemName"), shouldInput));
                        }
                        else
                        {
                            isTrue = true;
                        }
                    }
                }
            }
            return isTrue;
        }

        /// <summary>
        /// 将选中行删除
        /// </summary>
        private void DeleteRow()
        {
            bool b = true;
            // Current is the focused row. An id of 0 means the row was never saved, so it is only
            // removed from the list. A saved row is deleted in the database first, and it stays in
            // the grid if that delete returns false.
            GroupItem temp = bindingSourceGroupItems.Current as GroupItem;
            if (!temp.id.Equals(0))
            {
                b = groupItem.Delete(temp);
            }

            if (b)
            {
                bindingSourceGroupItems.RemoveCurrent();
            }
        }
        #region The Implements of the Interface IActionBase

        /// <summary>
        /// 清除控件值
        /// </summary>
        private void ResetData()
        {
            FrmGroupEdtCode.Text = string.Empty;
            FrmGroupEdtName.Text = string.Empty;
            bindingSourceGroupItems.DataSource = null;
            gridControlGroupItems.Refresh();
        }

        /// <summary>
        /// 輸入檢查
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputData()
        {
            // Checks run in this order and stop at the first failure: name present, focused grid
            // row, name unique.
            if (FrmGroupEdtName.Text.Trim() == "")
            {
                // Each failure leaves an error icon on the name box and makes SaveData return
                // null.
                errorProvider1.SetError(FrmGroupEdtName, shouldInput);
                return false;
            }

            if (!CheckGroupItem())
            {
                this.gridControlGroupItems.Focus();
                return false;
            }

            // The duplicate lookup is skipped while the text still equals the name that was
            // loaded. The comparison uses the untrimmed text.
            if (OldCode != FrmGroupEdtName.Text)
            {
                // Compares the trimmed name with every group's group_name for exact equality. For
                // example, renaming to a name another group already has fails with CodeRepeat.
                if (group.FindAll().Any(g => g.group_name == FrmGroupEdtName.Text.Trim()))
                {
                    errorProvider1.SetError(FrmGroupEdtName, CodeRepeat);
                    return false;
                }
                else
                {
                    errorProvider1.Clear();
                    return true;
                }
            }

            errorProvider1.Clear();
            return true;
        }

        /// <summary>
        ///  新增數據
        /// </summary>
        /// <returns>返回操作成功或失敗</returns>
        public bool AppendNewData()
        {
            // LoadData(null) clears the form and leaves currentGroup null. A fresh Group then
            // replaces it, so AddRow can read its id of 0 before anything is saved.
            LoadData(null);
            currentGroup = new Group();
            return true;
        }

        /// <summary>
        /// 刪除數據
        /// </summary>
        /// <returns>返回操作成功或失敗</returns>
        public bool DeleteData(bool cancel = false)
        {
            // Returns true and changes nothing. Items are deleted one at a time through DeleteRow.
            return true;
        }

        /// <summary>
        /// 讀取數據
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool LoadData(object model)
        {
            // A null or non-Group model means a new group, and the form is cleared.
            currentGroup = model as Group;
            // Zero makes the next AddRow read the largest stored code for this group again, not
            // continue from the previous group's rows.
            newcode = 0;

            BindingList<GroupItem> bindingList=new BindingList<GroupItem>();
            if (currentGroup != null)//修改
            {
                FrmGroupEdtName.Text = currentGroup.group_name;
                // Loads all items and keeps, in memory, those whose group id matches.
                bindingList = new BindingList<GroupItem>(groupItem.FindAll().Where(i => i.group != null && i.group.id == currentGroup.id).ToList());
                // Remembered so that saving an unchanged name skips the duplicate check.
                OldCode = currentGroup.group_name;
            }
            else//添加 清空
            {
                ResetData();
                currentGroup = null;
                OldCode = string.Empty;
            }
            // Even a new group gets its own empty BindingList. SaveData casts DataSource to
            // BindingList<GroupItem>, and AddNew needs a list to append to.
            bindingSourceGroupItems.DataSource = bindingList;

            gridControlGroupItems.Refresh();
            FrmGroupEdtName.Focus();
            CCurrentRecord.AllowDelete = true;
            return true;
        }


        /// <summary>
        /// 儲存數據
        /// </summary>
        /// <returns>返回操作成功或失敗</returns>
        public object SaveData(out bool isNew)
        {
            bool b = false;
            // After LoadData(null) (the list emptied) the form stands for a new group.
            if (currentGroup == null)
            {
                currentGroup = new Group();
            }
            // Taken before validation. An id of 0 means the group has not been stored yet, so the
            // caller learns whether this is an insert even when the save fails.
            isNew = currentGroup.id.Equals(0);
            FrmGroupEdtName.Focus();
            if (ValidateInputData())
            {
                // The name is stored as typed, untrimmed.
                currentGroup.group_name = FrmGroupEdtName.Text;

                if (currentGroup.id.Equals(0))
                {
                    // Create counts as a success when it returns non-null, and Update when it
                    // returns true. Items are saved only after the group itself succeeds.
                    b = group.Create(currentGroup) != null;
                }
                else
                {
                    b = group.Update(currentGroup);
                }
                // This is the same BindingList that LoadData bound, so rows added in the grid
                // are what gets saved (removed ones are deleted at once).
                if (b && bindingSourceGroupItems.DataSource != null)
                {
                    foreach (GroupItem item in (BindingList<GroupItem>)bindingSourceGroupItems.DataSource)
                    {
                        // &= keeps saving the remaining items after one fails, but a single
                        // failure makes the result false and the method return null.
                        b &= NHibernateDaoHelper.SaveOrUpdateEntity(item);
                    }
                }
            }

            return b ? currentGroup : null;
        }
        
        /// <summary>
        /// 儲存數據並新增數據
        /// </summary>
        /// <returns>返回操作成功或失敗</returns>
        public bool SaveNewData()
        {
            // Returns true without saving. Saving goes through SaveData.
            return true;
        }
        #endregion

        /// <summary>
        /// gridView中绘制一行特定字段时，加载图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewGroupItems_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Paints the add and delete images over those columns' cells. It builds a square
            // inside the cell with a 1-pixel margin, whose side is the smaller of height-2 and
            // width-2. For a cell at Left 280, 30 wide and 20 high, the side is 18 and X = 1 + 295
            // - 9 = 287.
            if (e != null && e.Column != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;

                Rectangle imageRect = new Rectangle();
                imageRect.Y = r.Top + 1;
                imageRect.Height = r.Height - 2;

                imageRect.Width = r.Width - 2;
                if (imageRect.Width > imageRect.Height)
                    imageRect.Width = imageRect.Height;

                imageRect.X = 1 + (r.Left + r.Right) / 2 - imageRect.Width / 2;

                // Only real data rows get an image, so negative handles such as the new-item row
                // are skipped.
                if ((e.RowHandle >= 0) && (e.RowHandle < gridViewGroupItems.RowCount))
                {
                    if (e.Column.Name.ToLower() == colAdd.Name.ToLower())
                    {
                        // Scales the top-left 15x15 pixels of the resource into the square.
                        // Handled stops the grid's default drawing from painting over it.
                        g.DrawImage(global::BelviFen.UI.Properties.Resources.add,
                            imageRect,
                            new Rectangle(0, 0, 15, 15),
                            GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                    else if (e.Column.Name.ToLower() == colDelete.Name.ToLower())
                    {
                        g.DrawImage(global::BelviFen.UI.Properties.Resources.delete,
                            imageRect,
                            new Rectangle(0, 0, 15, 15),
                            GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 当鼠标单击的列是“添加”时，添加一行
        /// 当鼠标单击的列是“删除”时，删除一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewGroupItems_Click(object sender, EventArgs e)
        {
            bool isTrue = true;
            // Commits the cell being edited, so CheckGroupItem sees a name the user has typed but
            // not yet confirmed.
            this.gridViewGroupItems.PostEditor();
            // Cursor.Position is in screen coordinates, and CalcHitInfo needs grid client
            // coordinates.
            Point p = this.gridViewGroupItems.GridControl.PointToClient(Cursor.Position);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.gridViewGroupItems.CalcHitInfo(p);
            if (info != null)
            {
                //判断鼠标单击事件所在的Column名
                if (info.InColumn)
                {
                    // A click on the add column's header also adds a row. This is the only way to
                    // add when the grid has no rows to click.
                    if (info.Column != null && info.Column.Name == "colAdd")
                    {
                        //检查是否有空组码
                        if (CheckGroupItem())
                        {
                            AddRow();
                        }
                    }
                }
                else if (info.InRowCell)
                {
                    // Cell clicks are acted on only while some row has focus.
                    if (info.Column != null && this.gridViewGroupItems.FocusedRowHandle >= 0)
                    {
                        if (info.Column.Name.ToLower() == colAdd.Name.ToLower())
                        {
                            if (CheckGroupItem())
                            {
                                AddRow();
                            }
                        }
                        else if (info.Column.Name.ToLower() == colDelete.Name.ToLower())
                        {
                            // Deleting the focused row needs no name check, because that row is
                            // going away. Deleting a different row first requires the focused row
                            // to be valid.
                            if (info.RowHandle == this.gridViewGroupItems.FocusedRowHandle)
                            {
                                isTrue = true;
                            }
                            else
                            {
                                isTrue = CheckGroupItem();
                            }
                            if (isTrue)
                            {
                                DeleteRow();
                            }
                        }
                    }
                }
            }
        }

        private void gridViewGroupItems_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Keeps focus on a row until its name is filled in.
            e.Allow = CheckGroupItem();
        }

        #region for模組本身的全局接口
        private void GroupModel_ParentChanged(object sender, EventArgs e)
        {
            if (Parent == null)
            {
                // Once the control is taken off its parent, the name check no longer blocks row
                // changes.
                this.gridViewGroupItems.BeforeLeaveRow -= new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(gridViewGroupItems_BeforeLeaveRow);
            }
        }

        private void GroupModel_Load(object sender, EventArgs e)
        {
            ReloadLangue();
            // A group is known by its name.
            FrmGroupEdtCode.Visible = FrmGrouplblCode.Visible = false;

            // The four column widths add up to 390, which fits inside the 410-pixel grid.
            gridControlGroupItems.Width = 410;
            this.colCode.Width = 80;
            this.colName.Width = 250;
            this.colAdd.Width = 30;
            this.colDelete.Width = 30;

            // The grid is bound only here. The BindingSource keeps the same binding when LoadData
            // later swaps its DataSource.
            gridControlGroupItems.DataSource = bindingSourceGroupItems;
        }
        #endregion

        private void bindingSourceGroupItems_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                // AddNew in AddRow raises ItemAdded, and cell edits raise ItemChanged. In both
                // cases NewIndex is the list position.
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemChanged:
                    if (!_rowIndexes.Contains(e.NewIndex))
                    {
                        _rowIndexes.Add(e.NewIndex);
                    }
                    break;
            }
        }

        private void FrmGroupEdtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through the digits 0 to 9 and backspace (8). Enter (13) is passed through
            // unchanged, and any other key is replaced by char 0, which cancels it.
            if ((e.KeyChar != '0') && (e.KeyChar != '1') && (e.KeyChar != '2') && (e.KeyChar != '3') && (e.KeyChar != '4') && (e.KeyChar != '5') && (e.KeyChar != '6') && (e.KeyChar != '7') && (e.KeyChar != '8') && (e.KeyChar != '9')
                && (e.KeyChar != System.Convert.ToChar(8)))
            {
                if (e.KeyChar == System.Convert.ToChar(13))
                    return;
                e.KeyChar = System.Convert.ToChar(0);
            }
        }

        /// <summary>
        /// 判断是否修改过数据
        /// </summary>
        public bool ChangedData()
        {
            // Always reports no changes, whatever was edited.
            return false;
        }
    }
}
