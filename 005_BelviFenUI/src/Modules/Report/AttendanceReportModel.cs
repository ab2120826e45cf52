/*
 * Lets the user create, save, delete and preview attendance report templates, each holding a
 * title, a from/to date range and an employee filter (all employees, groups, or a picked list).
 * LoadData fills the controls from a stored template's deserialized entity, and GetTemplateValue
 * reads them back into a new entity that ProcessUpdateReport serializes and saves.
 * ProcessViewReport validates the range, resolves the employee ids, finds the report type for the
 * focused tree node, fetches its data and opens a preview. The filter radio buttons swap a picker
 * into gbFilter and resize groupBox1 and shift the order-by controls by gbFilter's height, so that
 * layout follows gbFilter.Visible.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Nodes;
using BelviFen.Entities.Report;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.UI.Modules.Tools;
using BelviFen.UI.Report;
using BelviFen.UI.Report.AttendanceReport;
using BelviFen.UI.Utility;
using System.Collections.Generic;
using BelviFen.BLL.HR;
using BelviFen.BLL.Report;
using DevExpress.XtraTreeList.Columns;

namespace BelviFen.UI.Modules.Report
{
    public partial class AttendanceReportModel : ReportBaseModel
    {
        private List<string> _dispalyField = new List<string>();
        /// <summary>
        /// Template being edited or viewed. LoadData sets it, possibly to null, and
        /// ProcessAddReport sets it to a fresh ReportTemplate; ProcessUpdateReport creates a record
        /// when its ID equals 0 and updates it otherwise.
        /// </summary>
        private ReportTemplate currentTemplate;
        /// <summary>
        /// Tree of report types and saved templates; its focused node decides which report type a
        /// save or a preview uses.
        /// </summary>
        private ReportTemplateTreeListModel treeListModel;
        /// <summary>
        /// Both pickers are created once and reused, so their checked items survive switching
        /// between filters until ResetData clears them.
        /// </summary>
        SelectEmployeeModel selectEmployeeModel = new SelectEmployeeModel();
        SelectGroupModel selectGroupModel = new SelectGroupModel();
        public AttendanceReportModel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds and docks the template tree into pnlTreelistM, sets the heading, then applies the
        /// global date format before defaulting both dates to today.
        /// </summary>
        private void AttendanceReportModel2_Load(object sender, EventArgs e)
        {
            treeListModel = new ReportTemplateTreeListModel(ReportCategory.AttReport);
            treeListModel.Parent = pnlTreelistM;
            treeListModel.Dock = DockStyle.Fill;
            labelControl1.Text = crm.GetString("AttReport");

            SetDTControlDateFormat();

            deFromDate.DateTime = DateTime.Now;
            deToDate.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Replaces the designer's English captions with localized strings from crm.
        /// </summary>
        protected override void InitLanguage()
        {
            base.InitLanguage();
            lblTitle.Text = crm.GetString("Report_Title");
            lblFromDate.Text = crm.GetString("Report_FromDate");
            lblToDate.Text = crm.GetString("Report_ToDate");
            lblFilter.Text = crm.GetString("Report_Filter");
            rbAllFilter.Text = crm.GetString("Report_AllEmployees");
            rbGroupFilter.Text = crm.GetString("Report_UserGroup");
            rbSelectFrom.Text = crm.GetString("Report_SelectFrom");
        }

        /// <summary>
        /// Display format, edit format and edit mask all use the same GlobaVarrible.DateFormatStr,
        /// so typed and shown dates agree.
        /// </summary>
        private void SetDTControlDateFormat()
        {
            deFromDate.Properties.DisplayFormat.FormatString = GlobaVarrible.DateFormatStr;
            deFromDate.Properties.EditFormat.FormatString = GlobaVarrible.DateFormatStr;
            deFromDate.Properties.EditMask = GlobaVarrible.DateFormatStr;
            deToDate.Properties.DisplayFormat.FormatString = GlobaVarrible.DateFormatStr;
            deToDate.Properties.EditFormat.FormatString = GlobaVarrible.DateFormatStr;
            deToDate.Properties.EditMask = GlobaVarrible.DateFormatStr;
        }

        /// <summary>
        /// Focusing a root report-type node resets the filter to all employees, shows the type's
        /// DispalyName as the title and locks the editors until ProcessAddReport enables groupBox1
        /// again.
        /// </summary>
        protected override void FocusedRootNodeExtension(TreeListNode node)
        {
            rbAllFilter.Checked = true;
            var view = node.Tag as ReportTypes;
            txtTitle.Text = view.DispalyName;
            groupBox1.Enabled = false;
        }

        /// <summary>
        /// A null template clears currentTemplate and leaves the controls as they are.
        /// </summary>
        protected override void LoadData(ReportTemplate template)
        {
            currentTemplate = template;
            if (currentTemplate == null)
            {
                return;
            }
            // The stored title is tried as a resource key first; when crm has no text for it, the
            // raw title is shown.
            string dispalyName = crm.GetString(currentTemplate.Title);
            if (string.IsNullOrEmpty(dispalyName))
            {
                dispalyName = currentTemplate.Title;
            }
            txtTitle.Text = dispalyName;
            // If the bytes do not deserialize to an AttendanceReportTemplateEntity, only the title
            // is applied.
            var templateEntity = SerializationHelper.DeserializeFromBytes(currentTemplate.Template) as AttendanceReportTemplateEntity;
            if (templateEntity == null)
            {
                return;
            }
            string beginDate = string.Empty;
            string endDate = string.Empty;
            // Dates come first from the app setting, then from the template, then fall back to
            // today; for example, with no setting and a template FormDate, that FormDate is used.
            AppSettingHelper.GetCalculateDate(out beginDate, out endDate);
            if (string.IsNullOrEmpty(beginDate))
            {
                beginDate = templateEntity.FormDate;
            }

            if (string.IsNullOrEmpty(beginDate))
            {
                beginDate = DateTime.Now.Date.ToString();
            }
            if (string.IsNullOrEmpty(endDate))
            {
                endDate = templateEntity.ToDate;
            }
            if (string.IsNullOrEmpty(endDate))
            {
                endDate = DateTime.Now.Date.ToString();
            }
            if (!beginDate.ToString().Equals(string.Empty))
            {
                // Dates are stored as DateTime.ToString() text (see GetTemplateValue), so
                // Convert.ToDateTime parses them back using the current culture.
                this.deFromDate.DateTime = Convert.ToDateTime(beginDate);
            }
            if (!endDate.ToString().Equals(string.Empty))
            {
                this.deToDate.DateTime = Convert.ToDateTime(endDate);
            }
            if (templateEntity.SelectAllEmployeeChecked)
            {
                // Checking a radio button fires its CheckedChanged handler, which swaps the
                // matching picker into gbFilter before the saved selections are pushed into it.
                rbAllFilter.Checked = true;
            }
            if (templateEntity.SelectGroupChecked)
            {
                rbGroupFilter.Checked = true;
                List<int> selectedGroupList = templateEntity.SelectedGroupList;
                if (selectedGroupList != null && selectedGroupList.Count > 0)
                {
                    // Saved group ids are matched against every group GroupBLL returns; ids with
                    // no matching group are dropped.
                    var gorups = new GroupBLL().GetAllGroup().Where(g => selectedGroupList.Contains(g.id)).ToList();
                    selectGroupModel.treelistModel1.CheckedGroupItems = gorups;
                }
            }
            if (templateEntity.SelectEmployeeListChecked)
            {
                rbSelectFrom.Checked = true;
                List<int> selectedEmployeeList = templateEntity.SelectedEmployeesList;
                if (selectedEmployeeList != null && selectedEmployeeList.Count > 0)
                {
                    var employees = new EmployeeBLL().GetSelectedEmployees(selectedEmployeeList);
                    selectEmployeeModel.treelistModel1.SetCheckedEmployees(employees);
                }

            }
            cbbOrderBy.eSelectedItem(templateEntity.OrderBy);
        }

        /// <summary>
        /// Clears and hides the picker, then shrinks groupBox1 and moves the order-by controls up
        /// by gbFilter.Height (222 in the designer), undoing what LoadSelectModel adds.
        /// </summary>
        private void rbAllFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAllFilter.Checked)
            {
                gbFilter.Controls.Clear();
                gbFilter.Visible = false;
                groupBox1.Height -= gbFilter.Height;
                lblOrderby.Location = new System.Drawing.Point(lblOrderby.Location.X, lblOrderby.Location.Y - gbFilter.Height);
                cbbOrderBy.Location = new System.Drawing.Point(cbbOrderBy.Location.X, cbbOrderBy.Location.Y - gbFilter.Height);
            }
        }
        private void rbGroupFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGroupFilter.Checked)
            {
                LoadSelectModel(selectGroupModel);
            }
        }

        private void rbSelectFrom_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSelectFrom.Checked)
            {
                LoadSelectModel(selectEmployeeModel);
            }
        }

        /// <summary>
        /// Docks the picker into gbFilter in place of any previous one. The layout grows only when
        /// gbFilter was hidden, so going from All to groups adds 222 pixels, while going on from
        /// groups to the employee list adds nothing.
        /// </summary>
        private void LoadSelectModel(DevExpress.XtraEditors.XtraUserControl module)
        {
            module.Dock = DockStyle.Fill;
            gbFilter.Controls.Clear();
            gbFilter.Controls.Add(module);
            if (!gbFilter.Visible)
            {
                groupBox1.Height += gbFilter.Height;
                lblOrderby.Location = new System.Drawing.Point(lblOrderby.Location.X, lblOrderby.Location.Y + gbFilter.Height);
                cbbOrderBy.Location = new System.Drawing.Point(cbbOrderBy.Location.X, cbbOrderBy.Location.Y + gbFilter.Height);
            }
            gbFilter.Visible = true;
        }

        /// <summary>
        /// Checking rbAllFilter hides the picker through its handler, and both pickers are
        /// unchecked so a new template starts with no selection.
        /// </summary>
        private void ResetData()
        {
            rbAllFilter.Checked = true;
            selectGroupModel.treelistModel1.treeList1.UncheckAll();
            selectEmployeeModel.treelistModel1.UnCheckAll();
        }

        /// <summary>
        /// Starts a new, unsaved template and unlocks the editors; the update button follows the
        /// base class's updateEnabledProperty.
        /// </summary>
        protected override void ProcessAddReport()
        {
            ResetData();
            currentTemplate = new ReportTemplate();
            groupBox1.Enabled = true;
            txtTitle.Focus();
            btnUpdateReport.Enabled = updateEnabledProperty;
        }

        /// <summary>
        /// Builds a fresh entity from the controls; only the list of the checked filter is filled,
        /// and the other list stays at its default.
        /// </summary>
        AttendanceReportTemplateEntity GetTemplateValue()
        {
            AttendanceReportTemplateEntity entity = new AttendanceReportTemplateEntity();
            entity.Title = txtTitle.Text;
            if (rbAllFilter.Checked)
            {
                entity.SelectAllEmployeeChecked = true;
            }
            if (rbGroupFilter.Checked)
            {
                entity.SelectGroupChecked = true;
                entity.SelectedGroupList = selectGroupModel.GetSelectedGroupItemID();
            }
            if (rbSelectFrom.Checked)
            {
                entity.SelectEmployeeListChecked = true;
                entity.SelectedEmployeesList = selectEmployeeModel.GetSelectedEmployeeID();
            }
            entity.OrderBy = SearchControlManagement.GetComboBoxValue(cbbOrderBy);
            // Only the date part is kept, so both dates are stored as midnight values in
            // ToString() text.
            entity.FormDate = deFromDate.DateTime.Date.ToString();
            entity.ToDate = deToDate.DateTime.Date.ToString();
            return entity;
        }

        /// <summary>
        /// Saving needs a valid date range first; the entity is serialized to bytes for either path
        /// below.
        /// </summary>
        protected override void ProcessUpdateReport()
        {
            if (!ValidData())
            {
                return;
            }
            var entity = GetTemplateValue();
            var bytes = SerializationHelper.SerializeToBytes(entity);
            var reportTemplate = new ReportTemplateBLL();
            var focusedNode = treeListModel.treeList1.FocusedNode;
            var dis = focusedNode.Tag as ReportTypes;
            // A new template is stored under the focused report-type node's ActualValue, and a
            // child node tagged with it is appended and focused; the focused node's Tag must
            // therefore be a ReportTypes on this path.
            if (currentTemplate.ID.Equals(0))
            {
                var rp = new ReportTemplate();
                rp.Template = bytes;
                rp.ReportID = dis.ActualValue;
                rp.Title = txtTitle.Text;
                reportTemplate.Create(rp);
                var node = treeListModel.treeList1.AppendNode(new object[]{rp.Title}, focusedNode, rp);
                if (node != null)
                {
                    treeListModel.treeList1.SetFocusedNode(node);
                }
            }
            else
            {
                // An existing template gets its title and bytes overwritten in place.
                currentTemplate.Title = txtTitle.Text;
                currentTemplate.Template = bytes;
                reportTemplate.Update(currentTemplate);
            }
            focusedNode.ExpandAll();
        }

        /// <summary>
        /// The node is removed and the filters reset only when ReportTemplateBLL reports the delete
        /// succeeded.
        /// </summary>
        protected override void ProcessDeleteReport()
        {
            var reportTemplate = new ReportTemplateBLL();
            if (currentTemplate != null)
            {
                if (reportTemplate.Delete(currentTemplate))
                {
                    ResetData();
                    treeListModel.treeList1.DeleteNode(treeListModel.treeList1.FocusedNode);
                }
            }
        }

        /// <summary>
        /// A preview needs a valid range and a loaded template; an empty group or employee
        /// selection shows PromptNoData instead of running the report.
        /// </summary>
        protected override void ProcessViewReport()
        {
            if (!ValidData())
            {
                return;
            }
            if (currentTemplate == null)
            {
                return;
            }
            var entity = GetTemplateValue();
            if (entity.SelectEmployeeListChecked)
            {
                if (entity.SelectedEmployeesList.Count.Equals(0))
                {
                    XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData"));
                    return;
                }
            }
            if (entity.SelectGroupChecked)
            {
                if (entity.SelectedGroupList.Count.Equals(0))
                {
                    XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData"));
                    return;
                }
            }
            // The reports that take the employees as a list (the Vietnamese ones) get the list for
            // all employees and for groups too.
            if (entity.SelectedEmployeesList == null)
            {
                // When GetSubin returns empty text, every id from GetAllEmployee(false) is used;
                // otherwise the text is split on commas, so "3,7,12" becomes [3, 7, 12].
                string subin = GenerateSubCriteria.GetSubin(entity);
                entity.SelectedEmployeesList = subin.Length == 0 ? new EmployeeBLL().GetAllEmployee(false).Select(e => e.id).ToList() : subin.Split(',').Select(int.Parse).ToList();
            }
            // The focused node's template ReportID selects the report type; if no type matches,
            // nothing is shown.
            var templates = ReportTypes.GetAttendanceeReportType(crm);
            var node = treeListModel.treeList1.FocusedNode;
            var currentTemplete = node.Tag as ReportTemplate;
            var type = templates.Any(P => P.ActualValue == currentTemplete.ReportID);
            if (type)
            {
                var typ = templates.First(p => p.ActualValue == currentTemplate.ReportID);
                // The end is moved to the last second of the chosen day, so a To date of the 10th
                // at 00:00 becomes 23:59:59 on the 10th and that whole day is included.
                entity.ToDate = this.deToDate.DateTime.AddDays(1).AddSeconds(-1).ToString();
                // The continuous-abnormality report asks which abnormality, and for how many days.
                if (typ.DispalyReport is ContinuousAbnormalityReport)
                {
                    using (ContinuousAbnormalitySettingForm setting = new ContinuousAbnormalitySettingForm())
                    {
                        // Cancelling the settings dialog cancels the whole preview.
                        if (setting.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        entity.AbnormalityID = setting.AbnormalityID;
                        entity.ContinuousDays = setting.ContinuousDays;
                    }
                }
                // Data may be a DataTable, checked by its row count, or another collection checked
                // by Count; null or empty data shows PromptNoData.
                var data = typ.DispalyReport.GetReportData(entity);
                if (data == null)
                {
                    XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData"));
                    return;
                }
                else
                {
                    if (data.GetType().Name == "DataTable")
                    {
                        if (data.Rows.Count <= 0)
                        {
                            XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData"));
                            return;
                        }
                    }
                    else
                    {
                        if (data.Count <= 0)
                        {
                            XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData"));
                            return;
                        }
                    }
                    // The report is chosen by its class name: the listed reports also get the date
                    // range as an anonymous object, and all others get only the data.
                    string code = typ.DispalyReport.GetType().Name;
                    switch (code)
                    {
                        case "DailyTotalsReport":
                        case "TimeCardReport":
                        case "TotalTimeCardReport":
                        case "EarlyOutReport":
                        case "LateComeReport":
                        case "ExceptionReport":
                        case "HoursSummaryReport":
                        case "TimeCardListReport":
                        case "AbsenceReport":
                        case "EmpScheduleReport":
                        case "InOutHorizontalReport":
                        case "InOutVerticalReport":
                        case "PersonalAttendanceReport":
                        case "ContinuousAbnormalityReport":
                        case "DailyAttendanceSummaryReport":
                        case "MonthlySummary02Report":
                        case "VIET_DetailReport":
                        case "VIET_InOutReport":
                        case "VIET_SynthesisReport":
                            typ.DispalyReport.InitReport(data, new { fromDate = entity.FormDate, toDate = entity.ToDate });
                            break;
                        default:
                            typ.DispalyReport.InitReport(data);
                            break;
                    }
                    // The report's page title is the template title typed in the form.
                    typ.DispalyReport.PageTitle.Text = entity.Title;

                    // InOutVerticalReport is not bound through DataSource; every other report is
                    // bound to the fetched data.
                    if (code != "InOutVerticalReport")
                    {
                        typ.DispalyReport.DataSource = data;
                    }
                    //export
                    typ.DispalyReport.ExportOptions.Xls.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                    // Text export mode applies to both Xls and Xlsx, and the preview localizer is
                    // switched to MyReportLocalizer before the dialog opens.
                    typ.DispalyReport.ExportOptions.Xlsx.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                    DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraPrinting.Localization.PreviewStringId>.Active = new MyReportLocalizer();
                    typ.DispalyReport.ShowPreviewDialog();
                }
            }

        }

        /// <summary>
        /// Checks run in order, and the first failure shows its message and focuses the date to
        /// correct. The span rule allows at most 31 days: from the 1st of a 31-day month, the 1st
        /// of the next month passes but the 2nd fails.
        /// </summary>
        private bool ValidData()
        {
            bool valid = true;
            if (deFromDate.Text == string.Empty)
            {
                valid = false;
                XtraMessageBoxHelper.Information(crm.GetString("DateIsEmpty"));
                deFromDate.Focus();
            }
            else if (deToDate.Text == string.Empty)
            {
                valid = false;
                XtraMessageBoxHelper.Information(crm.GetString("DateIsEmpty"));
                deToDate.Focus();
            }
            else if (deFromDate.DateTime.Date.AddDays(31) < deToDate.DateTime.Date)
            {
                valid = false;
                XtraMessageBoxHelper.Information(crm.GetString("DateSpanToLong"));
                deToDate.Focus();
            }
            else if (deFromDate.DateTime.Date > deToDate.DateTime.Date)
            {
                valid = false;
                XtraMessageBoxHelper.Information(crm.GetString("FromDateBefroeToDate"));
                deToDate.Focus();
            }
            return valid;
        }

        /// <summary>
        /// Null values pass through unchanged; others are reformatted by
        /// GlobaVarrible.GetReportDateString.
        /// </summary>
        private void dateCell_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                e.Value = GlobaVarrible.GetReportDateString(e.Value.ToString());
            }
        }

        /// <summary>
        /// The value is parsed as an int, so non-numeric text throws; 0 becomes GenderGirl, 1
        /// becomes GenderBoy, and any other number becomes null.
        /// </summary>
        private void genderCell_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                int value = int.Parse(e.Value.ToString());
                if (value == 0)
                {
                    e.Value = crm.GetString("GenderGirl");
                }
                else if (value == 1)
                {
                    e.Value = crm.GetString("GenderBoy");
                }
                else
                {
                    e.Value = null;
                }
            }
        }
    }
}
