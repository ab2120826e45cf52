/*
 * Shows each employee group as a root node with a check box, storing the Group in the node's tag;
 * CheckedGroupItems reads and sets the ticks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;

namespace BelviFen.UI.Modules.Tools
{
    /// <summary>
    /// The employee groups, each with a check box.
    /// </summary>
    public class UserGroupTreeListModel : BaseModule
    {
        public TreeList treeList1 = new TreeList { Dock = DockStyle.Fill };

        public UserGroupTreeListModel()
        {
            treeList1.Columns.Add(new TreeListColumn { Visible = true, VisibleIndex = 0 });
            treeList1.OptionsView.ShowColumns = false;
            treeList1.OptionsView.ShowCheckBoxes = true;
            Controls.Add(treeList1);
            foreach (Group group in new GroupBLL().GetAllGroup())
            {
                treeList1.AppendNode(new object[] { group.group_name }, null, group);
            }
        }

        /// <summary>
        /// The checked groups; setting it checks those groups (matched by id) and no other.
        /// </summary>
        public IList<Group> CheckedGroupItems
        {
            // Only root nodes are read, which covers every group because none is added as a child;
            // the groups come back in tree order.
            get { return treeList1.Nodes.Where(n => n.Checked).Select(n => (Group)n.Tag).ToList(); }
            set
            {
                foreach (TreeListNode node in treeList1.Nodes)
                {
                    // Every node is set, so a group missing from the value, or an empty value,
                    // leaves its node unchecked; matching is by id, not by instance.
                    node.Checked = value.Any(g => g.id == ((Group)node.Tag).id);
                }
            }
        }
    }
}
