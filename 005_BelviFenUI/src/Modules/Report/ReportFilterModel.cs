/*
 * Lets the user choose how a report's employees are picked: all of them, by group, or from a list.
 * Checking All hides the filter box and shrinks the control by the box's height. The other two
 * options dock one of two selector controls into the box. Both selectors are created once with
 * this control and reused, and the control grows back if the box was hidden.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BelviFen.UI.Modules.Report
{
    public partial class ReportFilterModel : BaseModule
    {
        public ReportFilterModel()
        {
            InitializeComponent();
        }

        SelectEmployeeModel selectEmployeeModel = new SelectEmployeeModel();
        SelectGroupModel selectGroupModel = new SelectGroupModel();

        private void rbAllFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAllFilter.Checked)
            {
                gbFilter.Controls.Clear();
                gbFilter.Visible = false;
                // With the designer sizes, the 290-high control minus the 209-high box leaves 81.
                this.Height -= gbFilter.Height;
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

        private void LoadSelectModel(XtraUserControl module)
        {
            module.Dock = DockStyle.Fill;
            gbFilter.Controls.Clear();
            gbFilter.Controls.Add(module);

            // Switching straight between group and list leaves the height as it is.
            if (!gbFilter.Visible)
            {
                this.Height += gbFilter.Height;
            }

            gbFilter.Visible = true;
        }

        private void ReportFilterModel_Load(object sender, EventArgs e)
        {
        }
    }
}
