/*
 * Saves the salary settings for whichever department or employee is currently selected. A
 * SalarySetting is built from ConfigureSalaryMode, marked with its owner, and either updated under
 * an existing id or created new; each write is logged. Then the owner's timed/piece work codes are
 * replaced with those from ConfigureWageMode by deleting the old ones and inserting new ones.
 * Employees get this only in Hours operation mode. The handler reads and refreshes the shared
 * selectedObj, selectedModel and dicDepartSalarySettings state, then shows a success message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BelviFen.UI.Interfaces;
using BelviFen.UI.Base;
using BelviFen.Global.Core;
using BelviFen.Entities.HR;
using BelviFen.Entities.Payroll;
using DevExpress.XtraGrid.Columns;
using BelviFen.BLL.Payroll;
using DevExpress.XtraEditors;
using BelviFen.Entities.Terminals;
using BelviFen.BLL.System;
using BelviFen.Entities;

namespace BelviFen.UI.Payroll
{
    public partial class SalarySettingModule:ModuleBase
    {       
        /// <summary>
        /// 保存副界面设置的薪资模式以及计时计件工种
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        { 
            // Without a selected department or employee nothing is written; the user is prompted
            // and the handler returns.
            if (selectedObj == (null))
            {
                XtraMessageBoxHelper.Information(crm.GetString("infoSelectEmployee"));
                return;
            }                       

            // Each branch builds a fresh setting from the screen, so branches differ only in owner
            // fields and whether an id is reused.
            SalarySetting setting;//薪资设置
            List<Workcode> lDWorker;//计时工种            
            List<Department> lDepartment;//部门 
            //保存部门薪资设置
            if (selectedObj is Department)
            {                
                //如果当前记录已有薪资设置
                if (selectedModel != null
                    && selectedModel.Hourlys != null
                    && selectedModel.SS != null)
                {                  
                    //如果该部门已经薪资设置
                    if (dicDepartSalarySettings.ContainsKey((selectedObj as Department).dept_code)
                    && dicDepartSalarySettings[(selectedObj as Department).dept_code] != null)
                    {
                        //修改部门薪资设置
                        setting = ConfigureSalaryMode();
                        setting.forDepartment = true;
                        setting.dCode = (selectedObj as Department).dept_code;
                        // Reusing the stored id makes UpdateSalarySetting overwrite this
                        // department's record instead of adding a second one.
                        setting.id = selectedModel.SS.id;
                        new SalarySettingBLL().UpdateSalarySetting(setting);
                        LogBLL.CreateLog("SalarySetting", "Update", crm.GetString("logUpdateSalarySetting")+" "+(selectedObj as Department).dept_name);
                    }//该部门未薪资设置
                    else
                    {
                        //创建部门薪资设置
                        setting = ConfigureSalaryMode();
                        // This branch runs when selectedModel has Hourlys and SS but
                        // dicDepartSalarySettings has no non-null entry for this dept_code, so a
                        // new record is created.
                        setting.forDepartment = true;
                        setting.dCode = (selectedObj as Department).dept_code;
                        new SalarySettingBLL().CreateSalarySetting(setting);
                        LogBLL.CreateLog("SalarySetting", "Add", crm.GetString("logAddSalarySetting")+" "+(selectedObj as Department).dept_name);
                    }
                }//当前记录无薪资设置
                else
                {
                    //创建部门薪资设置
                    setting = ConfigureSalaryMode();
                    // This branch runs when selectedModel, its Hourlys or its SS is null.
                    setting.forDepartment = true;
                    setting.dCode = (selectedObj as Department).dept_code;
                    new SalarySettingBLL().CreateSalarySetting(setting);
                    LogBLL.CreateLog("SalarySetting", "Add", crm.GetString("logAddSalarySetting")+" "+(selectedObj as Department).dept_name);
                }
                //计时计件的工种
                lDWorker = ConfigureWageMode();
                //先删除在添加
                new DepartmentWorkCodeBLL().DeleteDWorckCodeByDepartId((selectedObj as Department).id);
                // The department's old work codes are already deleted, so a null list leaves it
                // with none.
                if (lDWorker != null)
                {
                    lDWorker.ForEach(item =>
                    {
                        // Each entry becomes its own record tied to the selected department,
                        // copying only hourly_payment and wc_code.
                        new DepartmentWorkCodeBLL().CreateDWorckCode(new DepartmentWorkCode()
                        {
                            department = (selectedObj as Department),
                            hourly_payment = item.hourly_payment,
                            wc_code = item.wc_code,
                        });
                    });
                }
                // All departments are reloaded after the writes so both department views show the
                // saved salary and hourly settings.
                lDepartment = new BLL.HR.DepartmentBLL().GetAllDepartment();
                LoadDSalarySetting(lDepartment);
                LoadDHourlySetting(lDepartment);
            }//职员
            else if ((selectedObj as Employee) != null)
            {
                //选定记录已有薪资设置
                if (selectedModel != null && selectedModel.SS != null)
                {
                    //当前记录是部门的
                    if (selectedModel.SS.forDepartment)
                    {
                        //新建
                        setting = ConfigureSalaryMode();
                        // An SS flagged forDepartment belongs to the department. The employee gets
                        // a new personal setting, and the department's record stays untouched.
                        setting.forDepartment = false;
                        setting.ePin = (selectedObj as Employee).emp_pin;
                        new SalarySettingBLL().CreateSalarySetting(setting);
                        LogBLL.CreateLog("SalarySetting", "Add", crm.GetString("logAddSalarySetting")+" "+(selectedObj as Employee).emp_pin);
                    }//否则是职员个人的
                    else
                    {
                        //修改
                        setting = ConfigureSalaryMode();
                        setting.forDepartment = false;
                        setting.ePin = (selectedObj as Employee).emp_pin;
                        // Only a personal setting (forDepartment false) is updated in place
                        // through its stored id.
                        setting.id = selectedModel.SS.id;
                        new SalarySettingBLL().UpdateSalarySetting(setting);
                        LogBLL.CreateLog("SalarySetting", "Update", crm.GetString("logUpdateSalarySetting")+" "+(selectedObj as Employee).emp_pin);
                    }
                }//选定记录的SS为空
                else
                {
                    //正常的新建
                    setting = ConfigureSalaryMode();
                    // With no existing SS, the employee gets a new personal setting.
                    setting.forDepartment = false;
                    setting.ePin = (selectedObj as Employee).emp_pin;
                    new SalarySettingBLL().CreateSalarySetting(setting);
                    LogBLL.CreateLog("SalarySetting", "Add", crm.GetString("logAddSalarySetting")+" "+(selectedObj as Employee).emp_pin);
                }
                //计时计件设置
                if ((selectedObj as Employee).emp_operationmode == (int)OperationMode.Hours)
                {
                    // Work codes change only for employees in Hours mode; other employees keep
                    // their existing EmployeeWorkCode rows.
                    lDWorker = ConfigureWageMode();                   
                    //清除该员工的薪资基数
                    new EmployeeWorkCodeBLL().DeleteEWorckCodeByEmpId((selectedObj as Employee).id);                   
                    // Deletion happens before this check, so a null list clears the employee's
                    // work codes.
                    if (lDWorker != null)
                    {
                        lDWorker.ForEach(item =>
                        {
                            new EmployeeWorkCodeBLL().CreateEWorckCode(new EmployeeWorkCode()
                            {
                                employee = (selectedObj as Employee),
                                hourly_payment = item.hourly_payment,
                                wc_code = item.wc_code,
                            });
                        });
                    }
                }
            }
            // The selected model is reloaded so the next save's create-or-update checks see the
            // state after these writes, not the state from before them.
            selectedModel = LoadObject(selectedObj);
            //显示成功标签
            XtraMessageBoxHelper.Information(crm.GetString("SuccessfullyString"));
        }
    }
}
