/*
 * Runs a modal dialog that creates or edits a TableReport: its report type, template name, date
 * range, paper kind, row heights and an ordered, checkable list of fields. Call
 * ShowDialog(TableReport) so the report is stored before the Load handler reads it. Load fills the
 * combo boxes and then selects a report type. That selection change rebuilds the field list and
 * copies the stored report into the controls. Move Up and Move Down reorder the fields. Save
 * writes the controls back into the report through BindReport and closes with OK, after which the
 * caller reads the result from Report.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelviFen.Entities.Report.Dynamic;
using BelviFen.Global.Core;
using BelviFen.UI.Base;
using BelviFen.Log;
using BelviFen.Language;

namespace BelviFen.UI.Report.CustomReport
{
    public class FrmModifyReport : FrmBase
    {

        /// <summary>
        /// The report being edited; null means a new one. It is set only by ShowDialog(TableReport)
        /// or created in BindReport, and it is read by Load, LoadReport and CheckFields.
        /// </summary>
        private TableReport report = null;

        /// <summary>
        /// After Save this holds the bound report. After Cancel it is the object passed in,
        /// unchanged, or null if none was passed.
        /// </summary>
        public TableReport Report
        {
            get { return report; }
        }

        public FrmModifyReport()
        {
            InitializeComponent();
        }

        private void LoadLanguage()
        {
            FormCaption = crm.GetString(this.Name, "Modify Report");
            grpControlFields.Text = crm.GetString("grpControlFields.Text", "Fields");
        }

        /// <summary>
        /// Lists every PaperKind member except the one whose value is 0. The items are enum values,
        /// so LoadReport and BindReport can select and parse them directly.
        /// </summary>
        private void LoadPaperKind()
        {
            cmbPaperKind.Properties.Items.Clear();
            foreach (int item in Enum.GetValues(typeof(System.Drawing.Printing.PaperKind)))
            {
                if (item == 0)
                {
                    continue;
                }
                cmbPaperKind.Properties.Items.Add((System.Drawing.Printing.PaperKind)item);
            }
        }

        private void LoadTextFont()
        {
            cmbTextFont.Properties.Items.Clear();
            // Every installed font family is listed by name.
            foreach (System.Drawing.FontFamily item in System.Drawing.FontFamily.Families)
            {
                cmbTextFont.Properties.Items.Add(item.Name);
            }
        }

        private void LoadTextSize()
        {
            cmbTextSize.Properties.Items.Clear();
            // The list order matters: LoadReport selects index 1 here, which is 10.
            var textSizes = new float[] { 8, 10, 12, 14, 16 };
            foreach (var item in textSizes)
            {
                cmbTextSize.Properties.Items.Add(item);
            }
        }

        /// <summary>
        /// Both date editors get the global date format for display, editing and the input mask.
        /// Then the combo boxes are filled.
        /// </summary>
        private void FrmModifyReport_Load(object sender, EventArgs e)
        {
            LoadLanguage();

            LoadPaperKind();
            LoadTextFont();
            LoadTextSize();

            dateFrom.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            dateFrom.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
            dateFrom.Properties.EditMask = GlobaVaribles.DateFormatStr;

            dateTo.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            dateTo.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
            dateTo.Properties.EditMask = GlobaVaribles.DateFormatStr;

            // The date-type list must be filled before a report type is selected. Selecting a
            // report type calls LoadReport, which picks an item from cmbDateType.
            LoadDateType();
            LoadReportType();
            // The saved report type is matched by comparing integer values. Setting SelectedItem
            // or SelectedIndex fires cmbReportName_SelectedValueChanged, which loads the fields
            // and the report.
            object cmbReportNameSelectItem = null;
            if (report != null)
            {
                foreach (var item in cmbReportName.Properties.Items)
                {
                    if (item is ComboxItem && (item as ComboxItem).value == (int)report.reportType)
                    {
                        cmbReportNameSelectItem = item;
                        break;
                    }
                }
            }
            if (cmbReportNameSelectItem != null)
            {
                cmbReportName.SelectedItem = cmbReportNameSelectItem;
            }
            else
            {
                // This is the fallback when there is no report or its type is not in the list.
                cmbReportName.SelectedIndex = 0;
            }
        }

        private void LoadDateType()
        {
            // Distinct removes repeats that Enum.GetValues yields for enum members sharing a
            // value. Each item's text comes from the key "CustomDate_" plus the integer value,
            // with the enum name as the default.
            foreach (var item in Enum.GetValues(typeof(DateType)).Cast<DateType>().Distinct())
            {
                this.cmbDateType.Properties.Items.Add(new ComboxItem((int)item, crm.GetString("CustomDate_" + ((int)item), item.ToString())));
            }
        }

        private void LoadReportType()
        {
            // Same pattern as LoadDateType, using keys that start with "CustomReport_".
            foreach (var item in Enum.GetValues(typeof(ReportType)).Cast<ReportType>().Distinct())
            {
                this.cmbReportName.Properties.Items.Add(new ComboxItem((int)item, crm.GetString("CustomReport_" + ((int)item), item.ToString())));
            }
        }

        /// <summary>
        /// Any change of report type rebuilds the field list from scratch and reapplies the stored
        /// report. Checks set by hand are therefore lost when the type changes.
        /// </summary>
        private void cmbReportName_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbReportName.SelectedItem != null && cmbReportName.SelectedItem is ComboxItem)
            {
                ReportType reportType = (ReportType)(cmbReportName.SelectedItem as ComboxItem).value;
                LoadReportFields(reportType);
                LoadReport();
            }
        }

        /// <summary>
        /// Employee-info fields always come first. The report type then adds its own tables: two
        /// statistics tables for CustomReport, or three tables for QuickReport. Any other type gets
        /// only the employee fields. Entries with a blank key or a null attribute are skipped. Each
        /// item wraps the attribute in a CheckItem and starts with its DefaultChecked state. The
        /// last argument is false for attributes whose CheckStateFixed is set.
        /// </summary>
        private void LoadReportFields(ReportType reportType)
        {
            this.chkListBoxFields.Items.Clear();

            foreach (var item in CustomTableHelper.GetTableAttributes(typeof(CustomTableEmployeeInfo)))
            {
                if (!string.IsNullOrWhiteSpace(item.Key) && item.Value != null)
                {
                    this.chkListBoxFields.Items.Add(new CheckItem(item.Value, crm.GetString(item.Value.TranslationName, "")), item.Value.DefaultChecked ? CheckState.Checked : CheckState.Unchecked, !item.Value.CheckStateFixed);
                }
            }
            switch (reportType)
            {
                case ReportType.CustomReport:
                    foreach (var item in CustomTableHelper.GetTableAttributes(typeof(CustomTableStatisticsSum)))
                    {
                        if (!string.IsNullOrWhiteSpace(item.Key) && item.Value != null)
                        {
                            this.chkListBoxFields.Items.Add(new CheckItem(item.Value, crm.GetString(item.Value.TranslationName, "")), item.Value.DefaultChecked ? CheckState.Checked : CheckState.Unchecked, !item.Value.CheckStateFixed);
                        }
                    }
                    foreach (var item in CustomTableHelper.GetTableAttributes(typeof(CustomTableStatisticsCount)))
                    {
                        if (!string.IsNullOrWhiteSpace(item.Key) && item.Value != null)
                        {
                            this.chkListBoxFields.Items.Add(new CheckItem(item.Value, crm.GetString(item.Value.TranslationName, "")), item.Value.DefaultChecked ? CheckState.Checked : CheckState.Unchecked, !item.Value.CheckStateFixed);
                        }
                    }
                    break;
                case ReportType.QuickReport:
                    foreach (var item in CustomTableHelper.GetTableAttributes(typeof(CustomTableStatistics)))
                    {
                        if (!string.IsNullOrWhiteSpace(item.Key) && item.Value != null)
                        {
                            this.chkListBoxFields.Items.Add(new CheckItem(item.Value, crm.GetString(item.Value.TranslationName, "")), item.Value.DefaultChecked ? CheckState.Checked : CheckState.Unchecked, !item.Value.CheckStateFixed);
                        }
                    }
                    foreach (var item in CustomTableHelper.GetTableAttributes(typeof(CustomTableScheduleInfo)))
                    {
                        if (!string.IsNullOrWhiteSpace(item.Key) && item.Value != null)
                        {
                            this.chkListBoxFields.Items.Add(new CheckItem(item.Value, crm.GetString(item.Value.TranslationName, "")), item.Value.DefaultChecked ? CheckState.Checked : CheckState.Unchecked, !item.Value.CheckStateFixed);
                        }
                    }
                    foreach (var item in CustomTableHelper.GetTableAttributes(typeof(CustomTablesAttendanceInfo)))
                    {
                        if (!string.IsNullOrWhiteSpace(item.Key) && item.Value != null)
                        {
                            this.chkListBoxFields.Items.Add(new CheckItem(item.Value, crm.GetString(item.Value.TranslationName, "")), item.Value.DefaultChecked ? CheckState.Checked : CheckState.Unchecked, !item.Value.CheckStateFixed);
                        }
                    }
                    break;

                default:
                    return;
            }
        }

        /// <summary>
        /// With no report, fixed defaults apply: an empty name, the first date type, A4, a fixed
        /// font name, and text size index 1, which is 10.
        /// </summary>
        private void LoadReport()
        {
            if (report == null)
            {
                txtTemplateName.Text = string.Empty;
                cmbDateType.SelectedIndex = 0;
                cmbPaperKind.SelectedItem = System.Drawing.Printing.PaperKind.A4;
                cmbTextFont.SelectedItem = "黑体";
                cmbTextSize.SelectedIndex = 1;
                return;
            }

            txtTemplateName.Text = report.reportName;
            // The date type is chosen before the dates are assigned on purpose. Selecting it fires
            // cmbDateFormat_SelectedValueChanged, which for CustomRange resets both dates to now.
            // Assigning the dates afterwards keeps the saved ones.
            object cmbDateTypeSelectItem = null;
            foreach (var item in cmbDateType.Properties.Items)
            {
                if (item is ComboxItem && (item as ComboxItem).value == (int)report.DType)
                {
                    cmbDateTypeSelectItem = item;
                    break;
                }
            }
            if (cmbDateTypeSelectItem != null)
            {
                cmbDateType.SelectedItem = cmbDateTypeSelectItem;
            }
            else
            {
                cmbDateType.SelectedIndex = 0;
            }

            this.dateFrom.DateTime = report.DateFrom;
            this.dateTo.DateTime = report.DateTo;
            // NumericUpDown throws if the value is outside its range. The designer sets the
            // minimum to 15, and no maximum is set, so the default of 100 applies. Stored heights
            // must lie between 15 and 100.
            this.numColHeaderHeight.Value = (decimal)report.ColHeaderHeight;
            this.numRowHeight.Value = (decimal)report.RowHeight;
            cmbPaperKind.SelectedItem = report.paperKind;
            CheckFields();
        }

        /// <summary>
        /// 勾选字段
        /// </summary>
        private void CheckFields()
        {
            // When the report lists no fields, the defaults set by LoadReportFields stay as they
            // are.
            if (report == null || report.reportFieldList.ToListExt().Count == 0)
            {
                return;
            }

            //1.取消原有的选中
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.chkListBoxFields.Items)
            {
                if (item.Value is CheckItem && !((item.Value as CheckItem).value as CustomAttribute).CheckStateFixed)
                {
                    item.CheckState = CheckState.Unchecked;
                }
            }

            //2.从report.reportFields里获取是否勾选和排序
            List<ReportField> reportFields = report.reportFieldList.ToListExt();
            //3.移动字段
            object[] listItem = new object[this.chkListBoxFields.Items.Count];
            ((System.Collections.ICollection)this.chkListBoxFields.Items).CopyTo(listItem, 0);
            // The loop runs over an array copy because it removes and reinserts items in the live
            // collection. Each item found in the report gets its saved checked state and moves to
            // position Sort, clamped to the range 0 to Count. Count is taken after the removal.
            // For example, Sort 7 with 4 other items inserts at 4, the end. Items are handled in
            // their original order, so a later insert can shift one placed earlier. Items not in
            // the report keep the states set above.
            foreach (object item in listItem)
            {
                if (item != null && item is DevExpress.XtraEditors.Controls.CheckedListBoxItem && (item as DevExpress.XtraEditors.Controls.CheckedListBoxItem).Value is CheckItem)
                {
                    CustomAttribute ca = ((item as DevExpress.XtraEditors.Controls.CheckedListBoxItem).Value as CheckItem).value as CustomAttribute;
                    if (ca != null)
                    {
                        ReportField field = reportFields.Find(si => si.fieldKey == ca.FieldKey);
                        if (field != null)
                        {
                            // The removal happens before the insert, so the clamp counts only the
                            // other items.
                            this.chkListBoxFields.Items.Remove(item);
                            (item as DevExpress.XtraEditors.Controls.CheckedListBoxItem).CheckState = field.Checked ? CheckState.Checked : CheckState.Unchecked;
                            int insertIndex = field.Sort < 0 ? 0 : field.Sort > this.chkListBoxFields.Items.Count ? this.chkListBoxFields.Items.Count : field.Sort;
                            this.chkListBoxFields.Items.Insert(insertIndex, item);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The report must be assigned before ShowDialog, because the Load handler raised by
        /// ShowDialog reads it.
        /// </summary>
        public DialogResult ShowDialog(TableReport _report)
        {
            report = _report;
            return this.ShowDialog();
        }

        /// <summary>
        /// For CustomRange, both date editors are enabled and reset to the current time. For any
        /// other type they are disabled and their values are left as they are. With no valid
        /// selection they behave as for CustomRange.
        /// </summary>
        private void cmbDateFormat_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbDateType.SelectedItem != null && cmbDateType.SelectedItem is ComboxItem)
            {
                DateType dateType = (DateType)(cmbDateType.SelectedItem as ComboxItem).value;
                if (dateType == DateType.CustomRange)
                {
                    dateFrom.Enabled = true;
                    dateFrom.DateTime = DateTime.Now;
                    dateTo.Enabled = true;
                    dateTo.DateTime = DateTime.Now;
                }
                else
                {
                    dateFrom.Enabled = false;
                    dateTo.Enabled = false;
                }
            }
            else
            {
                dateFrom.Enabled = true;
                dateFrom.DateTime = DateTime.Now;
                dateTo.Enabled = true;
                dateTo.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Swaps the selected item with its neighbour (one step up when setUp is true, otherwise
        /// one step down) and keeps the selection on the moved item. Nothing happens at the ends or
        /// with no selection. For example, index 2 moving down swaps with index 3, and the
        /// selection becomes 3. The variable up is reused as the target index. The moved item's
        /// full CheckState is saved before its slot is overwritten, while the neighbour's check is
        /// carried over as a bool through SetItemChecked.
        /// </summary>
        private void SetCheckedListBoxControlIndex(DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl, bool setUp)
        {
            int up = setUp ? -1 : 1;
            int index = checkedListBoxControl.SelectedIndex;
            if ((setUp && index > 0) || (!setUp && index >= 0 && index < checkedListBoxControl.Items.Count - 1))
            {
                up = index + up;
                DevExpress.XtraEditors.Controls.CheckedListBoxItem item = checkedListBoxControl.Items[index];
                CheckState checkState = checkedListBoxControl.GetItemCheckState(index);

                checkedListBoxControl.Items[index] = checkedListBoxControl.Items[up];
                checkedListBoxControl.SetItemChecked(index, checkedListBoxControl.GetItemChecked(up));

                checkedListBoxControl.Items[up] = item;
                checkedListBoxControl.Items[up].CheckState = checkState;
                checkedListBoxControl.SelectedIndex = up;
            }
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            SetCheckedListBoxControlIndex(this.chkListBoxFields, true);
        }
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            SetCheckedListBoxControlIndex(this.chkListBoxFields, false);
        }

        /// <summary>
        /// Both cmbDateType and cmbReportName must hold a ComboxItem selection, or the casts fail.
        /// The report type integer is stored as a ReportDataSource with the same value.
        /// </summary>
        private void BindReport()
        {
            if (report == null)
            {
                report = new TableReport();
                report.reportFieldList = new List<ReportField>();
            }
            report.DateFrom = this.dateFrom.DateTime;
            report.DateTo = this.dateTo.DateTime;
            report.DType = (DateType)(cmbDateType.SelectedItem as ComboxItem).value;
            report.reportName = this.txtTemplateName.Text;
            report.reportType = (BelviFen.Entities.Report.ReportDataSource)(cmbReportName.SelectedItem as ComboxItem).value;
            report.ColHeaderHeight = (int)numColHeaderHeight.Value;
            report.RowHeight = (int)numRowHeight.Value;

            System.Drawing.Printing.PaperKind paperKind = System.Drawing.Printing.PaperKind.A4;
            // The selected PaperKind is turned into text and parsed back into the enum. If no
            // paper kind is selected, a fixed string is parsed instead. On a failed parse,
            // TryParse stores the enum's zero value.
            Enum.TryParse(cmbPaperKind.SelectedItem != null ? cmbPaperKind.SelectedItem.ToString() : "9", out paperKind);
            report.paperKind = paperKind;

            // Existing entries are read from reportFields, which is taken before the clear. This
            // lets a field that is still checked keep its ReportField object. Unchecked fields are
            // dropped from the report.
            List<ReportField> reportFields = report.reportFieldList.ToListExt();
            report.reportFieldList.Clear();
            List<object> objs = chkListBoxFields.Items.GetCheckedValues();
            if (objs != null)
            {
                // Sort becomes the position among the checked values. The third checked field gets
                // Sort 2. CheckFields later reinserts at these positions, so checked fields reload
                // at the top in the saved order.
                for (int i = 0; i < objs.Count; i++)
                {
                    object checkedValue = objs[i];
                    if (checkedValue is CheckItem)
                    {
                        CustomAttribute ca = (checkedValue as CheckItem).value as CustomAttribute;
                        ReportField reportField = reportFields.Find(p => p.fieldKey == ca.FieldKey);
                        if (reportField != null)
                        {
                            reportField.Checked = true;
                            reportField.Sort = i;
                            reportField.report = report;
                            report.reportFieldList.Add(reportField);
                        }
                        else
                        {
                            report.reportFieldList.Add(new ReportField() { Checked = true, fieldKey = ca.FieldKey, report = report, Sort = i });
                        }
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The report is bound before the result is set. Setting DialogResult on a modal form
            // closes it, and the caller then reads Report.
            this.BindReport();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel skips BindReport, so the report is left as it was passed in.
            this.DialogResult = DialogResult.Cancel;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container, then the base form.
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
        /// Builds the layout: a field group with the checked list on the left, the settings editors
        /// on the right, and Save and Cancel in a top strip. It also wires the Load,
        /// selection-change and click handlers. The text font and size controls and their labels
        /// are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModifyReport));
            this.pan_right = new System.Windows.Forms.Panel();
            this.cmbTextSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labTextSize = new DevExpress.XtraEditors.LabelControl();
            this.labTextFont = new DevExpress.XtraEditors.LabelControl();
            this.cmbTextFont = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labColHeaderHeight = new DevExpress.XtraEditors.LabelControl();
            this.labRowHeight = new DevExpress.XtraEditors.LabelControl();
            this.numRowHeight = new System.Windows.Forms.NumericUpDown();
            this.numColHeaderHeight = new System.Windows.Forms.NumericUpDown();
            this.cmbPaperKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labPaper = new DevExpress.XtraEditors.LabelControl();
            this.labCDateType = new DevExpress.XtraEditors.LabelControl();
            this.cmbDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labTo = new System.Windows.Forms.Label();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labFrom = new System.Windows.Forms.Label();
            this.grpControlFields = new DevExpress.XtraEditors.GroupControl();
            this.chkListBoxFields = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txtTemplateName = new DevExpress.XtraEditors.TextEdit();
            this.cmbReportName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCustomReportName = new DevExpress.XtraEditors.LabelControl();
            this.labCReportName = new DevExpress.XtraEditors.LabelControl();
            this.btnMoveDown = new DevExpress.XtraEditors.LabelControl();
            this.btnMoveUp = new DevExpress.XtraEditors.LabelControl();
            this.pan_rightTop = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider();
            this.pan_right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTextSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTextFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRowHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColHeaderHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaperKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlFields)).BeginInit();
            this.grpControlFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListBoxFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportName.Properties)).BeginInit();
            this.pan_rightTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_right
            // 
            this.pan_right.Controls.Add(this.cmbTextSize);
            this.pan_right.Controls.Add(this.labTextSize);
            this.pan_right.Controls.Add(this.labTextFont);
            this.pan_right.Controls.Add(this.cmbTextFont);
            this.pan_right.Controls.Add(this.labColHeaderHeight);
            this.pan_right.Controls.Add(this.labRowHeight);
            this.pan_right.Controls.Add(this.numRowHeight);
            this.pan_right.Controls.Add(this.numColHeaderHeight);
            this.pan_right.Controls.Add(this.cmbPaperKind);
            this.pan_right.Controls.Add(this.labPaper);
            this.pan_right.Controls.Add(this.labCDateType);
            this.pan_right.Controls.Add(this.cmbDateType);
            this.pan_right.Controls.Add(this.labTo);
            this.pan_right.Controls.Add(this.dateTo);
            this.pan_right.Controls.Add(this.dateFrom);
            this.pan_right.Controls.Add(this.labFrom);
            this.pan_right.Controls.Add(this.grpControlFields);
            this.pan_right.Controls.Add(this.txtTemplateName);
            this.pan_right.Controls.Add(this.cmbReportName);
            this.pan_right.Controls.Add(this.lblCustomReportName);
            this.pan_right.Controls.Add(this.labCReportName);
            this.pan_right.Controls.Add(this.btnMoveDown);
            this.pan_right.Controls.Add(this.btnMoveUp);
            this.pan_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_right.Location = new System.Drawing.Point(3, 72);
            this.pan_right.Name = "pan_right";
            this.pan_right.Size = new System.Drawing.Size(706, 368);
            this.pan_right.TabIndex = 17;
            // 
            // cmbTextSize
            // 
            this.cmbTextSize.EditValue = "";
            this.cmbTextSize.EnterMoveNextControl = true;
            this.cmbTextSize.Location = new System.Drawing.Point(530, 308);
            this.cmbTextSize.Name = "cmbTextSize";
            this.cmbTextSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTextSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTextSize.Size = new System.Drawing.Size(158, 20);
            this.cmbTextSize.TabIndex = 49;
            this.cmbTextSize.Visible = false;
            // 
            // labTextSize
            // 
            this.labTextSize.Location = new System.Drawing.Point(530, 291);
            this.labTextSize.Name = "labTextSize";
            this.labTextSize.Size = new System.Drawing.Size(51, 14);
            this.labTextSize.TabIndex = 48;
            this.labTextSize.Text = "Text Size";
            this.labTextSize.Visible = false;
            // 
            // labTextFont
            // 
            this.labTextFont.Location = new System.Drawing.Point(530, 233);
            this.labTextFont.Name = "labTextFont";
            this.labTextFont.Size = new System.Drawing.Size(55, 14);
            this.labTextFont.TabIndex = 47;
            this.labTextFont.Text = "Text Font";
            this.labTextFont.Visible = false;
            // 
            // cmbTextFont
            // 
            this.cmbTextFont.EditValue = "";
            this.cmbTextFont.EnterMoveNextControl = true;
            this.cmbTextFont.Location = new System.Drawing.Point(530, 253);
            this.cmbTextFont.Name = "cmbTextFont";
            this.cmbTextFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTextFont.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTextFont.Size = new System.Drawing.Size(158, 20);
            this.cmbTextFont.TabIndex = 46;
            this.cmbTextFont.Visible = false;
            // 
            // labColHeaderHeight
            // 
            this.labColHeaderHeight.Location = new System.Drawing.Point(530, 124);
            this.labColHeaderHeight.Name = "labColHeaderHeight";
            this.labColHeaderHeight.Size = new System.Drawing.Size(123, 14);
            this.labColHeaderHeight.TabIndex = 45;
            this.labColHeaderHeight.Text = "Column Header Height";
            // 
            // labRowHeight
            // 
            this.labRowHeight.Location = new System.Drawing.Point(530, 181);
            this.labRowHeight.Name = "labRowHeight";
            this.labRowHeight.Size = new System.Drawing.Size(64, 14);
            this.labRowHeight.TabIndex = 44;
            this.labRowHeight.Text = "Row Height";
            // 
            // numRowHeight
            // 
            this.numRowHeight.Location = new System.Drawing.Point(530, 202);
            this.numRowHeight.Minimum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numRowHeight.Name = "numRowHeight";
            this.numRowHeight.Size = new System.Drawing.Size(158, 22);
            this.numRowHeight.TabIndex = 43;
            this.numRowHeight.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // numColHeaderHeight
            // 
            this.numColHeaderHeight.Location = new System.Drawing.Point(530, 145);
            this.numColHeaderHeight.Minimum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numColHeaderHeight.Name = "numColHeaderHeight";
            this.numColHeaderHeight.Size = new System.Drawing.Size(158, 22);
            this.numColHeaderHeight.TabIndex = 42;
            this.numColHeaderHeight.Value = new decimal(new int[] { 34, 0, 0, 0 });
            // 
            // cmbPaperKind
            // 
            this.cmbPaperKind.EditValue = "";
            this.cmbPaperKind.EnterMoveNextControl = true;
            this.cmbPaperKind.Location = new System.Drawing.Point(530, 86);
            this.cmbPaperKind.Name = "cmbPaperKind";
            this.cmbPaperKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaperKind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPaperKind.Size = new System.Drawing.Size(158, 20);
            this.cmbPaperKind.TabIndex = 41;
            // 
            // labPaper
            // 
            this.labPaper.Location = new System.Drawing.Point(530, 61);
            this.labPaper.Name = "labPaper";
            this.labPaper.Size = new System.Drawing.Size(58, 14);
            this.labPaper.TabIndex = 40;
            this.labPaper.Text = "Paper Kind";
            // 
            // labCDateType
            // 
            this.labCDateType.Location = new System.Drawing.Point(347, 181);
            this.labCDateType.Name = "labCDateType";
            this.labCDateType.Size = new System.Drawing.Size(58, 14);
            this.labCDateType.TabIndex = 39;
            this.labCDateType.Text = "Date Type";
            // 
            // cmbDateType
            // 
            this.cmbDateType.EditValue = "";
            this.cmbDateType.EnterMoveNextControl = true;
            this.cmbDateType.Location = new System.Drawing.Point(347, 201);
            this.cmbDateType.Name = "cmbDateType";
            this.cmbDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDateType.Size = new System.Drawing.Size(158, 20);
            this.cmbDateType.TabIndex = 38;
            this.cmbDateType.SelectedValueChanged += new System.EventHandler(this.cmbDateFormat_SelectedValueChanged);
            // 
            // labTo
            // 
            this.labTo.AutoSize = true;
            this.labTo.Location = new System.Drawing.Point(344, 291);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(22, 14);
            this.labTo.TabIndex = 37;
            this.labTo.Text = "To";
            this.labTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTo
            // 
            this.dateTo.EditValue = null;
            this.dateTo.Location = new System.Drawing.Point(347, 308);
            this.dateTo.Name = "dateTo";
            this.dateTo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dateTo.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.dateTo.Properties.Appearance.Options.UseBackColor = true;
            this.dateTo.Properties.Appearance.Options.UseBorderColor = true;
            this.dateTo.Properties.AutoHeight = false;
            this.dateTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Size = new System.Drawing.Size(158, 20);
            this.dateTo.TabIndex = 36;
            // 
            // dateFrom
            // 
            this.dateFrom.EditValue = null;
            this.dateFrom.Location = new System.Drawing.Point(347, 253);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Properties.AllowFocused = false;
            this.dateFrom.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dateFrom.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.dateFrom.Properties.Appearance.Options.UseBackColor = true;
            this.dateFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dateFrom.Properties.AutoHeight = false;
            this.dateFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Size = new System.Drawing.Size(158, 20);
            this.dateFrom.TabIndex = 35;
            // 
            // labFrom
            // 
            this.labFrom.AutoSize = true;
            this.labFrom.Location = new System.Drawing.Point(344, 236);
            this.labFrom.Name = "labFrom";
            this.labFrom.Size = new System.Drawing.Size(34, 14);
            this.labFrom.TabIndex = 34;
            this.labFrom.Text = "From";
            this.labFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpControlFields
            // 
            this.grpControlFields.Controls.Add(this.chkListBoxFields);
            this.grpControlFields.Location = new System.Drawing.Point(15, 40);
            this.grpControlFields.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpControlFields.LookAndFeel.UseWindowsXPTheme = true;
            this.grpControlFields.Name = "grpControlFields";
            this.grpControlFields.Size = new System.Drawing.Size(315, 308);
            this.grpControlFields.TabIndex = 33;
            this.grpControlFields.Text = "Fields";
            // 
            // chkListBoxFields
            // 
            this.chkListBoxFields.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.chkListBoxFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListBoxFields.Location = new System.Drawing.Point(4, 20);
            this.chkListBoxFields.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.chkListBoxFields.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkListBoxFields.Name = "chkListBoxFields";
            this.chkListBoxFields.Size = new System.Drawing.Size(307, 283);
            this.chkListBoxFields.TabIndex = 0;
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.Location = new System.Drawing.Point(347, 144);
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(158, 20);
            this.txtTemplateName.TabIndex = 32;
            // 
            // cmbReportName
            // 
            this.cmbReportName.EditValue = "";
            this.cmbReportName.EnterMoveNextControl = true;
            this.cmbReportName.Location = new System.Drawing.Point(347, 86);
            this.cmbReportName.Name = "cmbReportName";
            this.cmbReportName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReportName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReportName.Size = new System.Drawing.Size(158, 20);
            this.cmbReportName.TabIndex = 30;
            this.cmbReportName.SelectedValueChanged += new System.EventHandler(this.cmbReportName_SelectedValueChanged);
            // 
            // lblCustomReportName
            // 
            this.lblCustomReportName.Location = new System.Drawing.Point(347, 124);
            this.lblCustomReportName.Name = "lblCustomReportName";
            this.lblCustomReportName.Size = new System.Drawing.Size(132, 14);
            this.lblCustomReportName.TabIndex = 28;
            this.lblCustomReportName.Text = "Custom Template Name";
            // 
            // labCReportName
            // 
            this.labCReportName.Location = new System.Drawing.Point(347, 60);
            this.labCReportName.Name = "labCReportName";
            this.labCReportName.Size = new System.Drawing.Size(69, 14);
            this.labCReportName.TabIndex = 28;
            this.labCReportName.Text = "Report Type";
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnMoveDown.Appearance.HoverImage")));
            this.btnMoveDown.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveDown.Appearance.Image")));
            this.btnMoveDown.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnMoveDown.Location = new System.Drawing.Point(63, 6);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(28, 28);
            this.btnMoveDown.TabIndex = 27;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnMoveUp.Appearance.HoverImage")));
            this.btnMoveUp.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveUp.Appearance.Image")));
            this.btnMoveUp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnMoveUp.Location = new System.Drawing.Point(15, 6);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(28, 28);
            this.btnMoveUp.TabIndex = 26;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // pan_rightTop
            // 
            this.pan_rightTop.Controls.Add(this.btnCancel);
            this.pan_rightTop.Controls.Add(this.btnSave);
            this.pan_rightTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_rightTop.Location = new System.Drawing.Point(3, 33);
            this.pan_rightTop.Name = "pan_rightTop";
            this.pan_rightTop.Size = new System.Drawing.Size(706, 39);
            this.pan_rightTop.TabIndex = 16;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(122, 193, 67);
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(194, 196, 203);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(613, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(122, 193, 67);
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(194, 196, 203);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(532, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // FrmModifyReport
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(712, 443);
            this.Controls.Add(this.pan_right);
            this.Controls.Add(this.pan_rightTop);
            this.Name = "FrmModifyReport";
            this.Load += new System.EventHandler(this.FrmModifyReport_Load);
            this.Controls.SetChildIndex(this.pan_rightTop, 0);
            this.Controls.SetChildIndex(this.pan_right, 0);
            this.pan_right.ResumeLayout(false);
            this.pan_right.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTextSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTextFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRowHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColHeaderHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaperKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlFields)).EndInit();
            this.grpControlFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkListBoxFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportName.Properties)).EndInit();
            this.pan_rightTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls. Their names are referenced by the handlers above, so renaming
        /// one means updating both places.
        /// </summary>
        private System.Windows.Forms.Panel pan_right;
        private DevExpress.XtraEditors.GroupControl grpControlFields;
        private DevExpress.XtraEditors.CheckedListBoxControl chkListBoxFields;
        private DevExpress.XtraEditors.TextEdit txtTemplateName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReportName;
        private DevExpress.XtraEditors.LabelControl lblCustomReportName;
        private DevExpress.XtraEditors.LabelControl labCReportName;
        private DevExpress.XtraEditors.LabelControl btnMoveDown;
        private DevExpress.XtraEditors.LabelControl btnMoveUp;
        private System.Windows.Forms.Panel pan_rightTop;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label labTo;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private System.Windows.Forms.Label labFrom;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDateType;
        private DevExpress.XtraEditors.LabelControl labCDateType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPaperKind;
        private DevExpress.XtraEditors.LabelControl labPaper;
        private System.Windows.Forms.NumericUpDown numColHeaderHeight;
        private System.Windows.Forms.NumericUpDown numRowHeight;
        private DevExpress.XtraEditors.LabelControl labColHeaderHeight;
        private DevExpress.XtraEditors.LabelControl labRowHeight;
        private DevExpress.XtraEditors.LabelControl labTextFont;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTextFont;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTextSize;
        private DevExpress.XtraEditors.LabelControl labTextSize;
    }
}
