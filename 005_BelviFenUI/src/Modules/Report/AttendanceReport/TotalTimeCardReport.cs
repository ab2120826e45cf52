/*
 * Defines a DevExpress report that lists, for each employee, the total time recorded under each
 * absence code in a date range. GetReportData loads the absence summary from DailySummary and
 * returns its first table with two extra columns: a combined full name and an integer copy of the
 * code. It also replaces each code description with its localized text. InitReport must then be
 * called with that table and a parameter object that has fromDate and toDate. It adds the employee
 * and code grouping, the data bindings and the localized captions. TotalHours_SummaryCalculated
 * formats each group's summed pc_results as time text. CreateSubQuery builds a separate NHibernate
 * criteria over DaySummary from the same template filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using BelviFen.Global;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using BelviFen.DAL.DLL.Attendance;
using NHibernate;
using NHibernate.Criterion;
using BelviFen.DAL;
using BelviFen.DAL.DLL;
using BelviFen.DomainModel.Entities;
using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;

namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    /// <summary>
    /// Bands are laid out in InitializeComponent, while grouping and bindings are only attached by
    /// InitReport, so a new instance prints no data until InitReport runs.
    /// </summary>
    public class TotalTimeCardReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region <数据>

        private System.ComponentModel.IContainer components;

        private DetailBand Detail;

        private TopMarginBand TopMargin;

        private BottomMarginBand BottomMargin;

        public XRLabel PageTitle;

        private XRLine spLine;

        private GroupFooterBand GroupFooter1;

        private GroupFooterBand GroupFooter2;

        private PageFooterBand PageFooter;

        public XRPageInfo PageInfo;

        private XRTable xrTable2;

        private XRTableRow xrTableRow3;

        private XRTable xrTable3;

        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell4;

        public GroupHeaderBand CodeGroupHeader;

        public GroupHeaderBand EmployeeGroupHeader;

        public XRTableCell JobNumber;

        public XRTableCell FullName;

        public XRTableCell Code;

        public XRTableCell Desc;

        public XRTableCell TotalHours;

        public XRTableCell TipTotalHours;

        public XRTableCell TipDesc;

        public XRTableCell TipCode;

        public XRTableCell TipJobNumber;

        private XRTableRow xrTableRow2;

        public XRTableCell EndDate;

        public XRTableCell TipTo;

        public XRTableCell StartDate;

        public XRTableCell TipFrom;

        private XRTableRow xrTableRow1;

        private XRTable xrTable1;

        private PageHeaderBand PageHeader;

        /// <summary>
        /// InitReport sets the text to a localized prefix followed by the current date and time.
        /// </summary>
        public XRLabel PageDateTime;          //生成日期(定义为变量，以修改为中英文)

        //报表国际化数据源（以备报表在菜单项外显示时调用资源文件）
        protected BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();
        
        #endregion


        #region <重载>

        //重载构造函数
        public TotalTimeCardReport()
        {
            // Only the visual layout is created here, with no group fields and no data bindings.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Returns null when the data set has no tables; otherwise it returns the first table,
        /// modified in place.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            //得到报表数据
            DailySummary dailySummary = new DailySummary();
            DataSet dsReportData = dailySummary.GetAbsenceSummary(templateEntity, false);
            // The caller receives null rather than an empty table when the summary query yields no
            // tables.
            if (dsReportData.Tables.Count > 0)
            {
                DataTable dtReportData = dsReportData.Tables[0];

                //新建一列存储全名
                dtReportData.Columns.Add("Fullname");
                //新建一列存储假种编号的整型形式
                dtReportData.Columns.Add("pc_code_int", System.Type.GetType("System.Int32"));

                string desc;                         //储存假种名称
                string cn_pcname;                    //储存针对中文的假种名称
                foreach (DataRow row in dtReportData.Rows)
                {
                    //将查询出的全名添加到新建的列中
                    row["Fullname"] = String.Format("{0} {1}", row["emp_firstname"], row["emp_lastname"]);

                    #region 报表国际化(将从数据表中取出时间总计报表所需假种名称)

                    //将从数据表中取出时间总计报表所需假种名称

                    //对英文情况下的假名得到值
                    if (row["pc_desc"].ToString() != string.Empty)
                    {
                        desc = row["pc_desc"].ToString();
                        // The resource key is the description with a "pc_" prefix, so the
                        // description "SSR" is looked up as "pc_SSR".
                        cn_pcname = crm.GetString("pc_"+desc, "");    //对中文情况的假名规则是：pc_美式橄榄球，pc_生日，pc_SSR

                        // An empty default means a missing resource falls back to the stored
                        // description unchanged.
                        if (string.IsNullOrEmpty(cn_pcname))
                        {
                            cn_pcname = desc;
                        }
                        // Overwriting pc_desc in place lets the Desc binding show the localized
                        // name without another column.
                        row["pc_desc"] = cn_pcname;
                    }

                    #endregion

                    //将假种编号自定以一列，用于细节显示
                    row["pc_code_int"] = row["pc_code"];
                }

                // This is the same table instance as dtReportData, now carrying the Fullname and
                // pc_code_int columns.
                return dsReportData.Tables[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The parameter is read through dynamic, so an object without fromDate or toDate fails at
        /// run time. Group fields and bindings are appended rather than replaced, so a second call
        /// on the same instance adds them again.
        /// </summary>
        public void InitReport(DataTable data, object parameter)
        {
            //groupheader控件绑定细节
            EmployeeGroupHeader.GroupFields.Add(new GroupField("emp_pin", XRColumnSortOrder.Ascending));
            // EmployeeGroupHeader has Level 1, so it is the outer group and codes are grouped
            // within each employee. Grouping on the integer column sorts codes numerically, with 2
            // before 10, where text order would put "10" first.
            CodeGroupHeader.GroupFields.Add(new GroupField("pc_code_int", XRColumnSortOrder.Ascending));     //将编号一列改为整型形式的列进行细节显示

            FullName.DataBindings.Add("Text", data, "Fullname");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            Code.DataBindings.Add("Text", data, "pc_code");
            Desc.DataBindings.Add("Text", data, "pc_desc");

            StartDate.Text = GlobaVarrible.GetReportDateString(((dynamic)parameter).fromDate);
            EndDate.Text = GlobaVarrible.GetReportDateString(((dynamic)parameter).toDate);

            TipFrom.Text = crm.GetString("TipFrom", "");
            TipTo.Text = crm.GetString("TipTo", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipCode.Text = crm.GetString("TipCode", "");
            TipDesc.Text = crm.GetString("TipDesc", "");
            TipTotalHours.Text = crm.GetString("TipTotalHours", "");
            TotalHours.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            // With Running set to Group, the cell in CodeGroupHeader sums pc_results over the rows
            // of its code group. Rows of 90 and 30 give 120, which TotalHours_SummaryCalculated
            // then formats.
            TotalHours.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;

            TotalHours.DataBindings.Add("Text", data, "pc_results");

            this.Text = crm.GetString("TotalTimeCardReportPageTitle", "");
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + GlobaVarrible.GetReportDateTimeString(DateTime.Now.ToString());
        }

        /// <summary>
        /// 构建子查询
        /// </summary>
        /// <param name="templateEntity"></param>
        /// <returns></returns>
        private DetachedCriteria CreateSubQuery(AttendanceReportTemplateEntity templateEntity)
        {
            // Aliases a, b and c stand for employee, department and company. The left outer joins
            // keep day rows whose employee has no department or company.
            DetachedCriteria queryDetachedc;
            queryDetachedc = NHibernate.Criterion.DetachedCriteria.For<DaySummary>("d");
            queryDetachedc.CreateCriteria("d.employee", "a", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            queryDetachedc.CreateCriteria("a.department", "b", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            queryDetachedc.CreateCriteria("b.company", "c", NHibernate.SqlCommand.JoinType.LeftOuterJoin);

            // Filtering by employee applies only when the option is checked and the list is
            // non-empty; otherwise every employee is included.
            if (templateEntity.SelectEmployeeListChecked && templateEntity.SelectedEmployeesList.Count > 0)
            {
                queryDetachedc.Add(Restrictions.In("a.id", templateEntity.SelectedEmployeesList.ToArray()));
            }
            //修复,人员组bug
            if (templateEntity.SelectGroupChecked && templateEntity.SelectedGroupList.Count > 0)
            {
                // When the groups hold no employees, no employee matches.
                string strSQL = String.Format("select distinct employee_id from att_employee_group where groupitem_id in ({0})",
                    String.Join(",", templateEntity.SelectedGroupList));
                //T_ATT_EMPLOYEE_GROUP
                DataSet dsTable = NHibernateDaoHelper.ExecuteDataSet(strSQL, null);

                // Each employee_id is read as text and converted to an integer for the In
                // restriction on a.id.
                if (dsTable.Tables[0].Rows.Count > 0)
                {
                    int[] ids = new int[dsTable.Tables[0].Rows.Count];
                    for (int i = 0; i < dsTable.Tables[0].Rows.Count; i++)
                    {
                        ids[i] = Convert.ToInt32(dsTable.Tables[0].Rows[i][0].ToString());
                    }
                    queryDetachedc.Add(Restrictions.In("a.id", ids));
                }
                else
                    queryDetachedc.Add(Expression.Sql("1=0"));
            }

            // An empty FormDate leaves the lower bound open. Both date bounds are inclusive and
            // are parsed with Convert.ToDateTime.
            if (!templateEntity.FormDate.Equals(string.Empty))
            {
                queryDetachedc.Add(Restrictions.Ge("d.att_date", Convert.ToDateTime(templateEntity.FormDate)));
            }

            if (!templateEntity.ToDate.Equals(string.Empty))
            {
                queryDetachedc.Add(Restrictions.Le("d.att_date", Convert.ToDateTime(templateEntity.ToDate)));
            }

            // A null or empty OrderBy leaves the criteria without any ordering.
            if (templateEntity.OrderBy != null && !templateEntity.OrderBy.Equals(string.Empty))
            {
                queryDetachedc.AddOrder(Order.Asc(templateEntity.OrderBy));
            }

            return queryDetachedc;
        }

        /// <summary>
        /// When the summary value is null or empty, e.Text is left as it was.
        /// </summary>
        private void TotalHours_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {

            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                // The summed text is parsed as decimal and rounded to an integer with banker's
                // rounding, so 125.6 becomes 126 and 2.5 becomes 2. TimetoString then turns that
                // integer into display text.
                int results = (int)Math.Floor(Math.Round(decimal.Parse(e.Value.ToString())));
                e.Text = BelviFen.Global.GlobaVarrible.TimetoString(results);
            }
        }


        #region Designer Code

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, never from a finalizer
        /// pass.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.CodeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Code = new DevExpress.XtraReports.UI.XRTableCell();
            this.Desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.TipTotalHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.EndDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTo = new DevExpress.XtraReports.UI.XRTableCell();
            this.StartDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFrom = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Expanded = false;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 15.625F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 18.54165F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(729F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 76.45836F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(729F, 2.916664F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // CodeGroupHeader
            // 
            this.CodeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.CodeGroupHeader.HeightF = 25F;
            this.CodeGroupHeader.Name = "CodeGroupHeader";
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable3.SizeF = new System.Drawing.SizeF(729F, 25F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.Code,
            this.Desc,
            this.TotalHours});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Weight = 0.99999984741210952D;
            // 
            // Code
            // 
            this.Code.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.Code.Name = "Code";
            this.Code.StylePriority.UseBorders = false;
            this.Code.StylePriority.UseTextAlignment = false;
            this.Code.Text = "Code";
            this.Code.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.Code.Weight = 1.4166668701171874D;
            // 
            // Desc
            // 
            this.Desc.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.Desc.Name = "Desc";
            this.Desc.StylePriority.UseBorders = false;
            this.Desc.StylePriority.UseTextAlignment = false;
            this.Desc.Text = "Desc";
            this.Desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.Desc.Weight = 1.8229164123535158D;
            // 
            // TotalHours
            // 
            this.TotalHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TotalHours.Name = "TotalHours";
            this.TotalHours.StylePriority.UseBorders = false;
            this.TotalHours.StylePriority.UseTextAlignment = false;
            this.TotalHours.Text = "TotalHours";
            this.TotalHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.TotalHours.Weight = 3.0504162597656252D;
            this.TotalHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalHours_SummaryCalculated);
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.EmployeeGroupHeader.HeightF = 25F;
            this.EmployeeGroupHeader.Level = 1;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable2.SizeF = new System.Drawing.SizeF(729F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.JobNumber,
            this.FullName});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // JobNumber
            // 
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.JobNumber.Weight = 1D;
            // 
            // FullName
            // 
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.FullName.Weight = 6.2899993896484373D;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Expanded = false;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Expanded = false;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 48.95833F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 9.999974F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(462.5F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(550F, 9.999974F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(188.9999F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // TipTotalHours
            // 
            this.TipTotalHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalHours.Name = "TipTotalHours";
            this.TipTotalHours.StylePriority.UseFont = false;
            this.TipTotalHours.StylePriority.UseTextAlignment = false;
            this.TipTotalHours.Text = "TipTotalHours";
            this.TipTotalHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.TipTotalHours.Weight = 3.0504168701171874D;
            // 
            // TipDesc
            // 
            this.TipDesc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDesc.Name = "TipDesc";
            this.TipDesc.StylePriority.UseFont = false;
            this.TipDesc.StylePriority.UseTextAlignment = false;
            this.TipDesc.Text = "TipDesc";
            this.TipDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.TipDesc.Weight = 1.8229165649414063D;
            // 
            // TipCode
            // 
            this.TipCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCode.Name = "TipCode";
            this.TipCode.StylePriority.UseFont = false;
            this.TipCode.StylePriority.UseTextAlignment = false;
            this.TipCode.Text = "TipCode";
            this.TipCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.TipCode.Weight = 1.4166665649414063D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.TipJobNumber.Weight = 1D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipCode,
            this.TipDesc,
            this.TipTotalHours});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // EndDate
            // 
            this.EndDate.Name = "EndDate";
            this.EndDate.StylePriority.UseTextAlignment = false;
            this.EndDate.Text = "EndDate";
            this.EndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.EndDate.Weight = 3.0504168701171874D;
            // 
            // TipTo
            // 
            this.TipTo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTo.Multiline = true;
            this.TipTo.Name = "TipTo";
            this.TipTo.StylePriority.UseFont = false;
            this.TipTo.StylePriority.UseTextAlignment = false;
            this.TipTo.Text = "TipTo\r\nTipTo";
            this.TipTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.TipTo.Weight = 1.8229165649414063D;
            // 
            // StartDate
            // 
            this.StartDate.Name = "StartDate";
            this.StartDate.StylePriority.UseTextAlignment = false;
            this.StartDate.Text = "StartDate";
            this.StartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.StartDate.Weight = 1.4166665649414063D;
            // 
            // TipFrom
            // 
            this.TipFrom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFrom.Name = "TipFrom";
            this.TipFrom.StylePriority.UseFont = false;
            this.TipFrom.StylePriority.UseTextAlignment = false;
            this.TipFrom.Text = "TipFrom";
            this.TipFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.TipFrom.Weight = 1D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipFrom,
            this.StartDate,
            this.TipTo,
            this.EndDate});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 108.3334F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(729F, 50F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.PageTitle,
            this.spLine});
            this.PageHeader.HeightF = 158.3334F;
            this.PageHeader.Name = "PageHeader";
            // 
            // TotalTimeCardReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.CodeGroupHeader,
            this.EmployeeGroupHeader,
            this.GroupFooter1,
            this.GroupFooter2,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(48, 53, 25, 16);
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
