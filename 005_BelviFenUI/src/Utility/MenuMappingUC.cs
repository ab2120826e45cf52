/*
 * Maps each second-level menu kind to the module type shown for it; the table is filled once in
 * the static constructor. GetModule returns that type, or typeof(BaseModule) for any kind not
 * listed, so it never returns null. Only types are stored, and creating an instance is left to the
 * caller.
 */
using System;
using System.Collections.Generic;
using BelviFen.Global;
using BelviFen.UI.Modules;
using BelviFen.UI.Modules.attendance;
using BelviFen.UI.Modules.Config;
using BelviFen.UI.Modules.Employees;
using BelviFen.UI.Modules.Home;
using BelviFen.UI.Modules.Privilege;
using BelviFen.UI.Modules.Report;
using BelviFen.UI.Modules.Salary;
using BelviFen.UI.Modules.Setups;
using BelviFen.UI.Modules.TerminalMenu;

namespace BelviFen.UI.Utility
{
    public class MenuMappingUC
    {
        /// <summary>
        /// Initialized at declaration, which runs before the static constructor body, so the
        /// indexer assignments below always have a table to write into.
        /// </summary>
        private static Dictionary<SecondMenuType, Type> dic_menumapping = new Dictionary<SecondMenuType, Type>();

        static MenuMappingUC()
        {
            // Indexer assignment overwrites instead of throwing, so a kind listed twice would
            // quietly keep the last type.
            dic_menumapping[SecondMenuType.terminalMana] = typeof(TerminalManagement);
            dic_menumapping[SecondMenuType.eamiset] = typeof(EmailSetModel);
            dic_menumapping[SecondMenuType.plantask] = typeof(PlanTaskModel);
            dic_menumapping[SecondMenuType.comGroupType] = typeof(GroupModel);
            dic_menumapping[SecondMenuType.sysOption] = typeof(SysOptionSetModel);
            dic_menumapping[SecondMenuType.payclass] = typeof(PayClassModel);
            dic_menumapping[SecondMenuType.paycode] = typeof(PayCodeModel);
            dic_menumapping[SecondMenuType.workcode] = typeof(WorkcodeModel);
            dic_menumapping[SecondMenuType.shift] = typeof(ShiftModel);
            dic_menumapping[SecondMenuType.schedule] = typeof(ScheduleModel);
            // The key here is workstateTypeRNOT. The plain workstate kind used by
            // MenuMappingEntity has no entry and falls back to BaseModule.
            dic_menumapping[SecondMenuType.workstateTypeRNOT] = typeof(ExceptionAssignModel);
            dic_menumapping[SecondMenuType.user] = typeof(UserModel);
            dic_menumapping[SecondMenuType.role] = typeof(RoleModel);
            dic_menumapping[SecondMenuType.userGuide] = typeof(UserGuide);
            dic_menumapping[SecondMenuType.company] = typeof(CompanyModel);
            dic_menumapping[SecondMenuType.department] = typeof(DepartmentModel);
            dic_menumapping[SecondMenuType.employee] = typeof(EmployeeModel);
            dic_menumapping[SecondMenuType.terminalDataSync] = typeof(TerminalDataSync);
            dic_menumapping[SecondMenuType.diskManage] = typeof(UDiskManagement);
            dic_menumapping[SecondMenuType.searchPunch] = typeof(PunchesSearchModel);
            dic_menumapping[SecondMenuType.calculate] = typeof(CalculateModel);
            dic_menumapping[SecondMenuType.employeeReport] = typeof(EmployeeReportModel);
            dic_menumapping[SecondMenuType.attendanceReport] = typeof(AttendanceReportModel);
            dic_menumapping[SecondMenuType.salaryExport] = typeof(SalaryExportModel);
        }

        public static Type GetModule(SecondMenuType smt)
        {
            if (dic_menumapping.ContainsKey(smt))
            {
                return dic_menumapping[smt];
            }
            // Example: SecondMenuType.workstate is not a key, so it gets typeof(BaseModule), and a
            // caller always has a type to create.
            return typeof(BaseModule);
        }
    }
}
