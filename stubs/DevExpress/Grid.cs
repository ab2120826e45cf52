// Stand-in for DevExpress.XtraGrid: a grid control whose GridView shows the rows of a data source in
// the columns the code defines, built on a System.Windows.Forms.DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Custom }

    public class BaseViewCollection : List<BaseView>
    {
        public void AddRange(BaseView[] views) { base.AddRange(views); }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { base.AddRange(items); }
    }

    public class EmbeddedNavigator
    {
        public EmbeddedNavigator() { Appearance = new AppearanceObject(); }
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>The grid control: holds the data source and shows it through its MainView.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private object dataSource;
        private BaseView mainView;
        internal readonly DataGridView Grid = new DataGridView();

        public GridControl()
        {
            ViewCollection = new BaseViewCollection();
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new EmbeddedNavigator();
            LookAndFeel = new UserLookAndFeel();
            Grid.Dock = DockStyle.Fill;
            Grid.VirtualMode = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.RowTemplate.Height = 22;
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Grid.MouseClick += (s, e) => OnMouseClick(e);
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(Grid);
        }

        public BaseViewCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public EmbeddedNavigator EmbeddedNavigator { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (mainView != null) mainView.OnDataSourceChanged(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) { value.GridControl = this; value.OnDataSourceChanged(); }
            }
        }

        public void RefreshDataSource() { if (mainView != null) mainView.RefreshData(); }
        public void BeginUpdate() { Grid.SuspendLayout(); }
        public void EndUpdate() { Grid.ResumeLayout(); RefreshDataSource(); }

        public void BeginInit() { }
        public void EndInit() { if (mainView != null) mainView.OnDataSourceChanged(); }

        /// <summary>Writes the visible columns' captions and display texts, one row a line.</summary>
        internal void Export(string file, string separator, System.Text.Encoding encoding)
        {
            var view = mainView as ColumnView;
            if (view == null) return;
            var columns = view.GetVisibleColumns();
            using (var w = new System.IO.StreamWriter(file, false, encoding ?? System.Text.Encoding.UTF8))
            {
                var cells = new List<string>();
                foreach (var c in columns) cells.Add(Quote(c.GetCaption(), separator));
                w.WriteLine(string.Join(separator, cells));
                for (int r = 0; r < view.RowCount; r++)
                {
                    cells.Clear();
                    foreach (var c in columns) cells.Add(Quote(view.GetRowCellDisplayText(r, c), separator));
                    w.WriteLine(string.Join(separator, cells));
                }
            }
        }

        /// <summary>Writes the visible columns' captions and display texts into one sheet of the workbook.</summary>
        internal void ExportWorkbook(string file, NPOI.SS.UserModel.IWorkbook workbook)
        {
            var view = mainView as ColumnView;
            if (view == null) return;
            var columns = view.GetVisibleColumns();
            var sheet = workbook.CreateSheet("Sheet1");
            var row = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++) row.CreateCell(i).SetCellValue(columns[i].GetCaption());
            for (int r = 0; r < view.RowCount; r++)
            {
                row = sheet.CreateRow(r + 1);
                for (int i = 0; i < columns.Count; i++) row.CreateCell(i).SetCellValue(view.GetRowCellDisplayText(r, columns[i]) ?? "");
            }
            using (var stream = new System.IO.FileStream(file, System.IO.FileMode.Create)) workbook.Write(stream);
        }

        private static string Quote(string s, string separator)
        {
            s = s ?? "";
            return separator == "," && (s.Contains(",") || s.Contains("\"")) ? "\"" + s.Replace("\"", "\"\"") + "\"" : s.Replace(separator, " ");
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn() { AllowEdit = true; AllowSort = DefaultBoolean.Default; ShowCaption = true; AllowSize = true; AllowMove = true; AllowGroup = DefaultBoolean.Default; AllowShowHide = true; ShowInCustomizationForm = true; ShowInExpressionEditor = true; AllowMerge = DefaultBoolean.Default; }
        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool ShowCaption { get; set; }
        public bool AllowSize { get; set; }
        public bool AllowMove { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowShowHide { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public bool ShowInExpressionEditor { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; }
    }

    /// <summary>A column of a grid view: which field it shows, how and where.</summary>
    public class GridColumn : Component
    {
        private int visibleIndex = -1;
        private string caption, fieldName;
        private int width = 75;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            ImageIndex = -1;
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public object Tag { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public RepositoryItem ColumnEdit { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public int ImageIndex { get; set; }
        public Image Image { get; set; }
        public StringAlignment ImageAlignment { get; set; }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        /// <summary>Position among the shown columns; -1 when hidden.</summary>
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Changed(); } }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (View == null ? 0 : View.GetVisibleColumns().Count) : -1;
                Changed();
            }
        }

        public string GetCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
        public override string ToString() { return GetCaption(); }

        private void Changed() { if (View != null) View.LayoutChanged(); }
    }

    /// <summary>
    /// Descending is missing here, unlike DevExpress, whose ColumnSortOrder also has Descending.
    /// </summary>
    public enum ColumnSortOrder { None, Ascending }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public void Add(GridColumn column) { if (column.VisibleIndex < 0 && column.Visible) { } List.Add(column); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Caption = fieldName }; Add(c); c.Visible = true; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (c.FieldName == fieldName) return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in List) if (c.Name == name) return c;
            return null;
        }

        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).View = view; view.LayoutChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; view.LayoutChanged(); }
        protected override void OnClearComplete() { view.LayoutChanged(); }

        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }
}
