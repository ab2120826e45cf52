using System.Collections.Generic;
using System.Data;
using BelviFen.Entities.Report;
using BelviFen.Global;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// The wizard over data a screen hands it (the dashboard's present and absent lists, the
    /// attendance overview's departments): the field page is skipped and the rows are exported as
    /// they are, one table after another.
    /// </summary>
    public partial class ExportWizard
    {
        public ExportWizard(DataSet data) : this()
        {
            menuType = SecondMenuType.Dashboard;
            DataTable table = new DataTable();
            foreach (DataTable part in data.Tables)
            {
                table.Merge(part, false, MissingSchemaAction.Add);
            }
            gridControl1.DataSource = table;
            gv = gv1;
        }

        public ExportWizard(Dictionary<string, AttCalculationTemplateEntity> entities) : this(ToDataSet(entities))
        {
        }

        private static DataSet ToDataSet(Dictionary<string, AttCalculationTemplateEntity> entities)
        {
            DataTable table = new DataTable("AttCalculation");
            foreach (string column in new[] { "Dept_Name", "Emp_Pin", "Emp_Fullname", "WorkState_Name", "In_Time", "Out_Time" })
            {
                table.Columns.Add(column);
            }
            foreach (AttCalculationTemplateEntity entity in entities.Values)
            {
                foreach (AttCalculationEmployeeTemplateEntity e in entity.EmployeesTemplateEntity.Values)
                {
                    table.Rows.Add(e.Dept_Name, e.Emp_Pin, e.Emp_Fullname, e.WorkState_Name, e.In_Time, e.Out_Time);
                }
            }
            DataSet data = new DataSet();
            data.Tables.Add(table);
            return data;
        }
    }
}
