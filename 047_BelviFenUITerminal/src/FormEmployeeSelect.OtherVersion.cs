/*
 * Lets the user pick one or more employees from listSelected and hands them back through
 * ReturnList when OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.UI.Base;
using BelviFen.ZKSDK.SDK.Helpers;

namespace BelviFen.UI.Terminal
{
    public partial class FormEmployeeSelect : FrmBase
    {
        /// <summary>
        /// 选择一个或者多个员工
        /// </summary>
        /// <param name="empList">返回选择员工</param>       
        public FormEmployeeSelect(List<Employee> empList,Zone zone)
        {
            // A null list is replaced by an empty one, so the form never holds a null employee
            // list.
            this.empList = empList == null ? new List<Employee>() : empList;
            this.selectedZone = zone;
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // ReturnList is rebuilt on every OK. It takes the checked items when checkboxes are
            // shown and the highlighted ones otherwise. Each item's Tag must be an Employee, or
            // the cast throws.
            this.ReturnList.Clear();
            if (listSelected.ShowCheckBoxes)
            {
                foreach (ListViewItem lstItem in listSelected.Items)
                {
                    if (lstItem.Checked)
                    {
                        this.ReturnList.Add((Employee)lstItem.Tag);
                    }
                }
            }
            else
            {
                foreach (ListViewItem lstItem in listSelected.SelectedItems)
                {
                        this.ReturnList.Add((Employee)lstItem.Tag);
                 }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
           
        }
    }
}
