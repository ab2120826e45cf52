/*
 * Shows a departments-and-employees tree with check boxes, checks the employee ids handed to
 * ShowDialog, and after closing gives back the ids checked in the tree. The ids must be passed
 * through ShowDialog(list), because Load reads them once the tree is built. GetSelectedEmployeeID
 * is meant to be read after the dialog returns. Both buttons only set DialogResult, which closes
 * the modal dialog with that result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using BelviFen.UI.Base;

namespace BelviFen.UI.Attendance
{
    /// <summary>
    /// 选择员工：部门与员工的树，勾选员工后确定（排班按员工指定）
    /// </summary>
    public class EmployeeSelectForm : FrmBase
    {
        private BelviFen.LorriNo.TreeListModule treelistModel1 = new BelviFen.LorriNo.TreeListModule();
        private Panel pnlTreelist = new Panel();
        private Panel pnlGroupBtn = new Panel();
        private BelviFen.LorriNo.SimpleButton btnConfirm = new BelviFen.LorriNo.SimpleButton();
        private BelviFen.LorriNo.SimpleButton btnCancel = new BelviFen.LorriNo.SimpleButton();
        /// <summary>
        /// The ids to check when the form loads, set by ShowDialog(list) before the form is shown.
        /// </summary>
        private List<int> _Emps;

        public EmployeeSelectForm()
        {
            this.pnlTreelist.BackColor = Color.White;
            this.pnlTreelist.Dock = DockStyle.Fill;
            this.pnlGroupBtn.BackColor = Color.WhiteSmoke;
            this.pnlGroupBtn.Dock = DockStyle.Bottom;
            this.pnlGroupBtn.Height = 42;
            this.btnConfirm.Location = new Point(97, 6);
            this.btnConfirm.Size = new Size(75, 25);
            // Setting DialogResult on a modal form closes it with that result.
            this.btnConfirm.Click += (s, e) => this.DialogResult = DialogResult.OK;
            this.btnCancel.Location = new Point(218, 6);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Click += (s, e) => this.DialogResult = DialogResult.Cancel;
            this.pnlGroupBtn.Controls.Add(this.btnConfirm);
            this.pnlGroupBtn.Controls.Add(this.btnCancel);
            this.ClientSize = new Size(427, 425);
            this.MinimumSize = new Size(320, 425);
            this.Controls.Add(this.pnlTreelist);
            this.Controls.Add(this.pnlGroupBtn);
            // The fill panel is brought to the front so that docking gives the bottom button strip
            // its 42 pixels first and the tree fills the rest.
            this.pnlTreelist.BringToFront();
            this.Name = "EmployeeSelectForm";
            this.treelistModel1.ShowSearchBox = true;
            this.treelistModel1.ShowCheckBoxes = true;
            // The tree is built and checked on Load, after ShowDialog has stored the ids.
            this.Load += new EventHandler(this.EmployeeSelectForm_Load);
        }

        /// <summary>
        /// 打开时勾选这些员工（id）
        /// </summary>
        public DialogResult ShowDialog(List<int> employees)
        {
            // A null list becomes empty, so nothing is checked.
            _Emps = employees ?? new List<int>();
            return ShowDialog();
        }

        private void EmployeeSelectForm_Load(object sender, EventArgs e)
        {
            this.treelistModel1.Parent = pnlTreelist;
            this.treelistModel1.Dock = DockStyle.Fill;
            this.treelistModel1.generateTreeList(true);
            this.FormCaption = crm.GetString("Employees", "Employees");
            this.btnConfirm.Text = crm.GetString("OK", "OK");
            this.btnCancel.Text = crm.GetString("barbtnCancel.Caption", "Cancel");
            // Only ids are known here, so the tree is handed bare employees carrying just the id
            // to check.
            this.treelistModel1.SetCheckedEmployees((_Emps ?? new List<int>()).ConvertAll(id => new Employee() { id = id }));
        }

        /// <summary>
        /// 关闭后读取：树上勾选的员工 id
        /// </summary>
        public List<int> GetSelectedEmployeeID()
        {
            // Reads the tree's checked employees at the moment of the call; after Cancel it still
            // returns whatever is checked, so callers check DialogResult first.
            return this.treelistModel1.CheckedEmps.ConvertAll(emp => emp.id);
        }
    }
}
