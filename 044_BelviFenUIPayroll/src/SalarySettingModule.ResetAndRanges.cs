/*
 * Resets the stored salary settings of the selected department or employee and keeps the numeric
 * range inputs in ascending order. Reset deletes data through the business-layer classes, then
 * reloads the selection into selectedModel with LoadObject. Each range handler raises the minimum
 * of the next input, so every bound starts where the previous one ends.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BelviFen.UI.Base;
using BelviFen.BLL.Payroll;
using BelviFen.Entities.Payroll;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
namespace BelviFen.UI.Payroll
{
    public partial class SalarySettingModule : ModuleBase
    {
        private void btnReset_Click(object sender, EventArgs e)
        {

            // With nothing selected, the user is prompted and nothing is deleted.
            if (selectedObj == null)
            {
                XtraMessageBoxHelper.Information(crm.GetString("infoSelectEmployee"));
                return;
            }

            if (selectedObj is Department)
            {
                // Department reset deletes the salary setting when present and clears the hourly
                // work codes of the department.
                if (selectedModel != null)
                {
                    if (selectedModel.SS != null)
                        new SalarySettingBLL().DeleteSalarySetting(selectedModel.SS);

                    // Work codes are removed even when no salary setting exists, but only if
                    // selectedModel is non-null.
                    new DepartmentWorkCodeBLL().DeleteDWorckCodeByDepartId((selectedObj as Department).id);
                    // The full department list is reloaded so both the salary and hourly views
                    // reflect the deletion.
                    var departments = new DepartmentBLL().GetAllDepartment();
                    LoadDSalarySetting(departments);
                    LoadDHourlySetting(departments);
                }
            }
            else if (selectedObj is Employee)
            {
                if (selectedModel != null && selectedModel.SS != null)
                {
                    new SalarySettingBLL().DeleteSalarySetting(selectedModel.SS);
                }
                // Only employees in hours mode have their work codes cleared; other employees lose
                // just the salary setting.
                if ((selectedObj as Employee).emp_operationmode == (int)BelviFen.Global.Core.OperationMode.Hours) //按时薪时
                {
                    new EmployeeWorkCodeBLL().DeleteEWorckCodeByEmpId((selectedObj as Employee).id);
                }
            }

            selectedModel = LoadObject(selectedObj);
            XtraMessageBoxHelper.Information(crm.GetString("SuccessfullyString"));
        }

        private void numFrom01_ValueChanged(object sender, EventArgs e)
        {
            // A NumericUpDown raises its Value when Minimum passes it, which fires the next
            // ValueChanged handler and carries the change down the chain.
            numTo01.Minimum = numFrom01.Value;
        }

        private void numTo01_ValueChanged(object sender, EventArgs e)
        {
            numFrom02.Minimum = numTo01.Value;
        }

        private void numFrom02_ValueChanged(object sender, EventArgs e)
        {
            // Here the upper bound must exceed the lower bound by 0.1, so a lower bound of 5.0
            // makes 5.1 the lowest allowed upper bound.
            numTo02.Minimum = numFrom02.Value + 0.1M;
        }

        private void numTo02_ValueChanged(object sender, EventArgs e)
        {
            numFrom03.Minimum = numTo02.Value;
        }

        private void numFrom03_ValueChanged(object sender, EventArgs e)
        {
            numTo03.Minimum = numFrom03.Value + 0.1M;
        }

        private void chkBoxRoundDay_CheckedChanged(object sender, EventArgs e)
        {
            panRoundDay.Enabled = chkBoxRoundDay.Checked;
        }

        private void numFrom11_ValueChanged(object sender, EventArgs e)
        {
            // The second group of ranges is chained the same way.
            numTo11.Minimum = numFrom11.Value;
        }

        private void numTo11_ValueChanged(object sender, EventArgs e)
        {
            numFrom12.Minimum = numTo11.Value;
        }
    }
}
