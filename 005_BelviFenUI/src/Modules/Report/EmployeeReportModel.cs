/*
 * Provides the employee report screen: a user control on the shared report base that edits saved
 * report templates and previews them. On load it docks a tree of employee report types and their
 * templates. Focusing a template runs LoadData, which deserializes the template's bytes into an
 * EmployeeReportTemplateEntity and restores the title, the filter mode with its checked groups or
 * employees, the sort order and the display columns. GetTemplateValue reads the controls back into
 * a new entity, which the update step serializes and the preview step turns into an employee query
 * and a report. currentTemplate and _dispalyField hold the state these steps share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraTreeList.Nodes;
using BelviFen.DAL.DLL.Employee;
using BelviFen.DAL.DLL.Report;
using BelviFen.DomainModel.Entities;
using BelviFen.UI.Modules.Tools;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.Global.ReportBase;
using DevExpress.XtraReports.UI;
using DevExpress.Utils.Localization;
using DevExpress.XtraPrinting.Localization;
using BelviFen.Language;
using BelviFen.UI.Utility;
using BelviFen.UI.Modules.Report.EmployeeReport;
using BelviFen.Log;
using BelviFen.DAL.DLL;

namespace BelviFen.UI.Modules.Report
{
    public class EmployeeReportModel : ReportBaseModel
    {

        #region 变量

        /// <summary>
        /// Template being edited. ProcessAddReport sets it to a fresh instance, and
        /// ProcessUpdateReport creates a record instead of updating one when its ID equals 0.
        /// </summary>
        BelviFen.Entities.Report.ReportTemplate currentTemplate;
        ReportTemplateTreeListModel treeListModel;
        /// <summary>
        /// Columns shown by the EmployeeReport_02 layout. LoadData replaces it with the stored
        /// entity's list, the column dialog replaces it on OK, and adding a report empties it.
        /// GetTemplateValue writes it into the saved entity.
        /// </summary>
        List<SelectedColumnInfo> _dispalyField = new List<SelectedColumnInfo>();
        /// <summary>
        /// The two filter panels are built once and reused. Their checked items survive switching
        /// between radio buttons until ResetData clears them.
        /// </summary>
        SelectEmployeeModel selectEmployeeModel = new SelectEmployeeModel();
        SelectGroupModel selectGroupModel = new SelectGroupModel();

        #endregion

        #region 界面

        System.ComponentModel.IContainer components;
        private GroupBox gbFilter;
        private DevExpress.XtraEditors.LabelControl lblFilter;
        private DevExpress.XtraEditors.ComboBoxEdit cbbOrderBy;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private RadioButton rbSelectFrom;
        private SimpleButton btnSelectColumn;
        private RadioButton rbGroupFilter;
        private TextEdit txtTitle;
        private RadioButton rbAllFilter;
        private LabelControl lblOrderby;


        #endregion

        #region 加载，字段初始化



        public EmployeeReportModel()
            : base()
        {
            InitializeComponent();

        }

        private void EmployeeReportModel2_Load(object sender, EventArgs e)
        {

            // The tree lists only EmployeeReport templates and fills the base class's tree panel.
            treeListModel = new ReportTemplateTreeListModel(ReportCategory.EmployeeReport);
            treeListModel.Parent = pnlTreelistM;
            treeListModel.Dock = DockStyle.Fill;
            labelControl1.Text = crm.GetString("EmployeeReport", "");
        }

        /// <summary>
        /// Every caption comes from the crm resource lookup, with an empty string as the fallback
        /// argument.
        /// </summary>
        protected override void InitLanguage()
        {
            base.InitLanguage();
            lblTitle.Text = crm.GetString("Report_Title", "");
            lblFilter.Text = crm.GetString("Report_Filter", "");
            rbAllFilter.Text = crm.GetString("Report_AllEmployees", "");
            rbGroupFilter.Text = crm.GetString("Report_UserGroup", "");
            rbSelectFrom.Text = crm.GetString("Report_SelectFrom", "");
            btnSelectColumn.Text = crm.GetString("Report_SelectColumn", "");
        }

        //重写实现获取按钮的状态和加载模板到界面
        protected override void FocusedRootNodeExtension(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // A root node holds a report type, not a template. Checking "all" collapses the filter
            // area through its CheckedChanged handler, and disabling groupBox1 blocks editing
            // until Add is used.
            rbAllFilter.Checked = true;
            ReportTypes type = node.Tag as ReportTypes;
            txtTitle.Text = type.DispalyName;
            groupBox1.Enabled = false;

            // The column chooser is shown only for the EmployeeReport_02 type, because only that
            // layout reads _dispalyField.
            if (type.ActualValue.Equals("EmployeeReport_02"))
            {
                btnSelectColumn.Visible = true;
            }
            else
            {
                btnSelectColumn.Visible = false;
            }
        }

        protected override void FocusedSencondLevelNodeExtension(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // Second-level nodes carry a ReportTemplate in Tag, so the same visibility rule is
            // applied using the template's ReportID.
            BelviFen.Entities.Report.ReportTemplate template = node.Tag as BelviFen.Entities.Report.ReportTemplate;
            if (template.ReportID.Equals("EmployeeReport_02"))
            {
                btnSelectColumn.Visible = true;
            }
            else
            {
                btnSelectColumn.Visible = false;
            }
        }

        protected override void LoadData(BelviFen.Entities.Report.ReportTemplate template)
        {
            currentTemplate = template;
            if (currentTemplate != null)
            {
                // The stored title is first tried as a resource key. If the lookup returns empty,
                // the raw title is shown instead.
                string title = crm.GetString(currentTemplate.Title, "");
                if (string.IsNullOrEmpty(title))
                {
                    title = currentTemplate.Title;
                }
                txtTitle.Text = title;
                
                // When the bytes do not deserialize to an EmployeeReportTemplateEntity, only the
                // title has been refreshed, and the other controls keep their previous values.
                EmployeeReportTemplateEntity entity = SerializationHelper.DeserializeFromBytes(currentTemplate.Template) as EmployeeReportTemplateEntity;
                if (entity == null)
                {
                    return;
                }
                if (_dispalyField != null)
                {
                    _dispalyField.Clear();
                }

                if (currentTemplate != null)
                {
                    Object eObj =SerializationHelper.DeserializeFromBytes(currentTemplate.Template);
                    EmployeeReportTemplateEntity employeeReportEntity = (eObj as EmployeeReportTemplateEntity);
                    // The field now refers to the list held by the deserialized entity.
                    _dispalyField = employeeReportEntity.DispalyField;
                }
               
                // Checking a radio button fires its CheckedChanged handler, which swaps the
                // matching filter panel into gbFilter before the saved selection is restored into
                // it.
                if (entity.SelectAllEmployeeChecked)
                {
                    rbAllFilter.Checked = true;
                }
                if (entity.SelectGroupChecked)//选中自定义组
                {
                    rbGroupFilter.Checked = true;
                    List<int> selectGroupIDList = entity.SelectedGroupList;
                    if (selectGroupIDList != null && selectGroupIDList.Count > 0)
                    {
                        String subin = string.Join(",", selectGroupIDList.ToArray());
                        // The groups are restored by loading every group and keeping those whose
                        // id appears in the stored ID list.
                        selectGroupModel.treelistModel1.CheckedGroupItems = new BelviFen.BLL.HR.GroupBLL().GetAllGroup().Where(g => selectGroupIDList.Contains(g.id)).ToList();
                    }
                }
                if (entity.SelectEmployeeListChecked)//选中选择人员
                {
                    rbSelectFrom.Checked = true;
                    List<int> selectedEmployeesIDList = entity.SelectedEmployeesList;
                    if (selectedEmployeesIDList != null && selectedEmployeesIDList.Count > 0)
                    {
                        String subin = string.Join(",", selectedEmployeesIDList.ToArray());
                        // The employee rows for the stored IDs are fetched and marked as checked
                        // in the employee tree.
                        selectEmployeeModel.treelistModel1.SetCheckedEmployees(new BelviFen.BLL.HR.EmployeeBLL().GetSelectedEmployees(selectedEmployeesIDList));
                    }
                }
                // Selects the combo item matching the stored OrderBy value.
                ComboBoxEditExtension.eSelectedItem(cbbOrderBy, entity.OrderBy);
            }
        }

        /// <summary>
        /// Hides the filter panel and shrinks the edit area by its height, moving the sort controls
        /// up by the same amount. With the designer height of 209, lblOrderby moves from Y 346 to
        /// 137.
        /// </summary>
        private void rbAllFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAllFilter.Checked)
            {
                gbFilter.Controls.Clear();
                gbFilter.Visible = false;
                groupBox1.Height -= gbFilter.Height;
                lblOrderby.Location = new Point(lblOrderby.Location.X, lblOrderby.Location.Y - gbFilter.Height);
                cbbOrderBy.Location = new Point(cbbOrderBy.Location.X, cbbOrderBy.Location.Y - gbFilter.Height);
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
        /// Hosts the given panel in gbFilter. The area is enlarged only when gbFilter is hidden, so
        /// switching from the group panel to the employee panel does not add the height twice. This
        /// step is the counterpart of the shrink in rbAllFilter_CheckedChanged.
        /// </summary>
        private void LoadSelectModel(XtraUserControl module)
        {
            module.Dock = DockStyle.Fill;
            gbFilter.Controls.Clear();
            gbFilter.Controls.Add(module);
            if (!gbFilter.Visible)
            {
                groupBox1.Height += gbFilter.Height;
                lblOrderby.Location = new Point(lblOrderby.Location.X, lblOrderby.Location.Y + gbFilter.Height);
                cbbOrderBy.Location = new Point(cbbOrderBy.Location.X, cbbOrderBy.Location.Y + gbFilter.Height);
            }
            gbFilter.Visible = true;
        }

        /// <summary>
        /// Returns the form to "all employees" and unchecks both filter trees, so no earlier
        /// selection leaks into the next template.
        /// </summary>
        private void ResetData()
        {
            rbAllFilter.Checked = true;
            selectGroupModel.treelistModel1.treeList1.UncheckAll();
            selectEmployeeModel.treelistModel1.UnCheckAll();
        }

        #endregion

        #region 添加，修改，删除报表和打印

        /// <summary>
        /// Prepares a blank template for entry: the filters are reset, the columns cleared and the
        /// edit area enabled. The Update button follows the base class's updateEnabledProperty.
        /// </summary>
        protected override void ProcessAddReport()
        {
            base.ProcessAddReport();
            ResetData();
            currentTemplate = new BelviFen.Entities.Report.ReportTemplate();
            if (_dispalyField != null && _dispalyField.Count>0)
            {
                _dispalyField.RemoveRange(0, _dispalyField.Count);
            }
            groupBox1.Enabled = true;
            txtTitle.Focus();
            btnUpdateReport.Enabled = updateEnabledProperty;
        }

        /// <summary>
        /// Builds the entity from the current controls. Only the list belonging to the checked mode
        /// is filled, and the other lists keep whatever the entity's constructor gives them.
        /// </summary>
        private EmployeeReportTemplateEntity GetTemplateValue()
        {
            EmployeeReportTemplateEntity rte = new EmployeeReportTemplateEntity();
            rte.Title = txtTitle.Text;
            if (rbAllFilter.Checked)
            {
                rte.SelectAllEmployeeChecked = true;
            }
            if (rbGroupFilter.Checked)
            {
                rte.SelectGroupChecked = true;
                rte.SelectedGroupList = selectGroupModel.GetSelectedGroupItemID();
            }
            if (rbSelectFrom.Checked)
            {
                rte.SelectEmployeeListChecked = true;
                rte.SelectedEmployeesList = selectEmployeeModel.GetSelectedEmployeeID();
            }
            rte.OrderBy = SearchControlManagement.GetComboBoxValue(cbbOrderBy);
            rte.DispalyField = _dispalyField;
            
            return rte;
        }

        /// <summary>
        /// Serializes the form into bytes and either creates or updates the stored template.
        /// </summary>
        protected override void ProcessUpdateReport()
        {
            EmployeeReportTemplateEntity rte = GetTemplateValue();
            byte[] b = SerializationHelper.SerializeToBytes(rte);
            BelviFen.BLL.Report.ReportTemplateBLL rtbll = new BelviFen.BLL.Report.ReportTemplateBLL();
            TreeListNode firstNode = treeListModel.treeList1.FocusedNode;
            ReportTypes rt = firstNode.Tag as ReportTypes;
            // For a new template, the focused node must be the report-type node. Its ReportTypes
            // tag supplies ReportID, and the created record is appended under it and focused.
            if (currentTemplate.ID.Equals(0))
            {
                BelviFen.Entities.Report.ReportTemplate model = new BelviFen.Entities.Report.ReportTemplate();
                model.Template = b;
                model.ReportID = rt.ActualValue;
                model.Title = txtTitle.Text;
                rtbll.Create(model);
                // The node shows the title in its first column and keeps the model as its Tag,
                // which is what FocusedSencondLevelNodeExtension and the preview read back.
                TreeListNode newNode = treeListModel.treeList1.AppendNode(new object[] { model.Title }, firstNode, model);
                if (newNode != null)
                {
                    treeListModel.treeList1.SetFocusedNode(newNode);
                }
            }
            else
            {
                // For an existing template, the title and bytes are overwritten in place and saved
                // through the BLL.
                currentTemplate.Title = txtTitle.Text;
                currentTemplate.Template = b;
                rtbll.Update(currentTemplate);
            }
            firstNode.ExpandAll();
        }

        protected override void ProcessDeleteReport()
        {
            base.ProcessAddReport();
            BelviFen.BLL.Report.ReportTemplateBLL rtbll = new BelviFen.BLL.Report.ReportTemplateBLL();
            if (currentTemplate != null)
            {
                // The tree node is removed and the form reset only when the BLL reports that the
                // delete succeeded.
                if (rtbll.Delete(currentTemplate))
                {
                    ResetData();
                    treeListModel.treeList1.Nodes.Remove(treeListModel.treeList1.FocusedNode);
                }
            }
        }

        /// <summary>
        /// 报表预览功能，数据从数据库中取得
        /// </summary>
        protected override void ProcessViewReport()
        {
            // The preview uses the controls' current values, not the saved bytes. A selected
            // filter mode with an empty list stops here with the PromptNoData message.
            EmployeeReportTemplateEntity rte = GetTemplateValue();
            bool isSelectEmployee = false;
            bool isSelectGroup = false;
            if (rte.SelectEmployeeListChecked)
            {
                int employeecount = rte.SelectedEmployeesList.Count;
                if (employeecount.Equals(0))
                {
                    isSelectEmployee = true;
                }
            }
            if (rte.SelectGroupChecked)
            {
                if (rte.SelectedGroupList.Count.Equals(0))
                {
                    isSelectGroup = true;
                }
            }
            
            if (isSelectEmployee || isSelectGroup)
            {
                XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData", ""));
                return;
            }
            // The focused node's Tag is read as a ReportTemplate, and the report is built only if
            // its ReportID matches one of the employee report types.
            List<ReportTypes> reportTypesList = ReportTypes.GetEmployeeReportType(crm);//报表下拉列表

            TreeListNode firstNode = treeListModel.treeList1.FocusedNode;

            BelviFen.Entities.Report.ReportTemplate currentTemplete = firstNode.Tag as BelviFen.Entities.Report.ReportTemplate;
            bool isAvailReport = reportTypesList.Any(P => P.ActualValue == currentTemplete.ReportID);
            // Sets the preview localizer globally before any preview window opens.
            XtraLocalizer<PreviewStringId>.Active = new BelviFen.UI.Report.MyReportLocalizer();
            if (isAvailReport)
            {
                ReportTypes rtl = reportTypesList.First(P => P.ActualValue == currentTemplete.ReportID);
                // A non-empty criterion is wrapped with a leading "-1," and a trailing comma, so
                // "3,7" becomes "-1,3,7,". An empty criterion is passed to GetSelectedEmployees
                // unchanged.
                String subin = GenerateSubCriteria.GetSubin(rte);
                if (!string.IsNullOrEmpty(subin))
                {
                    subin = "-1," + subin + ",";
                }
                BelviFen.DAL.DLL.Employee.Employee employeeDal = new BelviFen.DAL.DLL.Employee.Employee();
                IList<BelviFen.DomainModel.Entities.Employee> empList = employeeDal.GetSelectedEmployees(subin);
                
                if (empList.Count <= 0)
                {
                    XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData", ""));
                    return;
                }
                
                if (rtl.ActualValue == "EmployeeReport_02")
                {
                    // The EmployeeReport_02 layout builds its detail columns from _dispalyField at
                    // run time, so it needs at least one selected column.
                    EmployeeReportFormat emp_report = new EmployeeReportFormat();
                    emp_report.DataSource = empList;
                    ReportBuilderHelper reportHelper = new ReportBuilderHelper();
                    if (_dispalyField == null || _dispalyField.Count == 0)
                    {
                        XtraMessageBoxHelper.Information(crm.GetString("PromptNoSelectColumn", ""));
                        return;
                    }
                    emp_report.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + GlobaVarrible.GetReportDateTimeString(DateTime.Now.ToString());
                    emp_report.PageTitle.Text = rte.Title;
                    emp_report.PageInfo.Format = crm.GetString("TipPageInfo", "");

                    // Maps column names to binding handlers so that date and gender cells are
                    // formatted while the report binds each row.
                    Dictionary<string, DevExpress.XtraReports.UI.BindingEventHandler> CellDataBingDic = new Dictionary<string, DevExpress.XtraReports.UI.BindingEventHandler>();
                    CellDataBingDic.Add("emp_birthday", new DevExpress.XtraReports.UI.BindingEventHandler(dateCell_EvaluateBinding));
                    CellDataBingDic.Add("emp_hiredate", new DevExpress.XtraReports.UI.BindingEventHandler(dateCell_EvaluateBinding));
                    CellDataBingDic.Add("emp_firedate", new DevExpress.XtraReports.UI.BindingEventHandler(dateCell_EvaluateBinding));
                    CellDataBingDic.Add("emp_gender",new DevExpress.XtraReports.UI.BindingEventHandler(genderCell_EvaluateBinding));
                    reportHelper.GenerateReportDetail(emp_report, _dispalyField, crm, CellDataBingDic);
                    emp_report.ShowPreviewDialog();
                    return;
                }
                if (rtl.ActualValue == "EmployeeReport_01")
                {
                    // The EmployeeReport_01 layout is a ready-made report from the ReportTypes
                    // entry. It takes the same employee list as its data source and as the input
                    // to InitReport.
                    rtl.DispalyReport.DataSource = empList;
                    rtl.DispalyReport.PageTitle.Text = rte.Title;
                    rtl.DispalyReport.InitReport(empList);
                    rtl.DispalyReport.ShowPreviewDialog();
                }
            }
        }

        /// <summary>
        /// Reformats a non-empty date value through GetReportDateString. Null or empty values pass
        /// through unchanged.
        /// </summary>
        private void dateCell_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                string dateString = e.Value.ToString();
                if (!String.IsNullOrEmpty(dateString))
                {
                    e.Value = GlobaVarrible.GetReportDateString(dateString);
                }
            }
        }

        /// <summary>
        /// Maps the gender code to text: 0 becomes GenderGirl, 1 becomes GenderBoy, and any other
        /// number yields null, which leaves the cell blank.
        /// </summary>
        private void genderCell_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                int genderType = int.Parse(e.Value.ToString());
                switch (genderType)
                {
                    case 0:
                        e.Value = crm.GetString("GenderGirl", "");
                        break;
                    case 1:
                        e.Value = crm.GetString("GenderBoy", "");
                        break;
                    default:
                        e.Value = null;
                        break;
                }
            }
        }

        private void btnSelectColumn_Click(object sender, EventArgs e)
        {
            // Before the dialog opens, the Employee entity type and the current template are sent
            // through ObserverMidModule. On OK the chosen columns replace _dispalyField, but they
            // are stored only when the template is next updated.
            FrmSelectColumn frmSel = new FrmSelectColumn();
            SelectColumnEventArgs args = new SelectColumnEventArgs(typeof(BelviFen.DomainModel.Entities.Employee), currentTemplate);
            ObserverMidModule.SendMessage(null, args);
            if (frmSel.ShowDialog() == DialogResult.OK)
            {
                _dispalyField = frmSel.DispalyField;
            }
        }
        #endregion

        #region "清除资源"

        /// <summary>
        /// 清除所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base class
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 生成界面代码

        /// <summary>
        /// Lays out the edit area. gbFilter starts visible at Y 113 with a height of 209, which is
        /// the height the radio handlers add and remove. The sort label and combo are created
        /// hidden, and the radio CheckedChanged handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbFilter = new System.Windows.Forms.GroupBox();
            this.lblFilter = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.rbSelectFrom = new System.Windows.Forms.RadioButton();
            this.btnSelectColumn = new DevExpress.XtraEditors.SimpleButton();
            this.rbGroupFilter = new System.Windows.Forms.RadioButton();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.rbAllFilter = new System.Windows.Forms.RadioButton();
            this.lblOrderby = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnUpdateReport
            // 
            this.btnUpdateReport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateReport.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnUpdateReport.Appearance.Options.UseBackColor = true;
            this.btnUpdateReport.Appearance.Options.UseFont = true;
            // 
            // pnlTreelistM
            // 
            this.pnlTreelistM.Font = new System.Drawing.Font("Verdana", 9F);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gbFilter);
            this.groupBox1.Controls.Add(this.lblFilter);
            this.groupBox1.Controls.Add(this.cbbOrderBy);
            this.groupBox1.Controls.Add(this.lblTitle);
            this.groupBox1.Controls.Add(this.rbSelectFrom);
            this.groupBox1.Controls.Add(this.btnSelectColumn);
            this.groupBox1.Controls.Add(this.rbGroupFilter);
            this.groupBox1.Controls.Add(this.txtTitle);
            this.groupBox1.Controls.Add(this.rbAllFilter);
            this.groupBox1.Controls.Add(this.lblOrderby);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 9F);
            // 
            // gbFilter
            // 
            this.gbFilter.Location = new System.Drawing.Point(109, 113);
            this.gbFilter.Name = "gbFilter";
            this.gbFilter.Size = new System.Drawing.Size(394, 209);
            this.gbFilter.TabIndex = 74;
            this.gbFilter.TabStop = false;
           // 
            // lblFilter
            // 
            this.lblFilter.Location = new System.Drawing.Point(20, 62);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(26, 14);
            this.lblFilter.TabIndex = 71;
            this.lblFilter.Text = "Filter";
          
            // 
            // cbbOrderBy
            // 
            this.cbbOrderBy.Location = new System.Drawing.Point(109, 342);
            this.cbbOrderBy.Name = "cbbOrderBy";
            this.cbbOrderBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderBy.Size = new System.Drawing.Size(133, 20);
            this.cbbOrderBy.TabIndex = 70;
            this.cbbOrderBy.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(20, 19);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(24, 14);
            this.lblTitle.TabIndex = 68;
            this.lblTitle.Text = "Title";
           // 
            // rbSelectFrom
            // 
            this.rbSelectFrom.AutoSize = true;
            this.rbSelectFrom.Location = new System.Drawing.Point(107, 91);
            this.rbSelectFrom.Name = "rbSelectFrom";
            this.rbSelectFrom.Size = new System.Drawing.Size(124, 18);
            this.rbSelectFrom.TabIndex = 75;
            this.rbSelectFrom.TabStop = true;
            this.rbSelectFrom.Text = "Select From List";
            this.rbSelectFrom.UseVisualStyleBackColor = true;
            this.rbSelectFrom.CheckedChanged += new System.EventHandler(this.rbSelectFrom_CheckedChanged);
            // 
            // btnSelectColumn
            // 
            this.btnSelectColumn.Location = new System.Drawing.Point(380, 14);
            this.btnSelectColumn.Name = "btnSelectColumn";
            this.btnSelectColumn.Size = new System.Drawing.Size(123, 23);
            this.btnSelectColumn.TabIndex = 76;
            this.btnSelectColumn.Text = "Select column";
            this.btnSelectColumn.Click += new System.EventHandler(this.btnSelectColumn_Click);
            // 
            // rbGroupFilter
            // 
            this.rbGroupFilter.AutoSize = true;
            this.rbGroupFilter.Location = new System.Drawing.Point(107, 67);
            this.rbGroupFilter.Name = "rbGroupFilter";
            this.rbGroupFilter.Size = new System.Drawing.Size(133, 18);
            this.rbGroupFilter.TabIndex = 73;
            this.rbGroupFilter.TabStop = true;
            this.rbGroupFilter.Text = "Use Group Filters";
            this.rbGroupFilter.UseVisualStyleBackColor = true;
            this.rbGroupFilter.CheckedChanged += new System.EventHandler(this.rbGroupFilter_CheckedChanged);
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(106, 16);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(268, 20);
            this.txtTitle.TabIndex = 67;
            // 
            // rbAllFilter
            // 
            this.rbAllFilter.AutoSize = true;
            this.rbAllFilter.Location = new System.Drawing.Point(107, 43);
            this.rbAllFilter.Name = "rbAllFilter";
            this.rbAllFilter.Size = new System.Drawing.Size(111, 18);
            this.rbAllFilter.TabIndex = 72;
            this.rbAllFilter.TabStop = true;
            this.rbAllFilter.Text = "All Employees";
            this.rbAllFilter.UseVisualStyleBackColor = true;
            this.rbAllFilter.CheckedChanged += new System.EventHandler(this.rbAllFilter_CheckedChanged);
            // 
            // lblOrderby
            // 
            this.lblOrderby.Location = new System.Drawing.Point(20, 346);
            this.lblOrderby.Name = "lblOrderby";
            this.lblOrderby.Size = new System.Drawing.Size(48, 14);
            this.lblOrderby.TabIndex = 69;
            this.lblOrderby.Text = "Order by";
            this.lblOrderby.Visible = false;
            // 
            // EmployeeReportModel2
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EmployeeReportModel2";
            this.Load += new System.EventHandler(this.EmployeeReportModel2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
