/*
 * Wraps a checkbox employee tree docked to fill the control, and returns the ids of the checked
 * employees in the order the tree reports them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using DevExpress.XtraEditors;

namespace BelviFen.UI.Modules.Report
{
    public partial class SelectEmployeeModel : XtraUserControl
    {
        internal BelviFen.LorriNo.TreeListModule treelistModel1 = new BelviFen.LorriNo.TreeListModule() { ShowCheckBoxes = true };

        public SelectEmployeeModel()
        {
            InitializeComponent();
            treelistModel1.Parent = this;
            treelistModel1.Dock = DockStyle.Fill;
        }
        public List<int> GetSelectedEmployeeID()
        {
            List<int> result = new List<int>();
            IList<Employee> emps = treelistModel1.CheckedEmps;

            // With no employees checked, the result is an empty list.
            for (int i = 0, count = emps.Count; i < count; i++)
            {
                result.Add(emps[i].id);
            }
            return result;
        }
        private void SelectEmployeeModel_Load(object sender, EventArgs e)
        {
            // The tree is built only when the control loads, not in the constructor.
            treelistModel1.generateTreeList(true);
        }
    }
}
