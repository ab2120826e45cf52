// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: shows the rows in a DataGridView, keeps focus
// and selection, raises the view's events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        private readonly HashSet<int> selected = new HashSet<int>();
        private readonly List<GridColumn> shown = new List<GridColumn>();
        private DataGridView grid;
        private bool syncing;
        private bool checkColumn;

        public GridView()
        {
            Appearance = new GridViewAppearances();
            OptionsView = new GridOptionsView();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsSelection = new GridOptionsSelection();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsMenu = new GridOptionsMenu();
            OptionsFind = new GridOptionsFind();
            OptionsFilter = new GridOptionsFilter();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsDetail = new GridOptionsDetail();
        }

        public GridView(GridControl gridControl) : this() { GridControl = gridControl; }

        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsFind OptionsFind { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int RowHeight { get; set; }
        public string ViewCaption { get; set; }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public object Images { get; set; }
        public int IndicatorWidth { get { return grid == null ? 0 : grid.RowHeadersWidth; } set { if (grid != null && value > 0) grid.RowHeadersWidth = value; } }
        public void Focus() { if (grid != null) grid.Focus(); }
        /// <summary>
        /// Both Excel exports ignore their options. They write only the header captions and plain
        /// display texts into a sheet that is always named Sheet1. DevExpress uses the options,
        /// such as the sheet name, and keeps the cells' formatting.
        /// </summary>
        public void ExportToXls(string file, DevExpress.XtraPrinting.XlsExportOptions options) { GridControl.ExportWorkbook(file, new NPOI.HSSF.UserModel.HSSFWorkbook()); }
        public void ExportToXlsx(string file, DevExpress.XtraPrinting.XlsxExportOptions options) { GridControl.ExportWorkbook(file, new NPOI.XSSF.UserModel.XSSFWorkbook()); }
        public void ExportToText(string file, DevExpress.XtraPrinting.TextExportOptions options) { GridControl.Export(file, options.Separator, options.Encoding); }
        public void ExportToCsv(string file, DevExpress.XtraPrinting.CsvExportOptions options) { GridControl.Export(file, options.Separator, options.Encoding); }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event SelectionChangedEventHandler SelectionChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;

        protected override void Attach(GridControl control)
        {
            grid = control.Grid;
            grid.CellValueNeeded += (s, e) => { if (Valid(e.RowIndex, e.ColumnIndex)) e.Value = CellValue(e.RowIndex, e.ColumnIndex); };
            grid.CellValuePushed += OnCellValuePushed;
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
            grid.RowPostPaint += OnRowPostPaint;
            // Mono's grid raises no RowValidating: the row is asked when the focus moves off it, and one kept gets the focus back.
            // A leave that saved reloads the list and moves the grid's current cell, so the row moved to is taken first and its selection passed on.
            grid.CurrentCellChanged += delegate { if (!syncing && grid.CurrentCell != null) { int row = grid.CurrentCell.RowIndex; if (row == FocusedRowHandle) return; if (!AllowLeaveRow(FocusedRowHandle)) { grid.BeginInvoke((Action)ShowFocus); return; } bool reloaded = grid.CurrentCell == null || grid.CurrentCell.RowIndex != row; FocusedRowHandle = row; if (reloaded) OnGridSelectionChanged(grid, EventArgs.Empty); } };
            grid.CellBeginEdit += (s, e) => { if (!AllowShowEditor()) e.Cancel = true; };
            grid.SelectionChanged += OnGridSelectionChanged;
            grid.CellMouseClick += OnCellMouseClick;
            grid.CurrentCellDirtyStateChanged += delegate { if (grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            grid.DataError += (s, e) => { e.ThrowException = false; };
            grid.MouseClick += (s, e) => { if (Click != null) Click(this, e); };
            grid.MouseDoubleClick += (s, e) => { if (DoubleClick != null) DoubleClick(this, e); };
            grid.MouseDown += (s, e) => { if (MouseDown != null) MouseDown(this, e); };
            grid.MouseUp += (s, e) => { if (MouseUp != null) MouseUp(this, e); };
            grid.MouseMove += (s, e) => { if (MouseMove != null) MouseMove(this, e); };
            grid.KeyDown += (s, e) => { if (KeyDown != null) KeyDown(this, e); };
        }

        private bool Valid(int row, int col) { return row >= 0 && row < RowCount && col >= 0 && col < grid.Columns.Count; }

        private GridColumn ShownColumn(int col) { int i = col - (checkColumn ? 1 : 0); return i >= 0 && i < shown.Count ? shown[i] : null; }

        private object CellValue(int row, int col)
        {
            var column = ShownColumn(col);
            if (column == null) return IsRowSelected(row);
            object v = GetRowCellValue(row, column);
            var choice = grid.Columns[col] as DataGridViewComboBoxColumn;
            if (choice != null)
            {
                var lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
                if (lookUp != null) v = lookUp.GetDisplayText(v);
                FillChoices(choice, column.ColumnEdit, v);
            }
            return grid.Columns[col] is DataGridViewCheckBoxColumn ? (object)IsTrue(v, column) : v;
        }

        /// <summary>Gives a drop-down column the items of its combo box, or the display texts of its
        /// look-up's rows, plus the cell's own value so that it shows.</summary>
        private static void FillChoices(DataGridViewComboBoxColumn choice, RepositoryItem edit, object value)
        {
            var lookUp = edit as RepositoryItemLookUpEdit;
            var rows = lookUp == null ? null : ListHelper.GetList(lookUp.DataSource);
            IEnumerable<object> items = rows == null ? (IEnumerable<object>)((RepositoryItemComboBox)edit).Items.Cast<object>()
                : rows.Cast<object>().Select(r => (object)Convert.ToString(ListHelper.GetValue(r, lookUp.DisplayMember)));
            foreach (var i in items) if (!choice.Items.Contains(i)) choice.Items.Add(i);
            if (value != null && value != DBNull.Value && !choice.Items.Contains(value)) choice.Items.Add(value);
        }

        /// <summary>The value of the look-up row whose display text was chosen.</summary>
        private static object LookUpValue(RepositoryItemLookUpEdit lookUp, object text)
        {
            var rows = ListHelper.GetList(lookUp.DataSource);
            if (rows != null) foreach (var r in rows) if (Convert.ToString(ListHelper.GetValue(r, lookUp.DisplayMember)) == Convert.ToString(text)) return ListHelper.GetValue(r, lookUp.ValueMember);
            return text;
        }

        private static bool IsTrue(object v, GridColumn column)
        {
            var check = column.ColumnEdit as RepositoryItemCheckEdit;
            if (check != null && v != null && Equals(v, check.ValueChecked)) return true;
            return v is bool ? (bool)v : v != null && v != DBNull.Value && (Convert.ToString(v) == "1" || string.Equals(Convert.ToString(v), "true", StringComparison.OrdinalIgnoreCase));
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = ShownColumn(e.ColumnIndex);
            if (column == null)
            {
                if (e.RowIndex >= 0) { if (true.Equals(e.Value)) SelectRow(e.RowIndex); else UnselectRow(e.RowIndex); }
                return;
            }
            object value = e.Value;
            var check = column.ColumnEdit as RepositoryItemCheckEdit;
            if (check != null && value is bool) value = (bool)value ? check.ValueChecked : check.ValueUnchecked;
            var lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
            if (lookUp != null && lookUp.DataSource != null) value = LookUpValue(lookUp, value);
            // A combo box of objects (a shift, say) gives its chosen item, not the item's text.
            var combo = column.ColumnEdit as RepositoryItemComboBox;
            object current = GetRowCellValue(e.RowIndex, column);
            if (combo != null && value is string && !(current is string))
                value = combo.Items.Cast<object>().FirstOrDefault(i => (current == null ? !(i is string) : current.GetType().IsInstanceOfType(i)) && Convert.ToString(i) == (string)value) ?? value;
            SetRowCellValue(e.RowIndex, column, value);
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var column = ShownColumn(e.ColumnIndex);
            if (column == null || e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            if (!(grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !(grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn))
            {
                e.Value = GetRowCellDisplayText(e.RowIndex, column);
                e.FormattingApplied = true;
            }
            var app = CellAppearance(e.RowIndex, column);
            Apply(app, e.CellStyle);
        }

        private AppearanceObject CellAppearance(int row, GridColumn column)
        {
            var app = new AppearanceObject();
            Copy(Appearance.Row, app);
            Copy(column.AppearanceCell, app);
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(row, column, app, GetRowCellValue(row, column)));
            return app;
        }

        private static void Copy(AppearanceObject from, AppearanceObject to)
        {
            if (from.Options.UseBackColor) to.BackColor = from.BackColor;
            if (from.Options.UseForeColor) to.ForeColor = from.ForeColor;
            if (from.Options.UseFont && from.Font != null) to.Font = from.Font;
            if (from.Options.UseTextOptions) { to.TextOptions.HAlignment = from.TextOptions.HAlignment; to.TextOptions.VAlignment = from.TextOptions.VAlignment; to.TextOptions.WordWrap = from.TextOptions.WordWrap; to.Options.UseTextOptions = true; }
        }

        private static void Apply(AppearanceObject app, DataGridViewCellStyle style)
        {
            if (app.Options.UseBackColor && !app.BackColor.IsEmpty) style.BackColor = app.BackColor;
            if (app.Options.UseForeColor && !app.ForeColor.IsEmpty) style.ForeColor = app.ForeColor;
            if (app.Options.UseFont && app.Font != null) style.Font = app.Font;
            if (app.Options.UseTextOptions)
            {
                style.Alignment = (DataGridViewContentAlignment)app.TextOptions.ToContentAlignment();
                if (app.TextOptions.WordWrap == WordWrap.Wrap) style.WrapMode = DataGridViewTriState.True;
            }
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 && e.ColumnIndex >= 0 && CustomDrawColumnHeader != null)
            {
                var column = ShownColumn(e.ColumnIndex);
                e.PaintBackground(e.CellBounds, false);
                var args = new ColumnHeaderCustomDrawEventArgs(e.Graphics, e.CellBounds, column == null ? new AppearanceObject() : column.AppearanceHeader, column);
                CustomDrawColumnHeader(this, args);
                if (!args.Handled) e.PaintContent(e.CellBounds);
                e.Handled = true;
            }
            if (e.RowIndex < 0 || e.RowIndex >= RowCount || CustomDrawCell == null) return;
            var col = ShownColumn(e.ColumnIndex);
            if (col == null) return;
            var app = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            bool sel = (e.State & DataGridViewElementStates.Selected) != 0;
            var cell = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, app, e.RowIndex, col, GetRowCellValue(e.RowIndex, col), Convert.ToString(e.FormattedValue));
            e.PaintBackground(e.CellBounds, sel);
            // Mono paints no selection background here, so the selected cell is filled with its colour.
            if (sel) using (var b = new SolidBrush(e.CellStyle.SelectionBackColor)) e.Graphics.FillRectangle(b, e.CellBounds);
            CustomDrawCell(this, cell);
            if (!cell.Handled)
            {
                if (!sel && app.BackColor != e.CellStyle.BackColor) using (var b = new SolidBrush(app.BackColor)) e.Graphics.FillRectangle(b, Rectangle.Inflate(e.CellBounds, -1, -1));
                if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) e.PaintContent(e.CellBounds);
                else TextRenderer.DrawText(e.Graphics, cell.DisplayText, app.Font ?? grid.Font, Rectangle.Inflate(e.CellBounds, -2, 0),
                    sel ? e.CellStyle.SelectionForeColor : app.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | Align(e.CellStyle.Alignment));
            }
            e.Handled = true;
        }

        private static TextFormatFlags Align(DataGridViewContentAlignment a)
        {
            int v = (int)a;
            return (v & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : (v & 0x444) != 0 ? TextFormatFlags.Right : TextFormatFlags.Left;
        }

        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null || !grid.RowHeadersVisible) return;
            var r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            var args = new RowIndicatorCustomDrawEventArgs(e.Graphics, r, new AppearanceObject(), e.RowIndex);
            CustomDrawRowIndicator(this, args);
            if (!string.IsNullOrEmpty(args.Info.DisplayText))
                TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, grid.Font, r, grid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var m = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            if (RowClick != null) RowClick(this, new RowClickEventArgs(m, e.RowIndex));
            var column = ShownColumn(e.ColumnIndex);
            if (RowCellClick != null && column != null) RowCellClick(this, new RowCellClickEventArgs(m, e.RowIndex, column, GetRowCellValue(e.RowIndex, column)));
            // A link cell raises its editor's Click on the focused row, once the grid is done with
            // the click (the handler may remove the row).
            var link = column == null ? null : column.ColumnEdit as RepositoryItemHyperLinkEdit;
            if (link != null && FocusedRowHandle == e.RowIndex) grid.BeginInvoke((Action)(() => link.OnClick(this)));
        }

        private bool CheckBoxSelect { get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }

        protected override void BuildDisplay()
        {
            if (grid == null) return;
            syncing = true;
            grid.SuspendLayout();
            grid.RowCount = 0;
            grid.Columns.Clear();
            shown.Clear();
            shown.AddRange(GetVisibleColumns());
            checkColumn = CheckBoxSelect;
            if (checkColumn) grid.Columns.Add(new DataGridViewCheckBoxColumn { Width = OptionsSelection.CheckBoxSelectorColumnWidth, HeaderText = "", Frozen = false });
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            foreach (var c in shown)
            {
                bool link = c.ColumnEdit is RepositoryItemHyperLinkEdit;
                bool check = !link && (c.ColumnEdit is RepositoryItemCheckEdit || (RowCount > 0 && GetRowCellValue(0, c) is bool));
                bool choice = c.ColumnEdit is RepositoryItemComboBox || (c.ColumnEdit is RepositoryItemLookUpEdit && ((RepositoryItemLookUpEdit)c.ColumnEdit).DataSource != null);
                DataGridViewColumn dc = check ? new DataGridViewCheckBoxColumn()
                    : choice ? new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat }
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.HeaderText = c.OptionsColumn.ShowCaption ? c.GetCaption() : "";
                dc.Width = Math.Max(c.Width, 5);
                dc.ReadOnly = link || !editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || (c.ColumnEdit != null && c.ColumnEdit.ReadOnly);
                // Every column here is made unsortable, so clicking a header does not reorder the
                // rows; a DevExpress grid sorts on a header click by default.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (c.AppearanceHeader.Options.UseTextOptions) dc.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)c.AppearanceHeader.TextOptions.ToContentAlignment();
                grid.Columns.Add(dc);
            }
            grid.ReadOnly = false;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (OptionsView.ColumnAutoWidth) foreach (DataGridViewColumn dc in grid.Columns) dc.FillWeight = Math.Max(1, dc.Width);
            if (checkColumn && grid.Columns.Count > 0) { grid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None; grid.Columns[0].Width = OptionsSelection.CheckBoxSelectorColumnWidth; }
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.MultiSelect = OptionsSelection.MultiSelect && !checkColumn;
            grid.AllowUserToResizeColumns = true;
            if (Appearance.Empty.Options.UseBackColor) grid.BackgroundColor = Appearance.Empty.BackColor;
            if (Appearance.HeaderPanel.Options.UseFont && Appearance.HeaderPanel.Font != null) grid.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            if (grid.Columns.Count > 0) grid.RowCount = RowCount;
            grid.ResumeLayout();
            syncing = false;
            ShowFocus();
            ShowSelection();
        }

        protected override void RowCountChanged()
        {
            selected.RemoveWhere(r => r >= RowCount);
            if (grid == null || grid.Columns.Count == 0) return;
            syncing = true;
            grid.RowCount = 0;
            grid.RowCount = RowCount;
            syncing = false;
            ShowFocus();
            ShowSelection();
            grid.Invalidate();
        }

        protected override void ShowFocus()
        {
            if (grid == null || grid.Columns.Count == 0) return;
            int row = FocusedRowHandle;
            if (row < 0 || row >= grid.RowCount || (grid.CurrentCell != null && grid.CurrentCell.RowIndex == row)) return;
            syncing = true;
            try
            {
                int col = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : (checkColumn && grid.Columns.Count > 1 ? 1 : 0);
                grid.CurrentCell = grid.Rows[row].Cells[col];
                if (!OptionsSelection.MultiSelect || checkColumn) { grid.ClearSelection(); grid.Rows[row].Selected = true; }
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        private void ShowSelection()
        {
            if (grid == null || !OptionsSelection.MultiSelect) return;
            if (checkColumn) { grid.Invalidate(); return; }
            syncing = true;
            for (int i = 0; i < grid.RowCount; i++) if (grid.Rows[i].Selected != selected.Contains(i)) grid.Rows[i].Selected = selected.Contains(i);
            syncing = false;
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (syncing || !OptionsSelection.MultiSelect || checkColumn) return;
            selected.Clear();
            foreach (DataGridViewRow r in grid.SelectedRows) selected.Add(r.Index);
            RaiseSelectionChanged(CollectionChangeAction.Refresh, -1);
        }

        private void RaiseSelectionChanged(CollectionChangeAction action, int row)
        {
            if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs(action, row));
        }

        public override int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return base.GetSelectedRows();
            // A check box just clicked is still being edited (Mono commits it on leaving the cell).
            if (checkColumn && grid.IsCurrentCellInEditMode) grid.EndEdit();
            var list = new List<int>(selected);
            list.Sort();
            return list.ToArray();
        }

        public bool IsRowSelected(int rowHandle) { return OptionsSelection.MultiSelect ? selected.Contains(rowHandle) : rowHandle == FocusedRowHandle; }

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || !OptionsSelection.MultiSelect || !selected.Add(rowHandle)) return;
            ShowSelection(); RefreshRow(rowHandle);
            RaiseSelectionChanged(CollectionChangeAction.Add, rowHandle);
        }

        public void UnselectRow(int rowHandle)
        {
            if (!selected.Remove(rowHandle)) return;
            ShowSelection(); RefreshRow(rowHandle);
            RaiseSelectionChanged(CollectionChangeAction.Remove, rowHandle);
        }

        public void SelectAll()
        {
            for (int i = 0; i < RowCount; i++) selected.Add(i);
            ShowSelection(); if (grid != null) grid.Invalidate();
            RaiseSelectionChanged(CollectionChangeAction.Refresh, -1);
        }

        public void ClearSelection()
        {
            if (selected.Count == 0) return;
            selected.Clear();
            ShowSelection(); if (grid != null) grid.Invalidate();
            RaiseSelectionChanged(CollectionChangeAction.Refresh, -1);
        }

        /// <summary>
        /// Both selection brackets do nothing here, so each SelectRow or UnselectRow between them
        /// raises its own SelectionChanged. In DevExpress, the events are held back until
        /// EndSelection, which then raises one.
        /// </summary>
        public void BeginSelection() { }
        public void EndSelection() { }
        private void RefreshRow(int rowHandle) { if (grid != null && rowHandle >= 0 && rowHandle < grid.RowCount) grid.InvalidateRow(rowHandle); }

        public void BestFitColumns()
        {
            if (grid != null && !OptionsView.ColumnAutoWidth) grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>What lies under a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt, RowHandle = GridControl.InvalidRowHandle };
            if (grid == null) return info;
            var ht = grid.HitTest(pt.X, pt.Y);
            info.Column = ShownColumn(ht.ColumnIndex);
            if (ht.Type == DataGridViewHitTestType.Cell) { info.RowHandle = ht.RowIndex; info.HitTest = GridHitTest.RowCell; }
            else if (ht.Type == DataGridViewHitTestType.RowHeader) { info.RowHandle = ht.RowIndex; info.HitTest = GridHitTest.RowIndicator; }
            else if (ht.Type == DataGridViewHitTestType.ColumnHeader) info.HitTest = GridHitTest.Column;
            else if (ht.Type == DataGridViewHitTestType.TopLeftHeader) info.HitTest = GridHitTest.ColumnPanel;
            else info.HitTest = GridHitTest.EmptyRow;
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, EmptyRow, Row, RowCell, RowIndicator, Column, ColumnPanel }

    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
    }
}
