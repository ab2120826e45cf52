using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelviFen.DomainModel;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;
using BelviFen.DAL;
using BelviFen.UI.Utility;
using BelviFen.UI.Modules.Tools;
using BelviFen.Global.ReportBase;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;


namespace BelviFen.UI.Modules.Tools
{
    public partial class DataListModel : BaseModule
    {
        /// <summary>
        /// Key of the record to reselect after a reload. It takes three forms: "code", "code" +
        /// separator + "name", or separator + "name". Row selection overwrites it with the first
        /// column's value.
        /// </summary>
        string currentCode = string.Empty;
        private  bool showcheckCol = false;
        /// <summary>
        /// Query fragment built from the two filter combos for ReloadEmps. Empty means no filter,
        /// and ReloadEmps then supplies its own where clause.
        /// </summary>
        string FilterStr = string.Empty;
        /// <summary>
        /// Localized placeholder text for the search box. FindEmployee ignores input equal to it,
        /// so it never searches for the placeholder.
        /// </summary>
        string SearchValue = string.Empty;
        private DAL.DLL.Employee.CmpGroupItems groupItems = new DAL.DLL.Employee.CmpGroupItems();
        private DAL.DLL.Employee.CmpGroup group = new DAL.DLL.Employee.CmpGroup();
        public DataListModel()
        {
            InitializeComponent();
            cmbFilterFields.SelectedIndexChanged += new EventHandler(cmbFilterFields_SelectedIndexChanged);
            cmbFilterValues.SelectedIndexChanged += new EventHandler(cmbFilterValues_SelectedIndexChanged);
            FrmDatalistedtSearch.Enter += new EventHandler(FrmDatalistedtSearch_Enter);
            FrmDatalistedtSearch.Leave += new EventHandler(FrmDatalistedtSearch_Leave);
            // The Enter and Leave handlers make this text act as a placeholder: it is cleared on
            // entry when unchanged and restored on exit when the box is blank.
            SearchValue = crm.GetString("SearchValue", "");
            FrmDatalistedtSearch.Text = SearchValue;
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
        /// Write-only. It keeps the flag and the check column's visibility in step, and the draw
        /// and click handlers check the flag before touching the IsSelect column.
        /// </summary>
        public bool ShowCheckCol
        {
          set
          {
              showcheckCol = value; 
              colChecked.Visible = showcheckCol;

          }
        }
        /// <summary>
        /// 获取要定为的gridView Index
        /// </summary>
        /// <returns></returns>
        private int GetgridViewRowIndex()
        {
            // Split treats each character of split_datalist as a separator. It runs before the
            // append below, so currentCodes reflects the key as passed in. For example, "D01"
            // gives ["D01"] and a match on the first column. "D01" + separator + "Sales" is
            // compared whole against both columns joined. Separator + "Sales" gives ["", "Sales"]
            // and a match on the second column only.
            string[] currentCodes = currentCode.Split(SpecialString.split_datalist.ToCharArray());
            int gridViewIndex = -1;
            // An empty key means there is nothing to locate, so -1 is returned.
            if (currentCode.Length == 0)
            {
                return gridViewIndex;
            }
            if (currentCode.IndexOf(SpecialString.split_datalist) < 0)
            {
                currentCode += SpecialString.split_datalist;
            }

            if (gridView1.RowCount > 0)
            {
                // Both parts empty, as when the key is only the separator, leaves the index at -1.
                if (currentCodes[0] == string.Empty && currentCodes[1] == string.Empty)
                {

                }
                else
                {
                    if (currentCodes[0] == string.Empty)
                    {
                        for (int index = 0; index < gridView1.RowCount - 1; index++)
                        {
                            if (gridView1.GetRowCellValue(index, gridColumn2).ToString().Trim() == currentCodes[1])
                            {
                                gridViewIndex = index;
                                break;
                            }
                        }
                    }
                    else if (currentCodes.Length == 1)
                    {
                        for (int index = 0; index < gridView1.RowCount - 1; index++)
                        {
                            if (gridView1.GetRowCellValue(index, gridColumn1).ToString().Trim() == currentCodes[0])
                            {
                                gridViewIndex = index;
                                break;
                            }
                        }

                    }
                    else
                    {
                        // The comparison uses the full currentCode, not the split parts, so it
                        // needs the exact separator string between the trimmed cell values.
                        for (int index = 0; index < gridView1.RowCount - 1; index++)
                        {
                            if (gridView1.GetRowCellValue(index, gridColumn1).ToString().Trim() + SpecialString.split_datalist + gridView1.GetRowCellValue(index, gridColumn2).ToString().Trim() == currentCode)
                            {
                                gridViewIndex = index;
                                break;
                            }
                        }
                    }
                }
            }

            return gridViewIndex;
        }


        /// <summary>
        /// 定位数据
        /// </summary>
        private  void SelectedRow()
        { 
            //// 获取要定位的记录位置
            int index = 0; 
            // With no key, row 0 gets focus. With a key that is not found, the last row gets
            // focus.
            if (currentCode == string.Empty)
            {
                if(gridView1.RowCount>0)
                gridView1.ClearSelection();
            }
            else
            {
                int gridindex = GetgridViewRowIndex();
                if (gridindex >= 0)
                {
                    gridView1.ClearSelection();
                    index = gridindex;
                }
                else 
                { 
                 if (gridView1.RowCount > 0)
                 {
                    gridView1.ClearSelection(); 
                    //定位的行如果是-1（表示刚添加数据，还没有执行保存，也没有合行在表格中）
                    //那么这只要显示最后一行（因为刚刚添加的记录肯定是最后一行）
                    index = gridView1.RowCount - 1;
                 }
                }
            }
            // The handlers are attached before the focus and select calls below. Those calls then
            // notify the main window: focusing asks it to save, and selecting passes it the
            // record. LoadDataByTable detaches them so that rebinding stays silent until this
            // point.
            gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);
            gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            //焦点在实体行
            gridView1.FocusedRowHandle = index;
            gridView1.SelectRow(index);
        }
 
        /// <summary>
        /// 加载查询结果到列表中
        /// </summary>
        private void LoadEntitiesList<T>(SecondMenuType smt, T value, string fieldname1, string fieldname2)
        {
            //// laytitle
            labelControl1.Text = crm.GetString(smt.ToString(), "");
            // The DAL type comes from the menu mapping and is created by reflection. FindAll is
            // bound at runtime, so a DAL class without it, or whose result cannot build a
            // BindingList<T>, fails only when this menu is opened.
            Type entityType = MenuMappingEntity.GetDALEntity(smt).GetType();
            object entity = Activator.CreateInstance(entityType);
            BindingList<T> valueList = null;
            valueList = new BindingList<T>(((dynamic)entity).FindAll());
            gridColumn1.FieldName = fieldname1;
            gridColumn2.FieldName = fieldname2;
            this.bindingSource1.DataSource = null;
            this.bindingSource1.DataSource = valueList;
            gridControl1.DataSource = this.bindingSource1;
            SelectedRow();
        }

        /// <summary>
        /// Terminals bind directly to the grid as a plain list rather than through bindingSource1.
        /// The IsSelect property backs the check column.
        /// </summary>
        public void LoadAllActiveTermianl()
        {
            labelControl1.Text = crm.GetString(SecondMenuType.AccessTerminalList.ToString(), "");
            DAL.DLL.Terminal.Terminal termDAL = new DAL.DLL.Terminal.Terminal();
            List<Terminal> terms = new List<Terminal>( termDAL.GetAllActiveTerminals());
            gridColumn1.FieldName = "terminal_tcpip";
            gridColumn2.FieldName = "terminal_name";
            colChecked.FieldName = "IsSelect";
            this.gridControl1.DataSource = terms;
        }

        public int GetReocrdCount()
        {
            return gridView1.RowCount;
        }
               

         /// <summary>
        ///  加载数据
        /// </summary>
        /// <returns></returns>
        public int LoadDataByTable(SecondMenuType MenuType)
        {
            // The search panel and the Active box belong only to the employee list. The Employee
            // case below turns them back on.
            if (MenuType!= SecondMenuType.Employee)
            {
                pnlSearch.Visible = false;
                labelControl1.Visible = true;
                FrmDataListchkActive.Visible = false;
            }
            gridColumn1.Visible = true;
            gridColumn2.Visible = true;

            gridColumn1.Width = 60;
            ShowCheckCol = false;
            gridColumn1.Caption = crm.GetString("StringCode", "");
            gridColumn2.Caption = crm.GetString("StringName", "");
            string fileName1 = string.Empty;
            string fileName2 = string.Empty;
            //解除选择对象改变事件
            gridView1.FocusedRowChanged -= new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            gridView1.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);
            switch (MenuType)
            {
                case SecondMenuType.PayClass:
                    fileName1 = "PayClassCode";
                    fileName2 = "PayClassName";
                    break;
                case SecondMenuType.PayCode:
                    fileName1 = "pc_code";
                    fileName2 = "pc_desc";
                    break;
                // Shifts and schedules are keyed by a hidden id column. The shift name is read
                // through the nested path shift_info.shift_name.
                case SecondMenuType.Shift:
                    //班次
                    fileName1 = "id";
                    fileName2 = "shift_info.shift_name";
                    gridColumn1.Visible = false;
                    break; 
                case SecondMenuType.Schedule:
                    //时间表
                    fileName1 = "id";
                    fileName2 = "schedule_name";
                    gridColumn1.Visible = false;
                    break;
                case SecondMenuType.WorkCode:
                    //工种
                    fileName1 = "wc_code";
                    fileName2 = "wc_name";
                    break;
                case SecondMenuType.Company:
                    //公司
                    fileName1 = "cmp_code";
                    fileName2 = "cmp_name";
                    break;
                case SecondMenuType.Department:
                    //部门
                    fileName1 = "dept_code";
                    fileName2 = "dept_name";
                    break;
                // Employees load through ReloadEmps with the current filter instead of the entity
                // mapping. The column field names are therefore set here.
                case SecondMenuType.Employee:
                    //人员
                    fileName1 = "emp_pin";
                    fileName2 = "emp_Name.Fullname";
                    gridColumn1.FieldName = fileName1;
                    gridColumn2.FieldName = fileName2;
                    ReloadEmps(FilterStr);
                    LoadFilterField();
                    pnlSearch.Visible = true;
                    labelControl1.Visible = false;
                    FrmDataListchkActive.Visible = true;
                    break;
                case SecondMenuType.Terminal:
                    fileName1 = "terminal_tcpip";
                    fileName2 = "terminal_name";
                    gridColumn1.Width = 120;
                    gridColumn1.Caption = crm.GetString("IPDomain", "");
                    gridColumn2.Caption = crm.GetString("TerminalName", "");
                    break;
                case SecondMenuType.AccessTerminalList:
                    ShowCheckCol = true; 
                    gridColumn1.Caption = crm.GetString("IPDomain", ""); 
                    gridColumn2.Caption = crm.GetString("TerminalName", "");
                    gridColumn1.Width = 120;
                    LoadAllActiveTermianl();
                    GridViewHelp<Terminal>.InitialColHeader(gridView1, "IsSelect");
                    break;
                case SecondMenuType.CmpGroup:
                    fileName1 = "group_code";
                    fileName2 = "group_name";
                    break;
                // In single-column lists fileName2 stays empty and the second column is hidden.
                case SecondMenuType.SysUser:
                    fileName1 = "username";
                    gridColumn1.Caption = crm.GetString("username", "");
                    gridColumn2.Visible = false;
                    break;
                case SecondMenuType.SysRoles:
                    fileName1 = "role_name";
                    gridColumn1.Caption = crm.GetString("role_name", "");
                    gridColumn2.Visible = false;
                    break;
                case SecondMenuType.BackUpData:
                    fileName1 = "name";
                    gridColumn1.Caption = crm.GetString("name", "");
                    gridColumn2.Visible = false;
                    break;
            }
            
            if (MenuType!= SecondMenuType.Employee)
            {
                var mentype = MenuMappingEntity.GetEntity(MenuType);
                if (mentype != null)
                {
                    // entitytype is dynamic, so T in LoadEntitiesList is resolved at runtime from
                    // the mapped entity's actual type.
                    dynamic entitytype = Activator.CreateInstance(mentype.GetType());
                    LoadEntitiesList(MenuType, entitytype, fileName1, fileName2);
                }
            }
            
            return gridView1.RowCount;
        }

     
        /// <summary>
        /// Deletes the selected records from the store and the list. For Paycode rows, only those
        /// with pc_type 1 are deleted. All other types are deleted regardless of content.
        /// </summary>
        public void DeleteCurrentModel()
        {
            //首先判断BindingSource里是否有数据
            if (bindingSource1.Count > 0)
            {
                bindingSource1.RemoveCurrent();
                
            int[] rowHandles = gridView1.GetSelectedRows();
            //检查选择的记录是否为内时段，若是则移除
            List<object> entitielst = new List<object>();
            for (int i = 0; i < rowHandles.Length; i++)
            {
                int DataRow = gridView1.GetDataSourceRowIndex(rowHandles[i]);//得到实体的索引
                // The type is matched by its class name string, so renaming the Paycode entity
                // changes which branch runs.
                if (bindingSource1.List[DataRow].GetType().Name == "Paycode")
                {
                    var paycode = bindingSource1.List[DataRow] as Paycode;
                    //pc_type=1:内时段
                    if (paycode.pc_type == 1)
                    {
                        entitielst.Add(bindingSource1.List[DataRow]);                        
                    }
                }
                else
                {
                    entitielst.Add(bindingSource1.List[DataRow]); 
                }
            }
            if (entitielst.Count > 0)
            {
                // The first entity decides the path. All rows come from one menu's list, so they
                // share one type.
                if (entitielst[0].GetType().Name == "Paycode")
                {
                    // Paycodes are deleted one by one. A row leaves the list only if its own
                    // Delete returns true.
                    DAL.DLL.Setups.PayCode BLL = new DAL.DLL.Setups.PayCode();
                    for (int i = 0; i < entitielst.Count; i++)
                    {
                        if (BLL.Delete(entitielst[i] as Paycode))
                        {
                            bindingSource1.Remove(entitielst[i]);
                        }
                    }
                }
                else
                {
                    // Other types are deleted in one batch. The rows are removed from the list
                    // only if every entity was deleted.
                    if (NHibernateDaoHelper.DeleteEntities(entitielst) == entitielst.Count)
                    {
                        // When several rows are removed, the handlers are detached and then
                        // reattached just before the last removal. Only that final change reaches
                        // the main window.
                        if (entitielst.Count > 1)
                        {
                            gridView1.FocusedRowChanged -= new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
                            gridView1.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);
                        }
                         
                        for (int i = 0; i < entitielst.Count; i++)
                        {
                            if (i == entitielst.Count - 1)
                            {
                                gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);
                                gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
                            }
                             
                            bindingSource1.Remove(entitielst[i]);
                        }
                    }
                }
            }
            // Focus and selection move to the BindingSource position left after the removals.
            gridView1.ClearSelection();
                if (bindingSource1.Position >= 0)
                {
                    gridView1.FocusedRowHandle = bindingSource1.Position;
                    gridView1.SelectRow(bindingSource1.Position);
                }

                // Once the list is empty, AllowDelete is cleared on CCurrentRecord.
                if (gridView1.RowCount == 0)
                {
                    CCurrentRecord.AllowDelete = false;
                }
            }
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
            int[] rowHandles = gridView1.GetSelectedRows();
            for (int i = 0; i < rowHandles.Length; i++)
            {
                int DataRow = gridView1.GetDataSourceRowIndex(rowHandles[i]);//得到实体的索引
                // This assumes bindingSource1 holds employees. It is meant for the employee list
                // only.
                Employee emp = bindingSource1.List[DataRow] as Employee;
                Comparestr = Comparestr+","+emp.id.ToString();
            }
            return Comparestr;
        }

        

        /// <summary>
        /// BuildFilterString resets the prefix for the chosen field and the value is appended to
        /// it. Department id 7 gives "left join fetch a.department b where b.id= 7", and gender 1
        /// gives " where a.emp_gender=1".
        /// </summary>
        void cmbFilterValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFilterValues.SelectedIndex >= 0)
            {
                BuildFilterString();
                ComboxData cbd = cmbFilterValues.SelectedItem as ComboxData;
                FilterStr += cbd.Value;
                gridView1.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);
                ReloadEmps(FilterStr);
            }
            gridControl1.Refresh();
        }

        /// <summary>
        /// The fragment must end where " and ..." can follow, with a as the employee alias. Empty
        /// becomes " where 1=1". The Active box then adds an emp_active condition of 1 or 0.
        /// </summary>
        void  ReloadEmps(string Filter)
        {
            if (Filter == string.Empty)
                Filter = " where 1=1";
            if (FrmDataListchkActive.Checked)
                Filter += " and a.emp_active=1 ";
            else
                Filter += " and a.emp_active=0 ";

            DAL.DLL.Employee.Employee BLL = new DAL.DLL.Employee.Employee();
            BindingList<Employee> emplist = new BindingList<Employee>(BLL.GetEmpByFilter(Filter));
            this.bindingSource1.DataSource = null;
            this.bindingSource1.DataSource = emplist;
            gridControl1.DataSource = this.bindingSource1;
            SelectedRow();
        }


        /// <summary>
        /// The indexes follow the item order in LoadFilterField: 0 is all, 1 is department and 2 is
        /// gender.
        /// </summary>
        void BuildFilterString()
        { 
            switch (cmbFilterFields.SelectedIndex)
            {
                case 0:
                    FilterStr = string.Empty;
                    break;
                case 1:
                    FilterStr = "left join fetch a.department b where b.id= ";
                    break;
                case 2:
                    FilterStr = " where a.emp_gender=";
                    break;
            }
        }

        /// <summary>
        /// Choosing department or gender only fills the value combo, and the reload waits for a
        /// value. Choosing "all" reloads at once.
        /// </summary>
        void cmbFilterFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbFilterFields.SelectedIndex)
            {
                case 0:
                    FilterStr = string.Empty;
                    this.cmbFilterValues.Properties.Items.Clear();
                    cmbFilterValues.Text = string.Empty;
                    gridView1.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);
                    ReloadEmps(FilterStr);
                    break;
                case 1:
                    LoadDepartment();
                    break;
                case 2:
                    LoadGender();
                    break;
            }
        }
        List<Department> deptList;
        /// <summary>
        /// This must be set before the department filter is used. A null list leaves the value
        /// combo empty.
        /// </summary>
        public void SetDepartmentList(List<Department> deptlst)
        {
            deptList = deptlst;
        }

        void  LoadFilterField()
        {
            this.cmbFilterFields.Properties.Items.Clear();
            cmbFilterFields.Properties.Items.Add(crm.GetString("SelectAll", ""));
            cmbFilterFields.Properties.Items.Add(crm.GetString("FilterDepartment", ""));
            cmbFilterFields.Properties.Items.Add(crm.GetString("FilterGender", ""));
            // Index -1 matches no case in the change handler, so resetting the items causes no
            // reload.
            cmbFilterFields.SelectedIndex = -1;
        }

        void  LoadDepartment()
        {
            this.cmbFilterValues.Properties.Items.Clear();
            if (deptList != null)
            {
                for (int i = 0; i < deptList.Count; i++)
                {
                    ComboxData cbd = new ComboxData();
                    cbd.Text = deptList[i].dept_name;
                    cbd.Value = deptList[i].id.ToString();
                    cmbFilterValues.Properties.Items.Add(cbd);
                }
            }
            cmbFilterValues.SelectedIndex = -1;
        }

        void  LoadGender()
        {
            this.cmbFilterValues.Properties.Items.Clear();
            ComboxData cbd = new ComboxData();
            cbd.Text = crm.GetString("GenderGirl", "");
            // The value is appended to the emp_gender condition as written: "0" for this label and
            // "1" for the next.
            cbd.Value = "0";
            cmbFilterValues.Properties.Items.Add(cbd);

            cbd = new ComboxData();
            cbd.Text = crm.GetString("GenderBoy", "");
            cbd.Value = "1";
            cmbFilterValues.Properties.Items.Add(cbd);
            cmbFilterValues.SelectedIndex = -1;
        }

        public List<TerminalList> GetCheckedTermianl()
        {
            return GridViewHelp<Terminal>.GetTerminalChecked(gridView1);
        }

        /// <summary>
        /// Walks up the parents to the hosting Form and casts it to MainForm. This control must sit
        /// inside a MainForm.
        /// </summary>
        private void gridViewSelecteionChange()
        {
            Form parentForm;
            ReportType report = bindingSource1.Current as ReportType;
            Control tempParent = this.gridControl1.Parent;
            while (!(tempParent is Form))
            {
                tempParent = tempParent.Parent;
            }
            parentForm = (Form)tempParent;
            MainForm f = (MainForm)parentForm;

            // Records that are not reports go to the main window, and their first-column value is
            // kept as currentCode for reselection. Report rows instead replace the contents of the
            // main form's first nested container with the report's control.
            if (report==null)
            {
                object entity = bindingSource1.Current;
                if (this.gridView1.FocusedRowHandle >= 0)
                {
                    if (this.gridView1.RowCount > 0)
                        currentCode = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, gridColumn1).ToString();
                }                 

                f.LoadDataByTablename(entity);
                
            }
            else
            {
                f.Controls[0].Controls[0].Controls.Clear();
                report.DispalyControl.Parent = f.Controls[0].Controls[0];
            }
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            gridViewSelecteionChange();
        }


        /// <summary>
        /// Every focus move asks the main window to save pending data, except on report rows.
        /// </summary>
        private void gridViewFocusedRowChange()
        {
            Form parentForm;
            ReportType report = bindingSource1.Current as ReportType;
            Control tempParent = this.gridControl1.Parent;
            while (!(tempParent is Form))
            {
                tempParent = tempParent.Parent;
            }
            parentForm = (Form)tempParent;
            MainForm f = (MainForm)parentForm;

            if (report==null)
            {
                object entity = bindingSource1.Current;
                f.SaveNewData();
            }
          
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            gridViewFocusedRowChange();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (showcheckCol)
            {
                if (e.Column != null)
                {
                    if (e.Column.FieldName == "IsSelect")
                    {
                        GridViewHelp<Terminal>.CustomDrawCell(sender, e, e.Column.Name);
                    }
                }
            }
        }

        private void gridView1_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (showcheckCol)
            {
                if (e.Column != null)
                {
                    if (e.Column.FieldName == "IsSelect")
                    {
                        GridViewHelp<Terminal>.CustomDrawColumnHeader(sender, e, e.Column.Name);
                    }
                }
            }
        }

        /// <summary>
        /// The helper toggles the IsSelect value. RefreshData redraws the check images.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            if (showcheckCol)
            {
                GridViewHelp<Terminal>.ClickGridCheckBox(sender, "IsSelect");
                this.gridView1.RefreshData();
            }
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            if (showcheckCol)
            {
                GridViewHelp<Terminal>.ClickRowGridCheckBox(sender, "IsSelect", gridView1.FocusedRowHandle);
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
        /// (case-sensitive). The cast requires the employee list to be bound.
        /// </summary>
        private void FindEmployee(string findvalue)
        {
            string value = FrmDatalistedtSearch.Text.Trim();
            if (value != string.Empty)
            if (value != SearchValue)
            {
                BindingList<Employee> deplist = (BindingList<Employee>)this.bindingSource1.DataSource;
                Employee emp = deplist.FirstOrDefault(e => e.emp_pin.ToString()==findvalue);
                if (emp == null)
                emp = deplist.FirstOrDefault(e => e.emp_Name.Fullname.IndexOf(findvalue) >= 0);
                if (emp == null)
                    return;
                int index = deplist.IndexOf(emp);
                if (index >= 0)
                {
                    // The handlers are detached only around ClearSelection so that emptying the
                    // selection is not passed on. The focus and select calls afterwards do notify
                    // the main window.
                    gridView1.FocusedRowChanged -= new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
                    gridView1.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);

                    gridView1.ClearSelection();

                    gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);
                    gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);

                    gridView1.FocusedRowHandle = index;
                    gridView1.SelectRow(index);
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
        /// Switching between active and inactive reloads with the current filter unchanged.
        /// </summary>
        private void FrmDataListchkActive_CheckedChanged(object sender, EventArgs e)
        {
            gridView1.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);
            ReloadEmps(FilterStr);
        }

        private void picCancelFind_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Clearing the filter reloads all employees, still limited by the Active box.
                FilterStr = string.Empty;
                gridView1.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);
                ReloadEmps(FilterStr);
                picCancelFind.Visible = false;
            }
        }

    }
}
