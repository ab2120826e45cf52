/*
 * Builds a read-only, one-column tree for a report category. The category picks the attendance or
 * the employee report types, each type becomes a root node, and each saved template whose ReportID
 * equals the type's ActualValue becomes one of its children. Node tags hold the ReportTypes or
 * ReportTemplate object that ReportBaseModel tests when a node is focused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using BelviFen.BLL.Report;
using BelviFen.Entities.Report;

namespace BelviFen.UI.Modules.Report
{
    /// <summary>
    /// The reports of a category (ReportTypes), each with the templates saved for it
    /// (ReportTemplate rows whose ReportID is the report's id).
    /// </summary>
    public class ReportTemplateTreeListModel : BaseModule
    {
        public TreeList treeList1 = new TreeList { Dock = DockStyle.Fill };

        public ReportTemplateTreeListModel(ReportCategory category)
        {
            treeList1.Columns.Add(new TreeListColumn { Caption = crm.GetString("Report_Title", "Title"), Visible = true, VisibleIndex = 0 });
            treeList1.OptionsView.ShowColumns = false;
            treeList1.OptionsBehavior.Editable = false;
            Controls.Add(treeList1);
            // Any category other than AttReport gets the employee report types.
            List<ReportTypes> types = category == ReportCategory.AttReport ? ReportTypes.GetAttendanceeReportType(crm) : ReportTypes.GetEmployeeReportType(crm);
            // All templates are read once and filtered per type, so a template that matches no
            // type appears nowhere.
            List<ReportTemplate> templates = new ReportTemplateBLL().GetAll();
            foreach (ReportTypes type in types)
            {
                TreeListNode root = treeList1.AppendNode(new object[] { type.DispalyName }, null, type);
                foreach (ReportTemplate template in templates.Where(t => t.ReportID == type.ActualValue))
                {
                    // The title is first tried as a resource key; an empty result falls back to
                    // the stored title, so titles with a translation and titles without one both
                    // display.
                    string title = crm.GetString(template.Title, "");
                    treeList1.AppendNode(new object[] { string.IsNullOrEmpty(title) ? template.Title : title }, root, template);
                }
            }
            treeList1.ExpandAll();
        }
    }
}
