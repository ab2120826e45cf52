/*
 * Lets the user edit a list of conditions, each holding a Min, Max and returned Value for one
 * item, and turns the list into a formula string. On load, the expression passed to the
 * constructor is split into ItemCondition rows by DynamicCompiler.Convert2List and shown in the
 * grid through bindingSrcItemCondition. Clicks on the add and delete columns, whose icons are
 * painted by the custom draw handler, add or remove rows through the binding source. Save turns
 * the list back into text with DynamicCompiler.GetCodeSegment, stores it in ReturnValue and closes
 * with OK. Cancel closes without setting ReturnValue.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using BelviFen.BLL.Salary;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

using BelviFen.BLL.HR;
using BelviFen.BLL.System;
using BelviFen.Language;

namespace BelviFen.UI.Salary
{
    public partial class FrmConditionFormula : BelviFen.UI.Base.FrmBase
    {
        /// <summary>
        /// With this constructor ConditionExpression and itemName stay empty, so the grid loads
        /// whatever Convert2List gives for an empty string and new rows get an empty item name.
        /// </summary>
        public FrmConditionFormula()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 構造函數
        /// </summary>
        public FrmConditionFormula(string expression)
        {
            this.ConditionExpression = expression;
            // Every row added later is labelled with this name; the Item column is read-only, so
            // the user cannot change it.
            this.itemName = "TotalGross";
            InitializeComponent();
        }

        /// <summary>
        /// 用於返回公式的值
        /// </summary>
        public string ReturnValue { get; set; }

        /// <summary>
        /// Replaced on save by the list bound to the binding source.
        /// </summary>
        private List<ItemCondition> itemConditions = new List<ItemCondition>();

        string ConditionExpression = string.Empty;
        string itemName = string.Empty;

        /// <summary> 多語言
        /// 
        /// </summary>
        private void ReloadLanguage()
        {
            this.FormCaption = crm.GetString("FrmConditionFormula.Text", "");

        }

        private void bindingSourceEarling_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 增加行
        /// </summary>
        private void otherEarlingAddRow()
        {
            // AddNew appends the new ItemCondition and makes it Current, which lets the next line
            // fill in its item name.
            bindingSrcItemCondition.AddNew();

            ItemCondition row = bindingSrcItemCondition.Current as ItemCondition;
            row.colFieldName = itemName;

            // The new row is last in the list, so focusing RowCount - 1 moves the user straight
            // onto it.
            gvItemCondition.FocusedRowHandle = gvItemCondition.RowCount - 1;
            gvItemCondition.SelectRow(gvItemCondition.RowCount - 1);
        }

        /// <summary>
        /// 刪除行
        /// </summary>
        private void otherEarlingDeleteRow()
        {
            bindingSrcItemCondition.RemoveCurrent();
        }

        /// <summary>
        /// 檢賑最大最小有沒有輸入
        /// </summary>
        private bool checkOtherEarling()
        {
            bool isValid = true;
            // Maps the focused view row handle to an index in the bound list; with no focused data
            // row the index is negative, no row is checked and the method returns true.
            int Row = gvItemCondition.GetDataSourceRowIndex(gvItemCondition.FocusedRowHandle);
            // Reads the rows bound to the grid, so the check sees the values being edited.
            if (Row >= 0 && bindingSrcItemCondition.List.Count > Row)
            {
                ItemCondition earling = bindingSrcItemCondition.List[Row] as ItemCondition;
                if (earling != null)
                {
                    isValid = true;
                    // A row counts as empty only when all three numbers are zero or less. For
                    // example, Min 0, Max 0 and Value 0 blocks a new row, while Min 0, Max 5000
                    // and Value 100 allows one.
                    if (earling.colReturnValue <= 0 && earling.colMin <= 0 && earling.colMax <= 0)
                    {

                        isValid = false;
                    }
                    else
                    {
                        isValid = true;
                    }
                }
            }
            return isValid;
        }

        private void gvItemCondition_Click(object sender, EventArgs e)
        {
            // Commits the value still held by the active spin editor, so the check below sees it
            // before a row is added.
            gvItemCondition.PostEditor();

            Point pt = gvItemCondition.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = gvItemCondition.CalcHitInfo(pt);
            if (info != null)
            {
                // A click on the add column's header adds a row even when no data row is focused.
                if (info.InColumn && info.Column != null && info.Column.Name == "colAddEarling")
                {
                    if (this.checkOtherEarling())
                    {
                        this.otherEarlingAddRow();
                    }
                }
                else if (info.InRowCell && info.Column != null && gvItemCondition.FocusedRowHandle >= 0)
                {
                    if (info.Column.Name.ToLower() == "colAddEarling".ToLower())
                    {
                        if (this.checkOtherEarling())
                        {
                            this.otherEarlingAddRow();
                        }

                    }
                    else if (info.Column.Name.ToLower() == "colDeleteEarling".ToLower() && info.RowHandle == gvItemCondition.FocusedRowHandle)
                    {
                        this.otherEarlingDeleteRow();
                    }
                }
            }
        }


        private void gvItemCondition_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e != null && e.Column != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                Rectangle cellRec = new Rectangle()
                {
                    Y = r.Top + 1,
                    Height = r.Height - 2,
                    Width = r.Width - 2
                };
                //为了保证宽与高的大小一致
                if (cellRec.Width > cellRec.Height)
                {
                    cellRec.Width = cellRec.Height;
                }
                // Centers a square inside the cell. For example, bounds with Left 400, width 30
                // and height 20 give Height 18, then Width 18, and X = 1 + 415 - 9 = 407.
                cellRec.X = 1 + (r.Left + r.Right) / 2 - cellRec.Width / 2;

                // Negative handles, such as the new-item row, are skipped, so icons appear only on
                // real data rows.
                if (e.RowHandle >= 0 && e.RowHandle < (sender as GridView).RowCount)
                {
                    if (e.Column.Name.ToLower() == "colAddEarling".ToLower())
                    {
                        // Scales the 15x15 top-left area of the image into the square. Setting
                        // Handled stops the grid from drawing the cell itself.
                        g.DrawImage(Properties.Resources.add, cellRec, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                    else if (e.Column.Name.ToLower() == "colDeleteEarling".ToLower())
                    {
                        g.DrawImage(Properties.Resources.delete, cellRec, new Rectangle(0, 0, 15, 15), GraphicsUnit.Pixel);
                        e.Handled = true;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {


            // This is the same list that Convert2List built on load, with all grid edits and added
            // or removed rows applied to it.
            this.itemConditions = bindingSrcItemCondition.DataSource as List<ItemCondition>;
            this.ReturnValue = DynamicCompiler.GetCodeSegment(itemConditions, "PT");

            // The caller reads ReturnValue only after the dialog closes with OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        private void FrmConditionFormula_Load(object sender, EventArgs e)
        {
            ReloadLanguage();

            // The data source must be set before the grid is bound, so the grid's columns match
            // the ItemCondition fields.
            List<ItemCondition> listItemCondition = DynamicCompiler.Convert2List(this.ConditionExpression);
            this.bindingSrcItemCondition.DataSource = listItemCondition;

            gridControlEarling.DataSource = this.bindingSrcItemCondition;
        }
    }
}
