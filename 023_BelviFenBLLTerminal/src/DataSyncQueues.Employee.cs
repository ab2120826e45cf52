using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;

namespace BelviFen.DataSync
{
    /// <summary>
    /// The employee screen's changes for the Android terminals of the employee's zones: the
    /// employee (insert, update in the zones it stays in, delete) and its passwords and cards
    /// (template rows: flag 1 password, 3 card; action 2 update).
    /// </summary>
    public static partial class SyncQueue
    {
        public static void EmployeeToZone(Employee employee, IList<Zone> zones)
        {
            EmployeeToZone(employee, new List<Zone>(zones));
        }

        public static void IEmp(Employee employee, IList<Zone> zones)
        {
            EmployeeToZone(employee, new List<Zone>(zones));
        }

        public static void UEmp(Employee oldEmployee, Employee employee, IList<Zone> zones)
        {
            Add(2, string.Format("table=employee;_id={0};pin={1};name={2};card={3}", employee.middleware_id, employee.emp_pin,
                employee.emp_Name == null ? string.Empty : employee.emp_Name.Fullname, employee.emp_cardNumber), new List<Zone>(zones));
        }

        public static void DEmp(Employee employee, IList<Zone> zones)
        {
            DEmpList(new List<Employee> { employee }, new List<Zone>(zones));
        }

        public static void ITemp(Template template, IList<Zone> zones)
        {
            Add(1, TemplateInfo(template), new List<Zone>(zones));
        }

        public static void DTemp(Template template, IList<Zone> zones)
        {
            Add(3, TemplateInfo(template), new List<Zone>(zones));
        }

        /// <summary>
        /// The update rows of a template, for the caller to save.
        /// </summary>
        public static List<object> GetUTempOpe(Template template, IList<Zone> zones)
        {
            string info = TemplateInfo(template);
            return zones.Select(z => (object)new ZenlaLorSyncQueue() { action = 2, info = info, zone_clientID = z.clientID }).ToList();
        }

        private static string TemplateInfo(Template template)
        {
            return string.Format("table=template;emp_id={0};flag={1};index={2};value={3}", template.employee == null ? 0 : template.employee.middleware_id,
                template.flag, template.template_index, template.template_str);
        }
    }
}
