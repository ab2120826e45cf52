/*
 * Keeps a grid of saved custom report definitions, lets the user check employees in a tree, and
 * turns the focused definition plus the checked employees into a table of attendance data shown in
 * a print preview. On load, the report grid is filled with each report and its field list.
 * Clicking a row shows that report's column layout in the lower grid. Double-click or Add opens an
 * edit dialog that saves by id, and Delete removes a report after confirmation. View builds
 * DataTable columns from the report's sorted fields, fetches daily summaries and details once for
 * all checked employees, and fills one row per employee (Statistics) or one row per employee per
 * day (Details), gathering per-column totals in sumDic and counted values in countDic for
 * ReportViewer. A progress bar, visible only while generating, advances by fixed shares of its
 * maximum for each stage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using BelviFen.UI.Base;
using BelviFen.Global.Utilities;
using BelviFen.Entities.Report.Dynamic;
using BelviFen.BLL.Report;
using DevExpress.XtraReports.UI;
using BelviFen.LorriNo;
using BelviFen.Entities.HR;
using BelviFen.Entities.Attendance;
using BelviFen.BLL.Attendance;
using BelviFen.Global.Core;

namespace BelviFen.UI.Report.CustomReport
{
    public partial class UCCustomReport : ModuleBase
    {
        /// <summary>
        /// Employee tree built in LoadEmployees and docked into pan_left; its checked employees are
        /// the only source of selectedEmps.
        /// </summary>
        private TreeListModule treelistModel1;
        /// <summary>
        /// Checked employees, replaced as a whole on each check change; it stays null until the
        /// first change, and btnView_Click treats null the same as an empty list.
        /// </summary>
        private List<Employee> selectedEmps;

        public UCCustomReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sizes the function panel so the progress bar's row takes space only while the bar is
        /// visible. With the designer values btnAdd.Top 54 and Height 25, btnTop is 84, so the
        /// panel is 84 high when the bar is hidden and 84 + 23 = 107 when it is shown; panTable
        /// fills what remains below.
        /// </summary>
        private void progressBarReport_VisibleChanged(object sender, EventArgs e)
        {
            var btnTop = btnAdd.Top + btnAdd.Height + 5;
            panFunctions.Height = progressBarReport.Visible ? btnTop + progressBarReport.Height : btnTop;
        }

        /// <summary>
        /// Replaces the designer captions with strings from crm.GetString, looked up by key, with
        /// the English caption passed as the second argument.
        /// </summary>
        public override void LoadText()
        {
            col_id.Caption = crm.GetString("col_id.Caption", "id");
            col_ReportName.Caption = crm.GetString("col_ReportName.Caption", "Report Name");
            col_DateType.Caption = crm.GetString("col_DateType.Caption", "Date Type");
            col_DateFrom.Caption = crm.GetString("col_DateFrom.Caption", "Date From");
            col_DateTo.Caption = crm.GetString("col_DateTo.Caption", "Date To");
        }

        private void LoadReports()
        {
            // All reports are loaded, with their field lists fetched one report at a time. Column
            // field names must match the TableReport properties for the grid to bind.
            List<TableReport> reportList = (new ReportEntityBLL()).GetAll();
            // DTypeString binds the localized text filled in the loop below, not the raw DType
            // value; these names are reassigned on every reload.
            col_id.FieldName = "id";
            col_ReportName.FieldName = "reportName";
            col_DateType.FieldName = "DTypeString";
            col_DateFrom.FieldName = "DFrom";
            col_DateTo.FieldName = "DTo";

            foreach (TableReport entity in reportList)
            {
                // The lookup key uses the enum's numeric value, with the enum name as the second
                // argument: for a DType whose integer value is 2, the key is "CustomDate_2".
                entity.DTypeString = crm.GetString("CustomDate_" + ((int)entity.DType), entity.DType.ToString());
                entity.reportTypeString = crm.GetString("CustomReport_" + ((int)entity.reportType), entity.reportType.ToString());
                // Field lists are queried one report at a time and attached here, so btnView_Click
                // can check and use reportFieldList from the focused row without another query.
                entity.reportFieldList = new ReportFieldBLL().GetFieldsByReportId(entity.id);
            }
            // Assigning the fresh list replaces whatever rows the grid showed before, which is how
            // edits and additions appear after LoadReports is called again.
            gc_customReport.DataSource = reportList;
        }

        private void LoadEmployees()
        {
            // Each call creates a new tree; it is called once, from the Load handler.
            this.treelistModel1 = new TreeListModule();
            this.treelistModel1.Parent = this.pan_left;
            this.treelistModel1.Dock = DockStyle.Fill;
            // The search box is hidden and checkboxes are shown, because employees are selected by
            // checking nodes rather than by focusing one.
            this.treelistModel1.ShowSearchBox = false;
            this.treelistModel1.ShowCheckBoxes = true;
            // The handler is attached before generateTreeList runs, so any check change raised
            // while the tree is generated also reaches selectedEmps.
            this.treelistModel1.TreeView.CheckedNodesChanged += this.TreeView_CheckedNodesChanged;
            this.treelistModel1.generateTreeList(true, true);
        }

        private void TreeView_CheckedNodesChanged(object sender, EventArgs e)
        {
            // Takes the tree's whole checked list each time rather than tracking single changes,
            // so unchecking everything leaves an empty list.
            this.selectedEmps = treelistModel1.CheckedEmps;
        }

        private void UCCustomReport_Load(object sender, EventArgs e)
        {
            // LoadText runs first so captions are localized before data binds; LoadReports then
            // fills the top grid and LoadEmployees the left panel.
            this.LoadText();
            LoadReports();
            LoadEmployees();
        }

        /// <summary>
        /// Shows the chosen report's column layout in the lower grid. It uses the schema table from
        /// GetTableSchema, with each caption translated by the custom attribute's TranslationName,
        /// or by the column name itself when there is no attribute or its name is blank.
        /// </summary>
        private void LoadReport(TableReport report)
        {
            // A null report or a null schema leaves table null; the rebinding below still runs,
            // which empties the lower grid.
            DataTable table = report?.GetTableSchema();
            if (table != null)
            {
                foreach (DataColumn column in table.Columns)
                {
                    var attribute = CustomTableHelper.GetCustomAttribute(column.ColumnName);
                    column.Caption = crm.GetString(attribute == null || string.IsNullOrWhiteSpace(attribute.TranslationName) ? column.ColumnName : attribute.TranslationName);
                }
            }

            //  先必须清空字段集合
            gc_customField.DataSource = null;
            // The view generates columns from a new source only when it has none, so clearing them
            // lets the new schema replace the previous report's columns.
            gv_customField.Columns.Clear();
            gc_customField.DataSource = table;
        }

        private void gv_customReport_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The focused row is used rather than the clicked row from the event arguments;
            // anything other than a TableReport, such as no focused row, is ignored.
            object row = this.gv_customReport.GetFocusedRow();

            if (row is TableReport)
            {
                LoadReport(row as TableReport);
            }
        }

        /// <summary>
        /// Opens the edit dialog preloaded with the focused report. When it closes with OK, the
        /// dialog's Report decides the save: an id above 0 updates the stored report and any other
        /// id creates one. The grid is then reloaded so it shows stored state.
        /// </summary>
        private void gv_customReport_DoubleClick(object sender, EventArgs e)
        {
            var row = this.gv_customReport.GetFocusedRow();

            if (row is TableReport)
            {
                FrmModifyReport frmReport = new FrmModifyReport();
                if (frmReport.ShowDialog(row as TableReport) == DialogResult.OK)
                {
                    if (frmReport.Report.id > 0)
                    {
                        new ReportEntityBLL().UpdateReport(frmReport.Report);
                    }
                    else
                    {
                        new ReportEntityBLL().CreateReport(frmReport.Report);
                    }
                    LoadReports();
                }
            }
        }

        /// <summary>
        /// Same save path as the double-click edit, but the dialog opens without a report; the id
        /// check on the returned Report still chooses between UpdateReport and CreateReport.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmModifyReport frmReport = new FrmModifyReport();
            if (frmReport.ShowDialog() == DialogResult.OK)
            {
                if (frmReport.Report.id > 0)
                {
                    new ReportEntityBLL().UpdateReport(frmReport.Report);
                }
                else
                {
                    new ReportEntityBLL().CreateReport(frmReport.Report);
                }
                LoadReports();
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // The row handle is taken from the focused data-source index before the confirmation
            // dialog, and the same row is then checked for being a TableReport.
            int index = this.gv_customReport.GetFocusedDataSourceRowIndex();
            int rowHandle = this.gv_customReport.GetRowHandle(index);

            var row = gv_customReport.GetFocusedRow();

            if (row is TableReport)
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("TextSureToContinue")) != DialogResult.Yes)
                {
                    return;
                }

                // The grid row is removed only when DeleteReport returns ErrorCode.SUCCESSS; on
                // any other code the row stays and an error is shown.
                if (new ReportEntityBLL().DeleteReport(row as TableReport) == ErrorCode.SUCCESSS)
                {
                    this.gv_customReport.DeleteRow(rowHandle);
                }
                else
                {
                    XtraMessageBoxHelper.Error(crm.GetString("DeleteDataFailed"));
                }
            }
        }

        /// <summary>
        /// Builds and previews the report for the checked employees and the focused report. Three
        /// guards return with a message first: no employees checked, no report focused, or a report
        /// without fields. Generation then runs synchronously on the UI thread in stages: columns
        /// take the bar to 30 %, data fetches to 32 %, rows to about 90 %, and viewer setup to 100
        /// %.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            if (selectedEmps == null || selectedEmps.Count == 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("PromptNoData"));
                return;
            }

            var focusedRow = gv_customReport.GetFocusedRow();

            if (!(focusedRow is TableReport))
            {
                XtraMessageBoxHelper.Information(crm.GetString("PromptSelectOneReport"));
                return;
            }
            TableReport report = focusedRow as TableReport;
            if (report.reportFieldList == null || report.reportFieldList.CountExt() == 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("PromptNoData"));
                return;
            }

            // The format choices are read from the combo texts once; every date, time and duration
            // string written into the table below uses these values.
            ReportParams param = new ReportParams
            {
                DateFormat = cmbDateFormat.Text,
                TimeFormat = cmbTimeFormat.Text,
                DurationFormat = cmbDurationFormat.Text,
                report = report
            };

            #region 生成报表
            // The bar is shown before its maximum is reset, so VisibleChanged enlarges the panel
            // first. SetProgressMax then sets the maximum to 100000 instead of the designer's
            // 10000, and every fraction below is taken of that value.
            progressBarReport.Visible = true;
            SetProgressMax();
            DataTable table = new DataTable();
            // Running totals per column key, stored as text and parsed again on each addition;
            // Duration totals are converted to the chosen format only after all rows are built.
            Dictionary<string, string> sumDic = new Dictionary<string, string>();
            // For each column key, the values that passed that column's count rule; the lists are
            // handed to ReportViewer together with the table.
            Dictionary<string, List<object>> countDic = new Dictionary<string, List<object>>();
            //  先根据配置添加所有字段
            if (report.reportFieldList != null && report.reportFieldList.CountExt() > 0)
            {

                // Each lookup maps field keys to attribute data for one table type. The column
                // pass below chooses among them by report type, and the row loops read them again
                // to fill cells.
                var employeeAttributes = CustomTableHelper.GetTableAttributes(typeof(CustomTableEmployeeInfo));
                var statisticsSumAttributes = CustomTableHelper.GetTableAttributes(typeof(CustomTableStatisticsSum));
                var statisticsCountAttributes = CustomTableHelper.GetTableAttributes(typeof(CustomTableStatisticsCount));
                var statisticsAttributes = CustomTableHelper.GetTableAttributes(typeof(CustomTableStatistics));
                var scheduleAttributes = CustomTableHelper.GetTableAttributes(typeof(CustomTableScheduleInfo));
                var attAttributes = CustomTableHelper.GetTableAttributes(typeof(CustomTablesAttendanceInfo));

                List<ReportField> fieldList = report.reportFieldList.ToListExt();
                //  DataTable 先添加数据列 再填充数据 效率高些
                int fieldStep = (int)(progressBarReport.Properties.Maximum * 0.3 / fieldList.Count);
                progressBarReport.Properties.Step = fieldStep;
                // Orders fields by ascending Sort so columns appear in the configured order. Equal
                // Sort values compare as 0, and List.Sort is not stable, so their relative order
                // is not fixed.
                fieldList.Sort(delegate(ReportField a, ReportField b)
                {
                    if (a.Sort > b.Sort)
                    {
                        return 1;
                    }
                    return a.Sort == b.Sort ? 0 : -1;
                }
                );
                // Employee-info keys get a column in any report type, statistics and
                // statistics-sum/count keys only in Statistics reports, and statistics, schedule
                // and attendance keys only in Details reports. A key found in no dictionary for
                // the type gets no column, and every row loop skips keys without a column.
                // Columns.Add(name) creates string columns, and it throws DuplicateNameException
                // if a key appears twice in the list.
                foreach (ReportField field in fieldList)
                {
                    if (employeeAttributes.ContainsKey(field.fieldKey))
                    {
                        table.Columns.Add(field.fieldKey).Caption = crm.GetString(employeeAttributes[field.fieldKey].TranslationName);
                    }
                    else if ((ReportType)report.reportType == ReportType.Statistics)
                    {
                        if (statisticsSumAttributes.ContainsKey(field.fieldKey))
                        {
                            table.Columns.Add(field.fieldKey).Caption = crm.GetString(statisticsSumAttributes[field.fieldKey].TranslationName);
                        }
                        else if (statisticsCountAttributes.ContainsKey(field.fieldKey))
                        {
                            table.Columns.Add(field.fieldKey).Caption = crm.GetString(statisticsCountAttributes[field.fieldKey].TranslationName);
                        }
                    }
                    else if ((ReportType)report.reportType == ReportType.Details)
                    {
                        if (statisticsAttributes.ContainsKey(field.fieldKey))
                        {
                            table.Columns.Add(field.fieldKey).Caption = crm.GetString(statisticsAttributes[field.fieldKey].TranslationName);
                        }
                        else if (scheduleAttributes.ContainsKey(field.fieldKey))
                        {
                            table.Columns.Add(field.fieldKey).Caption = crm.GetString(scheduleAttributes[field.fieldKey].TranslationName);
                        }
                        else if (attAttributes.ContainsKey(field.fieldKey))
                        {
                            table.Columns.Add(field.fieldKey).Caption = crm.GetString(attAttributes[field.fieldKey].TranslationName);
                        }
                    }
                    // Advances even for fields that produced no column, so the bar still nears 30
                    // % after the loop.
                    ProgressIncrement(fieldStep);
                }
            }
            SetProgressPosition((int)(progressBarReport.Properties.Maximum * 0.3));
            // Daily summaries and details for all checked employees over the report's range are
            // fetched once. The loops below split them per employee by emp_pin instead of querying
            // for each employee.
            List<DaySummary> daySumList = new DaySummaryBLL().GetEmployeesDailySummary(selectedEmps, report.From, report.To);
            SetProgressPosition((int)(progressBarReport.Properties.Maximum * 0.31));
            List<DayDetails> detailsList = new DayDetailsBLL().GetEmployeesDailyDetail(selectedEmps, report.From, report.To);
            SetProgressPosition((int)(progressBarReport.Properties.Maximum * 0.32));

            // Statistics builds one row per employee and Details one row per employee per day. Any
            // other report type adds no rows and ends at the empty-table message below.
            switch ((ReportType)report.reportType)
            {
                case ReportType.Statistics:
                    {
                        // Rows share 58 % of the bar: with 3 employees each adds (int)(58000 / 3)
                        // = 19333, taking the bar from 32 % to about 90 %.
                        int step = (int)(progressBarReport.Properties.Maximum * 0.58 / selectedEmps.Count);
                        
                        foreach (var emp in selectedEmps)
                        {
                            DataRow row = table.NewRow();
                            // Copies each selected employee-info value from the employee object by
                            // RelationField and FieldType, then applies that attribute's count and
                            // sum rules to the copied cell.
                            foreach (var kv in CustomTableHelper.GetTableAttributes(typeof(CustomTableEmployeeInfo)))
                            {
                                if (!table.Columns.Contains(kv.Value.FieldKey))
                                {
                                    continue;
                                }
                                row[kv.Value.FieldKey] = emp.GetValue(kv.Value.RelationField, kv.Value.FieldType);

                                #region Count Handle
                                //  计数处理
                                if (kv.Value.Count)
                                {
                                    if (!countDic.ContainsKey(kv.Value.FieldKey))
                                    {
                                        countDic.Add(kv.Value.FieldKey, new List<object>());
                                    }
                                    // Count rules on the cell text: Greater0 keeps the text when
                                    // it parses above zero, NotEmpty keeps non-blank cells, Not0
                                    // keeps cells that parse to anything but zero, Bool keeps
                                    // cells whose text parses as true, and any other CType keeps
                                    // each distinct value once. For cells "5", "0", "5" and "abc",
                                    // Greater0 keeps "5" twice, because "abc" parses to 0, while
                                    // the default keeps "5", "0" and "abc".
                                    switch (kv.Value.CType)
                                    {
                                        case CountType.Greater0:
                                            {
                                                string s = row[kv.Value.FieldKey] == null ? "0" : row[kv.Value.FieldKey].ToString();
                                                if (GetSumValue(s) > 0)
                                                {
                                                    countDic[kv.Value.FieldKey].Add(s);
                                                }
                                            }
                                            break;
                                        case CountType.NotEmpty:
                                            if (row[kv.Value.FieldKey] != null && !string.IsNullOrWhiteSpace(row[kv.Value.FieldKey].ToString()))
                                            {
                                                countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                            }
                                            break;
                                        case CountType.Not0:
                                            {
                                                if (row[kv.Value.FieldKey] != null)
                                                {
                                                    string s = row[kv.Value.FieldKey].ToString();
                                                    if (GetSumValue(s) != 0)
                                                    {
                                                        countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                    }
                                                }
                                            }
                                            break;
                                        case CountType.Bool:
                                            {
                                                if (row[kv.Value.FieldKey] != null)
                                                {
                                                    if (bool.TryParse(row[kv.Value.FieldKey].ToString(), out bool value))
                                                    {
                                                        if (value)
                                                        {
                                                            countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        default:
                                            if (!countDic[kv.Value.FieldKey].Contains(row[kv.Value.FieldKey]))
                                            {
                                                countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                            }
                                            break;
                                    }
                                }
                                #endregion

                                #region Sum Handle
                                //  求和处理
                                if (kv.Value.Sum)
                                {
                                    if (!sumDic.ContainsKey(kv.Value.FieldKey))
                                    {
                                        sumDic.Add(kv.Value.FieldKey, "0");
                                    }
                                    // The running total is parsed from its string each time and
                                    // truncated to long, so fractions are dropped: a stored "120"
                                    // plus a cell "45.7" becomes 120 + 45 = 165. Cells that do not
                                    // parse, such as names, add 0.
                                    long sum = (long)GetSumValue(sumDic[kv.Value.FieldKey]);
                                    long cur = (long)GetSumValue(row[kv.Value.FieldKey].ToString());
                                    sum += cur;
                                    sumDic[kv.Value.FieldKey] = sum.ToString();
                                }
                                #endregion
                            }

                            //  先查询每日的考勤信息 统计时长之类的
                            var daySumForEmp = daySumList.FindAll(dsu => dsu.employee.emp_pin == emp.emp_pin);

                            #region Statistics And Statistics Sum
                            //  按统计项统计的明细
                            foreach (var kv in CustomTableHelper.GetTableAttributes(typeof(CustomTableStatisticsSum)))
                            {
                                if (!table.Columns.Contains(kv.Value.FieldKey))
                                {
                                    continue;
                                }
                                // FindAll is used here for its predicate, which adds item_results
                                // to sum for each entry whose statistic item code text equals the
                                // attribute's RelationField. Entries without a statisticItem are
                                // skipped. For two matching entries of 30 and 45.5, sum ends at
                                // 75.5.
                                decimal sum = 0;
                                daySumForEmp.FindAll(
                                    dsu =>
                                    {
                                        bool matches = dsu != null && dsu.statisticItem != null && dsu.statisticItem.item_code.ToString() == kv.Value.RelationField;
                                        if (matches)
                                        {
                                            sum += dsu.item_results;
                                        }
                                        return matches;
                                    });
                                #region Count Handle
                                //  计数处理
                                if (kv.Value.Count)
                                {
                                    if (!countDic.ContainsKey(kv.Value.FieldKey))
                                    {
                                        countDic.Add(kv.Value.FieldKey, new List<object>());
                                    }
                                    // These rules test the employee's decimal total: Greater0 and
                                    // Not0 keep it when positive or nonzero, Bool adds it with no
                                    // test, and the default keeps each distinct total once across
                                    // all employees.
                                    switch (kv.Value.CType)
                                    {
                                        case CountType.Greater0:
                                            if (sum > 0)
                                            {
                                                countDic[kv.Value.FieldKey].Add(sum);
                                            }
                                            break;
                                        case CountType.NotEmpty:
                                            countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                            break;
                                        case CountType.Not0:
                                            if (sum != 0)
                                            {
                                                countDic[kv.Value.FieldKey].Add(sum);
                                            }
                                            break;
                                        case CountType.Bool:
                                            countDic[kv.Value.FieldKey].Add(sum);
                                            break;
                                        default:
                                            if (!countDic[kv.Value.FieldKey].Contains(sum))
                                            {
                                                countDic[kv.Value.FieldKey].Add(sum);
                                            }
                                            break;
                                    }
                                }
                                #endregion
                                
                                #region Sum Handle
                                //  求和处理
                                if (kv.Value.Sum)
                                {
                                    if (!sumDic.ContainsKey(kv.Value.FieldKey))
                                    {
                                        sumDic.Add(kv.Value.FieldKey, "0");
                                    }
                                    // Adds the unrounded decimal to the parsed total and
                                    // truncates: a stored "100" plus 75.5 gives 175.
                                    long tsum = (long)GetSumValue(sumDic[kv.Value.FieldKey]);
                                    tsum = (long)(tsum + sum);
                                    sumDic[kv.Value.FieldKey] = tsum.ToString();
                                }
                                #endregion

                                // A Duration total becomes text in the chosen duration format, so
                                // 75.5 minutes with "HH:mm" gives "01:15"; any other SType stores
                                // the total truncated to a whole number, written as text in the
                                // string column.
                                switch (kv.Value.SType)
                                {
                                    case SumValueType.Duration:
                                        row[kv.Value.FieldKey] = ConvertMinutes(sum, param.DurationFormat);
                                        break;
                                    default:
                                        row[kv.Value.FieldKey] = (long)sum;
                                        break;
                                }
                            }

                            //  按统计项统计的计数 人数
                            foreach (var kv in CustomTableHelper.GetTableAttributes(typeof(CustomTableStatisticsCount)))
                            {
                                if (!table.Columns.Contains(kv.Value.FieldKey))
                                {
                                    continue;
                                }
                                // Collects the employee's summary entries for this column's item
                                // that pass its count rule, and the cell becomes how many were
                                // collected. For item_results 8, 0, 8 and 4, Greater0 and Not0
                                // give 3, NotEmpty and Bool give 4, and the default, which counts
                                // distinct results, gives 3.
                                List<object> lst = new List<object>();
                                daySumForEmp.ForEach(dsu =>
                                {
                                    if (dsu == null || dsu.statisticItem == null)
                                    {
                                        return;
                                    }
                                    if (dsu.statisticItem.item_code.ToString() != kv.Value.RelationField)
                                    {
                                        return;
                                    }
                                    switch (kv.Value.CType)
                                    {
                                        case CountType.Greater0:
                                            if (dsu.item_results > 0)
                                            {
                                                lst.Add(dsu.item_results);
                                            }
                                            break;
                                        case CountType.NotEmpty:
                                            lst.Add(dsu.item_results);
                                            break;
                                        case CountType.Not0:
                                            if (dsu.item_results != 0)
                                            {
                                                lst.Add(dsu.item_results);
                                            }
                                            break;
                                        case CountType.Bool:
                                            lst.Add(dsu.item_results);
                                            break;
                                        default:
                                            if (!lst.Contains(dsu.item_results))
                                            {
                                                lst.Add(dsu.item_results);
                                            }
                                            break;
                                    }
                                });
                                // The count is stored as text, so the count and sum rules below
                                // read it back by parsing.
                                row[kv.Value.FieldKey] = lst.Count;
                                #region Count Handle
                                //  计数处理
                                if (kv.Value.Count)
                                {
                                    if (!countDic.ContainsKey(kv.Value.FieldKey))
                                    {
                                        countDic.Add(kv.Value.FieldKey, new List<object>());
                                    }
                                    switch (kv.Value.CType)
                                    {
                                        case CountType.Greater0:
                                            {
                                                string s = row[kv.Value.FieldKey] == null ? "0" : row[kv.Value.FieldKey].ToString();
                                                if (GetSumValue(s) > 0)
                                                {
                                                    countDic[kv.Value.FieldKey].Add(s);
                                                }
                                            }
                                            break;
                                        case CountType.NotEmpty:
                                            if (row[kv.Value.FieldKey] != null && !string.IsNullOrWhiteSpace(row[kv.Value.FieldKey].ToString()))
                                            {
                                                countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                            }
                                            break;
                                        case CountType.Not0:
                                            {
                                                if (row[kv.Value.FieldKey] != null)
                                                {
                                                    string s = row[kv.Value.FieldKey].ToString();
                                                    if (GetSumValue(s) != 0)
                                                    {
                                                        countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                    }
                                                }
                                            }
                                            break;
                                        case CountType.Bool:
                                            {
                                                if (row[kv.Value.FieldKey] != null)
                                                {
                                                    if(bool.TryParse(row[kv.Value.FieldKey].ToString(),out bool rowBool))
                                                    {
                                                        if (rowBool)
                                                        {
                                                            countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        default:
                                            if (!countDic[kv.Value.FieldKey].Contains(row[kv.Value.FieldKey]))
                                            {
                                                countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                            }
                                            break;
                                    }
                                }
                                #endregion

                                #region Sum Handle
                                //  求和处理
                                if (kv.Value.Sum)
                                {
                                    if (!sumDic.ContainsKey(kv.Value.FieldKey))
                                    {
                                        sumDic.Add(kv.Value.FieldKey, "0");
                                    }
                                    long sum = (long)GetSumValue(sumDic[kv.Value.FieldKey]);
                                    long cur = (long)GetSumValue(row[kv.Value.FieldKey].ToString());
                                    sum += cur;
                                    sumDic[kv.Value.FieldKey] = sum.ToString();
                                }
                                #endregion
                            }
                            #endregion

                            // The row is added only after all its column groups are filled, giving
                            // one row per checked employee in Statistics mode.
                            table.Rows.Add(row);
                            ProgressIncrement(step);
                        }
                    }
                    break;
                case ReportType.Details:
                    {
                        // Same 58 % share per employee as Statistics, but the step is added once
                        // per employee, after all of that employee's day rows.
                        int step = (int)(progressBarReport.Properties.Maximum * 0.58 / selectedEmps.Count);
                        
                        foreach (var emp in selectedEmps)
                        {
                            //  先查询每日的考勤信息 统计时长之类的
                            var daySumForEmp = daySumList.FindAll(dsu => dsu.employee.emp_pin == emp.emp_pin);
                            // Details are split per employee from the bulk fetch. Schedule and
                            // exception data are instead queried inside the loop, with two calls
                            // for each employee.
                            var detailsForEmp = detailsList.FindAll(dde => dde.employee.emp_pin == emp.emp_pin);
                            //  先查询排表信息 获取时间表
                            var scheduleDetails = new ScheduleBLL().GetEmployeeSchedule(emp, report.From, report.To);
                            // 查询假期信息 获取假期编号、名称
                            var exceptionAssignDetails = new ExceptionAssignBLL().GetExceptionsByEmp(emp.id, report.From, report.To);

                            
                            // Makes one row per day from From up to but not including To: with
                            // From on the 1st at 00:00 and To on the 4th at 00:00, rows are made
                            // for the 1st, 2nd and 3rd. If To is not after From, the employee gets
                            // no rows. The date keeps From's time of day, so the lookups below
                            // compare only .Date.
                            for (var date = report.From; date < report.To; date = date.AddDays(1))
                            {
                                DataRow row = table.NewRow();
                                // Employee-info cells and their count and sum rules are repeated
                                // for every day row. A summed employee field therefore adds its
                                // value once per day, and a default-count field sees the same
                                // value on every row.
                                foreach (var kv in CustomTableHelper.GetTableAttributes(typeof(CustomTableEmployeeInfo)))
                                {
                                    if (!table.Columns.Contains(kv.Value.FieldKey))
                                    {
                                        continue;
                                    }
                                    row[kv.Value.FieldKey] = emp.GetValue(kv.Value.RelationField, kv.Value.FieldType);

                                    #region Count Handle
                                    //  计数处理
                                    if (kv.Value.Count)
                                    {
                                        if (!countDic.ContainsKey(kv.Value.FieldKey))
                                        {
                                            countDic.Add(kv.Value.FieldKey, new List<object>());
                                        }
                                        switch (kv.Value.CType)
                                        {
                                            case CountType.Greater0:
                                                {
                                                    string s = row[kv.Value.FieldKey] == null ? "0" : row[kv.Value.FieldKey].ToString();
                                                    if (GetSumValue(s) > 0)
                                                    {
                                                        countDic[kv.Value.FieldKey].Add(s);
                                                    }
                                                }
                                                break;
                                            case CountType.NotEmpty:
                                                if (row[kv.Value.FieldKey] != null && !string.IsNullOrWhiteSpace(row[kv.Value.FieldKey].ToString()))
                                                {
                                                    countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                }
                                                break;
                                            case CountType.Not0:
                                                {
                                                    if (row[kv.Value.FieldKey] != null)
                                                    {
                                                        string s = row[kv.Value.FieldKey].ToString();
                                                        if (GetSumValue(s) != 0)
                                                        {
                                                            countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                        }
                                                    }
                                                }
                                                break;
                                            case CountType.Bool:
                                                {
                                                    if (row[kv.Value.FieldKey] != null)
                                                    {
                                                        if (bool.TryParse(row[kv.Value.FieldKey].ToString(), out bool value))
                                                        {
                                                            if (value)
                                                            {
                                                                countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                            }
                                                        }
                                                    }
                                                }
                                                break;
                                            default:
                                                if (!countDic[kv.Value.FieldKey].Contains(row[kv.Value.FieldKey]))
                                                {
                                                    countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                }
                                                break;
                                        }
                                    }
                                    #endregion

                                    #region Sum Handle
                                    //  求和处理
                                    if (kv.Value.Sum)
                                    {
                                        if (!sumDic.ContainsKey(kv.Value.FieldKey))
                                        {
                                            sumDic.Add(kv.Value.FieldKey, "0");
                                        }
                                        long sum = (long)GetSumValue(sumDic[kv.Value.FieldKey]);
                                        long cur = (long)GetSumValue(row[kv.Value.FieldKey].ToString());
                                        sum += cur;
                                        sumDic[kv.Value.FieldKey] = sum.ToString();
                                    }
                                    #endregion
                                }
                                
                                // Only this employee's summaries for this day. Details mode reads
                                // a single entry per statistic item instead of summing entries as
                                // Statistics mode does.
                                var daySumForDate = daySumForEmp.FindAll(esu => esu.att_date.Date == date.Date);

                                #region 考勤统计查询对应日期
                                foreach (var kv in CustomTableHelper.GetTableAttributes(typeof(CustomTableStatistics)))
                                {
                                    if (!table.Columns.Contains(kv.Value.FieldKey))
                                    {
                                        continue;
                                    }
                                    // Summary entries for the date without a statisticItem are
                                    // ignored, as in the null-checked lookup in Statistics mode.
                                    var daySum = daySumForDate.Find(edsu => edsu != null && edsu.statisticItem != null && edsu.statisticItem.item_code.ToString() == kv.Value.RelationField);
                                    // A day with no entry for the item counts as 0 and still
                                    // passes through the count rules: NotEmpty and Bool add a 0
                                    // for such days, and the default adds a distinct 0 once.
                                    decimal curDecimal = daySum == null ? 0 : daySum.item_results;

                                    
                                    #region Count Handle
                                    //  计数处理
                                    if (kv.Value.Count)
                                    {
                                        if (!countDic.ContainsKey(kv.Value.FieldKey))
                                        {
                                            countDic.Add(kv.Value.FieldKey, new List<object>());
                                        }
                                        // Count rules here test the day's raw item result, not the
                                        // formatted text written to the cell below.
                                        switch (kv.Value.CType)
                                        {
                                            case CountType.Greater0:
                                                if (curDecimal > 0)
                                                {
                                                    countDic[kv.Value.FieldKey].Add(curDecimal);
                                                }
                                                break;
                                            case CountType.NotEmpty:
                                                countDic[kv.Value.FieldKey].Add(curDecimal);
                                                break;
                                            case CountType.Not0:
                                                if (curDecimal != 0)
                                                {
                                                    countDic[kv.Value.FieldKey].Add(curDecimal);
                                                }
                                                break;
                                            case CountType.Bool:
                                                countDic[kv.Value.FieldKey].Add(curDecimal);
                                                break;
                                            default:
                                                if (!countDic[kv.Value.FieldKey].Contains(curDecimal))
                                                {
                                                    countDic[kv.Value.FieldKey].Add(curDecimal);
                                                }
                                                break;
                                        }
                                    }
                                    #endregion

                                    #region Sum Handle
                                    //  求和处理
                                    if (kv.Value.Sum)
                                    {
                                        if (!sumDic.ContainsKey(kv.Value.FieldKey))
                                        {
                                            sumDic.Add(kv.Value.FieldKey, "0");
                                        }
                                        long sum = (long)GetSumValue(sumDic[kv.Value.FieldKey]);
                                        // The total uses the raw minutes rather than the formatted
                                        // cell, because formatted text such as "01:15" would parse
                                        // to 0 in GetSumValue.
                                        sum = (long)(sum + curDecimal);
                                        sumDic[kv.Value.FieldKey] = sum.ToString();
                                    }
                                    #endregion

                                    // The cell is always written through ConvertMinutes, whatever
                                    // the attribute's SType. A missing entry shows as "00" with
                                    // "mm", "00:00" with "HH:mm" and "0 00:00" with "d HH:mm".
                                    string s = ConvertMinutes(daySum == null ? 0 : daySum.item_results, param.DurationFormat);

                                    row[kv.Value.FieldKey] = s;
                                }
                                #endregion
                                
                                #region 排表查询对应日期
                                // Schedule and exception entries are matched to the day by date
                                // only, and Find takes the first entry it meets for that day.
                                var scheduleInfo = scheduleDetails.Find(esc => esc.date.Date == date.Date);
                                var exceptionInfo = exceptionAssignDetails.Find(ele => ele.exception_date.Date == date.Date);
                                foreach (var kv in CustomTableHelper.GetTableAttributes(typeof(CustomTableScheduleInfo)))
                                {
                                    if (!table.Columns.Contains(kv.Value.FieldKey))
                                    {
                                        continue;
                                    }

                                    // Schedule columns are filled by fixed key names. Any other
                                    // schedule key leaves its cell unset but still goes through
                                    // the count and sum rules below.
                                    switch (kv.Value.FieldKey)
                                    {
                                        case "Sc_Date":
                                            // Formatted through CalendarTrans.GetDateStr with the
                                            // chosen date format string.
                                            row[kv.Value.FieldKey] = CalendarTrans.GetDateStr(date, param.DateFormat);
                                            break;
                                        case "Sc_IsHoliday":
                                            // The bool is stored as the text "True" or "False" in
                                            // the string column, which the Bool count rule below
                                            // can parse.
                                            if (scheduleInfo != null && scheduleInfo.detail is HolidayDetails)
                                            {
                                                row[kv.Value.FieldKey] = true;
                                            }
                                            else
                                            {
                                                row[kv.Value.FieldKey] = false;
                                            }
                                            break;
                                        case "Sc_TimeTable":
                                            // Holiday days, shifts without a timetable and days
                                            // without a schedule leave the cell unset; for
                                            // temporary and regular shifts the cell holds the
                                            // timetable's ToString text.
                                            if (scheduleInfo != null)
                                            {
                                                if (scheduleInfo.detail is HolidayDetails)
                                                {
                                                    break;
                                                }

                                                if (scheduleInfo.detail is EmployeeTempShift)
                                                {
                                                    var etsd = scheduleInfo.detail as EmployeeTempShift;
                                                    if (etsd.timetable == null)
                                                    {
                                                        break;
                                                    }

                                                    row[kv.Value.FieldKey] = etsd.timetable.ToString();
                                                }
                                                else if (scheduleInfo.detail is ShiftDetails)
                                                {
                                                    var spd = scheduleInfo.detail as ShiftDetails;
                                                    if (spd.timetable == null)
                                                    {
                                                        break;
                                                    }

                                                    row[kv.Value.FieldKey] = spd.timetable.ToString();
                                                }
                                                else if (scheduleInfo.detail is List<SmartAssignDetail>)
                                                {
                                                    crm.GetString("SmartShift", "Smart Shift");
                                                }
                                            }
                                            break;
                                        case "Sc_LeaveTime":
                                            if (exceptionInfo != null)
                                            {
                                                // The leave period is written as start-end in the
                                                // chosen time format, e.g. "09:00-12:30" with
                                                // "HH:mm". Days without an exception get an empty
                                                // string, which NotEmpty counting skips.
                                                row[kv.Value.FieldKey] =
                                                    $"{exceptionInfo.starttime.ToString(param.TimeFormat)}-{exceptionInfo.endtime.ToString(param.TimeFormat)}";
                                            }
                                            else
                                            {
                                                row[kv.Value.FieldKey] = "";
                                            }
                                            break;
                                        default:
                                            break;
                                    }

                                    #region Count Handle
                                    if (kv.Value.Count)
                                    {
                                        if (!countDic.ContainsKey(kv.Value.FieldKey))
                                        {
                                            countDic.Add(kv.Value.FieldKey, new List<object>());
                                        }
                                        switch (kv.Value.CType)
                                        {
                                            case CountType.Greater0:
                                                {
                                                    string s = row[kv.Value.FieldKey] == null ? "0" : row[kv.Value.FieldKey].ToString();
                                                    if (GetSumValue(s) > 0)
                                                    {
                                                        countDic[kv.Value.FieldKey].Add(s);
                                                    }
                                                }
                                                break;
                                            case CountType.NotEmpty:
                                                if (row[kv.Value.FieldKey] != null && !string.IsNullOrWhiteSpace(row[kv.Value.FieldKey].ToString()))
                                                {
                                                    countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                }
                                                break;
                                            case CountType.Not0:
                                                {
                                                    if (row[kv.Value.FieldKey] != null)
                                                    {
                                                        string s = row[kv.Value.FieldKey].ToString();
                                                        if (GetSumValue(s) != 0)
                                                        {
                                                            countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                        }
                                                    }
                                                }
                                                break;
                                            case CountType.Bool:
                                                {
                                                    if (row[kv.Value.FieldKey] != null)
                                                    {
                                                        if (bool.TryParse(row[kv.Value.FieldKey].ToString(), out bool value))
                                                        {
                                                            if (value)
                                                            {
                                                                countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                            }
                                                        }
                                                    }
                                                }
                                                break;
                                            default:
                                                if (!countDic[kv.Value.FieldKey].Contains(row[kv.Value.FieldKey]))
                                                {
                                                    countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                }
                                                break;
                                        }
                                    }
                                    #endregion

                                    #region Sum Handle
                                    if (kv.Value.Sum)
                                    {
                                        if (!sumDic.ContainsKey(kv.Value.FieldKey))
                                        {
                                            sumDic.Add(kv.Value.FieldKey, "0");
                                        }
                                        long sum = (long)GetSumValue(sumDic[kv.Value.FieldKey]);
                                        // Schedule cells hold dates, shift text or times; in the
                                        // sum rule any text that does not parse as a number adds
                                        // 0.
                                        long cur = (long)GetSumValue(row[kv.Value.FieldKey].ToString());
                                        sum += cur;
                                        sumDic[kv.Value.FieldKey] = sum.ToString();
                                    }
                                    #endregion
                                }
                                #endregion

                                #region attendance table
                                var detailsForDate = detailsForEmp.FindAll(ede => ede.att_date.Date == date.Date);
                                // Sorts the day's records by check-in time so that index 0 and
                                // index 1 are the first and second records. If either record has
                                // no checkin, reading .Value throws InvalidOperationException, the
                                // catch absorbs it, and the pair compares as equal.
                                detailsForDate.Sort(delegate(DayDetails a, DayDetails b)
                                {
                                    int result = 0;
                                    try
                                    {
                                        if (a.checkin.Value > b.checkin.Value)
                                        {
                                            result = 1;
                                        }
                                        else
                                        {
                                            result = a.checkin.Value == b.checkin.Value ? 0 : -1;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    return result;
                                }
                                );
                                foreach (var kv in CustomTableHelper.GetTableAttributes(typeof(CustomTablesAttendanceInfo)))
                                {
                                    if (!table.Columns.Contains(kv.Value.FieldKey))
                                    {
                                        continue;
                                    }
                                    // Only the first two records of a day are shown: keys ending
                                    // in 1 read index 0 and keys ending in 2 read index 1. With
                                    // fewer records the cell stays unset, and a missing time
                                    // inside a record gives an empty string.
                                    if (kv.Value.FieldKey == "AI_CheckIn1")
                                    {
                                        if (detailsForDate.Count > 0)
                                        {
                                            var curIn = detailsForDate[0];

                                            row[kv.Value.FieldKey] = curIn.checkin.HasValue ? curIn.checkin.Value.ToString(param.TimeFormat) : "";

                                        }
                                    }
                                    else if (kv.Value.FieldKey == "AI_CheckOut1")
                                    {
                                        if (detailsForDate.Count > 0)
                                        {
                                            var curOut = detailsForDate[0];
                                            row[kv.Value.FieldKey] = curOut.checkout.HasValue ? curOut.checkout.Value.ToString(param.TimeFormat) : "";
                                        }
                                    }
                                    else if (kv.Value.FieldKey == "AI_RoundIn1")
                                    {
                                        if (detailsForDate.Count > 0)
                                        {
                                            var curIn = detailsForDate[0];
                                            row[kv.Value.FieldKey] = curIn.roundin.HasValue ? curIn.roundin.Value.ToString(param.TimeFormat) : "";
                                        }
                                    }
                                    else if (kv.Value.FieldKey == "AI_RoundOut1")
                                    {
                                        if (detailsForDate.Count > 0)
                                        {
                                            var curOut = detailsForDate[0];
                                            row[kv.Value.FieldKey] = curOut.roundout.HasValue ? curOut.roundout.Value.ToString(param.TimeFormat) : "";
                                        }
                                    }
                                    else if (kv.Value.FieldKey == "AI_WorkCode1")
                                    {
                                        if (detailsForDate.Count > 0)
                                        {
                                            var cur = detailsForDate[0];
                                            // The work code is copied as it is; only the time
                                            // fields go through the chosen time format.
                                            row[kv.Value.FieldKey] = cur.wc;
                                        }
                                    }
                                    else if (kv.Value.FieldKey == "AI_CheckIn2")
                                    {
                                        if (detailsForDate.Count > 1)
                                        {
                                            var curIn = detailsForDate[1];
                                            row[kv.Value.FieldKey] = curIn.checkin.HasValue ? curIn.checkin.Value.ToString(param.TimeFormat) : "";
                                        }
                                    }
                                    else if (kv.Value.FieldKey == "AI_CheckOut2")
                                    {
                                        if (detailsForDate.Count > 1)
                                        {
                                            var curOut = detailsForDate[1];
                                            row[kv.Value.FieldKey] = curOut.checkout.HasValue ? curOut.checkout.Value.ToString(param.TimeFormat) : "";
                                        }
                                    }
                                    else if (kv.Value.FieldKey == "AI_RoundIn2")
                                    {
                                        if (detailsForDate.Count > 1)
                                        {
                                            var curIn = detailsForDate[1];
                                            row[kv.Value.FieldKey] = curIn.roundin.HasValue ? curIn.roundin.Value.ToString(param.TimeFormat) : "";
                                        }
                                    }
                                    else if (kv.Value.FieldKey == "AI_RoundOut2")
                                    {
                                        if (detailsForDate.Count > 1)
                                        {
                                            var curOut = detailsForDate[1];
                                            row[kv.Value.FieldKey] = curOut.roundout.HasValue ? curOut.roundout.Value.ToString(param.TimeFormat) : "";
                                        }
                                    }
                                    else if (kv.Value.FieldKey == "AI_WorkCode2")
                                    {
                                        if (detailsForDate.Count > 1)
                                        {
                                            var cur = detailsForDate[1];
                                            row[kv.Value.FieldKey] = cur.wc;
                                        }
                                    }
                                    #region Count Handle
                                    //  计数处理
                                    if (kv.Value.Count)
                                    {
                                        if (!countDic.ContainsKey(kv.Value.FieldKey))
                                        {
                                            countDic.Add(kv.Value.FieldKey, new List<object>());
                                        }
                                        switch (kv.Value.CType)
                                        {
                                            case CountType.Greater0:
                                                {
                                                    string s = row[kv.Value.FieldKey] == null ? "0" : row[kv.Value.FieldKey].ToString();
                                                    if (GetSumValue(s) > 0)
                                                    {
                                                        countDic[kv.Value.FieldKey].Add(s);
                                                    }
                                                }
                                                break;
                                            case CountType.NotEmpty:
                                                if (row[kv.Value.FieldKey] != null && !string.IsNullOrWhiteSpace(row[kv.Value.FieldKey].ToString()))
                                                {
                                                    countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                }
                                                break;
                                            case CountType.Not0:
                                                {
                                                    if (row[kv.Value.FieldKey] != null)
                                                    {
                                                        string s = row[kv.Value.FieldKey].ToString();
                                                        if (GetSumValue(s) != 0)
                                                        {
                                                            countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                        }
                                                    }
                                                }
                                                break;
                                            case CountType.Bool:
                                                {
                                                    if (row[kv.Value.FieldKey] != null)
                                                    {
                                                        if (bool.TryParse(row[kv.Value.FieldKey].ToString(), out bool value))
                                                        {
                                                            if (value)
                                                            {
                                                                countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                            }
                                                        }
                                                    }
                                                }
                                                break;
                                            default:
                                                if (!countDic[kv.Value.FieldKey].Contains(row[kv.Value.FieldKey]))
                                                {
                                                    countDic[kv.Value.FieldKey].Add(row[kv.Value.FieldKey]);
                                                }
                                                break;
                                        }
                                    }
                                    #endregion

                                    #region Sum Handle
                                    if (kv.Value.Sum)
                                    {
                                        if (!sumDic.ContainsKey(kv.Value.FieldKey))
                                        {
                                            sumDic.Add(kv.Value.FieldKey, "0");
                                        }
                                        long sum = (long)GetSumValue(sumDic[kv.Value.FieldKey]);
                                        long cur = (long)GetSumValue(row[kv.Value.FieldKey].ToString());
                                        sum += cur;
                                        sumDic[kv.Value.FieldKey] = sum.ToString();
                                    }
                                    #endregion
                                }
                                #endregion

                                // Each day row is added only after its employee, statistic,
                                // schedule and attendance cells are filled.
                                table.Rows.Add(row);
                            }

                            ProgressIncrement(step);
                        }
                    }
                    break;
                default:
                    break;
            }

            //  求和，显示为指定的时长格式
            foreach (var kv in CustomTableHelper.GetTableAttributes(typeof(CustomTableStatistics)))
            {
                // After all rows, Duration totals for statistics and statistics-sum columns become
                // formatted text: 1505 minutes with "d HH:mm" gives "1 01:05". Other totals,
                // including all statistics-count totals, stay as whole-number strings, and keys
                // never summed are skipped.
                if (table.Columns.Contains(kv.Value.FieldKey) && kv.Value.Sum)
                {
                    if (!sumDic.ContainsKey(kv.Value.FieldKey))
                    {
                        continue;
                    }
                    long sum = (long)GetSumValue(sumDic[kv.Value.FieldKey]);
                    switch (kv.Value.SType)
                    {
                        case SumValueType.Object:
                            break;
                        case SumValueType.Duration:
                            sumDic[kv.Value.FieldKey] = ConvertMinutes(sum, param.DurationFormat);
                            break;
                        default:
                            break;
                    }
                }
            }
            foreach (var kv in CustomTableHelper.GetTableAttributes(typeof(CustomTableStatisticsSum)))
            {
                if (table.Columns.Contains(kv.Value.FieldKey) && kv.Value.Sum)
                {
                    if (!sumDic.ContainsKey(kv.Value.FieldKey))
                    {
                        continue;
                    }
                    // Same conversion for statistics-sum columns; their totals were built from the
                    // unformatted decimal sums, so the parse here still sees plain numbers.
                    long sum = (long)GetSumValue(sumDic[kv.Value.FieldKey]);
                    switch (kv.Value.SType)
                    {
                        case SumValueType.Object:
                            break;
                        case SumValueType.Duration:
                            sumDic[kv.Value.FieldKey] = ConvertMinutes(sum, param.DurationFormat);
                            break;
                        default:
                            break;
                    }
                }
            }
            #endregion

            // Any report type other than Statistics or Details, or a Details range with no days,
            // leaves the table empty, so the bar is hidden and generation ends with a message.
            if (table.Rows.Count <= 0)
            {
                progressBarReport.Visible = false;
                XtraMessageBoxHelper.Error(BelviFen.Language.Language.GetLanguageRes().GetString("PromptNoData", ""));
                return;
            }
            SetProgressPosition((int)(progressBarReport.Properties.Maximum * 0.9));
            #region Preview
            ReportViewer summaryTableDetails = new ReportViewer();
            // ReportViewer gets the table, both dictionaries and the format settings before its
            // DataSource is assigned.
            summaryTableDetails.InitReport(table, sumDic, countDic, param);
            SetProgressPosition((int)(progressBarReport.Properties.Maximum * 0.95));
            summaryTableDetails.DataSource = table;
            SetProgressPosition((int)(progressBarReport.Properties.Maximum * 0.99));
            // XLS and XLSX exports write cell values as text instead of typed values.
            summaryTableDetails.ExportOptions.Xls.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
            summaryTableDetails.ExportOptions.Xlsx.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
            ReportPrintTool tool = new ReportPrintTool(summaryTableDetails);
            SetProgressPosition(progressBarReport.Properties.Maximum);
            // The bar is hidden before the modal preview opens; an exception thrown by the preview
            // is reported by its message, and generation ends there.
            progressBarReport.Visible = false;
            try
            {
                tool.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(ex.Message);
            }
            #endregion
        }

        #region 进度条d域访问
        /// <summary>
        /// 初始化进度条当前值及最大值
        /// </summary>
        private void SetProgressMax(int max = 100000)
        {
            // Called only with no argument here, so the maximum becomes 100000; resetting Position
            // to 0 clears the bar from any previous run.
            progressBarReport.Properties.Maximum = max;
            progressBarReport.Position = 0;
            // Refresh repaints at once because generation runs on the UI thread and would
            // otherwise block painting until it finished.
            this.progressBarReport.Refresh();
        }

        private void SetProgressPosition(int position)
        {
            // Sets an absolute mark, which corrects any shortfall left by truncated per-item
            // steps.
            progressBarReport.Position = position;
            this.progressBarReport.Refresh();
        }

        private void ProgressIncrement(int val)
        {
            // Adds val to the current position, then repaints for the same reason as in
            // SetProgressMax.
            progressBarReport.Increment(val);
            this.progressBarReport.Refresh();
        }

        #endregion

        /// <summary>
        /// Formats a minute count with a duration pattern by replacing the tokens mm, HH and d.
        /// Hours are split out only when the pattern has HH, and days only when it also has d: 1505
        /// with "HH.mm" gives "25.05", with "d HH/mm" gives "1 01/05", and with "mm" gives "1505".
        /// A blank pattern falls back to "mm".
        /// </summary>
        private string ConvertMinutes(decimal value, string format = "mm")
        {
            if (string.IsNullOrWhiteSpace(format))
            {
                format = "mm"; //  默认分钟格式
            }
            int days = 0;
            int hours = 0;
            int minutes = 0;

            // Fractions of a minute are truncated toward zero, so 75.9 becomes 75; a value outside
            // the int range makes the cast throw OverflowException.
            minutes = (int)value;
            if (format.Contains("HH"))
            {
                hours = minutes / 60;
                minutes = minutes % 60;
                if (format.Contains("d"))
                {
                    days = hours / 24;
                    hours = hours % 24;
                }
            }
            // Minutes and hours are padded to two digits and days are not. The d token is replaced
            // last, and since the inserted digits contain no letter d, only the pattern's d
            // changes.
            return format.Replace("mm", minutes.ToString("D2")).Replace("HH", hours.ToString("D2")).Replace("d", days.ToString());
        }


        /// <summary>
        /// Parses a cell or running total as a double using the current culture's number format. It
        /// returns 0 for null, blank or unparsable text such as "01:15" or a name, so such values
        /// add nothing to sums and fail the Greater0 and Not0 rules.
        /// </summary>
        private double GetSumValue(string sv)
        {
            double dv = 0;

            try
            {
                double.TryParse(sv == null ? "0" : sv, out dv);
            }
            catch
            {
            }
            return dv;
        }
    }
}
