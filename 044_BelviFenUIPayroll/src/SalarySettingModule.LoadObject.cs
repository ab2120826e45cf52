/*
 * Fills the salary settings tabs for the selected object, which may be a Department, an Employee
 * or something else, and returns what it loaded in a SelectObjects. A department uses the first
 * inherited salary setting, plus its own work codes from dicDepartWorkCode if present, else
 * inherited ones. For an employee, the operation mode picks which tab page shows, and personal
 * settings come before department settings. Null or unrecognised input resets the controls to
 * defaults, disables the tab control and returns null. The shared dictionaries
 * dicDepartSalarySettings, dicDepartments and dicDepartWorkCode are only read here.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System.Linq;
using BelviFen.BLL.Payroll;
using BelviFen.BLL.HR;
using BelviFen.Entities.Payroll;
using BelviFen.Global.Core;
using BelviFen.UI.Base;
using BelviFen.LorriNo;
using BelviFen.Language;
using BelviFen.Log;
using BelviFen.Entities.HR;

namespace BelviFen.UI.Payroll
{
    public partial class SalarySettingModule : ModuleBase
    {
        #region LoadObject
        /// <summary>
        /// When setControlVisable is false, the visibility of the two tab pages is left as it is,
        /// but tabCSalarySettings is still enabled or disabled.
        /// </summary>
        private object LoadObject(dynamic obj, Boolean setControlVisable = true)
        {
            if (obj != null)
            {
                #region 数据查询
                try
                {

                    #region 查询数据结果集
                    // obj is dynamic, so these is-checks run on its runtime type, and the
                    // Department check runs first.
                    if (obj is Department)
                    {
                        Department dept = obj as Department;
                        SelectObjects sel = new SelectObjects();
                        this.tabCSalarySettings.Enabled = true;
                        if (setControlVisable)
                        {
                            this.tabPWageMode.PageVisible = true;
                            this.tabPSalaryMode.PageVisible = true;
                        }

                        // The lookup returns a list and only its first element is used. Every
                        // cached department is passed in so the setting can be resolved from other
                        // departments.
                        var ss = new SalarySettingBLL().GetInheritedSalarySetting(dicDepartSalarySettings, dicDepartments.Values.ToList(), obj);

                        if (ss != null && ss.Count > 0)
                        {
                            sel.SS = ss[0];
                            LoadSalarySetting(sel.SS);
                            LoadWageHourRound(sel.SS);

                            // A department with its own non-null entry gets those work codes with
                            // false. Otherwise inherited codes are loaded with true, which the
                            // employee branch's comment describes as shown but not editable.
                            if (dicDepartWorkCode.Count > 0 && dicDepartWorkCode.ContainsKey(dept.dept_code) && dicDepartWorkCode[dept.dept_code] != null)
                            {
                                sel.Hourlys = dicDepartWorkCode[dept.dept_code];
                                LoadWorkCode(sel.Hourlys, false);
                            }
                            else
                            {
                                sel.Hourlys = new DepartmentWorkCodeBLL().GetInheritedWorkCode(dicDepartWorkCode, dicDepartments.Values.ToList(), obj);
                                LoadWorkCode(sel.Hourlys, true);
                            }
                        }
                        else
                        {
                            // With no salary setting, work codes are cleared too, and sel is still
                            // returned, not null, with SS and Hourlys unset.
                            LoadDefault();
                            LoadWorkCode(null, false);
                        }
                        return sel;
                    }

                    // Personal salary settings are fetched before the mode check. The inherited
                    // department setting is used only when the employee has none.
                    if (obj is Employee)
                    {
                        Employee emp = obj as Employee;
                        SelectObjects sel = new SelectObjects();
                        this.tabCSalarySettings.Enabled = true;

                        //获取员工个人工资设置，因为员工工资没有按继承方式获取，而是需要启用个人工资设置时才启用，所以此处需要区别对待。
                        List<SalarySetting> salarys = new SalarySettingBLL().GetSalarySettingsByEmpPin(emp.emp_pin);


                        #region 计薪方式
                        //工时制
                        if (emp.emp_operationmode == (int)OperationMode.Salary)
                        {
                            // Salary mode shows only the salary mode page.
                            if (setControlVisable)
                            {
                                this.tabPWageMode.PageVisible = false;
                                this.tabPSalaryMode.PageVisible = true;
                            }

                            //当员工工资未设置时根据继承原则获取部门的工资设置
                            if (salarys == null || salarys.Count == 0)
                            {
                                salarys = new SalarySettingBLL().GetInheritedSalarySetting(dicDepartSalarySettings, dicDepartments.Values.ToList(), obj);
                            }

                            if (salarys != null && salarys.Count > 0)
                            {
                                SalarySetting ss = salarys[0];
                                sel.SS = ss;

                                //显示员工工资
                                LoadSalarySetting(ss);
                            }
                            else
                            {
                                LoadDefault();
                            }
                            // In salary mode the work code grid is always cleared, whichever
                            // setting was found.
                            LoadWorkCode(null, false);
                        }

                        //计件制
                        else if (emp.emp_operationmode == (int)OperationMode.Hours)
                        {
                            // Hours mode shows only the wage mode page.
                            if (setControlVisable)
                            {
                                this.tabPWageMode.PageVisible = true;
                                this.tabPSalaryMode.PageVisible = false;
                            }

                            //有个人工资
                            if (salarys != null && salarys.Count > 0)
                            {
                                //获取员工个人工作代码设置
                                List<EmployeeWorkCode> ewcs = new EmployeeWorkCodeBLL().GetEWorckCodeByEmpId(emp.id);

                                //有个人工作代码
                                if (ewcs != null && ewcs.Count > 0)
                                {
                                    // Only with a personal salary setting are personal work codes
                                    // used. Department codes are not consulted here, so an
                                    // employee without them gets an empty grid and sel.Hourlys
                                    // stays unset.
                                    sel.Hourlys = ewcs;

                                    //显示工作代码
                                    LoadWorkCode(ewcs, false);
                                }
                                //无个人工作代码
                                else
                                {
                                    LoadWorkCode(null, false);
                                }
                            }
                            //无个人工资
                            else
                            {
                                //当员工工资未设置时根据继承原则获取部门的工资设置
                                salarys = new SalarySettingBLL().GetInheritedSalarySetting(dicDepartSalarySettings, dicDepartments.Values.ToList(), obj);

                                //由于没有个人工资设置，所以员工工作代码就自动继承部门工作代码设置

                                //获取部门工作代码设置
                                var dwcs = new DepartmentWorkCodeBLL().GetInheritedWorkCode(dicDepartWorkCode, dicDepartments.Values.ToList(), obj);
                                // Without a personal salary setting, both salary and work codes
                                // come from the department by inheritance.
                                sel.Hourlys = dwcs;
                                //显示部门工作代码，但是不可编辑
                                LoadWorkCode(dwcs, true);
                            }

                            // salarys now holds either the personal list or the inherited one.
                            // Unlike salary mode, wage hour rounding is also loaded.
                            if (salarys != null && salarys.Count > 0)
                            {
                                SalarySetting ss = salarys[0];
                                sel.SS = ss;

                                //显示员工（或部门）工资
                                LoadSalarySetting(sel.SS);
                                LoadWageHourRound(sel.SS);
                            }
                            else
                            {
                                LoadDefault();
                            }
                        }
                        else
                        {
                            // Any other operation mode hides both pages, even when
                            // setControlVisable is false, and shows defaults. sel is returned
                            // empty.
                            tabPWageMode.PageVisible = false;
                            tabPSalaryMode.PageVisible = false;

                            LoadDefault();
                        }
                        #endregion

                        return sel;
                    }

                    // An object that is neither a Department nor an Employee gets the same reset
                    // as null input.
                    LoadDefault();
                    this.tabCSalarySettings.Enabled = false;
                    return null;
                }
                    #endregion

                catch (Exception ex)
                {
                    //当分公司下没有部门时，linq获取部门会报错。
                    if (ex.GetType().Name == "LazyInitializationException")
                    {
                        // The exception is matched by its type name string. Only this type is
                        // turned into a reset with a null result.
                        LoadDefault();
                        this.tabCSalarySettings.Enabled = false;
                        return null;
                    }
                    else
                    {
                        // Any other exception leaves the method, after the controls may already be
                        // partly loaded.
                        throw ex;
                    }
                }

                #endregion

            }
            else
            {
                // Null input: the controls show defaults and the tab control is disabled, so
                // nothing can be edited.
                LoadDefault();
                this.tabCSalarySettings.Enabled = false;
                return null;
            }
        }
        #endregion
    }
}
