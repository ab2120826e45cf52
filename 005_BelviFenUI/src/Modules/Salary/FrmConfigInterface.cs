/*
 * Edits the export mapping of one salary program. The constructor loads the program's SalaryExport
 * rows into a four-column grid. The grid's pay code column is a combo over all pay codes that
 * shows pc_desc and stores the id. OK deletes each row that was loaded, creates a new SalaryExport
 * from each grid row except the new-row placeholder, and then closes the form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelviFen.DAL.DLL.Salary;
using BelviFen.DAL.DLL.Setups;
using BelviFen.DomainModel.Entities;
using SalarySoftware = BelviFen.DomainModel.Entities.SalarySoftware;

namespace BelviFen.UI.Modules.Salary
{
    /// <summary>
    /// Which pay codes a salary program's file carries: per row its export code, place, pay code
    /// and flag (SalaryExport rows of the program).
    /// </summary>
    public class FrmConfigInterface : FrmBase
    {
        private readonly SalarySoftware software;
        private readonly SalaryExportDAL exportDAL = new SalaryExportDAL();
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill };
        private readonly Button btnOK = new Button { Dock = DockStyle.Bottom };
        private List<SalaryExport> exports;

        public FrmConfigInterface(SalarySoftware software)
        {
            this.software = software;
            Size = new System.Drawing.Size(560, 420);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Controls.Add(grid);
            panelControl1.Controls.Add(btnOK);
            btnOK.Text = crm.GetString("btnOK.Text", "OK");
            btnOK.Click += (s, e) => Save();
            grid.Columns.Add("export_code", crm.GetString("export_code", "Code"));
            grid.Columns.Add("export_index", crm.GetString("export_index", "Place"));
            // Cells of this column hold the pay code id, so the rows below put export.paycode.id
            // into it, or null for a row with no pay code.
            DataGridViewComboBoxColumn paycode = new DataGridViewComboBoxColumn { Name = "paycode", HeaderText = crm.GetString("PayCode", "Pay code"), DisplayMember = "pc_desc", ValueMember = "id" };
            paycode.DataSource = new PayCode().FindAll().ToList();
            grid.Columns.Add(paycode);
            grid.Columns.Add("pc_available", crm.GetString("pc_available", "Flag"));
            exports = exportDAL.GetModelBySoftware(software.id).ToList();
            foreach (SalaryExport export in exports)
            {
                grid.Rows.Add(export.export_code, export.export_index, export.paycode == null ? (object)null : export.paycode.id, export.pc_available);
            }
        }

        private void Save()
        {
            // Saving replaces rather than updates: each row read at open is deleted first, so a
            // row removed from the grid is simply not created again.
            exports.ForEach(e => exportDAL.Delete(e));
            // Pay codes are read again so that each row can be matched back from the id stored in
            // its combo cell.
            List<Paycode> paycodes = new PayCode().FindAll().ToList();
            foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
            {
                int index;
                // A place that is empty or not a whole number is stored as 0; "3" gives 3.
                int.TryParse(System.Convert.ToString(row.Cells[1].Value), out index);
                exportDAL.Create(new SalaryExport
                {
                    salary_software = software,
                    export_code = System.Convert.ToString(row.Cells[0].Value),
                    export_index = index,
                    paycode = paycodes.Find(p => object.Equals(p.id, row.Cells[2].Value)),
                    pc_available = System.Convert.ToString(row.Cells[3].Value)
                });
            }
            Close();
        }
    }
}
