/*
 * Shows a modal dialog with a searchable, checkable department tree. The caller passes the ids to
 * pre-check through ShowDialog(List<int>). The Load handler builds the tree, sets the caption and
 * checks those ids. After OK or Cancel, the caller reads the checked ids back with
 * GetSelectedDepartmentsID.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Language;
using BelviFen.UI.Base;

namespace BelviFen.UI.HR
{
    public partial class DepartmentSelectForm : FrmBase
    {

        public BelviFen.LorriNo.TreeListModule treelistModel1 = new BelviFen.LorriNo.TreeListModule();

        public DepartmentSelectForm()
        {
            InitializeComponent();

            this.treelistModel1.ShowSearchBox = true;
            this.treelistModel1.ShowCheckBoxes = true;
        }


        private List<int> _Dps;

        private List<Department> selectedDpList = new List<Department>();

        /// <summary>
        /// Use this instead of the plain ShowDialog(), because the Load handler reads _Dps and
        /// needs it to be non-null.
        /// </summary>
        public DialogResult ShowDialog(List<int> departments)
        {
            _Dps = departments;
            return ShowDialog();
        }

        private void DepartmentSelectForm_Load(object sender, EventArgs e)
        {
            this.treelistModel1.Parent = pnlTreelist;
            treelistModel1.Dock = DockStyle.Fill;
            treelistModel1.generateTreeList(false, true, (Zone)null);

            Relanguage();

            InitCheckedDps();
        }

        private void Relanguage()
        {
            this.FormCaption = crm.GetString("SelectDepartments", "Select Departments");
          
        }

        private void InitCheckedDps()
        {
            // Wraps each id in a Department that carries only its id, so the tree gets the list
            // type it expects.
            _Dps.ForEach(a => { selectedDpList.Add(new Department() { id = a }); });
            treelistModel1.SetCheckedDepartments(selectedDpList, false);
        }

        public List<int> GetSelectedDepartmentsID()
        {
            List<int> DpsID = new List<int>();
            var selected = treelistModel1.CheckedDepartment;
            for (int i = 0, m = selected.Count; i < m; i++)
            {
                DpsID.Add(selected[i].id);
            }
            return DpsID;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog returns this value.
            this.DialogResult = DialogResult.OK;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
