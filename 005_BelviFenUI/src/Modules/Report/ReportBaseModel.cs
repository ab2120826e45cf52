/*
 * Lays out the common report screen and passes the tree's focus on to overridable hooks. When a
 * ReportTemplateTreeListModel is added to pnlTreelistM, its focus event is wired and the first
 * report is focused. Each focus change sets the four buttons from the node's kind and the stored
 * Update right, then calls FocusedRootNodeExtension, or FocusedSencondLevelNodeExtension followed
 * by LoadData. The buttons call ProcessAddReport, ProcessUpdateReport, ProcessDeleteReport (after
 * a Yes to a confirmation) and ProcessViewReport, which are empty here for a subclass to fill.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using BelviFen.BLL.System;
using BelviFen.Entities.Report;

namespace BelviFen.UI.Modules.Report
{
    /// <summary>
    /// The frame of the report screens: the report tree on the left (pnlTreelistM, a
    /// ReportTemplateTreeListModel that the screen adds), the query conditions on the right
    /// (groupBox1) and the buttons that add, save, delete and view a report template.
    /// A report node (first level, tagged ReportTypes) or a template node (second level, tagged
    /// ReportTemplate) is handed to the screen when focused; the first report is focused when the
    /// tree is added, so Add is ready on a new screen.
    /// </summary>
    public class ReportBaseModel : BaseModule
    {
        protected PanelControl pnlTreelistM = new PanelControl { Dock = DockStyle.Left, Width = 260 };
        protected LabelControl labelControl1 = new LabelControl { Dock = DockStyle.Top };
        /// <summary>
        /// Stays disabled until a template node is focused; the focus handler never disables it
        /// again.
        /// </summary>
        protected GroupBox groupBox1 = new GroupBox { Location = new Point(270, 40), Size = new Size(620, 420), Enabled = false };
        /// <summary>
        /// Every button starts disabled and is enabled only by the focus handler.
        /// </summary>
        protected SimpleButton btnAddReport = new SimpleButton { Location = new Point(270, 8), Size = new Size(90, 25), Enabled = false };
        protected SimpleButton btnUpdateReport = new SimpleButton { Location = new Point(366, 8), Size = new Size(90, 25), Enabled = false };
        protected SimpleButton btnDeleteReport = new SimpleButton { Location = new Point(462, 8), Size = new Size(90, 25), Enabled = false };
        protected SimpleButton btnViewReport = new SimpleButton { Location = new Point(558, 8), Size = new Size(90, 25), Enabled = false };

        /// <summary>
        /// Whether the user may save templates (the Update right of the menu).
        /// </summary>
        protected bool updateEnabledProperty = true;

        public ReportBaseModel()
        {
            // The tree panel fills a fixed-width left panel, with the caption label docked above
            // it.
            Panel left = new Panel { Dock = DockStyle.Left, Width = 260 };
            left.Controls.Add(pnlTreelistM);
            pnlTreelistM.Dock = DockStyle.Fill;
            left.Controls.Add(labelControl1);
            Controls.AddRange(new Control[] { btnAddReport, btnUpdateReport, btnDeleteReport, btnViewReport, groupBox1, left });
            // The handler is subscribed before the first node is focused, so setting FocusedNode
            // raises it and enables Add for the first report; a control of any other type is
            // ignored.
            pnlTreelistM.ControlAdded += (s, e) =>
            {
                ReportTemplateTreeListModel tree = e.Control as ReportTemplateTreeListModel;
                if (tree != null)
                {
                    tree.treeList1.FocusedNodeChanged += treeList1_FocusedNodeChanged;
                    tree.treeList1.FocusedNode = tree.treeList1.Nodes.FirstOrDefault();
                }
            };
            btnAddReport.Click += (s, e) => ProcessAddReport();
            btnUpdateReport.Click += (s, e) => ProcessUpdateReport();
            btnDeleteReport.Click += (s, e) =>
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("TextSureToContinue", "Continue?")) == DialogResult.Yes)
                {
                    ProcessDeleteReport();
                }
            };
            btnViewReport.Click += (s, e) => ProcessViewReport();
            Load += (s, e) =>
            {
                // The right is read only when both a current menu and a logged-in user exist;
                // otherwise it stays true. Button states take whatever value it holds at the
                // moment of a focus change.
                if (BelviFen.Entities.System.Menu.CurrentMenu != null && LoginManagement.loginUser != null)
                {
                    updateEnabledProperty = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, BelviFen.Entities.System.Menu.CurrentMenu.MenuFlag, "Update");
                }
                InitLanguage();
            };
        }

        protected virtual void InitLanguage()
        {
            btnAddReport.Text = crm.GetString("Add", "Add");
            btnUpdateReport.Text = crm.GetString("Save", "Save");
            btnDeleteReport.Text = crm.GetString("Delete", "Delete");
            btnViewReport.Text = crm.GetString("View", "View");
        }

        /// <summary>
        /// Worked cases: a report node with the right enables only Add; a template node with the
        /// right enables Save, Delete and View; without the right, a template enables View alone
        /// and a report enables nothing. A null node disables every button and stops there.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            TreeListNode node = e.Node;
            bool template = node != null && node.Tag is ReportTemplate;
            btnAddReport.Enabled = node != null && node.Tag is ReportTypes && updateEnabledProperty;
            btnUpdateReport.Enabled = template && updateEnabledProperty;
            btnDeleteReport.Enabled = template && updateEnabledProperty;
            btnViewReport.Enabled = template;
            if (node == null)
            {
                return;
            }
            if (template)
            {
                groupBox1.Enabled = true;
                // This hook runs before LoadData, so anything it sets up is in place when the
                // template's saved values are loaded.
                FocusedSencondLevelNodeExtension(node);
                LoadData(node.Tag as ReportTemplate);
            }
            else
            {
                // Any node not tagged ReportTemplate reaches here, report nodes and nodes with
                // other tags alike.
                FocusedRootNodeExtension(node);
            }
        }

        protected virtual void FocusedRootNodeExtension(TreeListNode node)
        {
        }

        protected virtual void FocusedSencondLevelNodeExtension(TreeListNode node)
        {
        }

        protected virtual void LoadData(ReportTemplate template)
        {
        }

        /// <summary>
        /// Called from Add, which is enabled only on a report node with the Update right.
        /// </summary>
        protected virtual void ProcessAddReport()
        {
        }

        protected virtual void ProcessUpdateReport()
        {
        }

        /// <summary>
        /// Called only after the user answers Yes to the confirmation.
        /// </summary>
        protected virtual void ProcessDeleteReport()
        {
        }

        protected virtual void ProcessViewReport()
        {
        }
    }
}
