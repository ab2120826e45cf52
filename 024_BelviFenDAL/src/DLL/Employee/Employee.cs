/*
 * Reads and writes employee records and the rows tied to them through NHibernateDaoHelper, using
 * HQL for lookups and raw SQL for bulk shift changes and deletes. GetEmpByFilter and FindAll pass
 * results through DataFilterManage.EmployeePermission, so those lists hold only employees the
 * current user may see; the single-record lookups, counts and existence checks are not filtered.
 * Writes that change employees also record them in the push queue through PushqueueDAL, tagged
 * "add", "updata" or "delete". A needpush argument turns this off for callers running their own
 * transaction. ToIdList reduces comma-separated id strings to integers before they are spliced
 * into SQL, and PunchesDAL reuses it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using BelviFen.DAL;
using BelviFen.DomainModel.Entities;
using BelviFen.Utils;
using BelviFen.DAL.DLL.system;

namespace BelviFen.DAL.DLL.Employee
{
    public class Employee : DalManager<BelviFen.DomainModel.Entities.Employee>
    {
        /// <summary>
        /// Gets every employee visible to the current user by running GetEmpByFilter with no filter
        /// clause and then applying EmployeePermission to the result.
        /// </summary>
        public IList<BelviFen.DomainModel.Entities.Employee> FindAll()
        {
            IList<BelviFen.DomainModel.Entities.Employee> empList = GetEmpByFilter(string.Empty);
            #region 数据权限管理
            return DataFilterManage.EmployeePermission(empList); 
            #endregion
        }
       
         /// <summary>
        /// 获取当前登录用户有权限查询的员工，此方法只用于员工选择界面，用于过滤的非员工ID
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Employee> GetSelectedEmployees(string subin) {
            // Starts from the permission-filtered FindAll list, so an id in subin that the user
            // may not see is never returned.
            IList<BelviFen.DomainModel.Entities.Employee> emplist = FindAll();
            IList<BelviFen.DomainModel.Entities.Employee> result=new List<BelviFen.DomainModel.Entities.Employee>();
            foreach (BelviFen.DomainModel.Entities.Employee emp in emplist) {
                // A null or empty subin keeps every visible employee.
                if (!string.IsNullOrEmpty(subin)) {
                    // Matches ",id," as a substring, so subin must have a comma before the first
                    // id and after the last one. Example: ",3,7," keeps ids 3 and 7 but not 37,
                    // because ",37," does not occur in it. With "3,7", neither 3 nor 7 matches.
                    if( subin.IndexOf("," + emp.id.ToString() + ",")>=0)
                        result.Add(emp);
                } else
                    result.Add(emp);
            }
            return result;
        }

        /// <summary>
        /// 员工批量新增
        /// </summary>
        /// <param name="list_emps"></param>
        /// <param name="needpush">如果在业务逻辑中使用了事务，此参数必须是false</param>
        /// <returns></returns>
        public bool AddBatchEntities(List<Object> list_emps,bool needpush=true)
        {
            PushqueueDAL pushDal = new PushqueueDAL();
            // The whole batch is saved first, and the push queue is filled only when the save
            // reports success and needpush is true.
            bool result = NHibernateDaoHelper.AddBatchEntity(list_emps);
            if (needpush)
            {
                if (result)
                {
                    //将数据导入推送队列
                    List<BelviFen.DomainModel.Entities.Employee> templist = new List<BelviFen.DomainModel.Entities.Employee>();
                    // Each object is cast to Employee here, so a list holding any other type
                    // throws InvalidCastException once the push step runs.
                    list_emps.ForEach(i =>
                    {
                        templist.Add((BelviFen.DomainModel.Entities.Employee)i);
                    });
                    pushDal.pushentity(templist, "add");
                }
            }
            return result;
        }

        /// <summary>
        /// 员工批量修改
        /// </summary>
        /// <param name="listObj"></param>
        /// <param name="needpush">如果在业务逻辑中使用了事务，此参数必须是false</param>
        /// <returns></returns>
        public bool BatchUpdate(List<Object> listObj, bool needpush = true)
        {
            // The update runs first. Only when it reports success and needpush is true are the
            // objects cast to Employee and queued.
            bool result = NHibernateDaoHelper.BatchUpdateEntity(listObj);
            if (needpush)
            {
                if (result)
                {
                    PushqueueDAL pushDal = new PushqueueDAL();
                    //将数据导入推送队列
                    List<BelviFen.DomainModel.Entities.Employee> templist = new List<BelviFen.DomainModel.Entities.Employee>();
                    listObj.ForEach(i =>
                    {
                        templist.Add((BelviFen.DomainModel.Entities.Employee)i);
                    });
                    // The action string is "updata", the same value Update and the Template update
                    // methods send to the queue.
                    pushDal.pushentity(templist, "updata");
                }
            }
            return result;
        }

        public IList<BelviFen.DomainModel.Entities.Employee> GetEmpTemplateInfo()
        {
            // Fetch-joins templateList so each employee's templates load in the same query. The
            // result does not pass through EmployeePermission.
            string hql = " from Employee a left join fetch a.templateList b ";
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Employee>(hql, null);
        }

        #region 获取组织机构人事
        /// <summary>
        /// 获取组织机构人事
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Employee> GetEmpByFilter(string Filter)
        {
            // Filter is inserted as raw HQL between the alias and the ordering, so it must be a
            // whole clause using alias a, such as "where a.emp_pin > 100". An empty string returns
            // all employees, ordered by emp_pin.
            string hql = "from Employee a " + Filter + " order by a.emp_pin";
            return DataFilterManage.EmployeePermission(NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Employee>(hql, null));
        }
        #endregion

        #region 获取员工所有信息
        /// <summary>
        /// 获取员工
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Employee> GetEmpByCode(string code)
        {
            string hql = "from Employee a where a.emp_pin=:code";
            Hashtable hashtable = new Hashtable();
            // code must parse as an integer because emp_pin is compared as a number. A non-numeric
            // string throws FormatException and null throws ArgumentNullException before any query
            // runs.
            hashtable.Add("code", int.Parse(code));
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Employee>(hql, hashtable);
        }

        /// <summary>
        /// 获取员工
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Employee> GetEmpByCard(string card)
        {
            string hql = "from Employee a where a.emp_cardNumber=:card";
            Hashtable hashtable = new Hashtable();
            // card is parsed the same way as in GetEmpByCode, so a card number that is not a valid
            // int throws here.
            hashtable.Add("card", int.Parse(card));
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Employee>(hql, hashtable);
        }

        /// <summary>
        /// 获取员工的假
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Holiday2Emp> GetEmpHoliday(int emp_id)
        {
            // Loads the employee's holiday assignments with the employee and holiday details
            // fetched, ordered by each holiday's start date.
            string hql = "from Holiday2Emp a left join fetch a.employee e left join fetch a.holiday_details c where e.id=:id order by c.hod_startdate";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("id", emp_id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Holiday2Emp>(hql, hashtable);
        }

        /// <summary>
        /// 获取员工的按键密码、卡号、指纹特征
        /// </summary>
        /// <param name="emp_id"></param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Template> GetEmpTemplate(int emp_id)
        {
            // Returns every template row for the employee, whatever its flag, with the owning
            // employee fetched.
            string hql = "from Template a left join fetch a.employee e where e.id=:id";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("id", emp_id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Template>(hql, hashtable);
        }

        /// <summary>
        /// 取员工的分组资料
        /// </summary>
        /// <param name="employee_id"></param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.CmpGroupItem> GetEmpGroupItem(int employee_id)
        {
            string hql = "from Employee a left join fetch a.groupitemList b where a.id=:employee_id";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("employee_id", employee_id);
            // At most one employee matches the id; its fetched groupitemList is what gets
            // returned.
            List<BelviFen.DomainModel.Entities.Employee> list = new List<BelviFen.DomainModel.Entities.Employee>(NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Employee>(hql, hashtable));
            if (list.Count > 0)
                return list[0].groupitemList;
            // Returns null, not an empty list, when no employee has this id, so callers must check
            // for null.
            return null;
        }

        /// <summary>
        /// 获取员工的Columndefined资料
        /// </summary>
        /// <param name="emp_id"></param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Columndefined> GetEmpColumndefined(int emp_id)
        {
            string hql = "from Employee a left join fetch a.empColumnValueList b where a.id=:employee_id";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("employee_id", emp_id);
            // Works like GetEmpGroupItem but fetches empColumnValueList. It also returns null when
            // the id is unknown.
            List<BelviFen.DomainModel.Entities.Employee> list = new List<BelviFen.DomainModel.Entities.Employee>(NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Employee>(hql, hashtable));
            if (list.Count > 0)
                return list[0].empColumnValueList;
            return null;
        }

        /// <summary>
        /// 取员工自定义字段Id，及字段数值
        /// </summary>
        /// <param name="emp_id"></param>
        /// <param name="columns"></param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.EmpColumnValue> GetEmpColumnValue(int emp_id, IList<BelviFen.DomainModel.Entities.Columndefined> columns)
        {
            // Builds an inner join from EmpColumnValue to its employee and keeps rows whose
            // employee id equals emp_id.
            NHibernate.Criterion.DetachedCriteria dc = NHibernate.Criterion.DetachedCriteria.For<BelviFen.DomainModel.Entities.EmpColumnValue>("a");
            dc.CreateCriteria("a.employee", "b", NHibernate.SqlCommand.JoinType.InnerJoin);
            dc.Add(NHibernate.Criterion.Restrictions.Eq("b.id", emp_id));
            using (ISession session = SessionManager.GetSession())
            {
                // List runs inside the using block, so the rows are read before the session is
                // disposed.
                return dc.GetExecutableCriteria(session).List<BelviFen.DomainModel.Entities.EmpColumnValue>();
            }
        }
        #endregion

        /// <summary>
        /// 得到最大工号
        /// </summary>
        /// <returns></returns>
        public int GetMaxCode()
        {
            // Highest emp_pin across all employees, with no permission filter applied.
            string hql = " select Max(a.emp_pin)"
                       + " from Employee a ";
            return NHibernateDaoHelper.GetMaxID(hql);
        }
        /// <summary>
        /// 得到人员数量
        /// </summary>
        /// <returns></returns>
        public int GetEmployeeCount()
        {
            // Counts every employee row, not just those the current user may see.
            string hql = " select Count(a.id) from Employee a ";
            return NHibernateDaoHelper.GetRecordCount(hql);
        }

        /// <summary>
        /// 批量修改员工的排班
        /// </summary>
        /// <param name="selfScheduleEmps"></param>
        /// <param name="publicScheduleEmps"></param>
        /// <param name="schedule_id"></param>
        public void BatchUpdateEmployeeSchudule(string selfScheduleEmps, string publicScheduleEmps,int schedule_id)
        {
            // Both lists are reduced to plain integers before being placed in the SQL.
            selfScheduleEmps = ToIdList(selfScheduleEmps);
            publicScheduleEmps = ToIdList(publicScheduleEmps);
            // Clears the shift for the employees listed in selfScheduleEmps. The step is skipped
            // when that list is empty.
            string sql = string.Format(" update hr_employee set shift_id=null where id in({0})", selfScheduleEmps);
            if (!string.IsNullOrEmpty(selfScheduleEmps))
                NHibernateDaoHelper.CreateSQLQuery(sql, null);

            // Runs after the clearing step, so an id listed in both strings ends up with
            // schedule_id. Example: self "1,2", public "2,3", schedule 5 clears the shift on 1 and
            // 2, then sets shift_id 5 on 2 and 3.
            sql = string.Format(" update hr_employee set shift_id={0} where id in({1})",schedule_id, publicScheduleEmps);
            NHibernateDaoHelper.CreateSQLQuery(sql, null);
        }

        /// <summary>
        /// 批量删除员工
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool DeleteEmployees(string ids,List<BelviFen.DomainModel.Entities.Employee> list)
        {
            bool result = true;
            // ids is reduced to integers once and reused in every delete below. The dependent rows
            // are removed before the hr_employee rows themselves.
            ids = ToIdList(ids);
            //考勤明细表
            string sql = string.Format(" delete from att_day_details where employee_id in({0})", ids);
            NHibernateDaoHelper.CreateSQLQuery(sql, null);
            //考勤汇总表
            sql=string.Format(" delete from att_day_summary where employee_id in({0})", ids);
            NHibernateDaoHelper.CreateSQLQuery(sql, null);
            //考勤记录表
            sql=string.Format(" delete from att_punches where emp_id in({0})", ids);
            NHibernateDaoHelper.CreateSQLQuery(sql, null);
            //按键密码卡号指纹特证表
            sql=string.Format(" delete from hr_template where employee_id in({0})", ids);
            NHibernateDaoHelper.CreateSQLQuery(sql, null);
            //异常分配表
            sql = string.Format(" delete from att_exceptionassign where employee_id in({0})", ids);
            NHibernateDaoHelper.CreateSQLQuery(sql, null);
            //分组明细表
            sql = string.Format(" delete from att_employee_group where employee_id in({0})", ids);
            NHibernateDaoHelper.CreateSQLQuery(sql, null);
            //自定义字段表
            sql = string.Format(" delete from hr_columndefined_value where employee_id in({0})", ids);
            NHibernateDaoHelper.CreateSQLQuery(sql, null);
            //系统告示
            sql = string.Format(" delete from hr_notified where employee_id in({0})", ids);
            NHibernateDaoHelper.CreateSQLQuery(sql, null);
            //考勤编辑日志
            sql = string.Format(" delete from att_editlogs where employee_id in({0})", ids) ; 
            NHibernateDaoHelper.CreateSQLQuery(sql, null);
            //短消息
            sql = string.Format(" delete from  messages where send_emp_id in({0})",ids);
            NHibernateDaoHelper.CreateSQLQuery(sql, null);
            //短消息中间表
            sql = string.Format(" delete from message2entity where accept_emp_id in({0})",ids);
            NHibernateDaoHelper.CreateSQLQuery(sql, null);
            //员工表
            sql = string.Format(" delete from hr_employee where id in({0})", ids);
            // The result depends only on this last delete removing at least one row; the counts
            // from the earlier deletes are ignored.
            result = (NHibernateDaoHelper.CreateSQLQuery(sql, null)) > 0;
            //将数据导入推送队列
            PushqueueDAL pushdata = new PushqueueDAL();
            if (result)
            {
                // There is no needpush switch here, so a successful delete always queues list. The
                // caller must pass the same employees as ids, because the two are not checked
                // against each other.
                pushdata.pushentity(list, "delete");
            }
            return result;
        }

        /// <summary>
        /// 只保留以逗号分隔的整数ID
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        internal static string ToIdList(string ids)
        {
            // A null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(ids))
                return ids;
            List<string> parts = new List<string>();
            foreach (string part in ids.Split(','))
            {
                int id;
                // Keeps only parts that parse as int, normalised by ToString. Example: " 4, x,07
                // ,,-2" gives "4,7,-2". Input made only of non-numbers, such as "a,b", gives an
                // empty string.
                if (int.TryParse(part.Trim(), out id))
                    parts.Add(id.ToString());
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 新增员工
        /// </summary>
        /// <param name="employee"></param>
        public bool Create(BelviFen.DomainModel.Entities.Employee employee,bool needpush=true)
        {
            PushqueueDAL pushdata = new PushqueueDAL();
            // The employee is queued as "add" only when the base create succeeds and needpush is
            // true.
            bool result= base.Create(employee);
            if (needpush)
            {
                if (result)
                {
                    //将数据导入推送队列
                    pushdata.pushentity(new List<BelviFen.DomainModel.Entities.Employee>() { employee }, "add");
                }
            }
           return result;
            
        }
        /// <summary>
        /// 删除员工
        /// </summary>
        /// <param name="employee"></param>
        public bool Delete(BelviFen.DomainModel.Entities.Employee employee,bool needpush=true)
        {
            PushqueueDAL pushdata = new PushqueueDAL();
            // The employee is queued as "delete" only when the base delete succeeds and needpush
            // is true.
            bool result = base.Delete(employee);
            if (needpush)
            {
                if (result)
                {
                    //将数据导入推送队列
                    pushdata.pushentity(new List<BelviFen.DomainModel.Entities.Employee>() { employee }, "delete");
                }
            }
            return result;
        }

        public bool Update(BelviFen.DomainModel.Entities.Employee employee,bool needpush=true)
        {
            PushqueueDAL pushdata = new PushqueueDAL();
            // The push here runs before base.Update and does not depend on its result.
            if (needpush)
            {
                //将数据导入推送队列
               pushdata.pushentity(new List<BelviFen.DomainModel.Entities.Employee>() { employee }, "updata");
            }
            return base.Update(employee);
        }

        /// <summary>
        /// Returns the first employee with this middleware_id, or null when none has it.
        /// </summary>
        public BelviFen.DomainModel.Entities.Employee GetEmpByMiddlewareID(long middlewareID)
        {
            string hql = "from Employee e where e.middleware_id=:middlewareID";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("middlewareID", middlewareID);
            IList<BelviFen.DomainModel.Entities.Employee> list = NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Employee>(hql, hashtable);
            if (list.Count > 0)
                return list[0];
            else
                return null;
        }

        /// <summary>
        /// Returns a list holding either the matching employee or nothing.
        /// </summary>
        public IList<BelviFen.DomainModel.Entities.Employee> GetEmpByID(int id)
        {
            string hql = "from Employee e where e.id=:id";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("id", id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Employee>(hql, hashtable);
        }

        public IList<BelviFen.DomainModel.Entities.Employee> GetAdmin()
        {
            // Returns every employee whose emp_privilege is anything other than '0000'.
            string hql = "from Employee e where e.emp_privilege!='0000'";
            Hashtable hashtable = new Hashtable();
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Employee>(hql, hashtable);
        }

        public bool IsExist(int pin)
        {
            // True when any employee, visible to the user or not, already has this pin.
            string hql = "from Employee e where e.emp_pin=:pin";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("pin", pin);
            IList<BelviFen.DomainModel.Entities.Employee> list = NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Employee>(hql, hashtable);
            if (list.Count > 0)
                return true;
            else
                return false;
        }

        #region 取员工消息
        /// <summary>
        /// 取员工消息
        /// </summary>
        /// <param name="emp_id"></param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Message> GetEmpMsg(int emp_id)
        {
            // Messages whose employee association points at emp_id, with that employee fetched.
            string hql = "from Message a left join fetch a.employee e where e.id=:id";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("id", emp_id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Message>(hql, hashtable);
        }

        /// <summary>
        /// 取员工收到的消息
        /// </summary>
        /// <param name="emp_id"></param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Message2Entity> GetEmpMsgEntity(int emp_id)
        {
            // Message2Entity rows linked to emp_id, with the employee fetched.
            string hql = "from Message2Entity a left join fetch a.employee e where e.id=:id";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("id", emp_id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Message2Entity>(hql, hashtable);
        }
        #endregion
    }
}
