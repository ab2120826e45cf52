/*
 * Maps second-level menu kinds to objects built once in the static constructor. One table holds a
 * data-access object for each menu kind and the other a blank domain entity. Both getters return
 * the same shared instance on every call, so state set on a returned object is seen by every later
 * caller for that menu kind. The tables cover different keys: workstate has an entity but no
 * data-access object, and the two report kinds have data-access objects but no entity.
 */
using System.Collections.Generic;
using BelviFen.DAL.DLL.Employee;
using BelviFen.DAL.DLL.Report;
using BelviFen.DAL.DLL.Salary;
using BelviFen.DAL.DLL.Security;
using BelviFen.DAL.DLL.Setups;
using BelviFen.DAL.DLL.Terminal;
using BelviFen.Global;

namespace BelviFen.UI.Utility
{
    public class MenuMappingEntity
    {
        // Fields
        private static Dictionary<SecondMenuType, object> menuRelateDALEntity;
        private static Dictionary<SecondMenuType, object> menuRelateEntity;

        // Methods
        static MenuMappingEntity()
        {
            // Dictionary.Add throws on a repeated key, so each menu kind may appear at most once
            // per table. A repeat would make the type initializer fail, and every later use of
            // this class would then throw TypeInitializationException.
            menuRelateDALEntity = new Dictionary<SecondMenuType, object>();
            menuRelateEntity = new Dictionary<SecondMenuType, object>();
            menuRelateDALEntity.Add(SecondMenuType.terminalMana, new BelviFen.DAL.DLL.Terminal.Terminal());
            menuRelateDALEntity.Add(SecondMenuType.comGroupType, new BelviFen.DAL.DLL.Employee.CmpGroup());
            menuRelateDALEntity.Add(SecondMenuType.payclass, new PayClass());
            menuRelateDALEntity.Add(SecondMenuType.paycode, new PayCode());
            menuRelateDALEntity.Add(SecondMenuType.shift, new BelviFen.DAL.DLL.Setups.Shift());
            menuRelateDALEntity.Add(SecondMenuType.schedule, new BelviFen.DAL.DLL.Setups.Schedule());
            menuRelateDALEntity.Add(SecondMenuType.workcode, new BelviFen.DAL.DLL.Setups.WorkCode());
            menuRelateDALEntity.Add(SecondMenuType.company, new Companies());
            menuRelateDALEntity.Add(SecondMenuType.department, new BelviFen.DAL.DLL.Employee.Department());
            menuRelateDALEntity.Add(SecondMenuType.employee, new BelviFen.DAL.DLL.Employee.Employee());
            menuRelateDALEntity.Add(SecondMenuType.user, new BelviFen.DAL.DLL.Security.User());
            menuRelateDALEntity.Add(SecondMenuType.role, new BelviFen.DAL.DLL.Security.Role());
            // Both report kinds get their own ReportTemplate instance rather than one shared
            // object.
            menuRelateDALEntity.Add(SecondMenuType.employeeReport, new ReportTemplate());
            menuRelateDALEntity.Add(SecondMenuType.attendanceReport, new ReportTemplate());
            menuRelateDALEntity.Add(SecondMenuType.salaryExport, new BelviFen.DAL.DLL.Salary.SalarySoftware());
            menuRelateEntity.Add(SecondMenuType.terminalMana, new BelviFen.DomainModel.Entities.Terminal());
            menuRelateEntity.Add(SecondMenuType.comGroupType, new BelviFen.DomainModel.Entities.CmpGroup());
            menuRelateEntity.Add(SecondMenuType.payclass, new BelviFen.DomainModel.Entities.Payclass());
            menuRelateEntity.Add(SecondMenuType.paycode, new BelviFen.DomainModel.Entities.Paycode());
            menuRelateEntity.Add(SecondMenuType.shift, new BelviFen.DomainModel.Entities.Shift());
            menuRelateEntity.Add(SecondMenuType.schedule, new BelviFen.DomainModel.Entities.Schedule());
            menuRelateEntity.Add(SecondMenuType.workcode, new BelviFen.DomainModel.Entities.Workcode());
            menuRelateEntity.Add(SecondMenuType.workstate, new BelviFen.DomainModel.Entities.Workstate());
            menuRelateEntity.Add(SecondMenuType.company, new BelviFen.DomainModel.Entities.Company());
            menuRelateEntity.Add(SecondMenuType.department, new BelviFen.DomainModel.Entities.Department());
            menuRelateEntity.Add(SecondMenuType.employee, new BelviFen.DomainModel.Entities.Employee());
            menuRelateEntity.Add(SecondMenuType.user, new BelviFen.DomainModel.Entities.User());
            menuRelateEntity.Add(SecondMenuType.role, new BelviFen.DomainModel.Entities.Role());
            menuRelateEntity.Add(SecondMenuType.salaryExport, new BelviFen.DomainModel.Entities.SalarySoftware());
        }

        /// <summary>
        /// An unmapped kind, workstate among them, yields a fresh PayClass data-access object
        /// rather than null. Each such fallback call builds a new object, unlike mapped kinds,
        /// which share one.
        /// </summary>
        public static object GetDALEntity(SecondMenuType smt)
        {
            if (menuRelateDALEntity.ContainsKey(smt))
            {
                return menuRelateDALEntity[smt];
            }
            return new PayClass();
        }

        /// <summary>
        /// Unlike GetDALEntity, an unmapped kind here, such as employeeReport or attendanceReport,
        /// yields null, so the result needs a null check.
        /// </summary>
        public static object GetEntity(SecondMenuType smt)
        {
            if (menuRelateEntity.ContainsKey(smt))
            {
                return menuRelateEntity[smt];
            }
            return null;
        }
    }
}
