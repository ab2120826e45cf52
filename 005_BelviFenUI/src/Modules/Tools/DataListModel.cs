using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using Menu = BelviFen.Entities.System.Menu;
using Menupara = BelviFen.Entities.System.Menupara;
using BelviFen.Entities.Terminals;
using BelviFen.Global;
using BelviFen.UI.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;


namespace BelviFen.UI.Modules.Tools
{
    /// <summary>
    /// The list left of the screen: the records of the current menu (its list parameters name the
    /// business class whose GetMainFields() gives them and the two columns). Choosing a row shows
    /// the record on the screen; the check column marks rows for the button bar's actions.
    /// </summary>
    public partial class DataListModel : BaseModule
    {
        /// <summary>
        /// Key of the record to reselect after a reload: the first column's value of the row, as
        /// text. Row selection overwrites it.
        /// </summary>
        string currentCode = string.Empty;
        private  bool showcheckCol = false;
        /// <summary>
        /// The employee list's filter: field index (0 all, 1 department, 2 gender) and value.
        /// </summary>
        int filterField = 0;
        string filterValue = string.Empty;
        /// <summary>
        /// Localized placeholder text for the search box. FindEmployee ignores input equal to it,
        /// so it never searches for the placeholder.
        /// </summary>
        string SearchValue = string.Empty;
        /// <summary>
        /// The list as loaded, before the employee filter.
        /// </summary>
        private List<object> loaded = new List<object>();

        /// <summary>
        /// A tree form of the list; every menu shows its list in the grid, so it stays null.
        /// </summary>
        public TreeList treeList1;

        public DataListModel()
        {
            InitializeComponent();
            cmbFilterFields.SelectedIndexChanged += new EventHandler(cmbFilterFields_SelectedIndexChanged);
            cmbFilterValues.SelectedIndexChanged += new EventHandler(cmbFilterValues_SelectedIndexChanged);
            FrmDatalistedtSearch.Enter += new EventHandler(FrmDatalistedtSearch_Enter);
            FrmDatalistedtSearch.Leave += new EventHandler(FrmDatalistedtSearch_Leave);
            // The check column shows IsSelect (1 checked) of the terminals and employees.
            colChecked.ColumnEdit = new RepositoryItemCheckEdit() { ValueChecked = 1, ValueUnchecked = 0 };
            ChangeLanguage();
        }

        void FrmDatalistedtSearch_Leave(object sender, EventArgs e)
        {
            if (FrmDatalistedtSearch.Text.Trim() == string.Empty)
            {
                FrmDatalistedtSearch.Text = SearchValue;
            }
        }

        void FrmDatalistedtSearch_Enter(object sender, EventArgs e)
        {
            if (FrmDatalistedtSearch.Text.Trim() == SearchValue)
            {
                FrmDatalistedtSearch.Text = string.Empty;
            }

        }

        /// <summary>
        /// Takes the texts of the language just chosen.
        /// </summary>
        public void ChangeLanguage()
        {
            ReLoadLanguage();
            // The Enter and Leave handlers make this text act as a placeholder: it is cleared on
            // entry when unchanged and restored on exit when the box is blank.
            SearchValue = crm.GetString("SearchValue", "");
            FrmDatalistedtSearch.Text = SearchValue;
            FrmDataListchkActive.Text = crm.GetString("FrmDataListchkActive.Text", FrmDataListchkActive.Text);
            Menupara para = CurrentPara();
            if (para != null)
            {
                gridColumn1.Caption = crm.GetString(para.field1_caption, para.field1_caption);
                gridColumn2.Caption = crm.GetString(para.field2_caption, para.field2_caption);
                labelControl1.Text = crm.GetString(Menu.CurrentMenu.MenuFlag, "");
            }
        }

        public string CurrentCode
        {
            get
            { 
                   return currentCode;
                  
            }
            set
            {
                currentCode = value; 
 
            }
        }

        /// <summary>
        /// Keeps the flag and the check column's visibility in step.
        /// </summary>
        public bool ShowCheckCol
        {
          get { return showcheckCol; }
          set
          {
              showcheckCol = value; 
              colChecked.Visible = showcheckCol;

          }
        }

        private static Menupara CurrentPara()
        {
            IList<Menupara> paras = Menu.CurrentMenu == null ? null : Menu.CurrentMenu.menuparaList;
            return paras == null ? null : paras.FirstOrDefault();
        }

        /// <summary>
        /// 获取要定为的gridView Index
        /// </summary>
        /// <returns></returns>
        private int GetgridViewRowIndex()
        {
            // An empty key means there is nothing to locate, so -1 is returned.
            if (currentCode.Length == 0)
            {
                return -1;
            }
            for (int index = 0; index < gridView1.RowCount; index++)
            {
                if (Convert.ToString(gridView1.GetRowCellValue(index, gridColumn1)).Trim() == currentCode)
                {
                    return index;
                }
            }
            return -1;
        }


        /// <summary>
        /// 定位数据
        /// </summary>
        private  void SelectedRow()
        { 
            //// 获取要定位的记录位置
            int index = 0; 
            // With no key, row 0 gets focus. With a key that is not found, the last row gets
            // focus (a record just added is the last one).
            if (currentCode != string.Empty)
            {
                int gridindex = GetgridViewRowIndex();
                index = gridindex >= 0 ? gridindex : gridView1.RowCount - 1;
            }
            gridView1.ClearSelection();
            // The handler is attached before the focus and select calls below, which then pass
            // the record to the main window. LoadDataByMenu detaches it so that rebinding stays
            // silent until this point.
            gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);
            if (gridView1.RowCount > 0)
            {
                gridView1.FocusedRowHandle = index;
                gridView1.SelectRow(index);
            }
        }

        /// <summary>
        /// Loads the list of the current menu and returns the number of its records. A menu
        /// without list parameters (or whose business class is not in the program) gives an
        /// empty list.
        /// </summary>
        public int LoadDataByMenu()
        {
            gridView1.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);
            loaded = new List<object>();
            bool employees = false;
            Menupara para = CurrentPara();
            if (para != null)
            {
                gridColumn1.FieldName = para.field1_name;
                gridColumn2.FieldName = para.field2_name;
                gridColumn1.Visible = para.field1_visible;
                gridColumn2.Visible = para.field2_visible;
                if (para.field1_columnwidth > 0)
                {
                    gridColumn1.Width = para.field1_columnwidth;
                }
                Type dalType = Type.GetType(para.menu_dal_name ?? string.Empty);
                MethodInfo method = dalType == null ? null : dalType.GetMethods().FirstOrDefault(m => m.Name == "GetMainFields" && m.GetParameters().All(p => p.IsOptional));
                if (method != null)
                {
                    employees = method.ReturnType.GetGenericArguments().FirstOrDefault() == typeof(Employee);
                    IEnumerable list = method.Invoke(Activator.CreateInstance(dalType), method.GetParameters().Select(p => p.DefaultValue).ToArray()) as IEnumerable;
                    loaded = list == null ? loaded : list.Cast<object>().ToList();
                }
            }
            ChangeLanguage();
            // The search panel and the Active box belong only to the employee list.
            pnlSearch.Visible = employees;
            labelControl1.Visible = !employees;
            FrmDataListchkActive.Visible = employees;
            if (employees)
            {
                LoadFilterField();
            }
            Bind();
            return gridView1.RowCount;
        }

        /// <summary>
        /// Shows the loaded records that pass the employee filter.
        /// </summary>
        private void Bind()
        {
            gridView1.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);
            IEnumerable<object> rows = loaded;
            if (FrmDataListchkActive.Visible)
            {
                rows = loaded.Cast<Employee>().Where(e => e.emp_active == (FrmDataListchkActive.Checked ? 1 : 0)
                    && (filterField != 1 || (e.department != null && e.department.id.ToString() == filterValue))
                    && (filterField != 2 || e.emp_gender.ToString() == filterValue)).Cast<object>();
            }
            this.bindingSource1.DataSource = null;
            this.bindingSource1.DataSource = new BindingList<object>(rows.ToList());
            gridControl1.DataSource = this.bindingSource1;
            SelectedRow();
        }

        public int GetReocrdCount()
        {
            return gridView1.RowCount;
        }

        /// <summary>
        /// After a save: a new record joins the list and is selected; a changed one is redrawn.
        /// </summary>
        public void UpdateCurrentModel(object entity, bool isNew)
        {
            if (entity == null)
            {
                return;
            }
            if (isNew)
            {
                loaded.Add(entity);
                currentCode = Convert.ToString(ListValue(entity, gridColumn1.FieldName));
                Bind();
            }
            else
            {
                int index = bindingSource1.IndexOf(bindingSource1.Current);
                if (index >= 0)
                {
                    loaded[loaded.IndexOf(bindingSource1.Current)] = entity;
                    bindingSource1[index] = entity;
                }
                gridView1.RefreshData();
            }
            FindMainForm().RefreshRecordCount(gridView1.RowCount);
        }

        private static object ListValue(object row, string field)
        {
            PropertyInfo p = row.GetType().GetProperty(field ?? string.Empty);
            return p == null ? null : p.GetValue(row, null);
        }

        /// <summary>
        /// Deletes the selected records from the store and the list. Statistic items: only the
        /// user's own ones, and they are only marked deleted (the system ones stay). Formulas
        /// through their BLL.
        /// </summary>
        public void DeleteCurrentModel(out int totalData)
        {
            List<object> entitielst = GetSelectedRows();
            List<object> deleted = new List<object>();
            foreach (object entity in entitielst)
            {
                StatisticItem item = entity as StatisticItem;
                if (item != null)
                {
                    if (item.item_type != 0)
                    {
                        item.isDeleted = true;
                        if (NHibernateDaoHelper.UpdateEntity(item))
                        {
                            deleted.Add(item);
                        }
                    }
                }
                else if (entity is BelviFen.Entities.Payroll.Formula)
                {
                    // A formula goes with its links to salary structures and its results.
                    if (new BelviFen.BLL.Payroll.FormulaBLL().DeleteFormula((BelviFen.Entities.Payroll.Formula)entity) == BelviFen.Global.Core.ErrorCode.SUCCESS)
                    {
                        deleted.Add(entity);
                    }
                }
                else if (entity is BelviFen.Entities.Terminals.Terminal)
                {
                    // A terminal goes with its access settings, events and push device; its punches stay.
                    if (new BelviFen.BLL.Terminal.TerminalBLL().BatchDeleteTerminal(new List<object>() { entity }) == 1)
                    {
                        deleted.Add(entity);
                    }
                }
                else
                {
                    try
                    {
                        // The pay details that the employee screen saves with each employee go with it,
                        // in the same transaction.
                        List<object> rows = entity is Employee ? new BelviFen.BLL.Payroll.PayDetailBLL().GetPayDetailByEmp(((Employee)entity).id).Cast<object>().ToList() : new List<object>();
                        rows.Add(entity);
                        // On Android, the employee's zones (read before its links to them go),
                        // whose terminals are to drop it.
                        List<Zone> zones = entity is Employee && BelviFen.Global.Core.GlobaVaribles.IsAndroid ? new BelviFen.BLL.HR.EmployeeBLL().GetEmployeeZone(((Employee)entity).id) : null;
                        if (NHibernateDaoHelper.BatchDeleteEntity(rows) == rows.Count)
                        {
                            deleted.Add(entity);
                            if (entity is Employee)
                            {
                                // Queued for the WDMS server, as the other employee changes are.
                                new BelviFen.BLL.WDMS.EmpPushqueue().SaveData((Employee)entity, BelviFen.BLL.WDMS.EnumCRUD.delete, true, true);
                                if (zones != null)
                                {
                                    BelviFen.DataSync.SyncQueue.DEmp((Employee)entity, zones);
                                }
                            }
                        }
                    }
                    catch (NHibernate.HibernateException)
                    {
                        // Rows that still refer to the record (punches, results, schedules) keep it.
                        XtraMessageBoxHelper.Error(crm.GetString("DeleteDataFailed", ""));
                    }
                }
            }
            foreach (object entity in deleted)
            {
                loaded.Remove(entity);
            }
            currentCode = string.Empty;
            Bind();
            totalData = gridView1.RowCount;
            // Once the list is empty, nothing is left to delete, and the screen is emptied
            // (it would else save the deleted record again).
            if (totalData == 0)
            {
                FindMainForm().LoadEntityData(null);
                CCurrentRecord.AllowDelete = false;
            }
            FindMainForm().RefreshRecordCount(totalData);
        }

        private List<object> GetSelectedRows()
        {
            List<object> rows = new List<object>();
            foreach (int handle in gridView1.GetSelectedRows())
            {
                object row = gridView1.GetRow(handle);
                if (row != null)
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>
        /// The selected employees (for the batch change and deletes of the employee screen).
        /// </summary>
        public List<object> GetSelectedEmployeeList()
        {
            return GetSelectedRows().Where(r => r is Employee).ToList();
        }

        /// <summary>
        /// The selected terminals.
        /// </summary>
        public List<BelviFen.Entities.Terminals.Terminal> GetSelectedData()
        {
            return GetSelectedRows().OfType<BelviFen.Entities.Terminals.Terminal>().ToList();
        }

        /// <summary>
        /// The checked terminals in the older model (the older data sync screen), disable marking
        /// them checked.
        /// </summary>
        public List<BelviFen.DomainModel.Entities.EmpTerminal> GetCheckedTermianl()
        {
            List<BelviFen.DomainModel.Entities.Terminal> older = new List<BelviFen.DomainModel.Entities.Terminal>(new BelviFen.DAL.DLL.Terminal.Terminal().FindAll());
            return GetCheckedData<BelviFen.Entities.Terminals.Terminal>().Select(t => new BelviFen.DomainModel.Entities.EmpTerminal { terminal = older.Find(o => o.id == t.id), disable = true }).ToList();
        }

        /// <summary>
        /// The rows marked in the check column.
        /// </summary>
        public List<T> GetCheckedData<T>()
        {
            return bindingSource1.List.OfType<T>().Where(r => Convert.ToInt32(ListValue(r, "IsSelect") ?? 0) == 1).ToList();
        }

        /// <summary>
        /// 获取选择的人员ID编码
        /// </summary>
        /// <returns></returns>
        public string GetSelectedEmoloyees()
        {
            // The list starts with "-1", so the result is never empty. For example, selected ids 5
            // and 9 give "-1,5,9".
            string Comparestr = "-1";
            foreach (Employee emp in GetSelectedEmployeeList())
            {
                Comparestr = Comparestr+","+emp.id.ToString();
            }
            return Comparestr;
        }

        /// <summary>
        /// Choosing a value filters the employees: by department (its id) or gender (0 or 1).
        /// </summary>
        void cmbFilterValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFilterValues.SelectedIndex >= 0)
            {
                filterField = cmbFilterFields.SelectedIndex;
                filterValue = (cmbFilterValues.SelectedItem as ComboxData).Value;
                Bind();
            }
            gridControl1.Refresh();
        }

        /// <summary>
        /// Choosing department or gender only fills the value combo, and the list waits for a
        /// value. Choosing "all" shows all at once.
        /// </summary>
        void cmbFilterFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbFilterFields.SelectedIndex)
            {
                case 0:
                    filterField = 0;
                    this.cmbFilterValues.Properties.Items.Clear();
                    cmbFilterValues.Text = string.Empty;
                    Bind();
                    break;
                case 1:
                    LoadDepartment();
                    break;
                case 2:
                    LoadGender();
                    break;
            }
        }

        void  LoadFilterField()
        {
            filterField = 0;
            this.cmbFilterFields.Properties.Items.Clear();
            cmbFilterFields.Properties.Items.Add(crm.GetString("SelectAll", ""));
            cmbFilterFields.Properties.Items.Add(crm.GetString("FilterDepartment", ""));
            cmbFilterFields.Properties.Items.Add(crm.GetString("FilterGender", ""));
            // Index -1 matches no case in the change handler, so resetting the items causes no
            // reload.
            cmbFilterFields.SelectedIndex = -1;
        }

        /// <summary>
        /// The departments of the loaded employees.
        /// </summary>
        void  LoadDepartment()
        {
            this.cmbFilterValues.Properties.Items.Clear();
            foreach (Department dept in loaded.Cast<Employee>().Where(e => e.department != null).Select(e => e.department).GroupBy(d => d.id).Select(g => g.First()))
            {
                cmbFilterValues.Properties.Items.Add(new ComboxData() { Text = dept.dept_name, Value = dept.id.ToString() });
            }
            cmbFilterValues.SelectedIndex = -1;
        }

        void  LoadGender()
        {
            this.cmbFilterValues.Properties.Items.Clear();
            ComboxData cbd = new ComboxData();
            cbd.Text = crm.GetString("GenderGirl", "");
            // The value is compared with emp_gender as written: "0" for this label and "1" for
            // the next.
            cbd.Value = "0";
            cmbFilterValues.Properties.Items.Add(cbd);

            cbd = new ComboxData();
            cbd.Text = crm.GetString("GenderBoy", "");
            cbd.Value = "1";
            cmbFilterValues.Properties.Items.Add(cbd);
            cmbFilterValues.SelectedIndex = -1;
        }

        /// <summary>
        /// Walks up the parents to the hosting Form and casts it to MainForm. This control must sit
        /// inside a MainForm.
        /// </summary>
        private MainForm FindMainForm()
        {
            return (MainForm)this.FindForm();
        }

        /// <summary>
        /// The chosen record goes to the screen, and its first-column value is kept as
        /// currentCode for reselection.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            object entity = bindingSource1.Current;
            if (this.gridView1.FocusedRowHandle >= 0 && this.gridView1.RowCount > 0)
            {
                currentCode = Convert.ToString(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, gridColumn1)).Trim();
            }
            MainForm f = FindMainForm();
            if (f != null && entity != null)
            {
                f.LoadEntityData(entity);
                f.SetBatchUpdateBtn(gridView1.GetSelectedRows().Length > 0);
            }
        }

        /// <summary>
        /// A click in the check column marks or unmarks the row.
        /// </summary>
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (showcheckCol && e.Column == colChecked)
            {
                object value = gridView1.GetRowCellValue(e.RowHandle, colChecked);
                gridView1.SetRowCellValue(e.RowHandle, colChecked, Convert.ToInt32(value ?? 0) == 1 ? 0 : 1);
                this.gridView1.RefreshData();
            }
        }

        private void FrmDatalistedtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key.
            if (e.KeyChar == 13)
            {
                FindEmployee(FrmDatalistedtSearch.Text);
            }
        }

        /// <summary>
        /// Looks for an exact emp_pin match first, then for the first full name containing the text
        /// (case-sensitive).
        /// </summary>
        private void FindEmployee(string findvalue)
        {
            string value = FrmDatalistedtSearch.Text.Trim();
            if (value != string.Empty)
            if (value != SearchValue)
            {
                List<Employee> employees = bindingSource1.List.OfType<Employee>().ToList();
                Employee emp = employees.FirstOrDefault(e => e.emp_pin.ToString()==findvalue);
                if (emp == null)
                emp = employees.FirstOrDefault(e => e.emp_Name.Fullname.IndexOf(findvalue) >= 0);
                if (emp == null)
                    return;
                int index = employees.IndexOf(emp);
                if (index >= 0)
                {
                    gridView1.ClearSelection();
                    gridView1.FocusedRowHandle = index;
                    gridView1.SelectRow(index);
                    picCancelFind.Visible = true;
                }
            }
        }

        private void picSearch_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                FindEmployee(FrmDatalistedtSearch.Text);
            }
        }

        /// <summary>
        /// Switching between active and inactive shows the other employees, still filtered.
        /// </summary>
        private void FrmDataListchkActive_CheckedChanged(object sender, EventArgs e)
        {
            Bind();
        }

        private void picCancelFind_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Clearing the filter shows all employees, still limited by the Active box.
                filterField = 0;
                Bind();
                picCancelFind.Visible = false;
            }
        }

    }
}
