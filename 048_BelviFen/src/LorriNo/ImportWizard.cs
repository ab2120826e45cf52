/*
 * Runs a two-page wizard that imports either employees or punch records from an Excel,
 * tab-separated text or CSV file, depending on the current menu. On load, the form picks an import
 * type, reads that type's field list from CustomField.xml into a mapping grid, and caches workcode
 * and workstate name-to-code tables. Leaving the first page loads the chosen file into a preview
 * grid whose columns are renamed 1, 2, 3 and so on. On the second page the user gives each field a
 * 1-based source column. Finish turns every row after the skip count into entities and saves them
 * in batches.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraWizard;

using BelviFen.Log;
using BelviFen.UI.Base;
using BelviFen.SDKFactory;
using BelviFen.BLL.System;
using BelviFen.Global.Core;
using BelviFen.Entities.Terminals;
using BelviFen.LorriNo.Properties;
using BelviFen.Entities.Attendance;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.Terminal;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global.Utilities;
using VelleRo;

namespace BelviFen.LorriNo
{
    using Terminal = BelviFen.Entities.Terminals.Terminal; // the entity, not the older terminal library (namespace BelviFen.Terminal)
    public class ImportWizard : FrmBase
    {
        /// <summary>
        /// Maps a workcode name to its code as text, filled by LoadBaseData and read by GetWorkcode
        /// while punches are imported.
        /// </summary>
        private Dictionary<String, String> WorkcodeDic = new Dictionary<string, string>();
        /// <summary>
        /// Maps a workstate alias (not its name) to its code as text, filled by LoadBaseData and
        /// read by GetWorkState.
        /// </summary>
        private Dictionary<String, String> WorkstateDic = new Dictionary<string, string>();
        /// <summary>
        /// Either "employee" or "punches", set in the Load handler; LoadFields uses it as the name
        /// of the child element under root in CustomField.xml.
        /// </summary>
        private string importType = String.Empty;
        /// <summary>
        /// One entry per configured field, bound to gridControl2, so the spin editor writes each
        /// ExcelCol straight into these objects; FieldsIndex, AutoFill and Clear all read or change
        /// this same list.
        /// </summary>
        private List<ImportFields> importFields = new List<ImportFields>();

        public ImportWizard()
        {
            
            this.InitializeComponent();
        }

        /// <summary>
        /// 载入基本数据 考勤点列表数据与工作地点列表数据
        /// </summary>
        private void LoadBaseData()
        {
          
                //获取所有的工作号码
                WorkcodeBLL workcodeBLL = new WorkcodeBLL();
                // Copies the returned workcodes into a list so they can be walked by index.
                List<Workcode> workcodeList = new List<Workcode>(workcodeBLL.GetAllWorkcode());
                for (int i = 0; i < workcodeList.Count; i++)
                {
                    // Dictionary.Add throws on a repeated key, so when two workcodes share a name
                    // the first one read wins.
                    if (!WorkcodeDic.ContainsKey(workcodeList[i].wc_name))
                    {
                        WorkcodeDic.Add(workcodeList[i].wc_name, workcodeList[i].wc_code.ToString());
                    }
                }

                //获取所有工作地点
                WorkstateBLL workstateBLL = new WorkstateBLL();
                List<Workstate> WorkstateList = new List<Workstate>(workstateBLL.GetAllWorkstate());
                for (int i = 0; i < WorkstateList.Count; i++)
                {
                    // Same rule for aliases: the first workstate with a given alias keeps the
                    // entry.
                    if (!WorkstateDic.ContainsKey(WorkstateList[i].ws_alias))
                    {
                        WorkstateDic.Add(WorkstateList[i].ws_alias, WorkstateList[i].ws_code.ToString());
                    }
                }
         
        }

        /// <summary>
        /// Stays 0 until a save succeeds; for punches it counts the new punches, for employees the
        /// created plus updated ones.
        /// </summary>
        private int succeedRecords;
        /// <summary>
        /// Read-only view of succeedRecords for code outside the form once the wizard has finished.
        /// </summary>
        public int SucceedRecords
        {
            get
            {
                return succeedRecords;
            }
        }

        /// <summary>
        /// 根据导入的Workcode获取对应的系统Workcode
        /// </summary>
        /// <param name="workcode"></param>
        /// <returns></returns>
        private string GetWorkcode(string workcode)
        {
            // Falls back to the input itself, so a cell that already holds a numeric code passes
            // through: with "Overtime" mapped to "3", "Overtime" gives "3", while an unknown "7"
            // stays "7" and the caller parses it.
            string wk = workcode;
            if (WorkcodeDic.ContainsKey(workcode))
            {
                wk = WorkcodeDic[workcode];
            }

            return wk;
        }

        /// <summary>
        /// 根据导入的Workstate获取对应的系统Workstate
        /// </summary>
        /// <param name="workstate"></param>
        /// <returns></returns>
        private string GetWorkState(string workstate)
        {
            // Same fallback as GetWorkcode: a known alias becomes its code, and anything else is
            // returned unchanged for the caller to parse.
            string wst = workstate;
            if (WorkstateDic.ContainsKey(workstate))
            {
                wst = WorkstateDic[workstate];
            }

            return wst;
        }

        /// <summary>
        /// 加载导入字段类树状列表
        /// </summary>
        private void LoadFields()
        {
          
                #region 读取配置文件
                // CustomField.xml is read from the program's folder.
                XmlDocument xmlDoc = new XmlDocument();
                // XmlDocument.Load throws if the file is missing or is not well-formed XML.
                xmlDoc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CustomField.xml"));
                ImportFields pFields = null;
                // The file needs a root element with a child named after importType; each child
                // element of that child describes one importable field through its columnName
                // attribute.
                XmlNode nodeAll = xmlDoc.SelectSingleNode("root").SelectSingleNode(importType);

                // The foreach casts every child node to XmlElement, so the section may hold only
                // elements.
                foreach (XmlElement element in nodeAll.ChildNodes)
                {
                    pFields = new ImportFields();
                    // The label is looked up with the lowercased column name, and the raw name is
                    // the fallback. DataFieldName keeps the original case because FieldsIndex
                    // compares it exactly with names such as "emp_cardNumber".
                    pFields.DisplayText = crm.GetString(element.GetAttribute("columnName").ToLower(), element.GetAttribute("columnName"));
                    pFields.DataFieldName = element.GetAttribute("columnName");
                    this.importFields.Add(pFields);
                }
                #endregion
                gridControl2.DataSource = importFields;
         

        }

        /// <summary>
        /// Wired to the click of the btnSelectFile label; the dialog filter follows the file type
        /// chosen in rgFileType.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDia = new OpenFileDialog();
            fileDia.RestoreDirectory = true;
            string filter = string.Empty;
            // An index outside 0 to 2 leaves the filter empty.
            switch (this.rgFileType.SelectedIndex)
            {
                case 0:
                    filter = "Excel Files 97-2003(*.xls)|*.xls|Excel Files(*.xlsx)|*.xlsx";
                    break;
                case 1:
                    filter = "Text Files(*.txt)|*.txt";
                    break;
                case 2:
                    filter = "CSV Files(*.csv)|*.csv";
                    break;
            }
            fileDia.Filter = filter;

            if (fileDia.ShowDialog() == DialogResult.OK)
            {
                // Setting Text raises TextChanged, which enables Next on the first page.
                edtSourceFile.Text = fileDia.FileName;
            }
        }

        /// <summary>
        /// 从文件导入数据
        /// </summary>
        /// <param name="filename"></param>
        private void GetDataFromFile(string filename)
        {
            // Shows a wait cursor while the file is read; the old cursor is restored further down.
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            DataTable dt = null;
            // The old preview is cleared first, so a failed load leaves gridControl1 without a
            // table, and Finish then reports no data.
            gridControl1.DataSource = null;
            gridView1.Columns.Clear();

            gridView1.RefreshData();

            string errMsg = string.Empty;

            if (this.edtSourceFile.Text != string.Empty)
            {
                if (this.rgFileType.SelectedIndex == 0)
                {
                    // A null table counts as failure, and errMsg is shown as the reason.
                    dt = ImportBase.ImportFromExcel(filename, out errMsg);
                }
                else
                {
                    // Resolves the separator: the text is trimmed, an empty value becomes a tab
                    // for text files or a comma for CSV, and "tab" in any case becomes a tab. For
                    // example "TAB" gives '\t', " ; " gives ';', and "ab" gives 'a', because only
                    // the first character is used.
                    string sep = edtSeparator.Text.Trim();
                    if (string.IsNullOrEmpty(sep))
                    {
                        if (this.rgFileType.SelectedIndex == 1)
                        {
                            sep = "\t";
                        }
                        else if (this.rgFileType.SelectedIndex == 2)
                        {
                            sep = ",";
                        }
                    }
                    if (sep.ToLower() == "tab")
                    {
                        sep = "\t";
                    }
                    dt = ImportBase.ImportText(filename, sep[0], out errMsg);
                }

                if (dt == null)
                {
                    XtraMessageBoxHelper.Error(errMsg);
                }
                else
                {
                    // Renames the columns to "1", "2", "3" and so on, so the preview headers match
                    // the 1-based numbers typed into ExcelCol.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        dt.Columns[i].ColumnName = (i + 1).ToString();
                    }
                gridControl1.DataSource = dt;
                gridView1.RefreshData();
                }
            } 
            Cursor.Current = oldCursor;
            if (gridView1.Columns.Count > 0)
            {
                // Limits the ExcelCol spin editor to 0 through the column count, where 0 means the
                // field is not mapped. If nothing was loaded, the limits from the previous load
                // stay.
                repositoryItemSpinEdit1.MaxValue = gridView1.Columns.Count;
                repositoryItemSpinEdit1.MinValue = 0;
            }
        }

        /// <summary>
        /// Lets through only digits, backspace (8) and enter (13); any other key is replaced by
        /// character 0, which drops it.
        /// </summary>
        private void edtSkipLine_KeyPress(object sender, KeyPressEventArgs e)
        {
          
            if (!(e.KeyChar == '0' || e.KeyChar == '1' || e.KeyChar == '2' || e.KeyChar == '3'
              || e.KeyChar == '4' || e.KeyChar == '5' || e.KeyChar == '6' || e.KeyChar == '7' || e.KeyChar == '8'
              || e.KeyChar == '9' || e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(13)))
            {
                e.KeyChar = Convert.ToChar(0);
            }
        }

        /// <summary>
        /// Turns a field's 1-based ExcelCol into a 0-based DataTable column index. It returns -1
        /// when the field is not in importFields or its ExcelCol is below 1, and only the first
        /// entry with that name counts. For example, ExcelCol 3 gives index 2.
        /// </summary>
        private int FieldsIndex(string FieldName)
        {
          
                //1为1代表数据库中的第一列  0代表源数据的第一列
                int Index = -1;
                for (int i = 0; i < importFields.Count; i++)
                {
                    if (importFields[i].DataFieldName == FieldName)
                    {
                        if (importFields[i].ExcelCol >= 1)
                        {
                            Index = this.importFields[i].ExcelCol - 1;
                        }
                        break;
                    }
                }

                return Index;
           
        }

        /// <summary>
        /// 将数据遍历插入数据库
        /// </summary>
        /// <returns></returns>
        private bool ImportPunchesData()
        {
            // FinishClick has already checked that the preview holds a DataTable.
            DataTable dt = gridControl1.DataSource as DataTable;

            int iPunchTime = this.FieldsIndex("punch_time");
            int iPunchType = this.FieldsIndex("punch_type");
            int iWorkcode = this.FieldsIndex("workcode");
            int iWorkstate = this.FieldsIndex("workstate");
            int iTerminal = this.FieldsIndex("terminal");
            int iEmpPin = this.FieldsIndex("emp_pin");

            // Stops only when no field at all is mapped; any single mapped column is enough to go
            // on.
            if (iPunchTime == -1 && iPunchType == -1 && iWorkcode == -1 && iWorkstate == -1 && iTerminal == -1 && iEmpPin == -1)
            {
                XtraMessageBoxHelper.Error(crm.GetString("HintSelectImportColumn", ""));
                return false;
            }

            EmployeeBLL employeeBLL = new EmployeeBLL();
            PunchesBLL punBLL = new PunchesBLL();
            TerminalBLL tBLL = new TerminalBLL();
            string pin;
            Employee emp = null;
            List<object> Punches = new List<object>();

            DataRow dr;
            // Rows before the skip count are ignored; the header line is already the column names,
            // except from the Jet fallback for Excel, which reads it as a data row.
            for (int i = edtSkipLine.Text == string.Empty ? 0 : int.Parse(edtSkipLine.Text); i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                pin = string.Empty;
                // emp holds the employee found for the previous row, so a run of rows with the
                // same pin needs one lookup: pins A, A, B cost two GetEmployeeByPin calls.
                bool sameEmp = false;
                Punches pun = new Punches();
                #region 解析行数据

                try
                {
                    if (iEmpPin >= 0)
                    {
                        if (dr[iEmpPin].ToString() != string.Empty)
                        {
                            pin = dr[iEmpPin].ToString();
                        }
                    }
                    // A row without a pin (column unmapped or cell empty) or with a pin that no
                    // employee has is skipped.
                    if (!string.IsNullOrEmpty(pin))
                    {
                        if (emp != null)
                        {
                            if (pin == emp.emp_pin)
                            {
                                sameEmp = true;
                            }
                        }
                        if (sameEmp)
                        {
                            pun.employee = emp;
                        }
                        else
                        {
                            Employee sEmp = employeeBLL.GetEmployeeByPin(pin);
                            if (sEmp != null)
                            {
                                emp = sEmp;
                                pun.employee = sEmp;
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                    else
                    {
                        continue;
                    }

                    // A time that Convert.ToDateTime cannot parse skips the row. An empty cell or
                    // unmapped column leaves punch_time as new Punches() set it.
                    if (iPunchTime >= 0)
                    {
                        if (dr[iPunchTime].ToString() != string.Empty)
                        {
                            try
                            {
                                pun.punch_time = Convert.ToDateTime(dr[iPunchTime].ToString());
                            }
                            catch
                            {
                                continue;
                            }
                        }
                    }
                    // The cell is compared with the text crm.GetString gives for
                    // "PunchTypeManual": a match becomes "1" and every other value becomes "0", so
                    // a cell holding "1" becomes "0" unless it equals that text.
                    pun.punch_type = "0";
                    if (iPunchType >= 0)
                    {
                        pun.punch_type = dr[iPunchType].ToString();
                        string manualPunchType = string.Empty;
                        manualPunchType = crm.GetString("PunchTypeManual", "");
                        if (manualPunchType == pun.punch_type)
                        {
                            pun.punch_type = "1";
                        }
                        else
                        {
                            pun.punch_type = "0";
                        }
                    }

                    // The workcode cell is first mapped by name, then parsed; if parsing fails,
                    // workcode stays unset and the row is still imported.
                    if (iWorkcode >= 0)
                    {
                        try
                        {
                            pun.workcode = Convert.ToInt32(GetWorkcode(dr[iWorkcode].ToString()));
                        }
                        catch
                        {
                           
                        }
                    }
                    // Same handling for workstate, mapped by alias before parsing.
                    if (iWorkstate >= 0)
                    {
                        try
                        {
                            pun.workstate = Convert.ToInt32(GetWorkState(dr[iWorkstate].ToString()));
                        }
                        catch
                        {
                        }
                    }
                    // The terminal is looked up by name; an unknown name leaves pun.terminal unset
                    // and keeps the row.
                    if (iTerminal >= 0)
                    {
                        if (dr[iTerminal].ToString() != string.Empty)
                        {
                            string tName = dr[iTerminal].ToString();
                            Terminal terminal = tBLL.GetTerminalsByName(tName);
                            if (terminal != null)
                            {
                                pun.terminal = terminal;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any other error while reading the row is logged, and the row is dropped.
                    LogHelper.Error(e.Message, null);
                    continue;
                }

                #endregion
                // Checks only punches already stored for this employee and time, so two identical
                // rows in the same file both reach the batch.
                if (!punBLL.IsPunchesExist(pun.employee.id,pun.punch_time))
                {
                    Punches.Add(pun);
                }
            }
            // succeedRecords is set only if the batch insert succeeds; a failed one (the BLL turns
            // a database error into false) is reported and keeps the wizard open.
            if (Punches.Count > 0)
            {
                try
                {
                    if (!punBLL.BatchCreatePunhces(Punches))
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("SaveFailed", ""));
                        return false;
                    }
                    // Counts only the punches passed to the successful batch call, not the rows
                    // that were skipped.
                    succeedRecords = Punches.Count;
                }
                catch
                {
                }
            }

            // Returns true whenever at least one field was mapped and the save did not fail, so the
            // wizard closes even when no row was new.
            return true;
        }


        /// <summary>
        /// 将数据遍历插入数据库
        /// </summary>
        /// <returns></returns>
        private bool ImportEmployeeData()
        {
            // The employee import reads the same preview table and mapping grid as the punch
            // import.
            DataTable dt = gridControl1.DataSource as DataTable;

            //1为1代表数据库中的第一列  0代表源数据的第一列
            int iEmpPin = this.FieldsIndex("emp_pin");
            int iEmpFirstName = this.FieldsIndex("emp_firstname");
            int iEmpLastName = this.FieldsIndex("emp_lastname");
            int iEmpPhone = this.FieldsIndex("emp_phone");
            int iEmpHireday = this.FieldsIndex("emp_hiredate");
            int iEmpFireday = this.FieldsIndex("emp_firedate");
            int iEmpAddress = this.FieldsIndex("emp_address");
            int iEmpFireReason = this.FieldsIndex("emp_firereason");
            int iEmpCardNumber = this.FieldsIndex("emp_cardNumber");
            int iEmpCountry = this.FieldsIndex("emp_country");
            int iEmpEmail = this.FieldsIndex("emp_email");
            int iEmpTitle = this.FieldsIndex("emp_title");
            int iEmpGender = this.FieldsIndex("emp_gender");
            int iBirthday = this.FieldsIndex("emp_birthday");
            int iDepartment = this.FieldsIndex("department");
            int iEmpPrivilege = this.FieldsIndex("emp_privilege");

            // As with punches, the import is refused only when no field at all is mapped.
            if (iEmpPin == -1 && iEmpFirstName == -1 && iEmpLastName == -1 && iEmpPhone == -1 && iEmpHireday == -1
                && iEmpFireday == -1 && iEmpAddress == -1 && iEmpFireReason == -1 && iEmpCardNumber == -1
                    && iEmpCountry == -1 && iEmpEmail == -1 && iEmpTitle == -1 && iEmpGender == -1 && iBirthday == -1
                        && iDepartment == -1 &&iEmpPrivilege == -1)
            {
                XtraMessageBoxHelper.Error(crm.GetString("HintSelectImportColumn", ""));
                return false;
            }

            EmployeeBLL employeeBLL = new EmployeeBLL();
            DepartmentBLL depBLL = new DepartmentBLL();
            // The default department and zone are fetched once. Every new employee points to these
            // same objects, each through its own one-element zone list.
            Department defaultDep = depBLL.GetDefaultDepartment();
            Zone defaultZone = new ZoneBLL().GetDefaultZone();

            List<object> Employees = new List<object>();
            List<object> updateEmp = new List<object>();
            // The number of employees stored before this import, added to the new ones for the
            // user limit check.
            int iRecordCount = employeeBLL.GetEmployeeCount();//记录已经存在数据库中的记录数

            DataRow dr;
            // Rows before the skip count are ignored; the header line is already the column names,
            // except from the Jet fallback for Excel, which reads it as a data row.
            for (int i = edtSkipLine.Text == string.Empty ? 0 : int.Parse(edtSkipLine.Text); i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                string pin = string.Empty;//人员编号
                // Defaults for an employee who is not yet stored: active, hired today, fingerprint
                // operation mode, default department and zone, and a middleware_id from
                // ZenlaLorCommon.Getlong over the full Int64 range.
                Employee emp = new Employee
                {
                    emp_Name = new EmployeeName(),
                    emp_active = 1,
                    emp_hiredate = DateTime.Now.Date,
                    emp_operationmode = Convert.ToInt32(OperationMode.Fingerprint),
                    department = defaultDep,
                    zoneList = new List<Zone> { defaultZone },
                    middleware_id = ZenlaLorCommon.Getlong(Int64.MinValue, Int64.MaxValue),
                };

                //数据行与人员对象的对应
                try
                {
                    if (iEmpPin >= 0)
                    {
                        if (dr[iEmpPin].ToString() != string.Empty)
                        {
                            pin = dr[iEmpPin].ToString();
                        }
                    }
                    // A known pin swaps in the stored employee, so mapped cells overwrite its
                    // fields and it goes to the update list; the defaults above then do not apply.
                    // A row without a pin still becomes a new employee with no pin.
                    if (!string.IsNullOrEmpty(pin))
                    {
                        Employee storedEmployee = employeeBLL.GetEmployeeByPin(pin);
                        if (storedEmployee != null)
                        {
                            emp = storedEmployee;
                        }
                        else
                        {
                            emp.emp_pin = pin;
                        }
                    }

                    // Text fields such as phone, address, card number, title, email and country
                    // are copied even when the cell is empty, so an empty cell blanks the stored
                    // value.
                    if (iEmpPhone >= 0)
                    {
                        emp.emp_phone = dr[iEmpPhone].ToString();
                    }
                    // Hire date changes only for a non-empty cell that parses; otherwise it stays
                    // today for a new employee or the stored date for an existing one.
                    if (iEmpHireday >= 0)
                    {
                        if (dr[iEmpHireday].ToString() != string.Empty)
                        {
                            try
                            {
                                emp.emp_hiredate = Convert.ToDateTime(dr[iEmpHireday].ToString());
                            }
                            catch
                            { }
                        }
                    }
                    // Fire date and birthday follow the same rule: an empty or unparseable cell
                    // leaves the current value.
                    if (iEmpFireday >= 0)
                    {
                        if (dr[iEmpFireday].ToString() != string.Empty)
                        {
                            try
                            {
                                emp.emp_firedate = Convert.ToDateTime(dr[iEmpFireday].ToString());
                            }
                            catch
                            { }
                        }
                    }
                    if (iEmpFireReason >= 0)
                    {
                        emp.emp_firereason = dr[iEmpFireReason].ToString();
                    }
                    if (iBirthday >= 0)
                    {
                        if (dr[iBirthday].ToString() != string.Empty)
                        {
                            try
                            {
                                emp.emp_birthday = Convert.ToDateTime(dr[iBirthday].ToString());
                            }
                            catch
                            { }
                        }
                    }
                    if (iEmpAddress >= 0)
                    {
                        emp.emp_address = dr[iEmpAddress].ToString();
                    }
                    if (iEmpCardNumber >= 0)
                    {
                        emp.emp_cardNumber = dr[iEmpCardNumber].ToString();
                    }
                    if (iEmpTitle >= 0)
                    {
                        emp.emp_title = dr[iEmpTitle].ToString();
                    }
                    if (iEmpEmail >= 0)
                    {
                        emp.emp_email = dr[iEmpEmail].ToString();
                    }
                    if (iEmpCountry >= 0)
                    {
                        emp.emp_country = dr[iEmpCountry].ToString();
                    }
                    // First and last names are trimmed; the other text fields are stored as they
                    // are.
                    if (iEmpFirstName >= 0)
                    {
                        emp.emp_Name.emp_firstname = dr[iEmpFirstName].ToString().Trim();
                    }
                    if (iEmpLastName >= 0)
                    {
                        emp.emp_Name.emp_lastname = dr[iEmpLastName].ToString().Trim();
                    }
                    if (iEmpGender >= 0)
                    {
                        //非GenderBoy，GenderGirl的性别均为保密
                        if (crm.GetString("GenderGirl", "") == dr[iEmpGender].ToString())
                        {
                            emp.emp_gender = 0;
                        }
                        else if (crm.GetString("GenderBoy", "") == dr[iEmpGender].ToString())
                        {
                            emp.emp_gender = 1;
                        }
                    }
                    if (iDepartment >= 0)
                    {
                        if (dr[iDepartment] != null)
                        {
                            // The department is looked up by name; an unknown name keeps the
                            // default department for a new employee or the stored one for an
                            // existing one.
                            Department dep = depBLL.GetDepartmentByName(dr[iDepartment].ToString());
                            if (dep != null)
                            {
                                emp.department = dep;
                            }
                        }
                    }
                    if (iEmpPrivilege >= 0)
                    {
                        emp.emp_privilege = dr[iEmpPrivilege].ToString();
                    }
                }
                catch
                {
                    // An error while mapping the row drops that row and goes on with the next.
                    continue;
                }
                // An id of 0 means the employee is not stored yet, so it is created; any other id
                // is updated.
                if (emp.id.Equals(0))
                {
                    Employees.Add(emp);
                }
                else
                {
                    updateEmp.Add(emp);
                }
            }


            // Only new employees count against GalneLix.limitUsers, and going over refuses the
            // whole import, updates included. For example, 95 stored plus 6 new is 101, which is
            // over a limit of 100, so nothing is saved.
            if (iRecordCount + Employees.Count > GalneLix.limitUsers)
            {
                XtraMessageBoxHelper.Error(String.Format(crm.GetString("LicenseUsersLimit", ""), GalneLix.limitUsers));
                return false;
            }
            try
            {
                // Collects only the employees whose batch call succeeded; the deleted list is
                // always empty here.
                var changedEmployees = new ChangedEmployee
                {
                    newEmployeeList = new List<Employee>(),
                    updateEmployeeList = new List<Employee>(),
                    deletedEmployeeList = new List<Employee>(),
                };

                if (Employees.Count > 0)
                {
                    // A refused create does not stop the update batch from running.
                    if (employeeBLL.BatchCreateEmployee(Employees))
                    {
                        Employees.ForEach(o => changedEmployees.newEmployeeList.Add(o as Employee));
                    }
                }
                if (updateEmp.Count > 0)
                {
                    if (employeeBLL.BatchUpdateEmployee(updateEmp, true))
                    {
                        updateEmp.ForEach(o => changedEmployees.updateEmployeeList.Add(o as Employee));
                    }
                }
                // Only the lists whose batch call succeeded are counted; a refused one (the BLL
                // turns a database error into false) is reported and keeps the wizard open.
                succeedRecords = changedEmployees.updateEmployeeList.Count + changedEmployees.newEmployeeList.Count;
                // changedEmployees is passed on before the shortfall check, so a batch that
                // succeeded is still sent even when the other one failed.
                ObserverMidModule.SendMessage(null, changedEmployees);
                // For example, 3 new employees are created but the update of 2 is refused: 3 < 5,
                // so an error is shown and the wizard stays open, although the 3 stay saved.
                if (succeedRecords < updateEmp.Count + Employees.Count)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("SaveFailed", ""));
                    return false;
                }
                
            }
            catch
            {
                XtraMessageBoxHelper.Error(crm.GetString("SaveFailed", ""));
                return false;
            }
            return true;
            
        }

        /// <summary>
        /// Maps fields to source columns in order, field i to column i+1, and stops when the
        /// columns run out. With 5 fields and 3 columns, fields one to three get 1, 2 and 3, and
        /// the last two keep their earlier values.
        /// </summary>
        private void btnAutoFill_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < importFields.Count; i++)
            {
                if ((i + 1) > gridView1.Columns.Count)
                    break;

                importFields[i].ExcelCol = i + 1;
            }
            // The values were changed on the bound objects, so the view has to be refreshed to
            // show them.
            gridView2.RefreshData();
        }

        /// <summary>
        /// Sets every ExcelCol to 0, which FieldsIndex reads as unmapped.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < importFields.Count; i++)
            {
                importFields[i].ExcelCol = 0;
            }
            gridView2.RefreshData();
        }

        /// <summary>
        /// The current menu picks the employee or punch import; e.Cancel keeps the wizard open on
        /// no data or on any failed import, and it closes only on true.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            bool result = false;

            DataTable dt = gridControl1.DataSource as DataTable;
            if (dt == null)
            {
                XtraMessageBoxHelper.Error(crm.GetString("NoData", ""));
            }
            else if (MenuBLL.CurrentMenu.MenuFlag == nameof(EnumSecondMenu.Employees))
            {
                result = ImportEmployeeData();
            }
            else
            {
                result = ImportPunchesData();
            }
            e.Cancel = !result;

            Cursor.Current = oldCursor;
        }

        /// <summary>
        /// Sets the captions of the wizard buttons, pages, mapping grid and file-type choices from
        /// crm.GetString, and fixes the widths of two columns and the preview group.
        /// </summary>
        private void ReLanguage()
        {
           
            this.ImportWizardPage1.DescriptionText = crm.GetString("ImportWizardStep1", "");
            this.ImportWizardPage2.DescriptionText = crm.GetString("ImportWizardStep2", "");
            this.ImportWizardControl.FinishText = crm.GetString("WizardFinish", "");
            this.ImportWizardControl.NextText = crm.GetString("WizardNext", "");
            this.ImportWizardControl.PreviousText = crm.GetString("WizardBack", "");
            this.ImportWizardControl.CancelText = crm.GetString("WizardCancel", "");
            this.colDisplayText.Caption = crm.GetString("FieldName", "");
            this.colDisplayText.Width = 100;
            this.colExcelCol.Caption = crm.GetString("ExcelCol", "");
            this.colExcelCol.Width = 60;
            this.groupControl2.Width = 454;

            rgFileType.Properties.Items[0].Description = crm.GetString("MS_Excel", "");
            rgFileType.Properties.Items[1].Description = crm.GetString("TextFile", "");
            rgFileType.Properties.Items[2].Description = crm.GetString("CSVFile", "");
            // The caption joins the text for the current menu flag and the text for
            // "ImportWizard", with a space between them.
            this.FormCaption = string.Format("{0} {1}", crm.GetString(MenuBLL.CurrentMenu.MenuFlag, ""),
                crm.GetString("ImportWizard", ""));
        }

        private void edtSourceFile_TextChanged(object sender, EventArgs e)
        {
           
            // Next on the first page is enabled only while a path is entered; the designer starts
            // it disabled.
            this.ImportWizardPage1.AllowNext = this.edtSourceFile.Text != string.Empty;
        }

        /// <summary>
        /// importType must be set before LoadFields, which selects its XML section by that name.
        /// The lookup tables are needed only at Finish, so they are loaded last.
        /// </summary>
        private void ImportWizard_Load(object sender, EventArgs e)
        {
          
            if (MenuBLL.CurrentMenu.MenuFlag == nameof(EnumSecondMenu.Employees))
            {
                importType = "employee";
            }
            else
            {
                importType = "punches";
            }
            LoadFields();

            this.ReLanguage();

            LoadBaseData();
        }
        private void ImportWizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // Only leaving the first page loads the file, and this happens each time Next is
            // pressed there. Going back and forward re-reads the file but keeps the ExcelCol
            // mappings in importFields.
            if (this.ImportWizardControl.SelectedPageIndex == 0)
            {
                string fileName = this.edtSourceFile.Text;
                if (!File.Exists(fileName))
                {
                    XtraMessageBoxHelper.Error(crm.GetString("FileNotExists", ""));
                    // Handled stops the wizard from moving to the second page when the path does
                    // not point to a file.
                    e.Handled = true;
                    return;
                }


                this.GetDataFromFile(fileName);
                
            }
            
        }

        /// <summary>
        /// Changing the file type clears the path, and the TextChanged handler then disables Next.
        /// The separator panel shows only for text and CSV, preset to "TAB" or ","; picking Excel
        /// leaves the separator text as it was.
        /// </summary>
        private void rgFileType_SelectedIndexChanged(object sender, EventArgs e)
        {
          
            edtSourceFile.Text = string.Empty;
            panel2.Visible = rgFileType.SelectedIndex != 0;
            if (rgFileType.SelectedIndex == 1)
            {
                edtSeparator.Text = "TAB";
            }
            else if (rgFileType.SelectedIndex == 2)
            {
                edtSeparator.Text = ",";
            }
        }

        /// <summary>
        /// Disposes the designer's components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two wizard pages and their controls and wires the handlers for Finish, Next,
        /// the file-type change, the path change, the file button, AutoFill, Clear, the skip-line
        /// key filter and form Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.ImportWizardControl = new DevExpress.XtraWizard.WizardControl();
            this.ImportWizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSeparator = new DevExpress.XtraEditors.LabelControl();
            this.edtSeparator = new DevExpress.XtraEditors.TextEdit();
            this.btnSelectFile = new DevExpress.XtraEditors.LabelControl();
            this.edtSourceFile = new DevExpress.XtraEditors.TextEdit();
            this.lblSourceFile = new DevExpress.XtraEditors.LabelControl();
            this.grpFileType = new DevExpress.XtraEditors.GroupControl();
            this.rgFileType = new DevExpress.XtraEditors.RadioGroup();
            this.ImportWizardPage2 = new DevExpress.XtraWizard.WizardPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcelCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.lblFields = new DevExpress.XtraEditors.LabelControl();
            this.btnClear = new SimpleButton();
            this.btnAutoFill = new SimpleButton();
            this.edtSkipLine = new DevExpress.XtraEditors.TextEdit();
            this.lblSkipLine = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ImportWizardControl)).BeginInit();
            this.ImportWizardControl.SuspendLayout();
            this.ImportWizardPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSeparator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSourceFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFileType)).BeginInit();
            this.grpFileType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgFileType.Properties)).BeginInit();
            this.ImportWizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSkipLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // ImportWizardControl
            // 
            this.ImportWizardControl.Controls.Add(this.ImportWizardPage1);
            this.ImportWizardControl.Controls.Add(this.ImportWizardPage2);
            this.ImportWizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImportWizardControl.Location = new System.Drawing.Point(3, 33);
            this.ImportWizardControl.LookAndFeel.SkinMaskColor = System.Drawing.Color.GreenYellow;
            this.ImportWizardControl.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.ImportWizardControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ImportWizardControl.MinimumSize = new System.Drawing.Size(117, 117);
            this.ImportWizardControl.Name = "ImportWizardControl";
            this.ImportWizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.ImportWizardPage1,
            this.ImportWizardPage2});
            this.ImportWizardControl.Size = new System.Drawing.Size(724, 430);
            this.ImportWizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            this.ImportWizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.ImportWizardControl_NextClick);
            // 
            // ImportWizardPage1
            // 
            this.ImportWizardPage1.AllowNext = false;
            this.ImportWizardPage1.Controls.Add(this.panel2);
            this.ImportWizardPage1.Controls.Add(this.btnSelectFile);
            this.ImportWizardPage1.Controls.Add(this.edtSourceFile);
            this.ImportWizardPage1.Controls.Add(this.lblSourceFile);
            this.ImportWizardPage1.Controls.Add(this.grpFileType);
            this.ImportWizardPage1.Name = "ImportWizardPage1";
            this.ImportWizardPage1.Size = new System.Drawing.Size(692, 287);
            this.ImportWizardPage1.Text = "";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblSeparator);
            this.panel2.Controls.Add(this.edtSeparator);
            this.panel2.Location = new System.Drawing.Point(3, 181);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(576, 25);
            this.panel2.TabIndex = 26;
            this.panel2.Visible = false;
            // 
            // lblSeparator
            // 
            this.lblSeparator.Location = new System.Drawing.Point(5, 5);
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size(53, 14);
            this.lblSeparator.TabIndex = 17;
            this.lblSeparator.Text = "Separator";
            // 
            // edtSeparator
            // 
            this.edtSeparator.EditValue = ",";
            this.edtSeparator.Location = new System.Drawing.Point(114, 2);
            this.edtSeparator.Name = "edtSeparator";
            this.edtSeparator.Properties.MaxLength = 5;
            this.edtSeparator.Size = new System.Drawing.Size(65, 20);
            this.edtSeparator.TabIndex = 19;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Appearance.HoverImage = Resources.filePath_2;
            this.btnSelectFile.Appearance.Image = Resources.filePath_1;
            this.btnSelectFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnSelectFile.Location = new System.Drawing.Point(547, 211);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(30, 14);
            this.btnSelectFile.TabIndex = 11;
            this.btnSelectFile.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // edtSourceFile
            // 
            this.edtSourceFile.Location = new System.Drawing.Point(117, 208);
            this.edtSourceFile.Name = "edtSourceFile";
            this.edtSourceFile.Size = new System.Drawing.Size(462, 20);
            this.edtSourceFile.TabIndex = 2;
            this.edtSourceFile.TextChanged += new System.EventHandler(this.edtSourceFile_TextChanged);
            // 
            // lblSourceFile
            // 
            this.lblSourceFile.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSourceFile.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSourceFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSourceFile.Location = new System.Drawing.Point(6, 209);
            this.lblSourceFile.Name = "lblSourceFile";
            this.lblSourceFile.Size = new System.Drawing.Size(108, 34);
            this.lblSourceFile.TabIndex = 1;
            this.lblSourceFile.Text = "Source File";
            // 
            // grpFileType
            // 
            this.grpFileType.Appearance.BackColor = System.Drawing.Color.White;
            this.grpFileType.Appearance.Options.UseBackColor = true;
            this.grpFileType.Controls.Add(this.rgFileType);
            this.grpFileType.Location = new System.Drawing.Point(3, 3);
            this.grpFileType.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpFileType.LookAndFeel.UseWindowsXPTheme = true;
            this.grpFileType.Name = "grpFileType";
            this.grpFileType.Size = new System.Drawing.Size(576, 177);
            this.grpFileType.TabIndex = 0;
            this.grpFileType.Text = "Import File Type";
            // 
            // rgFileType
            // 
            this.rgFileType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgFileType.Location = new System.Drawing.Point(4, 20);
            this.rgFileType.Name = "rgFileType";
            this.rgFileType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgFileType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "MS Excel"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Text File"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "CSV File")});
            this.rgFileType.Size = new System.Drawing.Size(568, 152);
            this.rgFileType.TabIndex = 0;
            this.rgFileType.SelectedIndexChanged += new System.EventHandler(this.rgFileType_SelectedIndexChanged);
            // 
            // ImportWizardPage2
            // 
            this.ImportWizardPage2.Controls.Add(this.gridControl2);
            this.ImportWizardPage2.Controls.Add(this.lblFields);
            this.ImportWizardPage2.Controls.Add(this.btnClear);
            this.ImportWizardPage2.Controls.Add(this.btnAutoFill);
            this.ImportWizardPage2.Controls.Add(this.edtSkipLine);
            this.ImportWizardPage2.Controls.Add(this.lblSkipLine);
            this.ImportWizardPage2.Controls.Add(this.groupControl2);
            this.ImportWizardPage2.Name = "ImportWizardPage2";
            this.ImportWizardPage2.Size = new System.Drawing.Size(692, 287);
            this.ImportWizardPage2.Text = "";
            // 
            // gridControl2
            // 
            this.gridControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl2.Location = new System.Drawing.Point(7, 35);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gridControl2.Size = new System.Drawing.Size(215, 249);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayText,
            this.colExcelCol});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            // 
            // colDisplayText
            // 
            this.colDisplayText.Caption = "Field Name";
            this.colDisplayText.FieldName = "DisplayText";
            this.colDisplayText.Name = "colDisplayText";
            this.colDisplayText.OptionsColumn.AllowEdit = false;
            this.colDisplayText.Visible = true;
            this.colDisplayText.VisibleIndex = 0;
            this.colDisplayText.Width = 110;
            // 
            // colExcelCol
            // 
            this.colExcelCol.AppearanceHeader.Options.UseTextOptions = true;
            this.colExcelCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colExcelCol.Caption = "ExcelCol";
            this.colExcelCol.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colExcelCol.FieldName = "ExcelCol";
            this.colExcelCol.Name = "colExcelCol";
            this.colExcelCol.Visible = true;
            this.colExcelCol.VisibleIndex = 1;
            this.colExcelCol.Width = 70;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // lblFields
            // 
            this.lblFields.Location = new System.Drawing.Point(9, 13);
            this.lblFields.Name = "lblFields";
            this.lblFields.Size = new System.Drawing.Size(70, 14);
            this.lblFields.TabIndex = 8;
            this.lblFields.Text = "labelControl1";
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClear.Location = new System.Drawing.Point(321, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(87, 25);
            this.btnClear.TabIndex = 2;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAutoFill
            // 
            this.btnAutoFill.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAutoFill.Appearance.Options.UseBackColor = true;
            this.btnAutoFill.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAutoFill.Location = new System.Drawing.Point(228, 2);
            this.btnAutoFill.Name = "btnAutoFill";
            this.btnAutoFill.Size = new System.Drawing.Size(87, 25);
            this.btnAutoFill.TabIndex = 1;
            this.btnAutoFill.Click += new System.EventHandler(this.btnAutoFill_Click);
            // 
            // edtSkipLine
            // 
            this.edtSkipLine.EditValue = "0";
            this.edtSkipLine.Location = new System.Drawing.Point(582, 3);
            this.edtSkipLine.Name = "edtSkipLine";
            this.edtSkipLine.Size = new System.Drawing.Size(68, 20);
            this.edtSkipLine.TabIndex = 3;
            this.edtSkipLine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtSkipLine_KeyPress);
            // 
            // lblSkipLine
            // 
            this.lblSkipLine.Location = new System.Drawing.Point(496, 6);
            this.lblSkipLine.Name = "lblSkipLine";
            this.lblSkipLine.Size = new System.Drawing.Size(48, 14);
            this.lblSkipLine.TabIndex = 2;
            this.lblSkipLine.Text = "Skip Line";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Location = new System.Drawing.Point(226, 34);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(467, 254);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "groupControl2";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(463, 250);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView3});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            // 
            // ImportWizard
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(730, 466);
            this.Controls.Add(this.ImportWizardControl);
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "ImportWizard";
            this.Text = "ImportWizard";
            this.Load += new System.EventHandler(this.ImportWizard_Load);
            this.Controls.SetChildIndex(this.ImportWizardControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ImportWizardControl)).EndInit();
            this.ImportWizardControl.ResumeLayout(false);
            this.ImportWizardPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSeparator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSourceFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFileType)).EndInit();
            this.grpFileType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgFileType.Properties)).EndInit();
            this.ImportWizardPage2.ResumeLayout(false);
            this.ImportWizardPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSkipLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraWizard.WizardControl ImportWizardControl;
        private DevExpress.XtraWizard.WizardPage ImportWizardPage1;
        private DevExpress.XtraEditors.TextEdit edtSourceFile;
        private DevExpress.XtraEditors.LabelControl lblSourceFile;
        private DevExpress.XtraEditors.GroupControl grpFileType;
        private DevExpress.XtraEditors.RadioGroup rgFileType;
        private DevExpress.XtraWizard.WizardPage ImportWizardPage2;
        /// <summary>
        /// Number of leading preview rows both import methods skip; it starts at "0", and KeyPress
        /// lets only digits in.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtSkipLine;
        private DevExpress.XtraEditors.LabelControl lblSkipLine;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// Preview grid; its DataSource is the DataTable that Finish reads, and it is null when no
        /// file has been loaded.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        /// <summary>
        /// Mapping grid bound to importFields, where each field's source column is entered.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayText;
        private DevExpress.XtraGrid.Columns.GridColumn colExcelCol;
        /// <summary>
        /// Integer spin editor for ExcelCol; GetDataFromFile sets its range to 0 through the
        /// preview column count.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private SimpleButton btnClear;
        private SimpleButton btnAutoFill;
        private DevExpress.XtraEditors.LabelControl btnSelectFile;
        private DevExpress.XtraEditors.LabelControl lblFields;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl lblSeparator;
        /// <summary>
        /// Separator text for text and CSV files; only its first character is used, apart from the
        /// word "tab".
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtSeparator;
    }
}
