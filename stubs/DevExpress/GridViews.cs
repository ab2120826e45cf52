// Stand-in for DevExpress.XtraGrid.Views: the grid view (rows, focus, selection, cell values and
// events) over a System.Windows.Forms.DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Any view of a grid control.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public GridControl GridControl
        {
            get { return gridControl; }
            set { if (gridControl == value) return; gridControl = value; if (value != null) Attach(value); }
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// This stub applies no filter, so this flag changes nothing and starts out false; in
        /// DevExpress it turns the view's active filter on or off and is true by default.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; }
        public virtual object GetRow(int rowHandle) { return null; }

        protected virtual void Attach(GridControl control) { }
        protected internal virtual void OnDataSourceChanged() { }
        public virtual void RefreshData() { }
        public void BeginInit() { }
        public void EndInit() { OnDataSourceChanged(); }
        /// <summary>
        /// BeginUpdate does nothing here, so each change redraws straight away, and EndUpdate
        /// reloads the rows; in DevExpress, BeginUpdate holds off repainting the view until the
        /// matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { RefreshData(); }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
        public int RowHandle { get; private set; }
        public bool Allow { get; set; }
    }

    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance) { Graphics = graphics; Bounds = bounds; Appearance = appearance; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
            : base(graphics, bounds, appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);



    /// <summary>A view with columns over the rows of the grid's data source. Row handles are the
    /// indexes of the rows in the data source.</summary>
    public class ColumnView : BaseView
    {
        /// <summary>
        /// Unbound column values are stored here for each row object and dropped when the list
        /// resets, gains or loses rows, or the data is reloaded. DevExpress instead asks the
        /// application for them through the CustomUnboundColumnData event, which this stub never
        /// raises.
        /// </summary>
        private readonly Dictionary<GridColumn, Dictionary<object, object>> unbound = new Dictionary<GridColumn, Dictionary<object, object>>();
        private IBindingList boundList;
        private IList rows;
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private bool layoutPending;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; private set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CancelEventHandler ShowingEditor;
        public event RowAllowEventHandler BeforeLeaveRow;

        /// <summary>The rows of the data source (a DataTable gives its DataRowViews).</summary>
        protected IList Rows
        {
            get
            {
                if (rows == null && GridControl != null)
                {
                    rows = ListHelper.GetList(GridControl.DataSource) ?? new object[0];
                    boundList = rows as IBindingList;
                    if (boundList != null) boundList.ListChanged += OnListChanged;
                }
                return rows ?? new object[0];
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.ItemAdded)
                unbound.Clear();
            if (GridControl != null) { var g = GridControl.Grid; if (!g.IsDisposed && g.RowCount != Rows.Count) RowCountChanged(); else g.Invalidate(); }
        }

        protected internal override void OnDataSourceChanged()
        {
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            rows = null; boundList = null;
            unbound.Clear();
            if (GridControl == null) return;
            if (Columns.Count == 0 && GridControl.DataSource != null) PopulateColumns();
            LayoutChanged();
            int old = focusedRowHandle;
            focusedRowHandle = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            if (old != focusedRowHandle) RaiseFocusedRowChanged(old);
        }

        public override void RefreshData()
        {
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            rows = null; boundList = null;
            unbound.Clear();
            RowCountChanged();
            if (focusedRowHandle >= RowCount) FocusedRowHandle = RowCount - 1;
            else if (focusedRowHandle < 0 && RowCount > 0) FocusedRowHandle = 0;
        }

        public virtual int RowCount { get { return Rows.Count; } }

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        /// <summary>
        /// Handles map straight to data source indexes here, so sorting and grouping never change
        /// them. In DevExpress, a handle follows the displayed order, and group rows get negative
        /// handles, so this mapping can differ there.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }
        public int GetRowHandle(int dataSourceIndex) { return IsValidRowHandle(dataSourceIndex) ? dataSourceIndex : GridControl.InvalidRowHandle; }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (value < 0 || RowCount == 0) value = GridControl.InvalidRowHandle;
                else if (value >= RowCount) value = RowCount - 1;
                if (value == focusedRowHandle) return;
                int old = focusedRowHandle;
                focusedRowHandle = value;
                // As the grid does, the focused row is the current one of the BindingSource it shows.
                var source = GridControl == null ? null : GridControl.DataSource as System.Windows.Forms.BindingSource;
                // A list shortened behind it leaves Mono's CurrencyManager past its end, where moving it throws.
                if (source != null && source.Position >= source.Count) source.CurrencyManager.Refresh();
                if (source != null && value >= 0 && value < source.Count) source.Position = value;
                ShowFocus();
                RaiseFocusedRowChanged(old);
            }
        }


        protected void RaiseFocusedRowChanged(int old)
        {
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(old, focusedRowHandle));
        }

        internal bool AllowLeaveRow(int rowHandle)
        {
            if (BeforeLeaveRow == null || rowHandle < 0) return true;
            var e = new RowAllowEventArgs(rowHandle, true);
            BeforeLeaveRow(this, e);
            return e.Allow;
        }

        internal bool AllowShowEditor()
        {
            if (ShowingEditor == null) return true;
            var e = new CancelEventArgs();
            ShowingEditor(this, e);
            return !e.Cancel;
        }

        public override object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? Rows[rowHandle] : null; }
        public object DataSource { get { return GridControl == null ? null : GridControl.DataSource; } }
        public object GetFocusedRow() { return GetRow(focusedRowHandle); }

        public DataRow GetDataRow(int rowHandle)
        {
            var drv = GetRow(rowHandle) as DataRowView;
            return drv != null ? drv.Row : GetRow(rowHandle) as DataRow;
        }

        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(focusedRowHandle); }

        private bool IsUnbound(GridColumn column, object row)
        {
            if (string.IsNullOrEmpty(column.FieldName)) return true;
            var drv = row as DataRowView;
            bool missing = drv != null ? !drv.Row.Table.Columns.Contains(column.FieldName) && !drv.Row.Table.Columns.Contains(column.FieldName.Split('.')[0])
                : row != null && !(row is DataRow) && TypeDescriptor.GetProperties(row).Find(column.FieldName.Split('.')[0], true) == null;
            // A column of an unbound type whose field name names a field of the row shows that field.
            if (column.UnboundType != UnboundColumnType.Bound) return missing || row == null || row is DataRow;
            return missing;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return null;
            if (!IsUnbound(column, row)) return ListHelper.GetValue(row, column.FieldName);
            Dictionary<object, object> values;
            object value;
            return unbound.TryGetValue(column, out values) && values.TryGetValue(row, out value) ? value : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName) { return GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            if (!IsUnbound(column, row)) ListHelper.SetValue(row, column.FieldName, value);
            else
            {
                Dictionary<object, object> values;
                if (!unbound.TryGetValue(column, out values)) unbound[column] = values = new Dictionary<object, object>();
                values[row] = value;
            }
            if (GridControl != null) GridControl.Grid.InvalidateRow(rowHandle);
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), value); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            return column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value) : column.DisplayFormat.Format(value);
        }


        /// <summary>Removes the row from the data source.</summary>
        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            var drv = row as DataRowView;
            if (drv != null) drv.Delete();
            else if (!Rows.IsFixedSize && !Rows.IsReadOnly) Rows.RemoveAt(rowHandle);
            RefreshData();
        }

        public void DeleteSelectedRows()
        {
            var handles = new List<int>(GetSelectedRows());
            handles.Sort();
            for (int i = handles.Count - 1; i >= 0; i--) DeleteRow(handles[i]);
        }

        /// <summary>A column for every field of the data source.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            PropertyDescriptorCollection props = null;
            var typed = ListHelper.GetList(GridControl == null ? null : GridControl.DataSource) as ITypedList;
            if (typed != null) props = typed.GetItemProperties(null);
            else if (Rows.Count > 0) props = TypeDescriptor.GetProperties(Rows[0]);
            else if (GridControl != null && GridControl.DataSource != null) props = System.Windows.Forms.ListBindingHelper.GetListItemProperties(GridControl.DataSource);
            if (props == null) return;
            int i = 0;
            foreach (PropertyDescriptor p in props)
                Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, VisibleIndex = i++ });
        }

        public List<GridColumn> GetVisibleColumns()
        {
            var list = new List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.Visible) list.Add(c);
            list.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b)));
            return list;
        }

        public virtual int[] GetSelectedRows() { return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0]; }

        public void PostEditor() { if (GridControl != null && GridControl.Grid.IsCurrentCellDirty) GridControl.Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); }
        public bool UpdateCurrentRow() { PostEditor(); if (GridControl != null) GridControl.Grid.EndEdit(); return true; }

        /// <summary>Marks the display for rebuilding once the current batch of changes is over.</summary>
        internal void LayoutChanged()
        {
            if (GridControl == null || layoutPending) return;
            layoutPending = true;
            if (GridControl.IsHandleCreated) GridControl.BeginInvoke(new MethodInvoker(ApplyLayout));
            else GridControl.HandleCreated += delegate { if (layoutPending) ApplyLayout(); };
        }

        private void ApplyLayout() { layoutPending = false; if (GridControl != null && GridControl.MainView == this) BuildDisplay(); }
        protected virtual void BuildDisplay() { }
        protected virtual void RowCountChanged() { }
        protected virtual void ShowFocus() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }

    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            Row = new AppearanceObject(); Empty = new AppearanceObject(); HeaderPanel = new AppearanceObject(); SelectedRow = new AppearanceObject();
            ViewCaption = new AppearanceObject(); FooterPanel = new AppearanceObject(); FixedLine = new AppearanceObject(); Preview = new AppearanceObject();
        }
        public AppearanceObject FixedLine { get; private set; }
        public AppearanceObject Preview { get; private set; }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject Empty { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject ViewCaption { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
    }

    public class GridOptionsView
    {
        public GridOptionsView() { ShowGroupPanel = true; ShowIndicator = true; ColumnAutoWidth = true; ShowColumnHeaders = true; ShowHorzLines = DefaultBoolean.Default; ShowVertLines = DefaultBoolean.Default; ShowGroupExpandCollapseButtons = true; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public bool ShowColumnHeaders { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; }
        public DefaultBoolean ShowHorzLines { get; set; }
        public DefaultBoolean ShowVertLines { get; set; }
    }

    public class GridOptionsBehavior
    {
        public GridOptionsBehavior() { Editable = true; AllowAddRows = DefaultBoolean.Default; AllowDeleteRows = DefaultBoolean.Default; }
        public bool Editable { get; set; }
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class GridOptionsSelection
    {
        public GridOptionsSelection() { EnableAppearanceFocusedCell = true; EnableAppearanceHideSelection = true; CheckBoxSelectorColumnWidth = 30; }
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceHideSelection { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }

    public class GridOptionsCustomization
    {
        public GridOptionsCustomization() { AllowGroup = true; AllowFilter = true; AllowSort = true; AllowColumnMoving = true; AllowQuickHideColumns = true; }
        public bool AllowGroup { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowColumnMoving { get; set; }
        public bool AllowQuickHideColumns { get; set; }
    }

    /// <summary>
    /// Every flag here starts out false and nothing in the stub reads it. In DevExpress, the
    /// column, footer and group panel menus are enabled by default.
    /// </summary>
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool ClearFindOnClose { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; }
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterIncrementalSearch { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object cellValue) { RowHandle = rowHandle; Column = column; Appearance = appearance; CellValue = cellValue; }
        public object CellValue { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle)
            : base(graphics, bounds, appearance) { RowHandle = rowHandle; Info = new IndicatorObjectInfoArgs(); }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, GridColumn column)
            : base(graphics, bounds, appearance) { Column = column; Info = new HeaderObjectInfoArgs { Caption = column == null ? "" : column.GetCaption() }; }
        public GridColumn Column { get; private set; }
        public HeaderObjectInfoArgs Info { get; private set; }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public IndicatorObjectInfoArgs() { ImageIndex = -1; }
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; }
    }

    public class HeaderObjectInfoArgs
    {
        public string Caption { get; set; }
    }
}
