/*
 * Wraps a group tree docked to fill the control and returns the ids of its checked groups, in the
 * tree's order. Nothing is built or loaded when the control loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.Entities.HR;
namespace BelviFen.UI.Modules.Report
{
    public partial class SelectGroupModel : DevExpress.XtraEditors.XtraUserControl
    {
        internal BelviFen.UI.Modules.Tools.UserGroupTreeListModel treelistModel1 = new BelviFen.UI.Modules.Tools.UserGroupTreeListModel();

        public SelectGroupModel()
        {
            InitializeComponent();
            treelistModel1.Parent = this;
            treelistModel1.Dock = DockStyle.Fill;
        }

        public List<int> GetSelectedGroupItemID()
        {
            List<int> result = new List<int>();
            IList<Group> grpItems = treelistModel1.CheckedGroupItems;

            // Count is read once before the loop, and no checked groups gives an empty list.
            for (int i = 0, count = grpItems.Count; i < count; i++)
            {
                result.Add(grpItems[i].id);
            }
            return result;
        }

        private void SelectGroupModel_Load(object sender, EventArgs e)
        {
             
        }
    }
}
