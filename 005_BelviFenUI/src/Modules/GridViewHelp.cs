/*
 * Static helpers that run a checkbox column in a DevExpress GridView bound to a List<T>, where
 * each item's int IsSelect property (read dynamically) holds a row's checked state, 1 meaning
 * checked. The draw handlers paint that column, and the click handlers flip IsSelect on one row or
 * on every visible row. CheckStatus then brings the header back in line. The header state lives in
 * two places that must agree: the column's ImageIndex (0 or 1) and the view's Tag. Tag 1 means the
 * next header click checks all rows, and Tag 0 means it clears them. InitialColHeader should run
 * once data is bound so that Tag is set before the first header click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using BelviFen.Global;
using BelviFen.DomainModel.Entities;
using DevExpress.XtraGrid.Views.Base;
using BelviFen.UI.Properties;
using TerminalList = BelviFen.DomainModel.Entities.EmpTerminal;
namespace BelviFen.UI.Modules
{
    /// <summary>
    /// GridView复选框帮助类
    /// </summary>
    /// <typeparam name="T">数据实体类</typeparam>
    public class GridViewHelp<T>
    {
        /// <summary>
        /// 初始化列标题
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="fieldname">列字段名</param>
        public static void InitialColHeader(object sender, string fieldname)
        {

            GridView g = sender as GridView;
            if (g != null)
            {
                // Only a GridView sender sets up the header; any other sender is ignored.
                CheckStatus(g, fieldname);
            }
        }
        public static void CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e, string columnName)
        {
            GridView gridView = sender as GridView;

            // The header is matched by column Name, ignoring case, but the loop below matches by
            // FieldName, case-sensitive.
            if (gridView != null && e.Column != null && e.Column.Name.ToLower() == columnName.ToLower())//绘制列头的复选框
            {
                e.Column.Caption = string.Empty;

                e.Info.Caption = string.Empty;
                e.Column.ImageAlignment = StringAlignment.Center;
                e.Column.AppearanceHeader.Options.UseTextOptions = false;
                // RefreshData runs only when the width actually changes, so repeated header paints
                // do not keep forcing a refresh.
                if (e.Column.Width != 30)//列宽调整为只显示复选框的最小宽度
                {
                    e.Column.Width = 30;
                    gridView.RefreshData();
                }
                // With no rows the header is forced to the unchecked image with Tag 1, the same
                // state CheckStatus sets for an empty grid.
                if (gridView.RowCount == 0)
                {
                    //没有行数据,则统一设置为勾选样式,用户看不到列头的CheckEdit控件,实际点击列头也不会执行相关处理
                    for (int i = 0; i < gridView.Columns.Count; i++)
                    {
                        if (gridView.Columns[i].FieldName == columnName)
                        {
                            gridView.Tag = 1;
                            // When ImageIndex is already 0 nothing is redrawn, so the draw handler
                            // does not trigger an endless cycle of refreshes.
                            if (gridView.Columns[i].ImageIndex == 0)
                            {
                                break;
                            }
                            else
                            {
                                gridView.Columns[i].ImageIndex = 0;
                                gridView.RefreshData();
                                break;
                            }
                        }
                    }
                }
            }
        }

        public static void CustomDrawCell(object sender, RowCellCustomDrawEventArgs e, string columnName)
        {
            GridView gridView = sender as GridView;
            // Group and filter rows have negative handles and are skipped here, so they keep the
            // grid's default drawing.
            if (gridView != null && e != null && e.Column != null && e.Column.Name.ToLower() == columnName.ToLower() && e.RowHandle >= 0 && e.RowHandle < gridView.RowCount)
            {
                //绘图处理,绘图复选框控件,左右宽度
                Graphics g = e.Graphics;
                Rectangle rect = e.Bounds;
                Rectangle checkBoxRect = new Rectangle();
                checkBoxRect.Y = rect.Top + 1;
                checkBoxRect.Height = rect.Height - 2;
                // The box is a square whose side is the smaller of the cell's inner height and
                // inner width.
                checkBoxRect.Width = rect.Width - 2;
                if (checkBoxRect.Width > checkBoxRect.Height)
                {
                    checkBoxRect.Width = checkBoxRect.Height;
                }
                // For example, a cell with Left 100, Right 140 and Height 20 gives a side of 18, Y
                // at Top+1 and X = 1 + 240/2 - 9 = 112, which centres the box.
                checkBoxRect.X = 1 + (rect.Left + rect.Right) / 2 - checkBoxRect.Width / 2;
                // CellValue must be a boxed int. Only 1 draws as checked, and any other number
                // draws unchecked.
                int val = (int)e.CellValue;
                if (val == 1)
                {
                    // Only the top-left 15×15 pixels of the image are scaled into the box.
                    g.DrawImage(Resources._checkedTree, checkBoxRect, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                }
                else
                {
                    g.DrawImage(Resources.uncheckTree, checkBoxRect, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                }
                //清空原图形,不进行图形重绘逻辑,避免图像错乱
                e.Handled = true;
            }
        }

        /// <summary>
        /// 选择行
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        public static List<TerminalList> GetTerminalChecked(object sender)
        {
            // Every visible row is returned, not only the checked ones. Each entry's disable flag
            // carries that row's check state.
            List<TerminalList> lst = new List<TerminalList>();
            GridView gridView = sender as GridView;
            if (gridView != null)
            {
                List<T> emps = gridView.GridControl.DataSource as List<T>;
                if (emps != null)
                {
                    for (int i = 0; i < gridView.RowCount; i++)
                    {
                        // The visible row index is mapped to a data source index, so sorting and
                        // filtering still find the right item.
                        int row = gridView.GetDataSourceRowIndex(i);
                        // Any index not below the list count is skipped, and the loop goes on.
                        if (emps.Count > row)
                        {
                            dynamic emp = emps[row];//通过数据源实体对象属性判断行的选中状况
                            lst.Add(new TerminalList { terminal = emp, disable = (emp.IsSelect == 1) ? true : false });
                        }
                    }
                }
            }

            return lst;
        }
        /// <summary>
        /// Only rows with IsSelect 1 are collected, in visible order. Because emp is dynamic, the
        /// Add call is bound at runtime, so the items must convert to Punches.
        /// </summary>
        public static List<Punches> GetCheckedPunches(object sender)
        {
            List<Punches> lstd = new List<Punches>();
            GridView gridView = sender as GridView;
            if (gridView != null)
            {
                List<T> emps = gridView.GridControl.DataSource as List<T>;
                if (emps != null)
                {
                    for (int i = 0; i < gridView.RowCount; i++)
                    {
                        int row = gridView.GetDataSourceRowIndex(i);
                        if (emps.Count > row)
                        {
                            dynamic emp = emps[row];//通过数据源实体对象属性判断行的选中状况
                            if (emp.IsSelect == 1)
                            {
                                lstd.Add(emp);
                            }
                        }
                    }
                }
            }
            return lstd;
        }

        /// <summary>
        /// 验证是否设置为全选状态
        /// </summary>
        /// <param name="gridView"></param>
        public static void CheckStatus(GridView gridView, string FieldName)
        {
            // If the data source is not a List<T>, nothing changes, not even the header or Tag.
            List<T> emps = gridView.GridControl.DataSource as List<T>;
            //检查是否全选,并设置列头复选框显示状态
            if (emps != null)
            {
                bool hasUnChecked = false;//是否有未勾选的行数据
                // An empty grid counts as having unchecked rows, so the header offers "check all".
                if (gridView.RowCount == 0)
                {
                    hasUnChecked = true;
                }
                else
                {
                    for (int i = 0; i < gridView.RowCount; i++)
                    {
                        int row = gridView.GetDataSourceRowIndex(i);
                        if (emps.Count > row)
                        {
                            dynamic emp = emps[row];//通过数据源实体对象属性判断行的选中状况
                            // Only an exact 0 counts as unchecked here, so any value other than 0
                            // lets a row pass as checked.
                            if (emp.IsSelect == 0)
                            {
                                hasUnChecked = true;
                                break;
                            }
                        }
                    }
                }
                // Only the first column whose FieldName matches is updated.
                for (int i = 0; i < gridView.Columns.Count; i++)
                {
                    if (gridView.Columns[i].FieldName == FieldName)
                    {
                        if (hasUnChecked)//存在未选中的行数据
                        {
                            gridView.Columns[i].ImageIndex = 0;
                            gridView.Tag = 1;
                        }
                        else
                        {
                            //全部勾选时,允许取消:一次性全部取消勾选
                            gridView.Columns[i].ImageIndex = 1;
                            // Tag 0 tells ClickGridCheckBox that the next header click should
                            // clear every row.
                            gridView.Tag = 0;
                        }

                        break;
                    }
                }

                // The refresh runs after IsSelect values change, so the cells redraw with them.
                gridView.RefreshData();
            }
        }

        /// <summary>
        /// 单条复选框处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="fieldName"></param>
        /// <param name="RowHandle"></param>
        public static bool ClickRowGridCheckBox(object sender, string fieldName, int RowHandle)
        {
            GridView gridView = sender as GridView;
            if (gridView != null)
            {
                // Pending editor input is committed before the hit test and the toggle, so a
                // half-finished edit is not lost.
                gridView.PostEditor();
                // The hit test uses the current mouse position, so this only works from a
                // mouse-driven event. Keyboard changes fall outside the cell test and are ignored.
                GridHitInfo hitInfo = gridView.CalcHitInfo(gridView.GridControl.PointToClient(Control.MousePosition));
                if (hitInfo != null && hitInfo.InRowCell && hitInfo.Column != null &&
                    hitInfo.Column.FieldName == fieldName && RowHandle >= 0)
                {
                    List<T> emps = gridView.GridControl.DataSource as List<T>;
                    if (emps != null)
                    {
                        // The caller's RowHandle decides which item is toggled. The hit test only
                        // checks that the mouse is over the checkbox column.
                        int row = gridView.GetDataSourceRowIndex(RowHandle);
                        if (emps.Count > row)
                        {
                            dynamic emp = emps[row];
                            if (emp != null)
                            {
                                // Toggling sets 1 to 0 and any other value to 1.
                                if (emp.IsSelect == 1)
                                {
                                    emp.IsSelect = 0;
                                }
                                else
                                {
                                    emp.IsSelect = 1;
                                }
                            }
                            // After each toggle the header is re-evaluated. Checking the last
                            // unchecked row switches the header to "all checked" with Tag 0.
                            CheckStatus(gridView, fieldName);
                        }
                    }
                }
            }
            // The result is true whether or not anything was toggled.
            return true;
        }


        /// <summary>
        /// 复选框处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="fieldName"></param>
        public static bool ClickGridCheckBox(object sender, string fieldName)
        {
            GridView gridView = sender as GridView;
            bool IsClickSelect = false; //是否点击列头checkedit
            if (gridView != null)
            {
                gridView.PostEditor();
                GridHitInfo hitInfo = gridView.CalcHitInfo(gridView.GridControl.PointToClient(Control.MousePosition));
                // This reacts only to a click on the checkbox column's header area.
                if (hitInfo != null && hitInfo.InColumn && hitInfo.Column != null && hitInfo.Column.FieldName == fieldName)
                {
                    List<T> emps = gridView.GridControl.DataSource as List<T>;
                    if (emps != null)
                    {
                        // A negative hit RowHandle means the click landed on the header, not on a
                        // data row.
                        if (hitInfo.RowHandle < 0)
                        {
                            int IsAllSelect = 0;
                            // If Tag was never set, IsAllSelect stays 0 and Tag is left alone, so
                            // the click clears all rows and the header does not change.
                            if (gridView.Tag != null)
                            {
                                // Tag is turned into a string and parsed, so it must hold an
                                // integer. Here it is always 0 or 1.
                                if (int.Parse(gridView.Tag.ToString()) == 1)
                                {
                                    IsAllSelect = 1;
                                    gridView.Tag = 0;
                                    hitInfo.Column.ImageIndex = 1;
                                }
                                else
                                {
                                    // After a clear-all, Tag 1 makes the next header click check
                                    // all rows again.
                                    gridView.Tag = 1;
                                    IsAllSelect = 0;
                                    hitInfo.Column.ImageIndex = 0;
                                }
                            }

                            // Only visible rows are changed, so rows hidden by a filter keep their
                            // state. This loop does not check the index against the list count.
                            for (int i = 0; i < gridView.RowCount; i++)
                            {
                                //把IsSelect为全部
                                dynamic emp = emps[gridView.GetDataSourceRowIndex(i)];
                                if (IsAllSelect == 1)
                                {
                                    emp.IsSelect = 1;
                                }
                                else if (IsAllSelect == 0)
                                {
                                    emp.IsSelect = 0;
                                }
                            }
                            IsClickSelect = true;
                        }
                    }
                }
                gridView.RefreshData();
            }
            // The result is true only when a header click was handled, so the caller can tell a
            // header click from other clicks.
            return IsClickSelect;
        }

    }
}
