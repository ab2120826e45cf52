/*
 * Turns changes to local employees, biometric templates, punches, messages, departments and
 * workcodes into OperationQueue records. Each record's action is 1 (insert), 2 (update) or 3
 * (delete), and its info is a semicolon-separated key=value string that starts with the target
 * table. The Get...Ope methods build ordered lists of records, and the public wrappers pass those
 * lists to NHibernateDaoHelper.AddBatchEntity in one call. Single-record changes go straight to
 * queueDAL.Create. The Get...Info helpers build the field strings, and update paths rewrite the
 * key field with a pk= prefix. Each record is a fresh OperationQueue that is assigned to the
 * shared static operation field before it is filled.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BelviFen.DAL.DLL;
using BelviFen.Global;
using BelviFen.Global.Core;
using BelviFen.DAL.DLL.system;
using BelviFen.DomainModel.Entities;

namespace BelviFen.DataSync
{
    /// <summary>
    /// All members are static, so callers use it without an instance; its only state is the static
    /// fields below.
    /// </summary>
    public class SaveQueue
    {
        #region  Fields
        /// <summary>
        /// Action codes written to OperationQueue.action; GetCombinationOpe maps its own -1
        /// argument onto DELETE and any other value onto INSERT.
        /// </summary>
        static int INSERT = 1;
        static int UPDATE = 2;
        static int DELETE = 3;
        /// <summary>
        /// Scratch slot that every builder overwrites with a new OperationQueue. Batch builders add
        /// each new instance to their list, so reassigning the field later does not change records
        /// already queued.
        /// </summary>
        static OperationQueue operation = new OperationQueue();
        /// <summary>
        /// Writes one queue record per call; used where a change needs only a single operation.
        /// </summary>
        static OperationQueueDAL queueDAL = new OperationQueueDAL();
        static BelviFen.DAL.DLL.Employee.Employee employeeDAL = new BelviFen.DAL.DLL.Employee.Employee();
        /// <summary>
        /// Asked how many templates an employee has for a given flag; that count decides whether
        /// combination rows are added or removed.
        /// </summary>
        static BelviFen.DAL.DLL.Employee.Template templateDAL = new BelviFen.DAL.DLL.Employee.Template();
        /// <summary>
        /// Resolves a department code to its record so that parent codes can be turned into
        /// middleware ids.
        /// </summary>
        static BelviFen.DAL.DLL.Employee.Department deptDAL = new BelviFen.DAL.DLL.Employee.Department();
        #endregion

        /// <summary>
        /// {0} is the combination code and {1} the employee's middleware id; codes 3 and 42 give
        /// table=employee_login_combination;login_combination=3;id_employee=42.
        /// </summary>
        static string COMBINATION_FORMAT = "table=employee_login_combination;login_combination={0};id_employee={1}";
        /// <summary>
        /// Update that matches hierarchy rows by their current id_parent ({0}) and sets id_parent
        /// to {1}, so all children of one department are re-parented in a single record.
        /// </summary>
        static string HIERARCHY_FORMAT = "table=entity_hierarchy;pk=id_parent={0};id_parent={1}";

        /// <summary>
        /// Builds three inserts in a fixed order: the generic entity row, the employee row, then
        /// the hierarchy row linking the employee under its department. All three use the
        /// employee's middleware id.
        /// </summary>
        public static List<object> GetIEmpOpe(Employee emp)
        {
            List<object> list = new List<object>();
            //整合插入职员的数据同步队列
            operation = new OperationQueue();
            operation.action = INSERT;
            // enabled=1 creates the entity as active.
            operation.info   = "table=entity;enabled=1;_id=" + emp.middleware_id;
            list.Add(operation);

            operation        = new OperationQueue();
            operation.action = INSERT;
            operation.info   = GetEmpInfo(emp);
            list.Add(operation);

            operation        = new OperationQueue();
            operation.action = INSERT;
            // Resolves to the Employee overload, which takes the parent from the employee's
            // department.
            operation.info   = GetDeptEntityInfo(emp);
            list.Add(operation);


            return list;
        }
        /// <summary>
        /// Queues one new employee as a single batch and returns the batch helper's result.
        /// </summary>
        public static bool IEmp(Employee emp)
        {
            List<object> list = GetIEmpOpe(emp);
            return NHibernateDaoHelper.AddBatchEntity(list);

        }
        /// <summary>
        /// Every element must be an Employee, because foreach casts each object. All employees'
        /// operations go into one batch, three per employee.
        /// </summary>
        public static bool IEmpList(IList<object> empList)
        {
            List<object> list = new List<object>();
            foreach (Employee emp in empList)
            {
                list.AddRange(GetIEmpOpe(emp));
            }
            return NHibernateDaoHelper.AddBatchEntity(list);
        }

        /// <summary>
        /// Updates the employee row keyed on _id, then replaces the department link. It first
        /// deletes every hierarchy row for the employee and then inserts a fresh one. The delete
        /// must come before the insert, or the new link would be removed as well.
        /// </summary>
        public static List<object> GetUEmpOpe(Employee emp)
        {
            List<object> list = new List<object>();
            //整合更新职员的数据同步队列
            operation = new OperationQueue();
            operation.action = UPDATE;
            // Marks the key for the update: table=employee;_id=42;... becomes
            // table=employee;pk=_id=42;...
            operation.info = GetEmpInfo(emp).Replace(";_id=",";pk=_id=");

            list.Add(operation);


            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=entity_hierarchy;id_entity=" + emp.middleware_id;
            list.Add(operation);

            operation = new OperationQueue();
            operation.action = INSERT;
            operation.info = GetDeptEntityInfo(emp);
            list.Add(operation);

            return list;

        }

        public static bool UEmp(Employee emp)
        {
            List<object> list = GetUEmpOpe(emp);
            return NHibernateDaoHelper.AddBatchEntity(list);

        }

        /// <summary>
        /// Same casting rule and single batch as IEmpList, three records per employee.
        /// </summary>
        public static bool UEmpList(IList<object> empList)
        {
            List<object> list = new List<object>();
            foreach (Employee emp in empList)
            {

                list.AddRange(GetUEmpOpe(emp));
            }
            return NHibernateDaoHelper.AddBatchEntity(list);
        }

        /// <summary>
        /// Deletes the rows that point at the employee first (attendance, logins, sent messages,
        /// message links, combinations). It then deletes the employee row and its hierarchy rows,
        /// and deletes the entity row last.
        /// </summary>
        public static List<object> GetDEmpOpe(Employee emp)
        {
            List<object> list = new List<object>();
            //整合删除职员的数据同步队列
            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=attendance_log;id_employee=" + emp.middleware_id;
            list.Add(operation);

            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=employee_login;id_employee=" + emp.middleware_id;
            list.Add(operation);

            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=personal_message;id_src=" + emp.middleware_id;
            list.Add(operation);

            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=personal_message2entity;id_entity=" + emp.middleware_id;
            list.Add(operation);

            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=employee_login_combination;id_employee=" + emp.middleware_id;
            list.Add(operation);

            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=employee;_id=" + emp.middleware_id;
            list.Add(operation);

            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=entity_hierarchy;id_entity=" + emp.middleware_id;
            list.Add(operation);

            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=entity;_id=" + emp.middleware_id;
            list.Add(operation);
            return list;

        }
        public static bool DEmp(Employee emp)
        {
            return NHibernateDaoHelper.AddBatchEntity(GetDEmpOpe(emp));

        }
        /// <summary>
        /// Takes a typed list, so no cast is needed; the batch holds eight deletes per employee, in
        /// the per-employee order above.
        /// </summary>
        public static bool DEmpList(List<Employee> empList)
        {
            List<object> list = new List<object>();
            foreach (Employee emp in empList)
            {
                list.AddRange(GetDEmpOpe(emp));
            }
            return NHibernateDaoHelper.AddBatchEntity(list);
        }

        /// <summary>
        /// Returns null for template_type 99, so callers must check. Otherwise it builds one insert
        /// for the template. Combination inserts are added only when the template DAL reports
        /// exactly one template of this flag for the employee, so a second or later template of
        /// that flag adds none.
        /// </summary>
        public static List<object> GetITempOpe(Template temp)
        {
            if (temp.template_type == 99) return null;

            List<object> list = new List<object>();
            operation = new OperationQueue();
            operation.action = INSERT;
            // Two passes strip both leading underscores:
            // ;_id_employee=42;__id_login=1;__id_multi_value=0 becomes
            // ;id_employee=42;_id_login=1;_id_multi_value=0 after one pass, then
            // ;id_employee=42;id_login=1;id_multi_value=0 after the second.
            operation.info = GetTempInfo(temp).Replace("_id_", "id_");
            operation.info = operation.info.Replace("_id_", "id_");
            list.Add(operation);
            // The lookup uses the local employee id, while the queued fields use the middleware
            // id.
            if (templateDAL.GetTemp(temp.employee.id, temp.flag, -1).Count == 1)
            {
                list.AddRange(GetDefaultCombination(temp, 1));
            }
            return list;
        }
        /// <summary>
        /// Returns early for type 99, so GetITempOpe's null result is never passed on; the batch
        /// result is discarded.
        /// </summary>
        public static void ITemp(Template temp)
        {
            if (temp.template_type == 99) return;
            List<object> list = GetITempOpe(temp);
            NHibernateDaoHelper.AddBatchEntity(list);
        }
        /// <summary>
        /// Null results for type 99 templates are skipped, so only real operations reach the batch.
        /// </summary>
        public static void ITempList(IList<object> tempList)
        {
            List<object> list = new List<object>();
            foreach (Template temp in tempList)
            {
                List<object> tempOpe = GetITempOpe(temp);
                if (tempOpe != null)
                    list.AddRange(tempOpe);
            }
            NHibernateDaoHelper.AddBatchEntity(list);
        }
        /// <summary>
        /// Inserts every template except type 99. Then, for every employee from
        /// employeeDAL.FindAll, it adds combination inserts for each flag the employee has any
        /// template for. The flag-to-code mapping is the same as in GetDefaultCombination (1 to 3,
        /// 2 to 8 and 9, 3 to 4). Unlike GetITempOpe, it tests for a count above zero rather than
        /// exactly one.
        /// </summary>
        public static void ITempList2(IList<object> tempList)
        {
            List<object> list = new List<object>();

            foreach (Template temp in tempList)
            {
                if (temp.template_type == 99) continue;
                operation = new OperationQueue();
                operation.action = INSERT;
                operation.info = GetTempInfo(temp).Replace("_id_", "id_");
                operation.info = operation.info.Replace("_id_", "id_");
                list.Add(operation);
            }
            // Runs up to three template queries per employee, so the cost grows with the number of
            // employees.
            IList<Employee> empList = employeeDAL.FindAll();
            foreach (Employee emp in empList)
            {
                if (templateDAL.GetTemp(emp.id, 1, -1).Count > 0)
                {
                    list.Add(GetCombinationOpe(emp, 3, 1));
                }

                if (templateDAL.GetTemp(emp.id, 2, -1).Count > 0)
                {
                    list.Add(GetCombinationOpe(emp, 8, 1));
                    list.Add(GetCombinationOpe(emp, 9, 1));
                }

                if (templateDAL.GetTemp(emp.id, 3, -1).Count > 0)
                {
                    list.Add(GetCombinationOpe(emp, 4, 1));
                }
            }

            NHibernateDaoHelper.AddBatchEntity(list);
        }
        public static void UTemp(Template temp)
        {
            operation = new OperationQueue();
            operation.action = UPDATE;
            // Trace for flag 1: ;_id_employee=42;__id_login=1;__id_multi_value=0 first becomes
            // ;_id_employee=42,id_login=1,id_multi_value=0. The next line makes it
            // ;pk=id_employee=42,id_login=1,id_multi_value=0, a composite key of three
            // comma-joined columns.
            operation.info = GetTempInfo(temp).Replace(";__id_",",id_");
            operation.info = operation.info.Replace("_id_", "pk=id_");

            queueDAL.Create(operation);
        }
        /// <summary>
        /// Applies the same two-step key rewrite as UTemp to each template and sends them as one
        /// batch; template_type is not checked here.
        /// </summary>
        public static void UTempList(IList<object> tempList)
        {
            List<object> list = new List<object>();
            foreach (Template temp in tempList)
            {
                operation = new OperationQueue();
                operation.action = UPDATE;
                operation.info = GetTempInfo(temp).Replace(";__id_", ",id_");
                operation.info = operation.info.Replace("_id_", "pk=id_");

                list.Add(operation);

            }
            NHibernateDaoHelper.AddBatchEntity(list);
        }
        /// <summary>
        /// Deletes by the composite key from the short GetTempInfo overload. When IsExist reports
        /// no template of this flag left for the employee, it also queues combination deletes by
        /// passing action -1.
        /// </summary>
        public static void DTemp(Template temp)
        {
            List<object> list = new List<object>();
            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = GetTempInfo(temp.employee.middleware_id, temp.flag, temp.template_index);
            list.Add(operation);
            if (!templateDAL.IsExist(temp.employee.id, temp.flag, -1))
            {
                list.AddRange(GetDefaultCombination(temp, -1));
            }
            NHibernateDaoHelper.AddBatchEntity(list);
        }
        /// <summary>
        /// Action 1 yields inserts and -1 yields deletes. Flags other than 1, 2 and 3 return an
        /// empty list.
        /// </summary>
        public static IList<object> GetDefaultCombination(Template temp, int action)
        {
            List<object> list = new List<object>();
            //如果職員沒有此生物特效模板,將組合生物特效設為默認
            if (temp.flag == 1)
            {
                list.Add(GetCombinationOpe(temp.employee, 3, action));
            }
            else if (temp.flag == 2)
            {
                list.Add(GetCombinationOpe(temp.employee, 8, action));
                list.Add(GetCombinationOpe(temp.employee, 9, action));
            }
            else if (temp.flag == 3)
            {
                list.Add(GetCombinationOpe(temp.employee, 4, action));
            }
            return list;
        }

        /// <summary>
        /// A single punch insert is written at once through queueDAL rather than batched.
        /// </summary>
        public static void IPunch(Punches punch)
        {
            operation = new OperationQueue();
            operation.action = INSERT;
            operation.info = GetPunchInfo(punch);

            queueDAL.Create(operation);
        }
        public static void UPunch(Punches punch)
        {
            operation = new OperationQueue();
            operation.action = UPDATE;
            // _id is the second field, so this rewrite turns it into the pk=_id= key.
            operation.info = GetPunchInfo(punch).Replace(";_id=",";pk=_id=");

            queueDAL.Create(operation);
        }
        public static void DPunch(Punches punch)
        {
            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=attendance_log;_id=" + punch.middleware_id;
            queueDAL.Create(operation);
        }

        /// <summary>
        /// Builds the insert without saving it; IMsg saves it through queueDAL.
        /// </summary>
        public static OperationQueue GetIMsgOpe(Message msg)
        {
            operation = new OperationQueue();
            operation.action = INSERT;
            operation.info = GetMsgInfo(msg);
            return operation;
        }
        public static void IMsg(BelviFen.DomainModel.Entities.Message msg)
        {
            queueDAL.Create(GetIMsgOpe(msg));
        }

        public static void UMsg(Message msg)
        {
            operation = new OperationQueue();
            operation.action = UPDATE;
            operation.info = GetMsgInfo(msg).Replace(";_id=",";pk=_id=");

            queueDAL.Create(operation);
        }

        /// <summary>
        /// Removes the message's recipient links before the message row itself; both are keyed on
        /// middle_message_id.
        /// </summary>
        public static List<object> GetDMsgOpe(Message msg)
        {
            List<object> list = new List<object>();
            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=personal_message2entity;id_personal_message=" + msg.middle_message_id;
            list.Add(operation);

            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=personal_message;_id=" + msg.middle_message_id;
            list.Add(operation);
            return list;
        }

        public static void DMsg(Message msg)
        {
            NHibernateDaoHelper.AddBatchEntity(GetDMsgOpe(msg));
        }
        /// <summary>
        /// Every element must be a Message; all deletes go into one batch, two per message.
        /// </summary>
        public static void DMsgList(List<object> msgList)
        {
            List<object> list = new List<object>();
            foreach (Message msg in msgList)
            {
                list.AddRange(GetDMsgOpe(msg));
            }
            NHibernateDaoHelper.AddBatchEntity(list);
        }

        public static OperationQueue GetIMsgEntityOpe(Message2Entity msgEntity)
        {
            operation = new OperationQueue();
            operation.action = INSERT;
            operation.info = GetMsgEntityInfo(msgEntity);
            return operation;
        }
        public static void IMsgEntity(Message2Entity msgEntity)
        {
            queueDAL.Create(GetIMsgEntityOpe(msgEntity));
        }


        /// <summary>
        /// Follows the same three-step insert order as an employee, but writes an entity_group row
        /// and takes the hierarchy parent from the parent department's code.
        /// </summary>
        public static void IDept(Department dept)
        {
            List<object> list = new List<object>();
            //整合插入部门的数据同步队列
            operation = new OperationQueue();
            operation.action = INSERT;
            operation.info = "table=entity;enabled=1;_id=" + dept.middleware_id;
            list.Add(operation);

            operation = new OperationQueue();
            operation.action = INSERT;
            operation.info = GetDeptInfo(dept);
            list.Add(operation);

            operation = new OperationQueue();
            operation.action = INSERT;
            operation.info = GetDeptEntityInfo(dept);
            list.Add(operation);

            NHibernateDaoHelper.AddBatchEntity(list);
        }

        public static void UDept(Department dept)
        {
            operation = new OperationQueue();
            operation.action = UPDATE;
            operation.info = GetDeptInfo(dept).Replace(";_id=",";pk=_id=");

            // GetDeptInfo returns an empty string for middleware id 1, and Replace keeps it empty,
            // so that department is never queued for update.
            if (operation.info != string.Empty)
                queueDAL.Create(operation);
        }

        /// <summary>
        /// Resolves the parent's middleware id from dept_parentcode; code 0 keeps parentCode at 0.
        /// It re-parents this department's children before deleting its group, hierarchy and entity
        /// rows. Department 7 under parent 3 first queues
        /// table=entity_hierarchy;pk=id_parent=7;id_parent=3.
        /// </summary>
        public static List<object> GetDDeptOpe(Department dept)
        {
            List<object> list = new List<object>();
            long parentCode = 0;
            if (dept.dept_parentcode != 0)
            {
                // Uses the first department the code lookup returns.
                parentCode = deptDAL.GetModelByCode(dept.dept_parentcode.ToString())[0].middleware_id;
            }

            // Children must be moved before the parent's rows are deleted, so they are not left
            // pointing at a removed department.
            list.Add(MoveChildren(dept.middleware_id, parentCode));

            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=entity_group;_id=" + dept.middleware_id;
            list.Add(operation);

            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=entity_hierarchy;id_entity=" + dept.middleware_id;
            list.Add(operation);

            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=entity;_id=" + dept.middleware_id;
            list.Add(operation);

            return list;

        }

        public static void DDept(Department dept)
        {
            List<object> list = GetDDeptOpe(dept);
            NHibernateDaoHelper.AddBatchEntity(list);
        }
        /// <summary>
        /// Each department is sent as its own batch rather than as one combined list.
        /// </summary>
        public static void DDeptList(List<object> deptList)
        {
            foreach (Department dept in deptList)
            {
                NHibernateDaoHelper.AddBatchEntity(GetDDeptOpe(dept));

            }
        }
        /// <summary>
        /// Only builds the record; the caller adds it to a batch.
        /// </summary>
        public static OperationQueue MoveChildren(long currentDept, long changedDept)
        {
            operation = new OperationQueue();
            operation.action = UPDATE;
            operation.info = string.Format(HIERARCHY_FORMAT, currentDept, changedDept);
            return operation;
        }

        public static void IWorkcode(Workcode workcode)
        {
            operation = new OperationQueue();
            operation.action = INSERT;
            operation.info = GetWorkcodeInfo(workcode);

            queueDAL.Create(operation);
        }

        public static void UWorkcode(Workcode workcode)
        {
            operation = new OperationQueue();
            operation.action = UPDATE;
            // _id is the second field of the workcode string, so this marks it as the key.
            operation.info = GetWorkcodeInfo(workcode).Replace(";_id=",";pk=_id=");

            queueDAL.Create(operation);
        }

        public static void DWorkcode(Workcode workcode)
        {
            operation = new OperationQueue();
            operation.action = DELETE;
            operation.info = "table=user_defined_values;_id=" + workcode.middleware_id;

            queueDAL.Create(operation);
        }
        /// <summary>
        /// Every element must be a Workcode; all deletes go into one batch.
        /// </summary>
        public static void DWorkcodeList(List<object> workcodeList)
        {
            List<object> list = new List<object>();
            foreach (Workcode workcode in workcodeList)
            {
                operation = new OperationQueue();
                operation.action = DELETE;
                operation.info = "table=user_defined_values;_id=" + workcode.middleware_id;

                list.Add(operation);
            }
            NHibernateDaoHelper.AddBatchEntity(list);
        }

        /// <summary>
        /// Any action value other than -1 gives INSERT.
        /// </summary>
        public static OperationQueue GetCombinationOpe(Employee emp, int comb, int action)
        {
            operation = new OperationQueue();
            operation.action = INSERT;
            if (action == -1)
            {
                operation.action = DELETE;
            }
            operation.info = string.Format(COMBINATION_FORMAT, comb, emp.middleware_id);


            return operation;
        }
        /// <summary>
        /// A null employee queues nothing.
        /// </summary>
        public static void ICombination(Employee emp, int comb)
        {
            if (emp != null)
                queueDAL.Create(GetCombinationOpe(emp, comb, 1));
        }

        /// <summary>
        /// Builds the employee field string with _id as its second field, so the update path can
        /// prefix it with pk=.
        /// </summary>
        public static string GetEmpInfo(Employee emp)
        {
            string info = "table=employee";
            info += ";_id=" + emp.middleware_id;
            // A missing birthday still writes the key, with an empty value.
            if (emp.emp_birthday == null)
            {
                info += ";birth_date=";
            }
            else
            {
                info += ";birth_date=" + ZenlaLorCommon.DateToStamp(emp.emp_birthday.Value);
            }

            info += ";pin=" + emp.emp_pin;
            info += ";first_name=" + emp.emp_Name.emp_firstname;
            // A last name of exactly one space is treated as absent and its key is omitted; any
            // other value, including an empty string, is written.
            if (emp.emp_Name.emp_lastname != " ")
            {
                info += ";last_name=" + emp.emp_Name.emp_lastname;
            }
            info += ";address=" + emp.emp_address;
            info += ";phone=" + emp.emp_phone;
            info += ";email=" + emp.emp_email;
            info += ";national_id=" + emp.nationalID;
            // Gender is remapped: -1 becomes 0, 0 becomes 2, and 1 stays 1. Any other value leaves
            // the gender key out.
            if (emp.emp_gender == -1)
            {
                info += ";gender=0";
            }
            else if (emp.emp_gender == 0)
            {
                info += ";gender=2";
            }
            else if (emp.emp_gender == 1)
            {
                info += ";gender=1";
            }

            if (emp.emp_photo != null)
            {
                // The photo bytes are decoded to text with Encoding.Default, the platform's
                // default encoding; a null photo gives an empty value.
                info += ";photo=" + Encoding.Default.GetString(emp.emp_photo);
            }
            else
            {
                info += ";photo=";
            }
            return info;
        }

        /// <summary>
        /// Key-only form containing just the table and _id.
        /// </summary>
        public static string GetEmpInfo(long middleware_id)
        {
            string info = "table=employee";
            info += ";_id=" + middleware_id;
            return info;
        }
        /// <summary>
        /// Underscore-prefixed names mark key columns. The insert path strips the underscores, and
        /// UTemp turns them into a pk= composite key.
        /// </summary>
        public static string GetTempInfo(Template temp)
        {
            string info = "table=employee_login";
            info += ";id_action_group=" + temp.action_group;
            info += ";salt=" + temp.salt;
            info += ";_id_employee=" + temp.employee.middleware_id;
            info += ";__id_login=" + temp.flag;
            if (temp.flag == 1)
            {
                info += ";__id_multi_value=" + temp.template_index;
                // Flag 1 values have the result of ZenlaLorCommon.GetRadomString(26) appended
                // after the template text.
                info += ";value=" + temp.template_str+ZenlaLorCommon.GetRadomString(26);
            }
            else if (temp.flag == 2)
            {
                info += ";__id_multi_value=" + temp.template_index;
                info += ";value=" + temp.template_str;
            }
            else if (temp.flag == 3)
            {
                // Flag 3 numbers its entries from one, so template_index 0 is stored as 1. The
                // value is the template text parsed as a 64-bit integer and written in uppercase
                // hex: 255 becomes FF. Non-numeric text throws from Convert.ToInt64.
                info += ";__id_multi_value=" + (temp.template_index+1);
                info += ";value=" + (Convert.ToInt64(temp.template_str).ToString("X"));
            }
            return  info;
        }
        /// <summary>
        /// Key used to delete one login entry. It applies the same +1 for flag 3 as the full
        /// overload, so the delete matches the inserted row.
        /// </summary>
        public static string GetTempInfo(long middleware_id, int flag, int index)
        {
            string info = "table=employee_login";
            info += ";id_employee=" + middleware_id;
            info += ";id_login=" + flag;
            if (flag == 3)
            {
                info += ";id_multi_value=" + (index + 1);
            }
            else
            {
                info += ";id_multi_value=" + index;
            }
            return info;
        }
        /// <summary>
        /// _id is the second field, so UPunch can prefix it with pk=.
        /// </summary>
        public static string GetPunchInfo(Punches punch)
        {
            string info = "table=attendance_log";
            info += ";_id=" + punch.middleware_id;
            info += ";id_attendance_event=" + punch.attendance_event;
            info += ";id_employee=" + punch.employee.middleware_id;
            info += ";login_combination=" + punch.login_combination;
            info += ";date=" + ZenlaLorCommon.DateToStamp(punch.punch_time);
            info += ";status=" + punch.status;
            info += ";annotation=" + punch.annotation;
            info += ";processed=" + punch.processed;
            return info;
        }
        public static string GetPunchInfo(long middleware_id)
        {
            string info = "table=attendance_log";
            info += ";_id=" + middleware_id;
            return info;
        }
        public static string GetMsgInfo(Message msg)
        {
            string info = "table=personal_message";
            info += ";_id=" + msg.middle_message_id;
            // A message without an employee is written with source 1.
            if (msg.employee == null)
            {
                info += ";id_src=1";
            }
            else
            {
                info += ";id_src=" + msg.employee.middleware_id;
            }
            info += ";start_date=" + ZenlaLorCommon.DateToStamp(msg.start_time);
            info += ";end_date=" + ZenlaLorCommon.DateToStamp(msg.end_time);
            info += ";subject=" + msg.title;
            info += ";content=" + msg.content;
            return info;
        }
        public static string GetMsgInfo(long middleware_id)
        {
            string info = "table=personal_message";
            info += ";_id=" + middleware_id;
            return info;
        }
        public static string GetMsgEntityInfo(Message2Entity msgEntity)
        {
            string info = "table=personal_message2entity";
            // A link without an employee is written with id_entity=0.
            if (msgEntity.employee == null)
            {
                info += ";id_entity=0";
            }
            else
            {
                info += ";id_entity=" + msgEntity.employee.middleware_id;
            }

            info += ";id_personal_message=" + msgEntity.message.middle_message_id;

            info += ";read=" + msgEntity.readed;
            return info;
        }

        public static string GetWorkcodeInfo(Workcode workcode)
        {
            string info = "table=user_defined_values";
            info += ";_id=" + workcode.middleware_id;
            // id_type is fixed at 1, as it is for departments.
            info += ";id_type=1";
            info += ";code=" + workcode.middleware_code;
            info += ";name=" + workcode.wc_name;
            info += ";description=" + workcode.description;
            return info;
        }

        public static string GetDeptInfo(Department dept)
        {
            // Middleware id 1 returns an empty string, so that department produces no field
            // string.
            if (dept.middleware_id == 1) return string.Empty;
            string info = "table=entity_group";
            info += ";_id=" + dept.middleware_id;
            info += ";id_type=1";
            info += ";name=" + dept.dept_name;

            return info;
        }

        /// <summary>
        /// A parent code of 0 writes parent 0. Otherwise the code is looked up and the first
        /// match's middleware id is used. If no department has that code, the id_parent key is left
        /// out entirely.
        /// </summary>
        public static string GetDeptEntityInfo(Department dept)
        {
            string info = "table=entity_hierarchy";
            info += ";id_entity=" + dept.middleware_id;
            if (dept.dept_parentcode == 0)
            {
                info += ";id_parent=0";
            }
            else
            {
                if (deptDAL.GetModelByCode(dept.dept_parentcode.ToString()).Count > 0)
                {
                    info += ";id_parent=" + deptDAL.GetModelByCode(dept.dept_parentcode.ToString())[0].middleware_id;
                }
            }
            return info;
        }
        public static string GetDeptEntityInfo(Employee emp)
        {
            string info = "table=entity_hierarchy";
            info += ";id_entity=" + emp.middleware_id;
            // Employees in the department with middleware id 1 get parent 0, the same root value
            // as departments without a parent.
            if (emp.department.middleware_id == 1)
            {
                info += ";id_parent=0";
            }
            else
            {
                info += ";id_parent=" + emp.department.middleware_id;
            }
            return info;
        }

        /// <summary>
        /// Dispatches on the type of the first element only: Workcode and Message lists are
        /// deleted, and any other type does nothing. The list must be non-empty, because list[0] is
        /// read without a check.
        /// </summary>
        public static void DEntity(List<object> list)
        {
            if (list[0] is Workcode)
            {
                DWorkcodeList(list);
            }
            else if(list[0] is Message)
            {
                DMsgList(list);
            }

        }

    }
}
