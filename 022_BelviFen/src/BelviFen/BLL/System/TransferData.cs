/*
 * Copies the application's records from one database to another, mostly one entity kind per
 * method, resetting row ids to 0 and relinking references by natural keys such as emp_pin,
 * dept_code, shift_name or a terminal's address and serial fields. IsRestore picks the direction.
 * When true, rows are read from the given ISessionFactory through DBHelper and written through BLL
 * and DAL classes. When false, rows come from the BLL classes and are written to the session
 * factory through DBHelper. Stored copies are kept in static lists that later methods search, so
 * callers must run the methods in dependency order and call ClearList between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Base;
using BelviFen.DAL.System;
using BelviFen.Entities.System;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;

using BelviFen.BLL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.Access;
using NHibernate;

using BelviFen.Log;
using BelviFen.BLL.Attendance;
using BelviFen.Global.Utilities;
using BelviFen.Entities.Payroll;
using BelviFen.Entities.Report.Dynamic;

namespace BelviFen.BLL.System
{
    using Terminal = BelviFen.Entities.Terminals.Terminal;
    using User = BelviFen.Entities.System.User;

    /// <summary>
    /// Every member is static, so the caches below are shared by the whole process, and two runs at
    /// once would clear and refill the same lists. Most methods follow one shape: clear their
    /// cache, read the source, return true on an empty source, reset ids, relink references to
    /// cached copies, write in one batch, and cache the written objects only when the write reports
    /// success. A method returns false only when an exception reaches its catch, after
    /// LogHelper.Error has logged it; a write that merely reports failure still returns true.
    /// </summary>
    public class TransferData
    {
        /// <summary>
        /// Menus stored by TransferMenu. TransferPrivilege looks up each privilege's new menu here
        /// by MenuFlag, so this list must be filled first.
        /// </summary>
        private static List<Menu> menuList = new List<Menu>();

        /// <summary>
        /// Privileges stored by TransferPrivilege. TransferRolePrivilege matches them by menu
        /// MenuFlag plus privilege_name and reads their ids to write sys_role_rights rows.
        /// </summary>
        private static List<Privilege> privilegeList = new List<Privilege>();

        /// <summary>
        /// Data filters stored by TransferDataFilter, with department ranges already rewritten to
        /// new department ids. TransferRoleDataFilter matches on data_ranger together with
        /// datafilter_desc.
        /// </summary>
        private static List<Datafilter> dataFilterList = new List<Datafilter>();
        
        /// <summary>
        /// Roles stored by TransferRole, looked up by role_name when role privileges, role data
        /// filters and user roles are linked.
        /// </summary>
        private static List<Role> roleList = new List<Role>();

        /// <summary>
        /// Users stored by TransferUser. TransferUserRole finds them by UserName.
        /// </summary>
        private static List<User> userList = new List<User>();

        /// <summary>
        /// Companies stored by TransferCompany, matched by cmp_code from positions, departments and
        /// holiday details.
        /// </summary>
        private static List<Company> companyList = new List<Company>();

        /// <summary>
        /// Departments stored by TransferDepartment, matched by dept_code from employees,
        /// department leave types, department shifts, department smart shifts and department work
        /// codes.
        /// </summary>
        private static List<Department> departmentList = new List<Department>();

        /// <summary>
        /// Maps a department's id in the source data to its stored copy. Only TransferDataFilter
        /// reads it, because data filter rows hold a department id as text in data_ranger instead
        /// of a dept_code.
        /// </summary>
        private static Dictionary<int, Department> departmentIdMap = new Dictionary<int, Department>();

        /// <summary>
        /// Positions stored by TransferPosition, matched by posi_code in TransferEmployee.
        /// </summary>
        private static List<Position> positionList = new List<Position>();

        /// <summary>
        /// Employees stored by TransferEmployee. Most later methods find an employee here by
        /// emp_pin, TransferZone also matches on middleware_id, and TransferPayRecord hands the
        /// whole list to the BLL when reading in the non-restore direction.
        /// </summary>
        private static List<Employee> employeeList = new List<Employee>();

        /// <summary>
        /// Work codes stored by TransferWorkcode, matched by wc_code in TransferZone and
        /// TransferDayDetail.
        /// </summary>
        private static List<Workcode> workcodeList = new List<Workcode>();

        /// <summary>
        /// Zones stored by TransferZone, filled one zone at a time as each write succeeds.
        /// </summary>
        private static List<Zone> zoneList = new List<Zone>();

        /// <summary>
        /// Terminals stored by TransferTerminal, with duplicates removed. Zones, terminal events,
        /// access groups, unlock combinations, user access privileges and punches find their
        /// terminal here through CompareTerminal, which ignores ids.
        /// </summary>
        private static List<Terminal> terminalList = new List<Terminal>();

        /// <summary>
        /// Messages stored by TransferMessage, matched by code in TransferZone and
        /// TransferMessage2Entity.
        /// </summary>
        private static List<Message> messageList = new List<Message>();

        /// <summary>
        /// Day types stored by TransferDayType, matched by dt_code in TransferDaySummary.
        /// </summary>
        private static List<DayType> daytypeList = new List<DayType>();

        /// <summary>
        /// Statistic items after TransferPaycode, matched by item_code. In restore mode the list is
        /// re-read from the BLL after the write, so it holds whatever the BLL returns rather than
        /// only the objects sent.
        /// </summary>
        private static List<StatisticItem> paycodeList=new List<StatisticItem>();

        /// <summary>
        /// Holiday details stored by TransferHolidayDetail, kept only when the batch write
        /// succeeds.
        /// </summary>
        private static List<HolidayDetails> holidayList = new List<HolidayDetails>();

        /// <summary>
        /// Breaks stored by TransferBreak, matched by break_name in TransferTimetableBreak.
        /// </summary>
        private static List<Break> breakList = new List<Break>();

        /// <summary>
        /// Timetables stored by TransferTimetable, matched by timetable_info.timetable_name from
        /// shift details, exception assignments, temporary shifts, day details, day summaries and
        /// timetable breaks.
        /// </summary>
        private static List<Timetable> timetableList = new List<Timetable>();

        /// <summary>
        /// Shifts stored by TransferShift, matched by shift_name. TransferDepartment reads it for
        /// each department's default shift, so TransferShift has to run before TransferDepartment.
        /// </summary>
        private static List<Shift> shiftList = new List<Shift>();

        /// <summary>
        /// Access time zones from TransferACTimezone, matched by timezone_id in access groups and
        /// user access privileges.
        /// </summary>
        private static List<ACTimezone> acTimezoneList = new List<ACTimezone>();

        /// <summary>
        /// Access groups from TransferACGroup, matched by acgroup_id in unlock combinations and
        /// user access privileges.
        /// </summary>
        private static List<ACGroup> acGroupList = new List<ACGroup>();


        /// <summary>
        /// Payroll formulas from TransferFormula, matched by Name together with FormulaExpression
        /// in salary structures and formula results.
        /// </summary>
        private static List<Formula> formulaList = new List<Formula>();

        /// <summary>
        /// Payroll records from TransferPayRecord; loan repayments find theirs by TimePeriod and
        /// ePin.
        /// </summary>
        private static List<PayrollRecord> payRecordList = new List<PayrollRecord>();

        /// <summary>
        /// Starts as null and is set only when TransferTableReport gets past its early returns.
        /// TransferReportField calls Find on it for every field that has a report, so
        /// TransferTableReport must have filled it before such a field is met.
        /// </summary>
        private static List<TableReport> tableReportList = null;

        /// <summary>
        /// Selects the direction for every method. Set it before a run: each method tests it
        /// several times, once for reading and again for writing, so changing it in the middle of a
        /// method would read from one side and write to the wrong one.
        /// </summary>
        internal static bool IsRestore = false;

        /// <summary>
        /// Treats two terminals as the same device when terminal_tcpip, terminal_sn and
        /// terminal_sns are all equal. Ids are ignored because a source terminal and its stored
        /// copy have different ids. Both arguments are dereferenced, so neither may be null.
        /// </summary>
        private static bool CompareTerminal(Terminal t1, Terminal t2)
        {

            return t1.terminal_tcpip == t2.terminal_tcpip && t1.terminal_sn == t2.terminal_sn && t1.terminal_sns == t2.terminal_sns;

        }
        /// <summary>
        /// 复制权限菜单
        /// </summary>
        /// <returns></returns>
        public static bool TransferMenu(ISessionFactory _isession = null)
        {
            // Stores a copy of every menu and keeps the stored menus in menuList for
            // TransferPrivilege. If the batch write reports failure the method still returns true,
            // but menuList stays empty.
            try
            {
                // Cleared at the start so a repeated call does not keep menus from an earlier run;
                // an empty source therefore leaves the cache empty.
                menuList.Clear();
                IList<Menu> menus = new List<Menu>();
                if (IsRestore)
                {
                    menus = DBHelper.GetEntityAll<Menu>(_isession);
                }
                else
                {
                    menus = MenuBLL.GetAllMenu();
                }
                if (menus.Count == 0)
                {
                    return true;
                }
                // Each menu gets a fresh empty privilegeList before the write, so menus go out
                // without privileges; TransferPrivilege writes the privileges separately and
                // points them at these stored menus.
                menus.ToList().ForEach(item =>
                {
                    item.privilegeList = new List<Privilege>();
                });
                bool isSuccess = false; 
                List<object> menuObjList = new List<object>();
                ConfigDAL configDal = new ConfigDAL();
                foreach (Menu menu in menus)
                {
                    // Id 0 marks the menu as a new row for the target. The same objects go into
                    // menuList below and become the menus of the copied privileges.
                    menu.id = 0;
                    menuObjList.Add(menu);
                }
                // Restore writes through the generic ConfigDAL, which several methods in this
                // class also use for entity kinds other than configuration.
                if (IsRestore)
                {
                    isSuccess = configDal.BatchAddEntity(menuObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, menuObjList);
                }
                // Cached only on success. On failure menuList stays empty and every privilege
                // copied by TransferPrivilege is then given a null menu.
                if (isSuccess) menuList.AddRange(menus);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferMenu", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制权限菜单对应的所有权限
        /// </summary>
        /// <returns></returns>
        public static bool TransferPrivilege(ISessionFactory _isession = null)
        {
            try
            {
                // Cleared first so TransferRolePrivilege sees only privileges stored in this run.
                privilegeList.Clear();              
                IList<Menu> menus = new List<Menu>();
                if (IsRestore)
                {
                    // The fetch join loads each menu with its privileges in one query, and
                    // distinct keeps a menu from appearing once per joined privilege row.
                    menus = DBHelper.GetEntities<Menu>(_isession,"select distinct a from Menu a left join fetch  a.privilegeList b order by a.id,b.id");
                }
                else
                {
                    menus = MenuBLL.GetMenuPrivilegeDetail();
                }
                if (menus.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false;
                PrivilegeDAL privilegeDal = new PrivilegeDAL();
                List<object> prOjbList = new List<object>();
                List<Privilege> priList = new List<Privilege>();
                // Privileges are reached through their menus, so a privilege without a menu is not
                // copied.
                foreach (Menu menu in menus)
                {
                    foreach (Privilege p in menu.privilegeList)
                    {
                        p.id = 0;
                        // Each privilege is pointed at the stored menu with the same MenuFlag; a
                        // flag with no stored menu leaves p.menu null and the privilege is still
                        // written.
                        p.menu = menuList.Find(m => { return m.MenuFlag == p.menu.MenuFlag; });
                        prOjbList.Add(p);
                    }
                }
                if (IsRestore)
                {
                    isSuccess = privilegeDal.BatchAddEntity(prOjbList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, prOjbList);
                }
                // Only a successful write fills privilegeList; otherwise TransferRolePrivilege
                // finds no privilege and writes no links.
                if (isSuccess)
                {
                    // The batch list holds the same Privilege objects as before, so casting them
                    // back fills the cache with the stored privileges.
                    prOjbList.ForEach(o => priList.Add(o as Privilege));
                    privilegeList.AddRange(priList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferPrivilege", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制数据范围
        /// </summary>
        /// <returns></returns>
        public static bool TransferDataFilter(ISessionFactory _isession = null)
        {

            // Copies data filter rows and rewrites department ranges to the ids of stored
            // department copies, so TransferDepartment must run first. The stored rows go into
            // dataFilterList for TransferRoleDataFilter.
            try
            {
                // Cleared first so TransferRoleDataFilter matches only filters stored in this run.
                dataFilterList.Clear();
                DatafilterBLL datafilterBLL = new DatafilterBLL();
                IList<Datafilter> dataList = new List<Datafilter>();
                if (IsRestore)
                {
                    dataList = DBHelper.GetEntityAll<Datafilter>(_isession);
                }
                else
                {
                    dataList = datafilterBLL.GetAllDataFilter();
                }
                if (dataList.Count == 0)
                {
                    return true;
                }
                Department d = new Department();
                bool isSuccess = false; 
                  List<object> datafilters = new List<object>();
                if (dataList.Count > 0)
                {
                    foreach (Datafilter df in dataList)
                    {
                        df.id = 0;
                        // Rows with datafilter_desc "cmp" are kept as they are. Every other row
                        // holds a department id in data_ranger and is rewritten from the copy that
                        // TransferDepartment made of that department, so TransferDepartment must run first.
                        if (!df.datafilter_desc.Equals("cmp"))
                        {
                            // TryGetValue sets d to null when the source id is not a key,
                            // replacing the placeholder Department made above, so a row pointing
                            // at a department that was not stored is skipped. Example: data_ranger
                            // "12" for a department stored as id 40 is rewritten to "40".
                            departmentIdMap.TryGetValue(df.data_ranger.ToInt(), out d);
                            if (d == null) continue;
                            df.data_ranger = d.id.ToString();
                        }
                        // Both kept cmp rows and rewritten department rows reach the batch.
                        datafilters.Add(df);
                    }
                }
                else
                {
                    datafilters.Add(new Datafilter { datafilter_desc = "cmp", data_ranger = "All" });

                }
                if (IsRestore)
                {
                    isSuccess= (new ConfigDAL()).BatchAddEntity(datafilters);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, datafilters);
                }
                // datafilters holds the same Datafilter objects, so Cast puts the stored rows,
                // rewritten ranges included, into the cache.
                if (isSuccess) dataFilterList.AddRange(datafilters.Cast<Datafilter>());
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferDataFilter", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制角色
        /// </summary>
        /// <returns></returns>
        public static bool TransferRole(ISessionFactory _isession = null)
        {
            try
            {
                // Cleared first so role lookups by name only see roles stored in this run.
                roleList.Clear();
                RoleBLL roleBll = new RoleBLL();
                IList<Role> roles = new List<Role>();
                if (IsRestore)
                {
                   roles= DBHelper.GetEntityAll<Role>(_isession);
                }
                else
                {
                    // The non-restore read takes roles from GetMainFields; their privilege and
                    // data filter links are read again by the two link methods that follow.
                    roles = roleBll.GetMainFields();
                }
                if (roles.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false; 
                List<object> roleObjList = new List<object>();
                // Roles are written without their links; TransferRolePrivilege,
                // TransferRoleDataFilter and TransferUserRole add those with raw inserts
                // afterwards.
                foreach (Role role in roles)
                {
                    role.id = 0;
                    roleObjList.Add(role);
                }
                if (IsRestore)
                {
                    isSuccess= (new ConfigDAL()).BatchAddEntity(roleObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, roleObjList);
                }
                // On a failed write roleList stays empty, and all three link methods then skip
                // every role.
                if (isSuccess) roleList.AddRange(roles);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferRole", ex);
                return false;
            }
        }
        
        /// <summary>
        /// 复制角色拥有的权限
        /// </summary>
        /// <returns></returns>
        public static bool TransferRolePrivilege(ISessionFactory _isession = null)
        {
            try
            {
                // Writes one sys_role_rights row for each role and privilege pair, using the ids
                // of the copies in roleList and privilegeList, so TransferRole and
                // TransferPrivilege must run first. Roles or privileges without a stored copy are
                // skipped without an error.
                RoleBLL roleBll = new RoleBLL();
                IList<Role> roles = new List<Role>();
                if (IsRestore)
                {
                    // The fetch join brings each role's role_rightsList in the same query, and
                    // distinct removes the repeated role rows the join produces.
                    roles = DBHelper.GetEntities<Role>(_isession, "select distinct a from Role as a left join fetch a.role_rightsList as b ");
                }
                else
                {
                    roles = roleBll.GetAll();
                }
                if (roles.Count == 0)
                {
                    return true;
                }
                Privilege p = null;
                Role r = null;
                string sql = string.Empty;
                // There is no cache to clear here; the link rows are written directly and nothing
                // is kept.
                foreach (Role role in roles)
                {
                    // Roles are matched by role_name only, so two source roles with the same name
                    // both map to the first stored role with that name.
                    r = roleList.Find(tmp => { return tmp.role_name == role.role_name; });
                    if (r == null)continue;
                    foreach (Privilege pri in role.role_rightsList)
                    {
                        // Both keys are compared, so a privilege is tied to the copy under the
                        // same menu even when another menu has a privilege with the same name.
                        p = privilegeList.Find(tmp => { return (tmp.menu.MenuFlag == pri.menu.MenuFlag) && (tmp.privilege_name == pri.privilege_name); });
                        if (p == null) continue;
                        // Only integer ids are formatted into the statement. Example: stored
                        // privilege id 15 and stored role id 3 give insert into
                        // sys_role_rights(role_pri_id,role_id) values(15,3).
                        sql = string.Format("insert into sys_role_rights(role_pri_id,role_id) values({0},{1})", p.id, r.id);
                        // Restore runs the insert through the BLL's ExceqSQL; the other direction
                        // hands it to DBHelper.CreateSQLQuery with the session factory.
                        if (IsRestore)
                        {
                            roleBll.ExceqSQL(sql);
                        }
                        else
                        {
                            DBHelper.CreateSQLQuery(_isession, sql);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferRolePrivilege", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制角色拥有的数据范围
        /// </summary>
        /// <returns></returns>
        public static bool TransferRoleDataFilter(ISessionFactory _isession = null)
        {
            try
            {
                // Writes sys_role_datafilter rows linking stored roles, found by role_name, to
                // stored data filters, found by the pair data_ranger and datafilter_desc;
                // TransferRole and TransferDataFilter must run first.
                RoleBLL roleBll = new RoleBLL();
                IList<Role> roles = new List<Role>();
                if (IsRestore)
                {
                    // Fetch-joins role_datafilterList so each role arrives with its filters, and
                    // distinct keeps one row per role.
                    roles = DBHelper.GetEntities<Role>(_isession, "select distinct a from Role as a left join fetch a.role_datafilterList as b ");
                }
                else
                {
                    roles = roleBll.GetRoleDatafilter();
                }
                if (roles.Count == 0)
                {
                    return true;
                }
                Datafilter d = null;
                Role r = null;
                string sql = string.Empty;
                // Every role is visited, but only those with a stored copy in roleList get link
                // rows.
                foreach (Role role in roles)
                {
                    r = roleList.Find(tmp => { return tmp.role_name == role.role_name; });
                    if (r == null) continue;
                    foreach (Datafilter df in role.role_datafilterList)
                    {
                        // dataFilterList holds department ranges already rewritten to new ids,
                        // while the role's filters carry their source values. Example: a cmp row
                        // with range All matches its stored copy directly; a department row
                        // matches only when the role's range text equals the rewritten text.
                        d = dataFilterList.Find(tmp => { return (tmp.data_ranger == df.data_ranger) && (tmp.datafilter_desc == df.datafilter_desc); });
                        if (d == null) continue;
                        // Example: stored filter id 6 and stored role id 3 give values(6,3); only
                        // these integers are formatted into the statement.
                        sql = string.Format("insert into sys_role_datafilter(role_df_id,role_id) values({0},{1})", d.id, r.id);
                        if (IsRestore)
                        {
                            roleBll.ExceqSQL(sql);
                        }
                        else
                        {
                            DBHelper.CreateSQLQuery(_isession, sql);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferRoleDataFilter", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制用戸
        /// </summary>
        /// <returns></returns>
        public static bool TransferUser(ISessionFactory _isession=null)
        {
            try
            {
                // Cleared first so TransferUserRole matches only users stored in this run.
                userList.Clear();
                UserBLL userBll = new UserBLL();
                IList<User> users = new List<User>();
                if (IsRestore)
                {
                    users = DBHelper.GetEntityAll<User>(_isession);
                }
                else
                {
                    users = userBll.GetAllUser();
                }
                if (users.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false; 
                List<object> userObjList = new List<object>();
                // Every user gets id 0 so the write creates new rows.
                foreach (User u in users)
                {
                    u.id = 0;
                    // Only restore mode passes each user through UserBLL.Encrypt before the write;
                    // the other direction writes the users as they were loaded from the BLL.
                    if (IsRestore)
                    {
                        UserBLL.Encrypt(u);
                    }
                    userObjList.Add(u);
                }
                // Restore writes users with BatchCreateUser instead of the generic DAL used for
                // menus and roles.
                if (IsRestore)
                {
                    isSuccess= userBll.BatchCreateUser(userObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, userObjList);
                }
                // users and userObjList hold the same objects, so the cache receives the stored
                // users.
                if (isSuccess) userList.AddRange(users);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferUser", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制用户对于的角色
        /// </summary>
        /// <returns></returns>
        public static bool TransferUserRole(ISessionFactory _isession = null)
        {
            try
            {
                // Writes sys_user_role rows linking stored users, found by UserName, to stored
                // roles, found by role_name; TransferUser and TransferRole must run first.
                UserBLL userBll = new UserBLL();
                IList<User> users = new List<User>();
                if (IsRestore)
                {
                    // Fetch-joins roleList so each user's roles come with the user, and distinct
                    // avoids one row per role.
                    users = DBHelper.GetEntities<User>(_isession, "select  distinct a from User as a left join fetch a.roleList ");
                }
                else
                {
                    users = userBll.GetAll();
                }
                if (users.Count == 0)
                {
                    return true;
                }
                Role r = null;
                User u = null;
                string sql = string.Empty;
                foreach (User user in users)
                {
                    // A user without a stored copy is skipped with all of its roles.
                    u = userList.Find(tmp => { return tmp.UserName == user.UserName; });
                    if (u == null) continue;
                    foreach (Role role in user.roleList)
                    {
                        r = roleList.Find(tmp => { return tmp.role_name == role.role_name; });
                        if (r == null) continue;
                        // Example: stored user id 7 and stored role id 2 give insert into
                        // sys_user_role(userid,role_id) values(7,2); pairs without a stored user
                        // or role produce no row.
                        sql = string.Format("insert into sys_user_role(userid,role_id) values({0},{1})", u.id, r.id);
                        if (IsRestore)
                        {
                            userBll.ExceqSQL(sql);
                        }
                        else
                        {
                            DBHelper.CreateSQLQuery(_isession, sql);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferUserRole", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制系统配置
        /// </summary>
        /// <returns></returns>
        public static bool TransferConfig(ISessionFactory _isession = null)
        {
            try
            {
                // Copies configuration rows unchanged apart from the id. No later method depends
                // on them, so the write result is ignored and no cache is kept.
                ConfigBLL configBll = new ConfigBLL();
                IList<Config> configs = new List<Config>();
                if (IsRestore)
                {
                    configs = DBHelper.GetEntityAll<Config>(_isession);
                }
                else
                {
                    configs = configBll.GetAllConfig();
                }
                if (configs.Count == 0)
                {
                    return true;
                }
                List<object> cOjbList = new List<object>();
                // Config names its key ID, so that property is the one reset here.
                foreach (Config c in configs)
                {
                    c.ID = 0;
                    cOjbList.Add(c);
                }
                // The BLL write result is discarded; only an exception makes this method return
                // false.
                if (IsRestore)
                {
                    configBll.BatchCreateConfig(cOjbList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, cOjbList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferConfig", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制Log历史纪录
        /// </summary>
        /// <returns></returns>
        public static bool TransferLog(ISessionFactory _isession = null)
        {
            try
            {
                // Copies log history rows with ids reset; nothing is relinked and the write result
                // is ignored.
                IList<BelviFen.Entities.System.Log> logs = new List<BelviFen.Entities.System.Log>();
                if (IsRestore)
                {
                    logs = DBHelper.GetEntityAll<BelviFen.Entities.System.Log>(_isession);
                }
                else
                {
                    logs = LogBLL.GetAllLogs();
                }
                if (logs.Count == 0)
                {
                    return true;
                }
                List<object> lOjbList = new List<object>();
                // Every log row gets id 0, so the target assigns new keys while the other fields
                // keep their source values.
                foreach (BelviFen.Entities.System.Log l in logs)
                {
                    l.id = 0;
                    lOjbList.Add(l);
                }
                if (IsRestore)
                {
                    LogBLL.BatchCreateLog(lOjbList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, lOjbList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferLog", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制公司
        /// </summary>
        /// <returns></returns>
        public static bool TransferCompany(ISessionFactory _isession = null)
        {
            try
            {
                // Copies companies one at a time together with their pay classes and attendance
                // rules, and keeps the stored companies in companyList for positions, departments
                // and holiday details.
                companyList.Clear();
                CompanyBLL companyBll = new CompanyBLL();
                IList<Company> companies = new List<Company>();
                if (IsRestore)
                {
                    companies = DBHelper.GetEntityAll<Company>(_isession);
                }
                else
                {
                    companies = companyBll.GetAllCompany();
                }
                if (companies.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false;
                // cmpid carries the source id of the company being handled across the two child
                // reads.
                int cmpid = 0;
                foreach (Company c in companies)
                {
                    // The source id is saved before the reset, because the child rows are read by
                    // the company's old id.
                    cmpid = c.id;
                    c.id = 0;
                    if (IsRestore)
                    {
                        // Restore reads the pay classes with an HQL filter on p.company.id; only
                        // the integer cmpid is formatted into it.
                        c.payclassList = DBHelper.GetEntities<Payclass>(_isession,string.Format(" from Payclass p where p.company.id={0}",cmpid));                                                
                    }
                    else
                    {
                        c.payclassList = companyBll.GetCompanyOTSetting(cmpid);                                              
                    }
                    // Each pay class gets id 0 and points at the same company object, so it is
                    // part of the object graph passed to the single write below.
                    foreach (Payclass item in c.payclassList)
                    {
                        item.id = 0;
                        item.company = c;
                    }

                    // Attendance rules are read by the old company id in the same way as pay
                    // classes.
                    if (IsRestore)
                    {
                        c.attendanceRuleList = DBHelper.GetEntities<AttendanceRule>(_isession, string.Format(" from AttendanceRule p where p.company.id={0}", cmpid));
                    }
                    else
                    {
                        c.attendanceRuleList = companyBll.GetCompanyAttendanceRule(cmpid);
                    }
                    // As with pay classes, each rule is reset and reattached to the company object
                    // about to be written.
                    foreach (AttendanceRule item in c.attendanceRuleList)
                    {
                        item.id = 0;
                        item.company = c;
                    }


                    // Companies are written one by one instead of in a batch, so each can be added
                    // to the cache based on its own result.
                    if (IsRestore)
                    {
                        isSuccess= companyBll.CreateCompany(c) == ErrorCode.Success;
                    }
                    else
                    {
                        isSuccess = DBHelper.AddEntity(_isession, c);
                    }
                    // A failed write leaves the company out of companyList; positions, departments
                    // and holiday details naming its cmp_code then find no company.
                    if (isSuccess) companyList.Add(c);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferCompany", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制职位
        /// </summary>
        /// <returns></returns>
        public static bool TransferPosition(ISessionFactory _isession = null)
        {
            try
            {
                // Copies positions one by one, reattaching each to the stored company with the
                // same cmp_code, and keeps the stored positions in positionList for
                // TransferEmployee.
                positionList.Clear();
                PositionBLL positionnBll = new PositionBLL();
                List<Position> positions = new List<Position>();
                 if (IsRestore)
                {
                    // GetEntityAll gives an IList, which is copied into a List so both branches
                    // fill the same variable type.
                    positions = new List<Position>(DBHelper.GetEntityAll<Position>(_isession));
                }
                else
                 {
                     positions = positionnBll.GetAllPosition();
                 }
                if (positions.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false;
                 foreach (Position p in positions)
                {
                    // Positions without a company are written without one and skip the lookup.
                    if (p.company != null)
                    {
                        // A cmp_code with no stored company gives null from Find, and the position
                        // is written without a company rather than failing.
                        p.company = companyList.Find(c => { return c.cmp_code == p.company.cmp_code; });
                    }
                    p.id = 0;
                    if (IsRestore)
                    {
                        isSuccess= positionnBll.CreatePosition(p) == ErrorCode.Success;
                    }
                    else
                    {
                        isSuccess = DBHelper.AddEntity(_isession, p);
                    }
                    // Only positions written successfully are cached, so an employee whose
                    // position failed to write later finds no match.
                    if (isSuccess) positionList.Add(p);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferPosition", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制部门
        /// </summary>
        /// <returns></returns>
        public static bool TransferDepartment(ISessionFactory _isession = null)
        {
            try
            {
                // Copies departments one at a time, relinking the company by cmp_code and the
                // default shift by shift_name, so TransferCompany and TransferShift must run
                // first. Stored copies go into departmentList and into departmentIdMap under their
                // source id.
                departmentList.Clear();
                // The map is cleared together with the list, so it only ever holds departments
                // from this run.
                departmentIdMap.Clear();
                DepartmentBLL departmentBll = new DepartmentBLL();
                List<Department> departments = new List<Department>();
                if (IsRestore)
                {
                    departments = new List<Department>(DBHelper.GetEntityAll<Department>(_isession));
                }
                else
                {
                    departments = departmentBll.GetAllDepartment();
                }
                if (departments.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false;
                foreach (Department d in departments)
                {
                    // Departments without a company keep null; a company whose cmp_code has no
                    // stored copy becomes null.
                    if (d.company != null)
                    {
                        d.company = companyList.Find(c => { return c.cmp_code == d.company.cmp_code; });
                    }
                    // The default shift is matched by name; an unmatched name leaves the
                    // department with a null default shift instead of throwing.
                    if (d.defaultShift != null)
                    {
                        d.defaultShift = shiftList.Find(s => { return s.shift_name == d.defaultShift.shift_name; });
                    }
                    // Captured before the reset because departmentIdMap is keyed by the id the
                    // department had in the source. Example: source id 12 becomes the key whose
                    // value is the stored object that TransferDataFilter reads for its new id.
                    int srcDeptId = d.id;
                    d.id = 0;
                    if (IsRestore)
                    {
                        // Restore goes through CreateDepartment and counts only ErrorCode.Success
                        // as success.
                        isSuccess= departmentBll.CreateDepartment(d,true) == ErrorCode.Success;
                    }
                    else
                    {
                        isSuccess = DBHelper.AddEntity(_isession, d);
                    }
                    // The list and the map are filled together, so they always hold the same
                    // stored departments.
                    if (isSuccess)
                    {
                        departmentList.Add(d);
                        departmentIdMap[srcDeptId] = d;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferDepartment", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制人员
        /// </summary>
        /// <returns></returns>
        public static bool TransferEmployee(ISessionFactory _isession = null)
        {
            try
            {
                // Copies all employees in one batch after relinking department by dept_code and
                // position by posi_code, and keeps the stored employees in employeeList, which
                // most later methods use to find an employee by emp_pin.
                employeeList.Clear();
                EmployeeBLL employeeBll = new EmployeeBLL();
                IList<Employee> employees = new List<Employee>();
                if (IsRestore)
                {
                    // Restore reads employees ordered by id with a plain HQL query.
                    employees = DBHelper.GetEntities<Employee>(_isession, " from Employee e order by e.id");
                }
                else
                {
                    employees = employeeBll.GetAllEmployee(true);
                }
                if (employees.Count == 0)
                {
                    return true;
                }
                bool isSuccess=false;
                // This is the lookup cache used in most methods below. tmpDeptID holds the id of
                // the last department found in departmentList, and an employee whose department
                // code equals that department's is given that object without a search. Departments are matched by
                // dept_code. A code missing from departmentList makes Find return null, and
                // reading its id then throws, so the catch returns false and no employee is
                // written.
                int tmpDeptID = 0;
                Department tmpDepartment = new Department();
                Position tmpPosition = new Position();
                List<object> empObjList = new List<object>();
                foreach (Employee e in employees)
                {
                    // Employees without a department keep null and skip the lookup.
                    if (e.department != null)
                    {
                        if (tmpDeptID != 0 && e.department.dept_code == tmpDepartment.dept_code)
                        {
                            e.department = tmpDepartment;
                        }
                        else
                        {
                            tmpDepartment = departmentList.Find(dept => { return dept.dept_code == e.department.dept_code; });
                            e.department = tmpDepartment;
                            tmpDeptID = e.department.id;
                        }
                        
                    }
                    // tmpPositionID is declared inside the loop, so it is 0 for every employee:
                    // the cached position is reused only when the source position's id is 0, and
                    // otherwise positionList is searched each time.
                    int tmpPositionID = 0;
                    if (e.position != null)
                    {
                        if (e.position.id == tmpPositionID)
                        {
                            e.position = tmpPosition;
                        }
                        else
                        {
                            // A posi_code without a stored position makes Find return null, and
                            // reading its id throws, ending the method with false before anything
                            // is written.
                            tmpPosition = positionList.Find(posi => { return posi.posi_code == e.position.posi_code; });
                            e.position = tmpPosition;
                            tmpPositionID = e.position.id;
                        }
                    }

                    // The id is reset after the references are replaced, so the batch sees each
                    // employee as a new row pointing at stored parents.
                    e.id = 0;
                    empObjList.Add(e);
                }
                if (IsRestore)
                {
                    isSuccess= employeeBll.BatchCreateEmployee(empObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, empObjList);
                }
                // employees and empObjList hold the same objects, so the cache receives the stored
                // employees.
                if(isSuccess) employeeList.AddRange(employees);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferEmployee", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制人员组
        /// </summary>
        /// <returns></returns>
        public static bool TransferGroup(ISessionFactory _isession = null)
        {
            try
            {
                // Copies employee groups with ids reset and nothing relinked; the write result is
                // ignored and no cache is kept.
                GroupBLL groupBll = new GroupBLL();
                IList<Group> groups = new List<Group>();
                if (IsRestore)
                {
                    groups = DBHelper.GetEntityAll<Group>(_isession);
                }
                else
                {
                    groups = groupBll.GetAllGroup();
                }
                if (groups.Count == 0)
                {
                    return true;
                }
                // Every group gets id 0 and keeps its other fields as loaded.
                List<object> groupObjList = new List<object>();
                foreach (Group g in groups)
                {
                    g.id = 0;
                    groupObjList.Add(g);
                }
                if (IsRestore)
                {
                    groupBll.BatchAddEntity(groupObjList);
                }
                else
                {
                   DBHelper.BatchAddEntity(_isession, groupObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferGroup", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制模板
        /// </summary>
        /// <returns></returns>
        public static bool TransferTemplate(ISessionFactory _isession = null)
        {
            try
            {
                // Copies templates in one batch, pointing each at the stored employee with the
                // same emp_pin, so TransferEmployee must run first.
                TemplateBLL templateBll = new TemplateBLL();
                IList<Template> templates = new List<Template>();
                if (IsRestore)
                {
                    templates = DBHelper.GetEntityAll<Template>(_isession);
                }
                else
                {
                    templates = templateBll.GetAllTemplate();
                }
                if (templates.Count == 0)
                {
                    return true;
                }
                // tmpEmployeeId is the cache key; while it is 0 the first branch is never taken,
                // so the placeholder Employee is never handed out.
                int tmpEmployeeId = 0;
                Employee tmpEmployee=new Employee();
                List<object> tempateObjList = new List<object>();
                foreach (Template t in templates)
                {
                    t.id = 0;
                    // t.employee is read without a null check, so every template needs an
                    // employee. The cache reuses the last stored employee while consecutive
                    // templates share a pin. Example: three templates for pin 1001 in a row cause
                    // one search of employeeList.
                    if (tmpEmployeeId != 0 && t.employee.emp_pin == tmpEmployee.emp_pin)
                    {
                        t.employee =tmpEmployee;
                    }
                    else
                    {
                        // If no stored employee has the pin, reading the id throws, the catch
                        // returns false, and no template at all is written.
                        tmpEmployee = employeeList.Find(emp => { return emp.emp_pin == t.employee.emp_pin; });
                        t.employee = tmpEmployee;
                        tmpEmployeeId = t.employee.id;
                    }
                    tempateObjList.Add(t);
                }
                // The write result is discarded; an exception from the write is still caught and
                // turns into false.
                if (IsRestore)
                {
                    templateBll.BatchCreateTemplate(tempateObjList, true);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, tempateObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferTemplate", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制生物模板
        /// </summary>
        /// <returns></returns>
        public static bool TransferBioTemplate(ISessionFactory _isession = null)
        {
            try
            {
                // Follows the same steps as TransferTemplate for biometric templates: relink by
                // emp_pin with a last-match cache, then one batch write.
                BioTemplateBLL bttemplateBll = new BioTemplateBLL();
                IList<BioTemplate> bttemplates = new List<BioTemplate>();
                if (IsRestore)
                {
                    bttemplates = DBHelper.GetEntityAll<BioTemplate>(_isession);
                }
                else
                {
                    bttemplates = bttemplateBll.GetAllBioTemplate(-1);
                }
                if (bttemplates.Count == 0)
                {
                    return true;
                }
                int tmpEmployeeId = 0;
                Employee tmpEmployee = new Employee();
                List<object> bttempateObjList = new List<object>();
                foreach (BioTemplate t in bttemplates)
                {
                    t.id = 0;
                    // Same pin cache as TransferTemplate; a template whose pin has no stored
                    // employee throws on the id read and stops the whole batch.
                    if (tmpEmployeeId != 0 && t.employee.emp_pin == tmpEmployee.emp_pin)
                    {
                        t.employee = tmpEmployee;
                    }
                    else
                    {
                        tmpEmployee = employeeList.Find(emp => { return emp.emp_pin == t.employee.emp_pin; });
                        t.employee = tmpEmployee;
                        tmpEmployeeId = t.employee.id;
                    }
                    bttempateObjList.Add(t);
                }
                // In both directions the write result is discarded and no cache is kept.
                if (IsRestore)
                {
                    bttemplateBll.BatchCreateTemplate(bttempateObjList, true);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, bttempateObjList);
                }
               
                
                
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferBioTemplate", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制离职人员记录
        /// </summary>
        /// <returns></returns>
        public static bool TransferDeleteEmployee(ISessionFactory _isession = null)
        {
            try
            {
                // Copies deleted-employee records as standalone rows with new ids; they are not
                // relinked to employeeList and nothing is cached.
                DeletedEmployeeBLL deletedEmployeeBLL = new DeletedEmployeeBLL();
                IList<DeletedEmployee> delEmployess = new List<DeletedEmployee>();
                if (IsRestore)
                {
                    delEmployess = DBHelper.GetEntityAll<DeletedEmployee>(_isession);
                }
                else
                {
                    delEmployess = deletedEmployeeBLL.GetAll();
                }
                if (delEmployess.Count == 0)
                {
                    return true;
                }
                List<object> dempObjList = new List<object>();
                // Each row keeps its fields as loaded apart from the id.
                foreach (DeletedEmployee d in delEmployess)
                {
                    d.id = 0;
                    dempObjList.Add(d);
                }
                if (IsRestore)
                {
                    deletedEmployeeBLL.BatchCreateDeletedEmployee(dempObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, dempObjList);
                }
                
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferDeleteEmployee", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制工作状态
        /// </summary>
        /// <returns></returns>
        public static bool TransferWorkstate(ISessionFactory _isession = null)
        {
            try
            {
                // Copies work states as standalone rows with ids reset; the write result is
                // ignored.
                WorkstateBLL workstateBLL = new WorkstateBLL();
                IList<Workstate> workstates = new List<Workstate>();
                if (IsRestore)
                {
                    workstates = DBHelper.GetEntityAll<Workstate>(_isession);
                }
                else
                {
                    workstates = workstateBLL.GetAll();
                }
                if (workstates.Count == 0)
                {
                    return true;
                }
                List<object> wtObjList = new List<object>();
                foreach (Workstate w in workstates)
                {
                    w.id = 0;
                    wtObjList.Add(w);
                }
                if (IsRestore)
                {
                   workstateBLL.BatchCreateWorkstate(wtObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, wtObjList);
                }
                
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferWorkstate", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制工作码
        /// </summary>
        /// <returns></returns>
        public static bool TransferWorkcode(ISessionFactory _isession = null)
        {
            try
            {
                // Copies work codes and keeps the stored ones in workcodeList for TransferZone and
                // TransferDayDetail, where they are found by wc_code.
                WorkcodeBLL workcodeBLL = new WorkcodeBLL();
                // Cleared first so zone and day detail lookups only see codes stored in this run.
                workcodeList.Clear();
                IList<Workcode> workcodes = new List<Workcode>();
                if (IsRestore)
                {
                    workcodes = DBHelper.GetEntityAll<Workcode>(_isession);
                }
                else
                {
                    workcodes = workcodeBLL.GetAllWorkcode();
                }
                if (workcodes.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false; 
                 List<object> wcObjList = new List<object>();
                foreach (Workcode w in workcodes)
                {
                    w.id = 0;
                    wcObjList.Add(w);
                }
                if (IsRestore)
                {
                    isSuccess= workcodeBLL.BatchCreateWorkcode(wcObjList);
                }
                else
                {
                   isSuccess = DBHelper.BatchAddEntity(_isession, wcObjList);
                }
                // Only a successful write fills the cache; otherwise zones get no work code links
                // and day details with a work code fail their lookup.
                if(isSuccess) workcodeList.AddRange(workcodes);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferWorkcode", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制短讯
        /// </summary>
        /// <returns></returns>
        public static bool TransferMessage(ISessionFactory _isession = null)
        {
            try
            {
                // Copies messages, relinking an optional employee by emp_pin, and keeps the stored
                // messages in messageList for TransferZone and TransferMessage2Entity.
                messageList.Clear();
                MessageBLL messageBLL = new MessageBLL();
                IList<Message> messages = new List<Message>();
                if (IsRestore)
                {
                    messages = DBHelper.GetEntityAll<Message>(_isession);
                }
                else
                {
                    messages = messageBLL.GetAllMessage();
                }
                if (messages.Count == 0)
                {
                    return true;
                }
                // The cache key starts at 0, so the placeholder employee is never handed out
                // before a real lookup.
                int tmpEmployeeId = 0;
                Employee tempEmployee=new Employee();
                bool isSuccess = false;
                List<object> msgObjList = new List<object>();
                foreach (Message m in messages)
                {
                    // Messages without an employee are copied as they are. A message with one
                    // needs a stored employee with the same pin, or reading the id throws and no
                    // message is written.
                    if (m.employee != null)
                    {
                        if (tmpEmployeeId != 0 && m.employee.emp_pin == tempEmployee.emp_pin)
                        {
                            m.employee = tempEmployee;
                        }
                        else
                        {
                            tempEmployee = employeeList.Find(emp => { return emp.emp_pin == m.employee.emp_pin; });
                            m.employee = tempEmployee;
                            tmpEmployeeId = m.employee.id;
                        }
                        
                    }
                    m.id = 0;
                    msgObjList.Add(m);
                }
                if (IsRestore)
                {
                    isSuccess= messageBLL.BatchCreateMessage(msgObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, msgObjList);
                }
                // Only a successful write fills messageList; otherwise zone and message target
                // lookups by code find nothing.
                if (isSuccess) messageList.AddRange(messages);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferMessage", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制区域细节
        /// </summary>
        /// <returns></returns>
        public static bool TransferZone(ISessionFactory _isession = null)
        {
            try
            {
                // Copies zones one at a time and, for each stored zone, rebuilds its links to
                // terminals, employees, messages and work codes with raw inserts. It reads
                // terminalList, employeeList, messageList and workcodeList, so TransferTerminal,
                // TransferEmployee, TransferMessage and TransferWorkcode must run first.
                zoneList.Clear();
                ZoneBLL zoneBLL = new ZoneBLL();
                IList<Zone> zones = new List<Zone>();
                if (IsRestore)
                {
                    zones = DBHelper.GetEntityAll<Zone>(_isession);
                }
                else
                {
                    zones = zoneBLL.GetAllZone();
                }
                if (zones.Count == 0)
                {
                    return true;
                }
                // zoneId carries the source id of the current zone, used by all four member reads.
                int zoneId = 0;
                bool isSuccess = false;
                Terminal terminal;
                Employee tempEmployee=null;
                Message tempMsg=null ;
                Workcode tempWarkCode=null;
                EmployeeBLL employeeBLL = new EmployeeBLL();
                TerminalBLL terminalBLL = new TerminalBLL();
                MessageBLL messageBLL = new MessageBLL();
                WorkcodeBLL workcodeBLL=new WorkcodeBLL();
                IList<Employee> empList=null ;
                IList<Terminal> terList=null;
                IList<Message> msgList=null;
                IList<Workcode> wcList=null;
                foreach (Zone z in zones)
                {
                    // The source id is kept because every member query below looks up the zone by
                    // its old id.
                    zoneId = z.id;
                    z.id = 0;
                     if (IsRestore)
                    {
                        // Zones are written singly so their own success decides whether links are
                        // written for them.
                        isSuccess= zoneBLL.CreateZone(z) == ErrorCode.Success;
                    }
                    else
                    {
                        isSuccess = DBHelper.AddEntity(_isession, z);
                    }
                    // Links are written only for zones that were stored; a failed zone write skips
                    // all four link groups.
                    if (isSuccess)
                    {
                        zoneList.Add(z);
                        if (IsRestore)
                        {
                            // Terminals are fetched through a join on zoneList filtered to the old
                            // zone id, and distinct keeps one row per terminal.
                            terList = DBHelper.GetEntities<Terminal>(_isession, string.Format(" select distinct a from Terminal a left join fetch a.zoneList b where b.id={0}", zoneId));
                        }
                        else
                        {
                            terList = terminalBLL.GetTerminalByZone(zoneId);
                        }
                        if (terList.Count > 0)
                        {
                            string sql = string.Empty;
                            for (int i = 0; i < terList.Count; i++)
                            {
                                // Matched by CompareTerminal because terminal ids differ between
                                // source and copy; a terminal without a stored match gets no link.
                                // Find runs the lambda at once, so it sees the current i.
                                terminal = terminalList.Find(t => { return CompareTerminal(t,terList[i]); });
                                if (terminal != null)
                                {
                                    // Example: stored terminal id 9 and stored zone id 4 give
                                    // insert into att_terminal_zone(terminal_id,zone_id)
                                    // values(9,4).
                                    sql = string.Format("insert into att_terminal_zone(terminal_id,zone_id) values({0},{1})", terminal.id, z.id);
                                    if (IsRestore)
                                    {
                                        zoneBLL.ExceqSQL(sql);
                                    }
                                    else
                                    {
                                        DBHelper.CreateSQLQuery(_isession, sql);
                                    }
                                }
                            }
                        }

                        if (IsRestore)
                        {
                            // The employee query filters on the joined zone's old id in the same
                            // way as the terminal query.
                            empList = DBHelper.GetEntities<Employee>(_isession, string.Format(" from Employee e left join fetch e.zoneList b where b.id={0}", zoneId));
                        }
                        else
                        {
                            empList = employeeBLL.GetEmpMainFieldByZone2(zoneId);

                        }

                        if (empList.Count > 0)
                        {
                            string sql = string.Empty;
                            for (int i = 0; i < empList.Count; i++)
                            {
                                // Employees with a nonzero middleware_id are matched on that id
                                // and the rest on emp_pin. Example: middleware_id 0 with pin 1001
                                // looks for pin 1001, while middleware_id 55 looks only for 55 and
                                // ignores the pin.
                                if (empList[i].middleware_id == 0)
                                {
                                    tempEmployee = employeeList.Find(e => { return e.emp_pin == empList[i].emp_pin; });
                                }
                                else
                                {
                                    tempEmployee = employeeList.Find(e => { return e.middleware_id == empList[i].middleware_id; });
                                }
                                if (tempEmployee != null)
                                {
                                    // Example: stored employee id 31 and zone id 4 give
                                    // values(31,4) in att_employee_zone; employees without a
                                    // stored match are skipped.
                                    sql = string.Format("insert into att_employee_zone(employee_id,zone_id) values({0},{1})", tempEmployee.id, z.id);
                                    if (IsRestore)
                                    {
                                        zoneBLL.ExceqSQL(sql);
                                    }
                                    else
                                    {
                                        DBHelper.CreateSQLQuery(_isession, sql);
                                    }
                                }
                            }
                        }


                        if(IsRestore)
                        {
                            // Messages linked to the old zone are fetched with the same join and
                            // distinct pattern as terminals.
                            msgList = DBHelper.GetEntities<Message>(_isession, string.Format(" select distinct a from Message a left join fetch a.zoneList b where b.id={0}", zoneId));
                        }
                        else
                        {
                           msgList= messageBLL.GetMessagelistByZone(zoneId);
                        }

                        if (msgList.Count>0)
                        {
                            string sql = string.Empty;
                            for (int i = 0; i < msgList.Count; i++)
                            {
                                // Messages are matched by code, so a message whose code has no
                                // stored copy gets no link.
                                tempMsg = messageList.Find(m => { return m.code == msgList[i].code; });
                                if (tempMsg != null)
                                {
                                    sql = string.Format("insert into message_zone(message_id,zone_id) values({0},{1})", tempMsg.id, z.id);
                                    if (IsRestore)
                                    {
                                        zoneBLL.ExceqSQL(sql);
                                    }
                                    else
                                    {
                                        DBHelper.CreateSQLQuery(_isession, sql);
                                    }
                                }
                            }
                        }

                        if (IsRestore)
                        {
                            // Work codes linked to the old zone come from the same join pattern on
                            // Workcode.
                            wcList = DBHelper.GetEntities<Workcode>(_isession, string.Format(" select distinct w from Workcode w left join fetch w.zoneList b where b.id={0}", zoneId));
                        }
                        else
                        {
                            wcList = workcodeBLL.GetWorkcodelistByZone(zoneId);
                        }

                        if (wcList.Count>0)
                        {
                            string sql = string.Empty;
                            for (int i = 0; i < wcList.Count; i++)
                            {
                                // Work codes are matched by wc_code; an unmatched one adds no row
                                // to workcode_zone.
                                tempWarkCode= workcodeList.Find(w => { return w.wc_code == wcList[i].wc_code; });
                                if (tempWarkCode != null)
                                {
                                    sql = string.Format("insert into workcode_zone(workcode_id,zone_id) values({0},{1})", tempWarkCode.id, z.id);
                                    if (IsRestore)
                                    {
                                        zoneBLL.ExceqSQL(sql);
                                    }
                                    else
                                    {
                                        DBHelper.CreateSQLQuery(_isession, sql);
                                    }
                                }
                            }
                        }
                         
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferZone", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制终端机
        /// </summary>
        /// <returns></returns>
        public static bool TransferTerminal(ISessionFactory _isession = null)
        {
            try
            {
                // Copies terminals without their child collections, drops duplicates that share
                // terminal_tcpip, terminal_sn and terminal_sns, and keeps the stored terminals in
                // terminalList.
                terminalList.Clear();
                TerminalBLL terminalBLL = new TerminalBLL();
                IList<Terminal> terminals = new List<Terminal>();
                if (IsRestore)
                {
                    terminals = DBHelper.GetEntityAll<Terminal>(_isession);
                }
                else
                {
                    terminals = terminalBLL.GetAllTerminal();
                }
                if (terminals.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false; 
                List<object> terminalObjList = new List<object>();
                // Loops over a copy because duplicates are removed from terminals inside the loop;
                // enumerating a copy lets Remove change the original without disturbing the loop.
                foreach (Terminal t in new List<Terminal>(terminals))
                {
                    t.id = 0;
                    // Child collections are cleared so only the terminal itself is written. Zones,
                    // access groups, unlock combinations, events, user access privileges and
                    // punches are copied by their own methods, which relink to the stored
                    // terminal.
                    t.punchesList = null;
                    t.acGroupList = null;
                    t.acUnlockCombList = null;
                    t.eventList = null;
                    t.userACPrivilegeList = null;
                    t.zoneList = null;
                    // Example: two rows with the same address and both serial fields keep only the
                    // first; the second is removed from terminals as well, so the cache and the
                    // batch hold the same terminals.
                    if (terminalObjList.Find(t1 => { return CompareTerminal(t1 as Terminal ,t); }) == null)
                    {
                        terminalObjList.Add(t);
                    }
                    else
                    {
                        terminals.Remove(t);
                    }
                }
                if (IsRestore)
                {
                    isSuccess= terminalBLL.BatchCreateTerminal(terminalObjList, true);
                }
                else
                {
                   isSuccess = DBHelper.BatchAddEntity(_isession, terminalObjList);
                }
                // Cached only on success; otherwise every later terminal lookup misses, which
                // several methods treat as no terminal.
                if (isSuccess) terminalList.AddRange(terminals);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferTerminal", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制短讯发布细节
        /// </summary>
        /// <returns></returns>
        public static bool TransferMessage2Entity(ISessionFactory _isession = null)
        {
            try
            {
                // Copies message targets, relinking employee by emp_pin and message by code;
                // TransferEmployee and TransferMessage must run first.
                Message2EntityBLL message2EntityBLL = new Message2EntityBLL();
                IList<Message2Entity> m2eList = new List<Message2Entity>();
                if (IsRestore)
                {
                    m2eList = DBHelper.GetEntityAll<Message2Entity>(_isession);
                }
                else
                {
                    m2eList = message2EntityBLL.GetAllMessage2Entity();
                }
                if (m2eList.Count == 0)
                {
                    return true;
                }
                int tmpMessageId = 0;
                int tmpEmployeeId = 0;
                List<object> m2eObjList = new List<object>();
                Message tempMessage =null;
                Employee tempEmployee=new Employee();
                foreach (Message2Entity m2e in m2eList)
                {
                    // Targets without an employee skip the employee lookup; those with one need a
                    // stored employee with the same pin or the method ends with false.
                    if (m2e.employee != null)
                    {
                        if (tmpEmployeeId != 0 && m2e.employee.emp_pin == tempEmployee.emp_pin)
                        {
                            m2e.employee = tempEmployee;
                        }
                        else
                        {
                            tempEmployee = employeeList.Find(emp => { return emp.emp_pin == m2e.employee.emp_pin; });
                            m2e.employee = tempEmployee;
                            tmpEmployeeId = m2e.employee.id;
                        }
                    }
                    if (m2e.message != null)
                    {
                        // This cache hits only when the source message id equals the id of the
                        // last stored copy found; other rows search messageList by code.
                        if(m2e.message.id==tmpMessageId)
                        {
                            m2e.message = tempMessage;
                        }
                        else
                        {
                            // An unmatched code leaves the message null and the id read throws, so
                            // the method returns false with nothing written.
                            tempMessage = messageList.Find(amessage => { return amessage.code == m2e.message.code; });
                            m2e.message = tempMessage;
                            tmpMessageId = m2e.message.id;
                        }
                    }
                    m2e.id = 0;
                    m2eObjList.Add(m2e);
                }
                if (IsRestore)
                {
                    message2EntityBLL.BatchCreateMessage2Entity(m2eObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, m2eObjList);
                }
                
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferMessage2Entity", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制終端机细节
        /// </summary>
        /// <returns></returns>
        public static bool TransferTerminalEvent(ISessionFactory _isession = null)
        {
            try
            {
                // Copies terminal events, relinking each to the stored terminal found by
                // CompareTerminal. Unlike most relinks here, an unmatched terminal does not throw.
                TerminalEventBLL terminalEventBLL = new TerminalEventBLL();
                IList<TerminalEvent> termEventList = new List<TerminalEvent>();
                if (IsRestore)
                {
                    termEventList = DBHelper.GetEntityAll<TerminalEvent>(_isession);
                }
                else
                {
                    termEventList = terminalEventBLL.GetAllTerminalEvent();
                }
                if (termEventList.Count == 0)
                {
                    return true;
                }
                int tmpTerId = 0;
                Terminal tmpTerminal=new Terminal();
                List<object> termEventObjList = new List<object>();
                foreach (TerminalEvent te in termEventList)
                {
                    te.id = 0;
                    if (te.terminal != null)
                    {
                        // The cache key is the stored terminal's id and is tested for 0 before
                        // CompareTerminal, so the placeholder terminal is never compared.
                        if (tmpTerId != 0 && CompareTerminal(tmpTerminal, te.terminal))
                        {
                            te.terminal = tmpTerminal;
                        }
                        else
                        {
                            tmpTerminal = terminalList.Find(ter => { return CompareTerminal(ter, te.terminal); });
                            te.terminal = tmpTerminal;
                            // A miss sets the terminal to null and the cache key to 0, so the
                            // event is written without a terminal and the next event searches
                            // again.
                            if (te.terminal != null) { tmpTerId = te.terminal.id; }
                            else
                            { tmpTerId = 0; }
                        }
                    }
                    // Every event is written, with or without a terminal.
                    termEventObjList.Add(te);
                }

                if (IsRestore)
                {
                    terminalEventBLL.BatchCreateTerminalEvent(termEventObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, termEventObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferTerminalEvent", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制日类型
        /// </summary>
        /// <returns></returns>
        public static bool TransferDayType(ISessionFactory _isession = null)
        {
            try
            {
                // Copies day types and keeps the stored ones in daytypeList for
                // TransferDaySummary, which matches on dt_code.
                DayTypeBLL daytypeBLL = new DayTypeBLL();
                daytypeList.Clear();
                IList<DayType> daytypes = new List<DayType>();
                if (IsRestore)
                {
                    daytypes = DBHelper.GetEntityAll<DayType>(_isession);
                }
                else
                {
                    daytypes = daytypeBLL.GetAllDayType();
                }
                if (daytypes.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false; 
                List<object> daytypeObjList = new List<object>();
                foreach (DayType d in daytypes)
                {
                    d.id = 0;
                    daytypeObjList.Add(d);
                }
                if (IsRestore)
                {
                    isSuccess= daytypeBLL.BatchCreateDayType(daytypeObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, daytypeObjList);
                }
                if (isSuccess) daytypeList.AddRange(daytypes);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferDayType", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制统计项目
        /// </summary>
        /// <returns></returns>
        public static bool TransferPaycode(ISessionFactory _isession = null)
        {
            try
            {
                // Copies statistic items and fills paycodeList, which later methods match by
                // item_code. When the source has no statistic items, restore mode builds them from
                // legacy Paycode rows instead.
                paycodeList.Clear();
                StatisticItemBLL paycodeBLL = new StatisticItemBLL();
                IList<StatisticItem> dataList = new List<StatisticItem>();
                if (IsRestore)
                {
                    dataList = DBHelper.GetEntityAll<StatisticItem>(_isession);
                }
                else
                {
                    dataList = paycodeBLL.GetAllPaycode();
                }
                // In the non-restore direction tmpList stays empty, so an empty source ends here
                // with true and an empty cache.
                if (dataList.Count == 0)
                {
                    IList<Paycode> tmpList = new List<Paycode>();
                    if (IsRestore)
                    {
                        tmpList = DBHelper.GetEntityAll<Paycode>(_isession);
                    }
                    if (tmpList.Count == 0)
                    {
                        return true;
                    }
                    tmpList.ToList().ForEach(item =>
                    {
                        // Only Paycode rows with pc_type 1 are converted. Each becomes a
                        // StatisticItem with item_Mode 1, with pc_code as item_code and pc_desc
                        // used for both item_desc and item_Text.
                        if (item.pc_type != 1)
                        {
                            return;
                        }
                        dataList.Add(new StatisticItem
                        {
                            export_code = item.export_code,
                            item_code = item.pc_code,
                            item_desc = item.pc_desc,
                            item_Text = item.pc_desc,
                            item_type = item.pc_type,
                            sign = item.sign,
                            yearlyLimit = item.yearlyLimit,
                            item_Mode = 1,
                            isDeleted = item.pc_delete
                        });
                    });
                }
                

                bool isSuccess = false;
                List<object> objList = new List<object>();
                // Every item gets id 0 so the write creates new rows.
                foreach (StatisticItem p in dataList)
                {
                    p.id = 0;
                    objList.Add(p);
                }
                // The copy is enumerated so items can be removed from objList inside ForEach.
                if (IsRestore)
                {
                    (new List<object>(objList)).ForEach(item => {
                        // Items whose item_code is a value defined in StatisticItemEnum are left
                        // out of the write, and CheckAndInitlizeStatisticsItem is called next
                        // instead. Only items with codes outside the enum are sent.
                        if (Enum.IsDefined(typeof(StatisticItemEnum), (item as StatisticItem).item_code))
                        {
                            objList.Remove(item);
                        }
                    });
                    SystemInitialization.CheckAndInitlizeStatisticsItem();
                    isSuccess = paycodeBLL.BatchCreatePaycode(objList);
                    // Reading all items back after the write fills the cache with what the BLL
                    // returns, which covers items with enum codes that were not sent.
                    dataList = paycodeBLL.GetAllPaycode();
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, objList);
                }
                // In the non-restore direction the cache holds the objects that were sent.
                if (isSuccess) paycodeList.AddRange(dataList);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferPaycode", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制部门禁假类型
        /// </summary>
        /// <returns></returns>
        public static bool TransferDepartmentPaycode(ISessionFactory _isession = null)
        {
            try
            {
                // Copies department leave types, relinking each department by dept_code with a
                // last-match cache; TransferDepartment must run first.
                DepartmentLeaveTypeBLL departmentPaycodeBLL = new DepartmentLeaveTypeBLL();
                IList<DepartmentLeaveType> dpList = new List<DepartmentLeaveType>();
                if (IsRestore)
                {
                    dpList = DBHelper.GetEntityAll<DepartmentLeaveType>(_isession);
                }
                else
                {
                    dpList = departmentPaycodeBLL.GetAll();
                }
                if (dpList.Count == 0)
                {
                    return true;
                }
                int tmpDeptID = 0;
                Department department=new Department();
                List<object> dpObjList = new List<object>();
                foreach (DepartmentLeaveType dp in dpList)
                {
                    if (dp.department != null)
                    {
                        // The cache hits only for consecutive rows with the same dept_code after a
                        // real lookup; an unmatched code throws on the id read and the method
                        // returns false with nothing written.
                        if (tmpDeptID != 0 && dp.department.dept_code == department.dept_code)
                        {
                            dp.department = department;
                        }
                        else
                        {
                            department = departmentList.Find(dept => { return dept.dept_code == dp.department.dept_code; });
                            dp.department = department;
                            tmpDeptID = dp.department.id;
                        }
                    }
                    dp.id = 0;
                    dpObjList.Add(dp);
                }
                if (IsRestore)
                {
                    departmentPaycodeBLL.BatchCreate(dpObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, dpObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferDepartmentPaycode", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制人员禁假类型
        /// </summary>
        /// <returns></returns>
        public static bool TransferEmployeePaycode(ISessionFactory _isession = null)
        {
            try
            {
                // Copies employee leave types, relinking employees by emp_pin; rows without an
                // employee are copied unchanged.
                EmployeeLeaveTypeBLL employeePaycodeBLL = new EmployeeLeaveTypeBLL();
                IList<EmployeeLeaveType> leaveTypeList = new List<EmployeeLeaveType>();
                if (IsRestore)
                {
                    leaveTypeList = DBHelper.GetEntityAll<EmployeeLeaveType>(_isession);
                }
                else
                {
                    leaveTypeList = employeePaycodeBLL.GetAll();
                }
                if (leaveTypeList.Count == 0)
                {
                    return true;
                }
                int tmpEmpID = 0;
                Employee tmpEmployee=new Employee();
                List<object> empObjList = new List<object>();
                foreach (EmployeeLeaveType elt in leaveTypeList)
                {
                    // A pin with no stored employee throws on the id read, so no leave type is
                    // written.
                    if (elt.employee != null)
                    {
                        if (tmpEmpID != 0 && elt.employee.emp_pin == tmpEmployee.emp_pin)
                        {
                            elt.employee = tmpEmployee;
                        }
                        else
                        {
                            tmpEmployee = employeeList.Find(emp => { return emp.emp_pin == elt.employee.emp_pin; });
                            elt.employee = tmpEmployee;
                            tmpEmpID = elt.employee.id;
                        }
                    }
                    elt.id = 0;
                    empObjList.Add(elt);
                }
                if (IsRestore)
                {
                    employeePaycodeBLL.BatchCreate(empObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, empObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferEmployeePaycode", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制节假细节
        /// </summary>
        /// <returns></returns>
        public static bool TransferHolidayDetail(ISessionFactory _isession = null)
        {
            try
            {
                // Copies holiday details, relinking each to the stored company by cmp_code, so
                // TransferCompany must run first; the stored rows go into holidayList.
                holidayList.Clear();
                HolidayDetailBLL holidayBLL = new HolidayDetailBLL();
                IList<HolidayDetails> holidayDetails = new List<HolidayDetails>();
                if (IsRestore)
                {
                    holidayDetails = DBHelper.GetEntityAll<HolidayDetails>(_isession);
                }
                else
                {
                    holidayDetails = holidayBLL.GetAll();
                }
                if (holidayDetails.Count == 0)
                {
                    return true;
                }
                int tmpCmpId = 0;
                Company company = new Company();
                bool isSuccess = false; 
                List<object> holidayObjList = new List<object>();
                foreach (HolidayDetails h in holidayDetails)
                {
                    h.id = 0;
                    // h.company is read without a null check, so every holiday detail needs a
                    // company whose cmp_code is in companyList, or the method returns false.
                    if (tmpCmpId != 0 && h.company.cmp_code == company.cmp_code)
                    {
                        h.company = company;
                    }
                    else
                    {
                        // Consecutive details of the same company reuse the cached company after
                        // the first search.
                        company = companyList.Find(cmp => { return cmp.cmp_code == h.company.cmp_code; });
                        h.company = company;
                        tmpCmpId = h.company.id;
                    }
                    holidayObjList.Add(h);
                }
                if (IsRestore)
                {
                    isSuccess= (new ConfigDAL()).BatchAddEntity(holidayObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, holidayObjList);
                }
                if (isSuccess) holidayList.AddRange(holidayDetails);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferHolidayDetail", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制休息时间
        /// </summary>
        /// <returns></returns>
        public static bool TransferBreak(ISessionFactory _isession = null)
        {
            try
            {
                // Copies breaks and keeps the stored ones in breakList for TransferTimetableBreak.
                breakList.Clear();
                BreakBLL breakBLL = new BreakBLL();
                IList<Break> breaks = new List<Break>();
                if (IsRestore)
                {
                    breaks = DBHelper.GetEntityAll<Break>(_isession);
                }
                else
                {
                   breaks= breakBLL.GetMainFields();
                }
                if (breaks.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false; 
                List<object> bObjList = new List<object>();
                foreach (Break b in breaks)
                {
                    b.id = 0;
                    bObjList.Add(b);
                }
                if (IsRestore)
                {
                    isSuccess= (new ConfigDAL()).BatchAddEntity(bObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, bObjList);
                }
                if (isSuccess) breakList.AddRange(breaks);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferBreak", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制时间表
        /// </summary>
        /// <returns></returns>
        public static bool TransferTimetable(ISessionFactory _isession = null)
        {
            try
            {
                // Copies timetables with their flexible settings but without breaks, and keeps the
                // stored ones in timetableList, matched by timetable_info.timetable_name.
                timetableList.Clear();
                TimetableBLL timetableBLL = new TimetableBLL();
                IList<Timetable> timetables = new List<Timetable>();
                if (IsRestore)
                {
                    timetables = DBHelper.GetEntityAll<BelviFen.Entities.Attendance.Timetable>(_isession);
                }
                else
                {
                    timetables = timetableBLL.GetAllTimetable();
                }
                if (timetables.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false;
                int tmpTimetableId = 0;
                List<object> timetableObjList = new List<object>();
                BelviFen.Entities.Attendance.FlexibleTimetable ft = null;
                foreach (Timetable timetable in timetables)
                {
                    // The source id is kept to find this timetable's flexible settings in the
                    // source.
                    tmpTimetableId = timetable.id;
                    timetable.id = 0;
                    if (IsRestore)
                    {
                        // Only the first flexible timetable found is carried over; the list
                        // assigned below holds at most one entry.
                        ft = DBHelper.GetEntities<FlexibleTimetable>(_isession, string.Format(" from FlexibleTimetable f where f.timetable.id = {0}", tmpTimetableId)).FirstOrDefault();
                    }
                    else
                    {
                        ft = timetableBLL.GetFlexibleTimetable(tmpTimetableId);
                    }
                    // The flexible row is reset and pointed at the timetable object, so it is sent
                    // in the same graph as the timetable.
                    if (ft != null)
                    {
                        ft.id = 0;
                        ft.timetable = timetable;
                        timetable.flexibleTimetableList = new List<FlexibleTimetable> { ft };
                    }
                    // Breaks are detached here and linked afterwards by TransferTimetableBreak,
                    // once timetables and breaks are both stored.
                    timetable.break_timetableList = null;
                    timetableObjList.Add(timetable);
                }
                if (IsRestore)
                {
                    isSuccess= (new ConfigDAL()).BatchAddEntity(timetableObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, timetableObjList);
                }
                // Cached only on success; otherwise every timetable lookup by name in later
                // methods misses.
                if(isSuccess) timetableList.AddRange(timetables);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferTimetable", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制时间表休息时间
        /// </summary>
        /// <returns></returns>
        public static bool TransferTimetableBreak(ISessionFactory _isession = null)
        {
            try
            {
                // Writes att_break_timetable rows linking stored breaks, found by break_name, to
                // stored timetables, found by timetable name; TransferBreak and TransferTimetable
                // must run first.
                TimetableBLL timetableBLL = new TimetableBLL();
                IList<Timetable> timetables = new List<Timetable>();
                if (IsRestore)
                {
                    // Fetch-joins break_timetableList so each timetable arrives with its breaks,
                    // and distinct keeps one row per timetable.
                    timetables = DBHelper.GetEntities<BelviFen.Entities.Attendance.Timetable>(_isession, "select distinct t from Timetable t  left join fetch t.break_timetableList");
                }
                else
                {
                    timetables = timetableBLL.GetAllTimetableBreak();
                }
                // There is no empty check; an empty source simply skips the loop and returns true.
                string sql =string.Empty;
                Break bk = null;
                Timetable t = null;
                foreach (Timetable timetable in timetables)
                {
                    // Timetables with no breaks are passed over before any lookup.
                    if (timetable.break_timetableList.Count == 0) continue;
                    t = timetableList.Find(tmp => { return tmp.timetable_info.timetable_name == timetable.timetable_info.timetable_name; });
                    if (t == null)continue; 
                    foreach (Break b in timetable.break_timetableList)
                    {
                        bk = breakList.Find(tmp => { return tmp.break_name == b.break_name; });
                        if (bk == null) continue;
                        // Example: stored break id 5 and stored timetable id 12 give insert into
                        // att_break_timetable(break_id,timetable_id) values(5,12).
                        sql = string.Format("insert into att_break_timetable(break_id,timetable_id) values({0},{1})",bk.id,t.id);
                        if (IsRestore)
                        {
                            timetableBLL.ExceqSQL(sql);
                        }
                        else
                        {
                            DBHelper.CreateSQLQuery(_isession, sql);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferTimetableBreak", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制异常导入
        /// </summary>
        /// <returns></returns>
        public static bool TransferExceptionAssign(ISessionFactory _isession = null)
        {
            try
            {
                // Copies exception assignments, relinking employee, timetable and statistic item
                // to stored copies; TransferEmployee, TransferTimetable and TransferPaycode must
                // run first.
                ExceptionAssignBLL paAssignBLL = new ExceptionAssignBLL();
                IList<ExceptionAssign> paAssigns = new List<ExceptionAssign>();
                if (IsRestore)
                {
                    paAssigns = DBHelper.GetEntityAll<ExceptionAssign>(_isession);
                }
                else
                {
                    paAssigns = paAssignBLL.GetAll();
                }
                if (paAssigns.Count == 0)
                {
                    return true;
                }
                int tmpEmpId = 0;
                Employee tmpEmp = new Employee();
                int tmpShiftId = 0;
                // The timetable cache starts as a default timetable object, not null. It is handed
                // out only after a lookup has set the cache key, which starts at 0.
                Timetable tmpShift = Timetable.InitDefaultTimetable("Default",false);int tmpPcId = 0;
                StatisticItem tmpPc = new StatisticItem();
                DayType tmpDt = new DayType();
                List<object> paAssignObjList = new List<object>();
                foreach (ExceptionAssign pa in paAssigns)
                {
                    pa.id = 0;
                    // Employees are matched by pin; a miss throws on the id read and ends the
                    // method with false.
                    if (pa.employee != null)
                    {
                        if (tmpEmpId != 0 && pa.employee.emp_pin == tmpEmp.emp_pin)
                        {
                            pa.employee = tmpEmp;
                        }
                        else
                        {
                            tmpEmp = employeeList.Find(emp => { return emp.emp_pin==pa.employee.emp_pin; });
                            pa.employee = tmpEmp;
                            tmpEmpId = pa.employee.id;
                        }
                    }
                    if (pa.timetable != null)
                    {
                        // Timetables are matched by name; a miss throws on the id read in the same
                        // way.
                        if (tmpShiftId != 0 && pa.timetable.timetable_info.timetable_name == tmpShift.timetable_info.timetable_name)
                        {
                            pa.timetable = tmpShift;
                        }
                        else
                        {
                            tmpShift = timetableList.Find(ashift => { return ashift.timetable_info.timetable_name == pa.timetable.timetable_info.timetable_name; });
                            pa.timetable = tmpShift;
                            tmpShiftId = pa.timetable.id;
                        }
                    }
                    if (pa.statisticItem != null)
                    {
                        // Statistic items are matched by item_code with their own last-match
                        // cache.
                        if (tmpPcId != 0 && pa.statisticItem.item_code == tmpPc.item_code)
                        {
                            pa.statisticItem = tmpPc;
                        }
                        else
                        {
                            tmpPc = paycodeList.Find(apaycode => { return apaycode.item_code ==pa.statisticItem.item_code; });
                            pa.statisticItem = tmpPc;
                            tmpPcId = pa.statisticItem.id;
                        }
                    }
                    else
                    {
                        // Without a statistic item, the non-restore direction leaves the row out.
                        // Restore keeps it, assigns the EarlyBreak item and sets dayTypeCode to
                        // Leave.
                        if (!IsRestore)
                        {
                            continue;
                        }
                        // No id is read here, so if paycodeList has no EarlyBreak item the row is
                        // written without one instead of failing.
                        tmpPc = paycodeList.Find(pc_ => { return (int)StatisticItemEnum.EarlyBreak == pc_.item_code; });
                        pa.statisticItem = tmpPc;
                        pa.dayTypeCode = (int)DayTypeEnum.Leave;
                    }
                    paAssignObjList.Add(pa);
                }
                if (IsRestore)
                {
                    paAssignBLL.BatchCreateException(paAssignObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, paAssignObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferExceptionAssign", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制班次
        /// </summary>
        /// <returns></returns>
        public static bool TransferShift(ISessionFactory _isession = null)
        {
            try
            {
                // Copies shifts with their details, relinking each detail's timetable by name, and
                // keeps the stored shifts in shiftList for departments and shift assignments;
                // TransferTimetable must run first.
                shiftList.Clear();
                ShiftBLL shiftBLL = new ShiftBLL();
                IList<Shift> shifts = new List<Shift>();
                if (IsRestore)
                {
                    shifts = DBHelper.GetEntityAll<Shift>(_isession);
                    if (shifts.Count > 0)
                    {
                        shifts.ToList().ForEach(item =>
                        {
                            // In restore mode every shift reloads all ShiftDetails and filters
                            // them by the source shift id. Example: 20 shifts mean 20 full reads
                            // of the details table.
                            item.shift_detailsList = DBHelper.GetEntityAll<ShiftDetails>(_isession).Where(tmp => tmp.shift.id == item.id).ToList();
                        });
                    }
                }
                else
                {
                    shifts = shiftBLL.GetAllShiftWithDetails();
                }
                if (shifts.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false; 
                Timetable tempTimetable;
                List<object> shiftObjList = new List<object>();
                foreach (Shift s in shifts)
                {
                    s.id = 0;
                    // Details get id 0 and point at the same shift object, so they go into the
                    // batch in one graph with it.
                    foreach (ShiftDetails shiftDetail in s.shift_detailsList)
                    {
                        shiftDetail.id = 0;
                        shiftDetail.shift = s;

                        if (shiftDetail.timetable != null)
                        {
                            // A detail whose timetable name has no stored copy gets a null
                            // timetable; this does not throw.
                            tempTimetable = timetableList.Find(t => { return t.timetable_info.timetable_name == shiftDetail.timetable.timetable_info.timetable_name; });
                            shiftDetail.timetable = tempTimetable;
                        }
                    }
                    shiftObjList.Add(s);
                }
                if (IsRestore)
                {
                    isSuccess= (new ConfigDAL()).BatchAddEntity(shiftObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, shiftObjList);
                }
                // Cached only on success; without it department default shifts and all shift
                // assignments find no shift.
                if (isSuccess) shiftList.AddRange(shifts);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferShift", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制人員班次
        /// </summary>
        /// <returns></returns>
        public static bool TransferEmployeeShift(ISessionFactory _isession = null)
        {
            try
            {
                // Copies employee shift assignments, relinking employee by emp_pin and shift by
                // shift_name with last-match caches; TransferEmployee and TransferShift must run
                // first.
                EmployeeShiftBLL employeeShiftBLL = new EmployeeShiftBLL();
                IList<EmployeeShift> empShifts = new List<EmployeeShift>();
                if (IsRestore)
                {
                    empShifts = DBHelper.GetEntityAll<EmployeeShift>(_isession);
                }
                else
                {
                    empShifts = employeeShiftBLL.GetAll();
                }
                if (empShifts.Count == 0)
                {
                    return true;
                }
                int tmpShiftId = 0;
                int tmpEmpId = 0;
                List<object> empShiftObjList = new List<object>();
                Employee tempEmployee=new Employee();
                Shift tmpShift=new Shift();
                foreach (EmployeeShift es in empShifts)
                {
                    es.id = 0;
                    if (es.employee != null)
                    {
                        if (tmpEmpId != 0 && es.employee.emp_pin == tempEmployee.emp_pin)
                        {
                            es.employee = tempEmployee;
                        }
                        else
                        {
                            tempEmployee = employeeList.Find(emp => { return emp.emp_pin == es.employee.emp_pin; });
                            es.employee = tempEmployee;
                            tmpEmpId = es.employee.id;
                        }
                    }
                    if (es.shift != null)
                    {
                        // Shift names are compared against the cached copy only after a real
                        // lookup has set the key; an unmatched name throws on the id read.
                        if (tmpShiftId != 0 && es.shift.shift_name == tmpShift.shift_name)
                        {
                            es.shift = tmpShift;
                        }
                        else
                        {
                            tmpShift = shiftList.Find(ashift => { return ashift.shift_name == es.shift.shift_name; });
                            es.shift = tmpShift;
                            tmpShiftId = es.shift.id;
                        }
                    }
                    empShiftObjList.Add(es);
                }
                if (IsRestore)
                {
                    employeeShiftBLL.BatchCreateEmployeeShift(empShiftObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, empShiftObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferEmployeeShift", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制人员临时班次
        /// </summary>
        /// <returns></returns>
        public static bool TransferEmployeeTempShift(ISessionFactory _isession = null)
        {
            try
            {
                // Copies temporary shifts, relinking employee, timetable and statistic item. In
                // restore mode, rows without a statistic item get one derived from their legacy
                // paycode.
                List<Paycode> tmpPaycodeList = new List<Paycode>();
                EmployeeTempShiftBLL employeeShiftBLL = new EmployeeTempShiftBLL();
                List<EmployeeTempShift> empShifts = new List<EmployeeTempShift>();
                if (IsRestore)
                {
                    empShifts = new List<EmployeeTempShift>(DBHelper.GetEntityAll<EmployeeTempShift>(_isession));
                    // Legacy Paycode rows are loaded only in restore mode, for the conversion
                    // further down.
                    tmpPaycodeList = new List<Paycode>(DBHelper.GetEntityAll<Paycode>(_isession));
                }
                else
                {
                    empShifts = employeeShiftBLL.GetAll();
                }
                if (empShifts.Count == 0)
                {
                    return true;
                }
                int tmpShiftId = 0;
                int tmpEmpId = 0;
                List<object> empShiftObjList = new List<object>();
                Employee tempEmployee=new Employee();
                Timetable tmpShift=Timetable.InitDefaultTimetable("Default",false);
                int tmpPcId = 0; StatisticItem tmpPc = new StatisticItem();
                DayType tmpDt = new DayType();
                foreach (EmployeeTempShift es in empShifts)
                {
                    es.id = 0;
                    if (es.employee != null)
                    {
                        if (tmpEmpId != 0 && es.employee.emp_pin == tempEmployee.emp_pin)
                        {
                            es.employee = tempEmployee;
                        }
                        else
                        {
                            tempEmployee = employeeList.Find(emp => { return emp.emp_pin == es.employee.emp_pin; });
                            es.employee = tempEmployee;
                            tmpEmpId = es.employee.id;
                        }
                    }
                    if (es.timetable != null)
                    {
                        if (tmpShiftId != 0 && es.timetable.timetable_info.timetable_name == tmpShift.timetable_info.timetable_name)
                        {
                            es.timetable = tmpShift;
                        }
                        else
                        {
                            tmpShift = timetableList.Find(ashift => { return ashift.timetable_info.timetable_name == es.timetable.timetable_info.timetable_name; });
                            es.timetable = tmpShift;
                            tmpShiftId = es.timetable.id;
                        }
                    }
                    // Rows with a statistic item are relinked by item_code like the other schedule
                    // methods; rows without one are handled below only in restore mode.
                    if (es.statisticItem != null)
                    {
                        if (tmpPcId != 0 && es.statisticItem.item_code == tmpPc.item_code)
                        {
                            es.statisticItem = tmpPc;
                        }
                        else
                        {
                            tmpPc = paycodeList.Find(pc => { return pc.item_code == es.statisticItem.item_code; });
                            es.statisticItem = tmpPc;
                            tmpPcId = es.statisticItem.id;
                        }
                    }
                    else if(IsRestore)
                    {
                        // Rows with a timetable are treated as work days; those without become
                        // off-duty days.
                        if (es.timetable != null)
                        {
                        // The legacy paycode is found by paycode_id among the source's Paycode
                        // rows.
                        Paycode pc = tmpPaycodeList.Find(item => { return item.id == es.paycode_id; });
                        if (pc != null)
                        {
                            // A pc_code + 1 of 4, 5 or 6 maps to the statistic item with that code
                            // and marks the day as overtime; any other code maps to the Normal
                            // item. Example: pc_code 4 gives 5, so item 5 and OverTime; pc_code 0
                            // gives 1, so Normal and NormalWork.
                            if ((pc.pc_code + 1) == 4 || (pc.pc_code + 1) == 5 || (pc.pc_code + 1) == 6)
                            {
                                tmpPc = paycodeList.Find(pc_ => { return (pc.pc_code + 1) == pc_.item_code; });
                                es.dayTypeCode = (int)DayTypeEnum.OverTime;
                            }
                            else
                            {
                                tmpPc = paycodeList.Find(pc_ => { return (int)StatisticItemEnum.Normal == pc_.item_code; });
                                es.dayTypeCode = (int)DayTypeEnum.NormalWork;
                            }
                            es.statisticItem = tmpPc;
                            // paycode is cleared so the row refers only to the statistic item.
                            es.paycode = null;
                        }
                        else
                        {
                            // A paycode_id with no legacy row falls back to the Normal item and a
                            // normal work day.
                            tmpPc = paycodeList.Find(pc_ => { return (int)StatisticItemEnum.Normal == pc_.item_code;  });
                            es.dayTypeCode = (int)DayTypeEnum.NormalWork;                           
                            es.statisticItem = tmpPc;
                            es.paycode = null;
                        }
                    }
                        else
                        {
                            // Without a timetable the row becomes an off-duty day with no
                            // statistic item.
                            es.dayTypeCode = (int)DayTypeEnum.OffDuty;
                            es.statisticItem = null;
                        }
                    }
                    empShiftObjList.Add(es);
                }
                if (IsRestore)
                {
                    // Restore passes the typed list, which holds the same objects as
                    // empShiftObjList.
                    employeeShiftBLL.BatchCreateEmployeeTempShift(empShifts);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, empShiftObjList);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferEmployeeTempShift", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制部门轮班
        /// </summary>
        /// <returns></returns>
        public static bool TransferDepartmentShift(ISessionFactory _isession = null)
        {
            try
            {
                // Copies department shift assignments, relinking department by dept_code and shift
                // by shift_name; TransferDepartment and TransferShift must run first.
                DepartmentShiftBLL departmentShiftBLL = new DepartmentShiftBLL();
                IList<DepartmentShift> departShifts = new List<DepartmentShift>();
                if (IsRestore)
                {
                    departShifts = DBHelper.GetEntityAll<DepartmentShift>(_isession);
                }
                else
                {
                    departShifts = departmentShiftBLL.GetAll();
                }
                if (departShifts.Count == 0)
                {
                    return true;
                }
                int tmpDeptID = 0;
                int tmpShiftId=0;
                List<object> empShiftObjList = new List<object>();
                Department tmpDept = new Department();
                Shift tmpShift = new Shift();
                foreach (DepartmentShift ds in departShifts)
                {
                    ds.id = 0;
                    if (ds.department != null)
                    {
                        if (tmpDeptID != 0 && ds.department.dept_code == tmpDept.dept_code)
                        {
                            ds.department = tmpDept;
                        }
                        else
                        {
                            tmpDept = departmentList.Find(itemD => { return itemD.dept_code == ds.department.dept_code; });
                            ds.department = tmpDept;
                            tmpDeptID = ds.department.id;
                        }
                    }
                    if (ds.shift != null)
                    {
                        if (tmpShiftId != 0 && ds.shift.shift_name == tmpShift.shift_name)
                        {
                            ds.shift = tmpShift;
                        }
                        else
                        {
                            tmpShift = shiftList.Find(ashift => { return ashift.shift_name ==ds.shift.shift_name; });
                            ds.shift = tmpShift;
                            tmpShiftId = ds.shift.id;
                        }
                    }
                    empShiftObjList.Add(ds);
                }
                if (IsRestore)
                {
                    departmentShiftBLL.BatchCreate(empShiftObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, empShiftObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferDepartmentShift", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制人员轮班
        /// </summary>
        /// <returns></returns>
        public static bool TransferEmployssSmartShift(ISessionFactory _isession = null)
        {
            try
            {
                // Copies employee smart shift rows with the same relinking as
                // TransferEmployeeShift: employee by emp_pin and shift by shift_name, each through
                // a last-match cache.
                EmployeeSmartShiftBLL esmartShiftBLL = new EmployeeSmartShiftBLL();
                IList<EmployeeSmartShift> empSmartShifts = new List<EmployeeSmartShift>();
                if (IsRestore)
                {
                    empSmartShifts = DBHelper.GetEntityAll<EmployeeSmartShift>(_isession);
                }
                else
                {
                    empSmartShifts = esmartShiftBLL.GetAll();
                }
                if (empSmartShifts.Count == 0)
                {
                    return true;
                }
                int tmpEmpID = 0;
                int tmpShiftId = 0;
                List<object> empSmartObjList = new List<object>();
                Employee tmpEmployee = new Employee();
                Shift tmpShift = new Shift();
                foreach (EmployeeSmartShift es in empSmartShifts)
                {
                    es.id = 0;
                    if (es.employee != null)
                    {
                        if (tmpEmpID != 0 && es.employee.emp_pin == tmpEmployee.emp_pin)
                        {
                            es.employee = tmpEmployee;
                        }
                        else
                        {
                            tmpEmployee = employeeList.Find(itemE => { return itemE.emp_pin == es.employee.emp_pin; });
                            es.employee = tmpEmployee;
                            tmpEmpID = es.employee.id;
                        }
                    }
                    if (es.shift != null)
                    {
                        if (tmpShiftId != 0 && es.shift.shift_name == tmpShift.shift_name)
                        {
                            es.shift = tmpShift;
                        }
                        else
                        {
                            tmpShift = shiftList.Find(ashift => { return ashift.shift_name == es.shift.shift_name; });
                            es.shift = tmpShift;
                            tmpShiftId = es.shift.id;
                        }
                    }
                    empSmartObjList.Add(es);
                }
                if (IsRestore)
                {
                    esmartShiftBLL.BatchCreate(empSmartObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, empSmartObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferEmployssSmartShift", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制部门轮班
        /// </summary>
        /// <returns></returns>
        public static bool TransferDepartmentSmartShift(ISessionFactory _isession = null)
        {
            try
            {
                // Copies department smart shift rows, relinking department by dept_code and shift
                // by shift_name; an unmatched code or name throws and nothing is written.
                DepartmentSmartShiftBLL departmentSmartShiftBLL = new DepartmentSmartShiftBLL();
                IList<DepartmentSmartShift> departSmartShifts = new List<DepartmentSmartShift>();
                if (IsRestore)
                {
                    departSmartShifts = DBHelper.GetEntityAll<DepartmentSmartShift>(_isession);
                }
                else
                {
                    departSmartShifts = departmentSmartShiftBLL.GetAll();
                }
                if (departSmartShifts.Count == 0)
                {
                    return true;
                }
                int tmpDeptID = 0;
                int tmpShiftId = 0;
                List<object> departSmartObjList = new List<object>();
                Department tmpDept = new Department();
                Shift tmpShift = new Shift();
                foreach (DepartmentSmartShift ds in departSmartShifts)
                {
                    ds.id = 0;
                    if (ds.department != null)
                    {
                        if (tmpDeptID != 0 && ds.department.dept_code == tmpDept.dept_code)
                        {
                            ds.department = tmpDept;
                        }
                        else
                        {
                            tmpDept = departmentList.Find(itemD => { return itemD.dept_code == ds.department.dept_code; });
                            ds.department = tmpDept;
                            tmpDeptID = ds.department.id;
                        }
                    }
                    if (ds.shift != null)
                    {
                        if (tmpShiftId != 0 && ds.shift.shift_name == tmpShift.shift_name)
                        {
                            ds.shift = tmpShift;
                        }
                        else
                        {
                            tmpShift = shiftList.Find(itemS => { return itemS.shift_name == ds.shift.shift_name; });
                            ds.shift = tmpShift;
                            tmpShiftId = ds.shift.id;
                        }
                    }
                    departSmartObjList.Add(ds);
                }
                if (IsRestore)
                {
                    departmentSmartShiftBLL.BatchCreate(departSmartObjList);
                }
                else
                {
                   DBHelper.BatchAddEntity(_isession, departSmartObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferDepartmentSmartShift", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制日明细
        /// </summary>
        /// <returns></returns>
        public static bool TransferDayDetail(ISessionFactory _isession = null)
        {
            try
            {
                // Copies day details, relinking employee, timetable and work code;
                // TransferEmployee, TransferTimetable and TransferWorkcode must run first.
                DayDetailsBLL dayDetailBLL = new DayDetailsBLL();
                List<DayDetails> dayDetails = new List<DayDetails>();
                if (IsRestore)
                {
                    dayDetails = new List<DayDetails>(DBHelper.GetEntityAll<DayDetails>(_isession));
                }
                else
                {
                    dayDetails = dayDetailBLL.GetAll();
                }
                if (dayDetails.Count == 0)
                {
                    return true;
                }
                int tmpEmpID=0;
                int tmpWId=0;
                int tmpTtId = 0;
                List<object> dayDetailObjList = new List<object>();
                Employee tmpEmployee = new Employee();
                Workcode tmpWorkcode=new Workcode();
               Timetable tmpTimetable=Timetable.InitDefaultTimetable("Default",false);
                foreach (DayDetails dd in dayDetails)
                {
                    dd.id = 0;
                    if (dd.employee != null)
                    {
                        if (tmpEmpID != 0 && dd.employee.emp_pin == tmpEmployee.emp_pin)
                        {
                            dd.employee = tmpEmployee;
                        }
                        else
                        {
                            tmpEmployee = employeeList.Find(emp => { return emp.emp_pin == dd.employee.emp_pin; });
                            dd.employee = tmpEmployee;
                            tmpEmpID = dd.employee.id;
                        }
                    }
                    
                    if (dd.timetable != null)
                    {
                        if (tmpTtId != 0 && dd.timetable.timetable_info.timetable_name == tmpTimetable.timetable_info.timetable_name)
                        {
                           dd.timetable = tmpTimetable;
                        }
                        else
                        {
                            tmpTimetable = timetableList.Find(atimetable => { return atimetable.timetable_info.timetable_name == dd.timetable.timetable_info.timetable_name; });
                            dd.timetable = tmpTimetable;
                            tmpTtId = dd.timetable.id;
                        }
                    }
                    
                    if (dd.workcode != null)
                    {
                        if (tmpWId != 0 && dd.workcode.wc_code == tmpWorkcode.wc_code)
                        {
                            dd.workcode = tmpWorkcode;
                        }
                        else
                        {
                            tmpWorkcode = workcodeList.Find(worcode => { return worcode.wc_code == dd.workcode.wc_code; });
                            dd.workcode = tmpWorkcode;
                            tmpWId = dd.workcode.id;
                        }
                    }
                    // Break details are detached and not copied; TransferBreakDetail does nothing.
                    dd.breakDetailList = null;
                    dayDetailObjList.Add(dd);
                }
                if (IsRestore)
                {
                    // Restore passes the typed dayDetails list, which holds the same objects as
                    // dayDetailObjList.
                    dayDetailBLL.BatchAddDayDetails(dayDetails);
                }
                else
                {
                   DBHelper.BatchAddEntity(_isession, dayDetailObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferDayDetail", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制日总结
        /// </summary>
        /// <returns></returns>
        public static bool TransferDaySummary(ISessionFactory _isession = null)
        {
            try
            {
                // Copies day summaries, relinking employee, timetable, statistic item and day
                // type; TransferEmployee, TransferTimetable, TransferPaycode and TransferDayType
                // must run first.
                DaySummaryBLL daySumBLL = new DaySummaryBLL();
                List<DaySummary> daySummarys = new List<DaySummary>();
                if (IsRestore)
                {
                    daySummarys = new List<DaySummary>(DBHelper.GetEntityAll<DaySummary>(_isession));
                }
                else
                {
                    daySummarys = daySumBLL.GetAll();
                }
                if (daySummarys.Count == 0)
                {
                    return true;
                }
                int tmpPaycodeId = 0;
                int tmpDaytypeId = 0;
                int tmpEmpID = 0;
                int tmpTimetableId = 0;
                List<object> daySummaryObjList = new List<object>();
                Employee tmpEmployee = new Employee();
                DayType tmpDaytype = new DayType();
                Timetable tmpTimetable= Timetable.InitDefaultTimetable("Default", false);
                StatisticItem tmpPaycode = new StatisticItem();
                foreach (DaySummary ds in daySummarys)
                {
                    ds.id = 0;
                    if (ds.employee != null)
                    {
                        if (tmpEmpID != 0 && ds.employee.emp_pin == tmpEmployee.emp_pin)
                        {
                            ds.employee = tmpEmployee;
                        }
                        else
                        {
                            tmpEmployee = employeeList.Find(emp => { return emp.emp_pin == ds.employee.emp_pin; });
                            ds.employee = tmpEmployee;
                            tmpEmpID = ds.employee.id;
                        }
                    }
                     if (ds.timetable != null)
                    {
                        if (tmpTimetableId != 0 && ds.timetable.timetable_info.timetable_name == tmpTimetable.timetable_info.timetable_name)
                        {
                            ds.timetable = tmpTimetable;
                        }
                        else
                        {
                            tmpTimetable = timetableList.Find(atimetable => { return atimetable.timetable_info.timetable_name == ds.timetable.timetable_info.timetable_name; });
                            ds.timetable = tmpTimetable;
                            tmpTimetableId = ds.timetable.id;
                        }
                    }
                     if (ds.statisticItem != null)
                    {
                        if (tmpPaycodeId != 0 && ds.statisticItem.item_code == tmpPaycode.item_code)
                        {
                            ds.statisticItem = tmpPaycode;
                        }
                        else
                        {
                            tmpPaycode = paycodeList.Find(apaycode => { return apaycode.item_code == ds.statisticItem.item_code; });
                            ds.statisticItem = tmpPaycode;
                            tmpPaycodeId = ds.statisticItem.id;
                        }
                    }
                     if (ds.daytype != null)
                    {
                        // Day types are matched by dt_code; a miss throws on the id read and the
                        // method returns false.
                        if (tmpDaytypeId != 0 && ds.daytype.dt_code == tmpDaytype.dt_code)
                        {
                            ds.daytype = tmpDaytype;
                        }
                        else
                        {
                            tmpDaytype = daytypeList.Find(dt => { return dt.dt_code == ds.daytype.dt_code; });
                            ds.daytype = tmpDaytype;
                            tmpDaytypeId = ds.daytype.id;
                        }
                    }

                    daySummaryObjList.Add(ds);
                }
                if (IsRestore)
                {
                    daySumBLL.BatchAddDaySummarry(daySummarys);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, daySummaryObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferDaySummary", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制休息时间明细
        /// </summary>
        /// <returns></returns>
        public static bool TransferBreakDetail(ISessionFactory _isession = null)
        {
            // Returns true without copying anything.
            return true;
        }

         /// <summary>
        /// 复制ACTimezone
        /// </summary>
        /// <returns></returns>
        public static bool TransferACTimezone(ISessionFactory _isession = null)
        {
            try
            {
                // Copies access time zones and keeps them in acTimezoneList, matched by
                // timezone_id in access groups and user access privileges.
                acTimezoneList.Clear();
                ACTimezoneBLL acTimezoneBll = new ACTimezoneBLL();
                IList<ACTimezone> acTimezones  = new List<ACTimezone>();
                if (IsRestore)
                {
                    acTimezones = DBHelper.GetEntityAll<ACTimezone>(_isession);
                }
                else
                {
                    acTimezones = acTimezoneBll.GetAllACTimezone();
                }
                if (acTimezones.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false; 
                List<object> acTimzoneObjList = new List<object>();
                // Time zones go into the batch with the ids they were loaded with; later lookups
                // go by timezone_id.
                foreach (ACTimezone acTimezone in acTimezones)
                {
                    acTimzoneObjList.Add(acTimezone);
                }
                if (IsRestore)
                {
                    isSuccess = (new ConfigDAL()).BatchAddEntity(acTimzoneObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, acTimzoneObjList);
                }
                if (isSuccess) acTimezoneList.AddRange(acTimezones);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferACTimezone", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制ACGroup
        /// </summary>
        /// <returns></returns>
        public static bool TransferACGroup(ISessionFactory _isession = null)
        {
            try
            {
                // Copies access groups, relinking the terminal through CompareTerminal and up to
                // three time zones by timezone_id; TransferTerminal and TransferACTimezone must
                // run first. Stored groups go into acGroupList.
                acGroupList.Clear();
                ACGroupBLL acGroupBll = new ACGroupBLL();
                IList<ACGroup> acGroups = new List<ACGroup>();
                if (IsRestore)
                {
                    acGroups = DBHelper.GetEntityAll<ACGroup>(_isession);
                }
                else
                {
                    acGroups = acGroupBll.GetAllACGroup();
                }
                if (acGroups.Count == 0)
                {
                    return true;
                }
                bool isSuccess = false; 
                int terminalId = 0;
                int acGroupTimezone1 = 0;
                int acGroupTimezone2 = 0;
                int acGroupTimezone3 = 0;
                List<object> acObjList = new List<object>();
                ACTimezone tmpACTimezone1 = null;
                ACTimezone tmpACTimezone2 = null;
                ACTimezone tmpACTimezone3 = null;
                Terminal terminal = new Terminal();
                foreach (ACGroup acGroup in acGroups)
                {
                    if (acGroup.terminal != null)
                    {
                        // A missing terminal clears the reference and resets the cache key, so the
                        // group is written without a terminal.
                        if (terminalId != 0 && CompareTerminal(terminal, acGroup.terminal))
                        {
                            acGroup.terminal = terminal;
                        }
                        else
                        {
                            terminal = terminalList.Find(ter => { return CompareTerminal(ter, acGroup.terminal); });
                            acGroup.terminal = terminal;
                            if (acGroup.terminal != null)
                            {
                                terminalId = acGroup.terminal.id;
                            }
                            else
                            {
                                terminalId = 0;
                            }
                        }
                    }
                    if (acGroup.acgroup_timezone1 != null)
                    {
                        // Each of the three slots has its own cache keyed by timezone_id, starting
                        // at 0. A source timezone_id not in acTimezoneList makes the id read throw
                        // and the method return false.
                        if (acGroup.acgroup_timezone1.timezone_id == acGroupTimezone1)
                        {
                            acGroup.acgroup_timezone1 = tmpACTimezone1;
                        }
                        else
                        {
                            tmpACTimezone1 = acTimezoneList.Find(timezone => { return timezone.timezone_id == acGroup.acgroup_timezone1.timezone_id; });
                            acGroup.acgroup_timezone1 = tmpACTimezone1;
                            acGroupTimezone1 = acGroup.acgroup_timezone1.timezone_id;
                        }
                    }
                    if (acGroup.acgroup_timezone2 != null)
                    {
                        if (acGroup.acgroup_timezone2.timezone_id == acGroupTimezone2)
                        {
                            acGroup.acgroup_timezone2 = tmpACTimezone2;
                        }
                        else
                        {
                            tmpACTimezone2 = acTimezoneList.Find(timezone => { return timezone.timezone_id == acGroup.acgroup_timezone2.timezone_id; });
                            acGroup.acgroup_timezone2 = tmpACTimezone2;
                            acGroupTimezone2 = acGroup.acgroup_timezone2.timezone_id;
                        }
                    }
                    if (acGroup.acgroup_timezone3 != null)
                    {
                        if (acGroup.acgroup_timezone3.timezone_id == acGroupTimezone3)
                        {
                            acGroup.acgroup_timezone3 = tmpACTimezone3;
                        }
                        else
                        {
                            tmpACTimezone3 = acTimezoneList.Find(timezone => { return timezone.timezone_id == acGroup.acgroup_timezone3.timezone_id; });
                            acGroup.acgroup_timezone3 = tmpACTimezone3;
                            acGroupTimezone3 = acGroup.acgroup_timezone3.timezone_id;
                        }
                    }
                    acGroup.id = 0;
                    acObjList.Add(acGroup);
                }
                if (IsRestore)
                {
                    isSuccess = acGroupBll.BatchCreateACGroup(acObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, acObjList);
                }
                if (isSuccess) acGroupList.AddRange(acGroups);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferACGroup", ex);
                return false;
            }
        }

        /// <summary>
        /// 检测解锁组合
        /// </summary>
        /// <param name="terminal"></param>
        private static void CheckTerminalUnlockComb(Terminal terminal)
        {
            // Only terminals with terminal_category 1 are changed. Their unlock combinations are
            // de-duplicated by unlockComb_id and, when fewer than 10 distinct ids exist, filled
            // with new combinations for each missing id from 1 to 10.
            if (terminal == null)
                return;
            if (terminal.terminal_category == 1)
            {
                Dictionary<int, ACUnlockComb> dicCombs = null;
                dicCombs = new Dictionary<int, ACUnlockComb>();
                if (terminal.acUnlockCombList != null)
                {
                    terminal.acUnlockCombList.ToListExt().ForEach(ac =>
                    {
                        // The first combination with a given id is kept; later ones with the same
                        // id are dropped from the terminal.
                        if (!dicCombs.ContainsKey(ac.unlockComb_id))
                        {
                            dicCombs.Add(ac.unlockComb_id, ac);
                        }
                    });
                }
                // Example: ids 1 and 3 give a count of 2, so ids 2 and 4 to 10 are created as "G
                // 2", "G 4" and so on, 10 in all. Ids above 10 count toward the 10 but are never
                // created here.
                if (dicCombs.Count < 10)
                {
                    for (int i = 1; i <= 10; i++)
                    {
                        if (!dicCombs.ContainsKey(i))
                        {
                            ACUnlockComb ac = new ACUnlockComb();
                            ac.unlockComb_id = i;
                            ac.unlockComb_name = "G " + i;
                            ac.terminal = terminal;
                            // Only combination 1 gets a group, the terminal's first ACGroup, and
                            // only when the terminal has one.
                            if (i == 1 && terminal.acGroupList != null && terminal.acGroupList.Count > 0)
                                ac.unlockComb_group1 = terminal.acGroupList[0];
                            dicCombs.Add(ac.unlockComb_id, ac);
                        }
                    }
                }
                // The list is replaced, so the terminal keeps only the de-duplicated and filled
                // combinations.
                terminal.acUnlockCombList = dicCombs.Values.ToList();
            }
        }
       
        /// <summary>
        /// 复制ACUnlockComb
        /// </summary>
        /// <returns></returns>
        public static bool TransferAcUnlockComb(ISessionFactory _isession = null)
        {
            try
            {
                // Builds unlock combinations for every stored terminal: loaded combinations are
                // attached to their stored terminal, missing ones are generated by
                // CheckTerminalUnlockComb, group references are relinked by acgroup_id, and all
                // are written in one batch. TransferTerminal and TransferACGroup must run first.
                ACUnlockCombBLL acUnlockCombBll = new ACUnlockCombBLL();
                IList<ACUnlockComb> acUnlockCombs = new List<ACUnlockComb>();
                if (IsRestore)
                {
                    acUnlockCombs = DBHelper.GetEntityAll<ACUnlockComb>(_isession);
                }
                else
                {
                    acUnlockCombs = acUnlockCombBll.GetAllACUnlockComb();
                }
                // The guard tests terminalList, not the loaded rows, because every combination
                // written hangs off a stored terminal; with no stored terminals nothing is written
                // even when combinations were loaded.
                if (terminalList.Count == 0)
                {
                    return true;
                }
                // 将 本地机构的  解锁组合数据  添加到  新导入的数据中。
                if (acUnlockCombs.CountExt() > 0)
                {
                    foreach (ACUnlockComb acu in acUnlockCombs)
                    {
                        if (acu.terminal != null)
                        {
                            // Combinations whose terminal has no stored match are dropped, since
                            // only combinations attached to stored terminals are written.
                            Terminal terminal = terminalList.Find(ter => { return CompareTerminal(ter, acu.terminal); });
                            if (terminal != null)
                            {
                                // When the list is empty, that same list object is installed on
                                // the terminal so the Add below appends to a list the terminal
                                // holds.
                                var acLst = terminal.acUnlockCombList.ToListExt();
                                if (acLst.Count == 0)
                                {
                                    terminal.acUnlockCombList = acLst;
                                }

                                // A loaded combination is added only when the terminal has no
                                // combination with the same unlockComb_id yet, so source
                                // duplicates are dropped.
                                if (acLst.ToListExt().Find(ac => { return ac.unlockComb_id == acu.unlockComb_id; }) == null)
                                {
                                    acu.terminal = terminal;
                                    terminal.acUnlockCombList.Add(acu);
                                }
                            }
                        }
                    }
                }
                int acgroup_id1 = 0;
                int acgroup_id2 = 0;
                int acgroup_id3 = 0;
                int acgroup_id4 = 0;
                int acgroup_id5 = 0;
                ACGroup tmpACGroup1 = null;
                ACGroup tmpACGroup2 = null;
                ACGroup tmpACGroup3 = null;
                ACGroup tmpACGroup4 = null;
                ACGroup tmpACGroup5 = null;
                List<object> acuObjList = new List<object>();
                // Every stored terminal is visited, so category 1 terminals get combinations even
                // when none were loaded.
                foreach (Terminal terminal in terminalList)
                {
                    // 检测机构下是否有解锁组合，如果没有则自动增加。
                    CheckTerminalUnlockComb(terminal);

                    foreach (ACUnlockComb acu in terminal.acUnlockCombList)
                    {
                        // Combinations from both the attach step and CheckTerminalUnlockComb
                        // already point at their terminal; this sets the terminal on any that
                        // still have none.
                        if (acu.terminal == null)
                        {
                            acu.terminal = terminal;
                        }
                        if (acu.unlockComb_group1 != null)
                        {
                            // Each of the five group slots keeps its own last-match cache keyed by
                            // acgroup_id; a group id with no stored group makes the id read throw
                            // and the method return false.
                            if (acu.unlockComb_group1.acgroup_id == acgroup_id1)
                            {
                                acu.unlockComb_group1 = tmpACGroup1;
                            }
                            else
                            {
                                tmpACGroup1 = acGroupList.Find(acgroup => { return acgroup.acgroup_id == acu.unlockComb_group1.acgroup_id; });
                                acu.unlockComb_group1 = tmpACGroup1;
                                acgroup_id1 = acu.unlockComb_group1.acgroup_id;
                            }
                        }
                        if (acu.unlockComb_group2 != null)
                        {
                            if (acu.unlockComb_group2.acgroup_id == acgroup_id2)
                            {
                                acu.unlockComb_group2 = tmpACGroup2;
                            }
                            else
                            {
                                tmpACGroup2 = acGroupList.Find(acgroup => { return acgroup.acgroup_id == acu.unlockComb_group2.acgroup_id; });
                                acu.unlockComb_group2 = tmpACGroup2;
                                acgroup_id2 = acu.unlockComb_group2.acgroup_id;
                            }
                        }
                        if (acu.unlockComb_group3 != null)
                        {
                            if (acu.unlockComb_group3.acgroup_id == acgroup_id3)
                            {
                                acu.unlockComb_group3 = tmpACGroup3;
                            }
                            else
                            {
                                tmpACGroup3 = acGroupList.Find(acgroup => { return acgroup.acgroup_id == acu.unlockComb_group3.acgroup_id; });
                                acu.unlockComb_group3 = tmpACGroup3;
                                acgroup_id3 = acu.unlockComb_group3.acgroup_id;
                            }
                        }
                        if (acu.unlockComb_group4 != null)
                        {
                            if (acu.unlockComb_group4.acgroup_id == acgroup_id4)
                            {
                                acu.unlockComb_group4 = tmpACGroup4;
                            }
                            else
                            {
                                tmpACGroup4 = acGroupList.Find(acgroup => { return acgroup.acgroup_id == acu.unlockComb_group4.acgroup_id; });
                                acu.unlockComb_group4 = tmpACGroup4;
                                acgroup_id4 = acu.unlockComb_group4.acgroup_id;
                            }
                        }
                        if (acu.unlockComb_group5 != null)
                        {
                            if (acu.unlockComb_group5.acgroup_id == acgroup_id5)
                            {
                                acu.unlockComb_group5 = tmpACGroup5;
                            }
                            else
                            {
                                tmpACGroup5 = acGroupList.Find(acgroup => { return acgroup.acgroup_id == acu.unlockComb_group5.acgroup_id; });
                                acu.unlockComb_group5 = tmpACGroup5;
                                acgroup_id5 = acu.unlockComb_group5.acgroup_id;
                            }
                        }
                        // Ids are reset for loaded and generated combinations alike, so all of
                        // them are written as new rows.
                        acu.id = 0;
                        acuObjList.Add(acu);
                    }
                }
                if (IsRestore)
                {
                    acUnlockCombBll.BatchCreateACUnlockComb(acuObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, acuObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferAcUnlockComb", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制ACUserPrivilege
        /// </summary>
        /// <returns></returns>
        public static bool TransferACUserPrivilege(ISessionFactory _isession = null)
        {
            try
            {
                // Copies user access privileges, relinking terminal, employee, access group and
                // three time zones; TransferTerminal, TransferEmployee, TransferACGroup and
                // TransferACTimezone must run first.
                UserACPrivilegeBLL acUserPrivilegeBll = new UserACPrivilegeBLL();
                IList<UserACPrivilege> acUserPrivileges = new List<UserACPrivilege>();
                if(IsRestore)
                {
                    acUserPrivileges = DBHelper.GetEntityAll<UserACPrivilege>(_isession);
                }
                else
                {
                    acUserPrivileges = acUserPrivilegeBll.GetAllUserACPrivilege();
                }                
                if (acUserPrivileges.Count == 0)
                {
                    return true;
                }
                int tmpACGroupId = 0;
                int tmpTerminalID = 0;
                int tmpEmployeeId = 0;
                int tmpACTimeZone1 = 0;
                int tmpACTimeZone2 = 0;
                int tmpACTimeZone3 = 0;
                ACGroup tmpACGroup = null;
                List<object> acuObjList = new List<object>();
                ACTimezone atz1 = null;
                ACTimezone atz2 = null;
                ACTimezone atz3 = null;
                Employee employee = new Employee();
                Terminal terminal = new Terminal();
                foreach (UserACPrivilege acu in acUserPrivileges)
                {
                    if (acu.terminal != null)
                    {
                        if (tmpTerminalID != 0 && CompareTerminal(terminal, acu.terminal))
                        {
                            acu.terminal = terminal;
                        }
                        else
                        {
                            terminal = terminalList.Find(ter => { return CompareTerminal(ter, acu.terminal); });
                            acu.terminal = terminal;
                            // An unmatched terminal leaves the privilege without one and resets
                            // the cache, as in TransferACGroup.
                            if (acu.terminal != null)
                            {
                                tmpTerminalID = acu.terminal.id;
                            }
                            else
                            {
                                tmpTerminalID = 0;
                            }
                        }
                    }
                    if (acu.employee != null)
                    {
                        if (tmpEmployeeId != 0 && acu.employee.emp_pin == employee.emp_pin)
                        {
                            acu.employee = employee;
                        }
                        else
                        {
                            employee = employeeList.Find(emp => { return emp.emp_pin == acu.employee.emp_pin; ; });
                            acu.employee = employee;
                            tmpEmployeeId = acu.employee.id;
                        }
                    }
                    if (acu.acGroup != null)
                    {
                        // This cache tests the cached group for null instead of an id, so the
                        // first privilege with a group always searches.
                        if (tmpACGroup != null && acu.acGroup.acgroup_id == tmpACGroup.acgroup_id)
                        {
                            acu.acGroup = tmpACGroup;
                        }
                        else
                        {
                            // An acgroup_id with no stored group leaves null, and reading its id
                            // throws, ending the method with false.
                            tmpACGroup = acGroupList.Find(group => { return group.acgroup_id == acu.acGroup.acgroup_id; });
                            acu.acGroup = tmpACGroup;
                            tmpACGroupId = acu.acGroup.id;
                        }
                    }
                    if (acu.acTimezone1 != null)
                    {
                        // The three time zone slots use the same timezone_id caches as
                        // TransferACGroup.
                        if (acu.acTimezone1.timezone_id == tmpACTimeZone1)
                        {
                            acu.acTimezone1 = atz1;
                        }
                        else
                        {
                            atz1 = acTimezoneList.Find(timezone => { return timezone.timezone_id == acu.acTimezone1.timezone_id; });
                            acu.acTimezone1 = atz1;
                            tmpACTimeZone1 = acu.acTimezone1.timezone_id;
                        }
                    }
                    if (acu.acTimezone2 != null)
                    {
                        if (acu.acTimezone2.timezone_id == tmpACTimeZone2)
                        {
                            acu.acTimezone2 = atz2;
                        }
                        else
                        {
                            atz2 = acTimezoneList.Find(timezone => { return timezone.timezone_id == acu.acTimezone2.timezone_id; });
                            acu.acTimezone2 = atz2;
                            tmpACTimeZone2 = acu.acTimezone2.timezone_id;
                        }
                    }
                    if (acu.acTimezone3 != null)
                    {
                        if (acu.acTimezone3.timezone_id == tmpACTimeZone3)
                        {
                            acu.acTimezone3 = atz3;
                        }
                        else
                        {
                            atz3 = acTimezoneList.Find(timezone => { return timezone.timezone_id == acu.acTimezone3.timezone_id; });
                            acu.acTimezone3 = atz3;
                            tmpACTimeZone3 = acu.acTimezone3.timezone_id;
                        }
                    }
                    acu.id = 0;
                    acuObjList.Add(acu);
                }
                if (IsRestore)
                {
                    acUserPrivilegeBll.BatchCreateUserACPrivilege(acuObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, acuObjList);
                }                                
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferACUserPrivilege", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制自定模板
        /// </summary>
        /// <returns></returns>
        public static bool TransferReportTemplate(ISessionFactory _isession = null)
        {            
            // Returns true without copying anything.
            return true;
        }

        /// <summary>
        /// 复制Punches
        /// </summary>
        /// <returns></returns>
        public static bool TransferPunches(ISessionFactory _isession = null)
        {            
                // Copies punches, relinking employee by emp_pin and terminal by CompareTerminal. A
                // failing write is logged and still returns true; only a failure before it, such
                // as an unmatched pin, returns false.
                PunchesBLL punchesBll = new PunchesBLL();               
                try
                {
                    IList<Punches> punchas = new List<Punches>();
                    if (IsRestore)
                    {
                        punchas = DBHelper.GetEntityAll<Punches>(_isession);
                    }
                    else
                    {
                        punchas = punchesBll.GetAllPunches();
                    }
                    if (punchas.Count == 0)
                    {
                        return true;
                    }
                    int tmpEmployeeId = 0;
                    int tmpTerminalId = 0;
                    List<object> punchObjList = new List<object>();
                    Employee employee=new Employee();
                    Terminal terminal=new Terminal();
                    foreach (Punches p in punchas)
                    {
                        p.id = 0;
                        // Punches without an employee skip the lookup; those with one need a
                        // stored employee with the same pin.
                        if (p.employee!=null)
                        {
                            if (tmpEmployeeId != 0 && p.employee.emp_pin == employee.emp_pin)
                            {
                                p.employee = employee;
                            }
                            else
                            {
                                employee = employeeList.Find(emp => {
                                    return emp.emp_pin == p.employee.emp_pin;
                                });
                                p.employee = employee;
                                tmpEmployeeId = p.employee.id;
                            }
                        }
                        if (p.terminal!=null)
                        {
                            if (tmpTerminalId != 0 && CompareTerminal(terminal, p.terminal))
                            {
                                p.terminal = terminal;
                            }
                            else
                            {
                                terminal = terminalList.Find(ter => { return CompareTerminal(ter, p.terminal); });
                                p.terminal = terminal;
                                // Unmatched terminals are set to null and the punch is still
                                // written.
                                if (p.terminal != null)
                                {
                                    tmpTerminalId = p.terminal.id;
                                }
                                else
                                {
                                    tmpTerminalId = 0;
                                }
                            }
                            
                        }
                        punchObjList.Add(p);
                    }

                    // The inner try keeps a write error from reaching the outer catch, so the
                    // caller sees true after it is logged.
                    try
                    {
                        if (IsRestore)
                        {
                            punchesBll.BatchCreatePunhces(punchObjList, true);
                        }
                        else 
                        {
                            DBHelper.BatchAddEntity(_isession,punchObjList);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.LogHelper.Error("TransferPunches CreatePunches|AddEntity", ex);
                    }
               
                    return true;
                }
                catch (Exception ex)
                {
                    LogHelper.Error("TransferPunches", ex);
                    return false;
                }
           
            
        }
        /// <summary>
        /// 复制报表模板
        /// </summary>
        /// <returns></returns>
        public static bool TransferRepTemplate(ISessionFactory _isession = null)
        {
            // Does nothing without a session factory, because both directions need it: restore
            // reads from it and the other direction writes to it.
            if (_isession == null)
            {
                return true;
            }
            try
            {
                BelviFen.BLL.Report.RepTemplateBLL repTemplateBLL = new BelviFen.BLL.Report.RepTemplateBLL();
                IList<BelviFen.Entities.Report.Fixed.RepTemplate> repList = new List<BelviFen.Entities.Report.Fixed.RepTemplate>();
                if (IsRestore)
                {
                    repList = DBHelper.GetEntityAll<BelviFen.Entities.Report.Fixed.RepTemplate>(_isession);
                }
                else
                {
                    repList = repTemplateBLL.GetAll();
                }
                if (repList.Count == 0)
                {
                    return true;
                }
                List<object> repObjList = new List<object>();
                foreach (BelviFen.Entities.Report.Fixed.RepTemplate rt in repList)
                {                    
                    rt.ID = 0;
                    repObjList.Add(rt);
                }
                if (IsRestore)
                {
                    repTemplateBLL.BatchCreateEntities(repObjList);
                }
                else
                {
                   DBHelper.BatchAddEntity(_isession, repObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferCardEntity", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制报表实体
        /// </summary>
        /// <returns></returns>
        public static bool TransferCardEntity(ISessionFactory _isession = null)
        {
            // Same guard as TransferRepTemplate; without a session factory no card entity is read
            // or written.
            if (_isession == null)
            {
                return true;
            }
            try
            {
                BelviFen.BLL.Report.CardEntityBLL reportBll = new BelviFen.BLL.Report.CardEntityBLL();
                IList<BelviFen.Entities.Report.CardEntity> cardList = new List<BelviFen.Entities.Report.CardEntity>();
                if (IsRestore)
                {
                    cardList = DBHelper.GetEntityAll<BelviFen.Entities.Report.CardEntity>(_isession);
                }
                else
                {
                    cardList = reportBll.GetAll();
                }                
                if (cardList.Count == 0)
                {
                    return true;
                }
                List<object> cardObjList = new List<object>();
                foreach (BelviFen.Entities.Report.CardEntity cardEntity in cardList)
                {
                    cardEntity.ID = 0;
                    cardObjList.Add(cardEntity);
                }
                if (IsRestore)
                {
                    reportBll.BatchCreate(cardObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, cardObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferCardEntity", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制表报表实体
        /// </summary>
        /// <returns></returns>
        public static bool TransferTableReport(ISessionFactory _isession = null)
        {
            // Copies table reports and stores them, ids reset, in the static tableReportList for
            // TransferReportField. Without a session factory it returns at once and leaves that
            // list as it was.
            if (_isession == null)
            {
                return true;
            }
            try
            {
                BelviFen.BLL.Report.ReportEntityBLL reportBll = new BelviFen.BLL.Report.ReportEntityBLL();
                // This local shadows the static field of the same name, so the static one is
                // assigned explicitly through TransferData below.
                IList<TableReport> tableReportList = new List<TableReport>();
                if (IsRestore)
                {
                    tableReportList = DBHelper.GetEntityAll<TableReport>(_isession);
                }
                else
                {
                    tableReportList = reportBll.GetAll();
                }               
                if (tableReportList.Count == 0)
                {
                    return true;
                }
                List<object> tableReportObjList = new List<object>();
                foreach (TableReport tableReport in tableReportList)
                {
                    tableReport.id = 0;
                    tableReportObjList.Add(tableReport);
                }
                // The static list is filled before the write and whatever its result, so
                // TransferReportField relinks to these objects even if the write failed.
                TransferData.tableReportList = new List<TableReport>(tableReportList);
                if (IsRestore)
                {
                    reportBll.BatchCreateReport(tableReportObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, tableReportObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferCardEntity", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制表报表实体
        /// </summary>
        /// <returns></returns>
        public static bool TransferReportField(ISessionFactory _isession = null)
        {
            
            // Copies report fields, relinking each to a table report in tableReportList found with
            // TableReport.Equals; TransferTableReport must have filled that list first. There is
            // no session factory guard here.
            try
            {
                BelviFen.BLL.Report.ReportFieldBLL reportBll = new BelviFen.BLL.Report.ReportFieldBLL();
                IList<ReportField> reportList = new List<ReportField>();
                if (IsRestore)
                {
                    reportList = DBHelper.GetEntityAll<ReportField>(_isession);
                }
                else
                {
                    reportList = reportBll.GetAll();
                }
                if (reportList.Count == 0)
                {
                    return true;
                }
                int tableId = 0;
                List<object> reportFieldObjList = new List<object>();
                TableReport table = new TableReport();
                foreach (ReportField reportField in reportList)
                {
                    reportField.id = 0;
                    if (reportField.report != null)
                    {
                        // The cache compares with Equals rather than a code, so what counts as the
                        // same report is decided by TableReport.
                        if (tableId != 0 && table.Equals(reportField.report))
                        {
                            reportField.report = table;
                        }
                        else
                        {
                            // A field whose report has no equal in the list gets null, and reading
                            // its id throws, ending the method with false.
                            table = tableReportList.Find(item => { return item.Equals(reportField.report); });
                            reportField.report = table;
                            tableId = reportField.report.id;
                        }
                    }
                    reportFieldObjList.Add(reportField);
                }
                // Write errors are logged here and still return true; lookup errors above reach
                // the outer catch and return false.
                try
                {
                    if (IsRestore)
                    {
                        reportBll.BatchCreate(reportFieldObjList);
                    }
                    else
                    {
                        DBHelper.BatchAddEntity(_isession, reportFieldObjList);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("TransferReportField CreateReportField|AddEntity", ex);
                   
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferReportField", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制部门工作码
        /// </summary>
        /// <returns></returns>
        public static bool TransferDWorkCode(ISessionFactory _isession = null)
        {
            // Copies department work codes, relinking each department by dept_code;
            // TransferDepartment must run first.
            try
            {
                BelviFen.BLL.Payroll.DepartmentWorkCodeBLL bll = new BelviFen.BLL.Payroll.DepartmentWorkCodeBLL();
                IList<BelviFen.Entities.Payroll.DepartmentWorkCode> list = new List<BelviFen.Entities.Payroll.DepartmentWorkCode>();
                if (IsRestore)
                {
                    list = DBHelper.GetEntityAll<BelviFen.Entities.Payroll.DepartmentWorkCode>(_isession);
                }
                else
                {
                    list = bll.GetAllDWorckCode();
                }
                if (list.Count == 0)
                {
                    return true;
                }
                int tmpDeptID = 0;
                Department tmpDept = new Department();
                List<object> dwObjList = new List<object>();
                foreach (BelviFen.Entities.Payroll.DepartmentWorkCode dw in list)
                {
                    if (dw.department != null)
                    {
                        if (tmpDeptID != 0 && dw.department.dept_code == tmpDept.dept_code)
                        {
                            dw.department = tmpDept;
                        }
                        else
                        {
                            tmpDept = departmentList.Find(dept => { return dept.dept_code == dw.department.dept_code; });
                            dw.department = tmpDept;
                            tmpDeptID = dw.department.id;
                        }
                    }
                    dw.id = 0;
                    dwObjList.Add(dw);
                }
                if (IsRestore)
                {
                    bll.BatchCreateDWorckCode(dwObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, dwObjList);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferDepartmentWorkCode", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制员工工作码
        /// </summary>
        /// <returns></returns>
        public static bool TransferEWorkCode(ISessionFactory _isession = null)
        {
            // Copies employee work codes, relinking each employee by emp_pin; TransferEmployee
            // must run first.
            try
            {
                BelviFen.BLL.Payroll.EmployeeWorkCodeBLL bll = new BelviFen.BLL.Payroll.EmployeeWorkCodeBLL();
                IList<BelviFen.Entities.Payroll.EmployeeWorkCode> list = new List<BelviFen.Entities.Payroll.EmployeeWorkCode>();
                if (IsRestore)
                {
                    list = DBHelper.GetEntityAll<BelviFen.Entities.Payroll.EmployeeWorkCode>(_isession);
                }
                else
                {
                    list = bll.GetAllEWorckCode();
                }
                if (list.Count == 0)
                {
                    return true;
                }
                int tmpEmpID = 0;
                Employee tmpEmp = new Employee();
                List<object> ewObjList = new List<object>();
                foreach (BelviFen.Entities.Payroll.EmployeeWorkCode ew in list)
                {
                    if (ew.employee != null)
                    {
                        if (tmpEmpID != 0 && ew.employee.emp_pin == tmpEmp.emp_pin)
                        {
                            ew.employee = tmpEmp;
                        }
                        else
                        {
                            tmpEmp = employeeList.Find(emp => { return emp.emp_pin == ew.employee.emp_pin; });
                            ew.employee = tmpEmp;
                            tmpEmpID = ew.employee.id;
                        }
                    }
                    ew.id = 0;
                    ewObjList.Add(ew);
                }
                if (IsRestore)
                {
                    bll.BatchCreateEWorckCode(ewObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, ewObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferEmployeeWorkCode", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制薪资发放配置
        /// </summary>
        /// <returns></returns>
        public static bool TransferSalarySetting(ISessionFactory _isession = null)
        {
            // Copies salary settings without relinking. There is no early return for an empty
            // source, so an empty list still reaches the batch call.
            try
            {
                BelviFen.BLL.Payroll.SalarySettingBLL bll = new BelviFen.BLL.Payroll.SalarySettingBLL();
                IList<BelviFen.Entities.Payroll.SalarySetting> list = new List<BelviFen.Entities.Payroll.SalarySetting>();
                if (IsRestore)
                {
                    list = DBHelper.GetEntityAll<BelviFen.Entities.Payroll.SalarySetting>(_isession);
                }
                else
                {
                    list = bll.GetAllSalarySettings();
                }
                // Each setting gets id 0; the write result is ignored.
                List<object> ssObjList = new List<object>();
                foreach (BelviFen.Entities.Payroll.SalarySetting ss in list)
                {
                    ss.id = 0;
                    ssObjList.Add(ss);
                }
                if (IsRestore)
                {
                    bll.BatchCreateSalarySetting(ssObjList);
                }
                else
                {
                   DBHelper.BatchAddEntity(_isession, ssObjList);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferSalarySetting", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制月休上限明细记录
        /// </summary>
        /// <returns></returns>
        public static bool TransferPayDetail(ISessionFactory _isession = null)
        {
            // Copies pay detail rows, relinking employees by emp_pin; an unmatched pin throws on
            // the id read and nothing is written.
            try
            {
                BelviFen.BLL.Payroll.PayDetailBLL bll = new BelviFen.BLL.Payroll.PayDetailBLL();
                IList<BelviFen.Entities.Payroll.PayDetail> list = new List<BelviFen.Entities.Payroll.PayDetail>();
                if (IsRestore)
                {
                    list = DBHelper.GetEntityAll<BelviFen.Entities.Payroll.PayDetail>(_isession);
                }
                else
                {
                    list = bll.GetMainFields();
                }
                if (list.Count == 0)
                {
                    return true;
                }
                int tmpEmpID = 0;
                Employee tmpEmp = new Employee();
                List<object> pdObjList = new List<object>();
                foreach (BelviFen.Entities.Payroll.PayDetail pd in list)
                {
                    if (pd.employee != null)
                    {
                        if (tmpEmpID != 0 && pd.employee.emp_pin == tmpEmp.emp_pin)
                        {
                            pd.employee = tmpEmp;
                        }
                        else
                        {
                            tmpEmp = employeeList.Find(emp => { return emp.emp_pin == pd.employee.emp_pin; });
                            pd.employee = tmpEmp;
                            tmpEmpID = pd.employee.id;
                        }
                    }
                    pd.id = 0;
                    pdObjList.Add(pd);
                }
                if (IsRestore)
                {
                    bll.BatchCreatePayDetail(pdObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, pdObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferPayDetail", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制薪资计算公式
        /// </summary>
        /// <returns></returns>
        public static bool TransferFormula(ISessionFactory _isession = null)
        {
            // Copies payroll formulas and keeps them in formulaList for TransferSalaryStructure
            // and TransferPayRecord.
            try
            {
                BelviFen.BLL.Payroll.FormulaBLL bll = new BelviFen.BLL.Payroll.FormulaBLL();
                // Cleared first and refilled only on a successful write. There is no empty check,
                // so an empty source still calls the write with an empty list.
                formulaList.Clear();
                IList<BelviFen.Entities.Payroll.Formula> list = new List<BelviFen.Entities.Payroll.Formula>();
                if (IsRestore)
                {
                    list = DBHelper.GetEntityAll<BelviFen.Entities.Payroll.Formula>(_isession);
                }
                else
                {
                    list = bll.GetAllFormula();
                }
                bool isSuccess = false; 
                List<object> formulaObjList = new List<object>();
                foreach (BelviFen.Entities.Payroll.Formula f in list)
                {
                    f.Id = 0;
                    formulaObjList.Add(f);
                }
                if (IsRestore)
                {
                    isSuccess= bll.BatchAddEntities(formulaObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, formulaObjList);
                }

                // Without a successful write formulaList stays empty, and salary structures and
                // formula results then find no formula to link.
                if (isSuccess) formulaList.AddRange(list);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferPayFormula", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制薪资结构
        /// </summary>
        /// <returns></returns>
        public static bool TransferSalaryStructure(ISessionFactory _isession = null)
        {
            // Copies salary structures and rebuilds their formula links against stored formulas;
            // TransferFormula must run first.
            try
            {
                BelviFen.BLL.Payroll.SalaryStructureBLL bll = new BelviFen.BLL.Payroll.SalaryStructureBLL();
                IList<BelviFen.Entities.Payroll.SalaryStructure> list = new List<BelviFen.Entities.Payroll.SalaryStructure>();
                if (IsRestore)
                {
                    list = DBHelper.GetEntityAll<BelviFen.Entities.Payroll.SalaryStructure>(_isession);
                }
                else
                {
                    list = bll.GetAllSalaryStructure();
                }
                if (list.Count == 0)
                {
                    return true;
                }
                if (IsRestore)
                {
                    foreach (BelviFen.Entities.Payroll.SalaryStructure item in list)
                    {
                        // In restore mode each structure's link rows are loaded by its source Id
                        // before the Id is reset below.
                        item.salarystructure_Formulas = DBHelper.GetEntities<BelviFen.Entities.Payroll.SalaryStructure_Formula>(_isession, string.Format(" from SalaryStructure_Formula ss where ss.salaryStructure.Id={0}", item.Id));
                    }
                }
                List<object> structsObjList = new List<object>();
                foreach (BelviFen.Entities.Payroll.SalaryStructure s in list)
                {
                    // Only structures whose FormulaList has entries get new link rows; the others
                    // are written as loaded.
                    if (s.FormulaList.CountExt() > 0)
                    {
                        List<BelviFen.Entities.Payroll.Formula> tlist = s.FormulaList.ToListExt();
                        var lss = new List<BelviFen.Entities.Payroll.SalaryStructure_Formula>();
                        tlist.ForEach(item =>
                        {
                            // Formulas are matched by Name and FormulaExpression together, and an
                            // unmatched formula gets no link. Example: a formula named Bonus links
                            // only to a stored Bonus with the same expression.
                            BelviFen.Entities.Payroll.Formula tmp = formulaList.Find(_item => _item.Name == item.Name && _item.FormulaExpression == item.FormulaExpression);
                            if (tmp != null)
                            {
                                // Assigning to item only changes the lambda parameter; the stored
                                // formula goes into the new link row, not into FormulaList.
                                item = tmp;
                                lss.Add(new BelviFen.Entities.Payroll.SalaryStructure_Formula()
                                {
                                    id = 0,
                                    formula = item,
                                    salaryStructure = s
                                });
                            }
                        });
                        // The new links replace the loaded ones, so a structure whose formulas all
                        // fail to match ends with an empty list.
                        s.salarystructure_Formulas = lss;
                    }
                    s.Id = 0;
                    structsObjList.Add(s);
                }
                if (IsRestore)
                {
                    bll.BatchAddEntities(structsObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, structsObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferSalaryStructure", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制薪资记录
        /// </summary>
        /// <returns></returns>
        public static bool TransferPayRecord(ISessionFactory _isession = null)
        {
            // Copies payroll records with their formula results and hourly details, relinking
            // formulas to stored copies, and keeps the stored records in payRecordList for loan
            // repayments. TransferFormula must run first, and the non-restore read passes
            // employeeList to the BLL.
            try
            {
                BelviFen.BLL.Payroll.PayrollRecordBLL bll = new BelviFen.BLL.Payroll.PayrollRecordBLL();
                IList<BelviFen.Entities.Payroll.PayrollRecord> list = new List<BelviFen.Entities.Payroll.PayrollRecord>();
                if (IsRestore)
                {
                    list = DBHelper.GetEntityAll<BelviFen.Entities.Payroll.PayrollRecord>(_isession);
                }
                else
                {
                    list = bll.GetPayrollRecordsWithHourlyDetails(employeeList);
                }
                if (list.Count == 0)
                {
                    return true;
                }
                if (IsRestore)
                {
                    foreach (BelviFen.Entities.Payroll.PayrollRecord item in list)
                    {
                        // Restore loads each record's results with their hourly details fetched,
                        // filtered by the record's source Id.
                        item.FormulaResults = DBHelper.GetEntities<BelviFen.Entities.Payroll.FormulaResult>(_isession, string.Format(" from FormulaResult f left join fetch f.HourlyDetails where f.payrollRecord is not null and f.payrollRecord.Id={0}", item.Id));
                    }
                }
                List<object> objList = new List<object>();
                foreach (BelviFen.Entities.Payroll.PayrollRecord p in list)
                {
                    if (p.FormulaResults.CountExt() > 0)
                    {
                        var lfr = p.FormulaResults.ToListExt();
                        // The FindAll predicate does the relinking as a side effect and then
                        // decides which results are kept.
                        lfr = lfr.FindAll(item => 
                                         {
                                             // The parent link and hourly detail ids are set
                                             // before the keep checks, so they are set even on
                                             // results that are then dropped.
                                             item.payrollRecord = p;
                                             item.HourlyDetails = item.HourlyDetails.ToListExt();
                                             foreach (BelviFen.Entities.Payroll.FormulaResultHourlyDetail fr in item.HourlyDetails)
                                             {
                                                 fr.Id = 0;
                                                 fr.FormulaResult = item;
                                             }
                                             if (item == null) return false;
                                             // No formula with FormulaType None drops the result;
                                             // no formula with any other type keeps it; a formula
                                             // found by Name and FormulaExpression keeps it with
                                             // the stored formula. Example: a Tax result whose
                                             // expression differs from every stored Tax formula is
                                             // dropped.
                                             if (item.formula == null && item.FormulaType == FormulaTypeEnum.None) return false;
                                             if (item.formula == null)
                                             {
                                                 item.Id = 0;
                                                 return true;

                                             }
                                             BelviFen.Entities.Payroll.Formula tmp = formulaList.Find(_item => item.formula.Name == _item.Name && item.formula.FormulaExpression == _item.FormulaExpression);
                                             if (tmp == null) return false;
                                             item.formula = tmp;
                                             item.Id = 0;
                                             return true;
                                         });
                        p.FormulaResults = lfr;
                    }
                    p.Id = 0;
                    objList.Add(p);
                }
                bool isSuccess = false;
                // Restore hands the record list straight to the BLL; both branches carry the same
                // objects.
                if (IsRestore)
                {
                    isSuccess = bll.BatchAddEntity(list.ToListExt(), false);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, objList);
                }
                // Cached only on success; without it every loan repayment gets a null payroll
                // record.
                if (isSuccess) payRecordList.AddRange(list);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferPayrollRecord", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制报销细节
        /// </summary>
        /// <returns></returns>
        public static bool TransferReimbursement(ISessionFactory _isession = null)
        {
            try
            {
                BelviFen.BLL.Payroll.ReimbursementBLL bll = new BelviFen.BLL.Payroll.ReimbursementBLL();
                IList<BelviFen.Entities.Payroll.ReimbursementDetail> list = new List<BelviFen.Entities.Payroll.ReimbursementDetail>();
                if (IsRestore)
                {
                    list = DBHelper.GetEntityAll<BelviFen.Entities.Payroll.ReimbursementDetail>(_isession);
                }
                else
                {
                    list = bll.getAll();
                }
                if (list.Count == 0)
                {
                    return true;
                }
                int tmpEmpID = 0;
                Employee tmpEmp = new Employee();
                List<object> rbmObjList = new List<object>();
                foreach (BelviFen.Entities.Payroll.ReimbursementDetail rdm in list)
                {
                    if (rdm.employee != null)
                    {
                        if (tmpEmpID != 0 && rdm.employee.emp_pin == tmpEmp.emp_pin)
                        {
                            rdm.employee = tmpEmp;
                        }
                        else
                        {
                            tmpEmp = employeeList.Find(emp => { return emp.emp_pin == rdm.employee.emp_pin; });
                            rdm.employee = tmpEmp;
                            tmpEmpID = rdm.employee.id;
                        }
                    }
                    rdm.id = 0;
                    rbmObjList.Add(rdm);
                }
                if (IsRestore)
                {
                    bll.BatchAddEntity(rbmObjList);
                }
                else
                {
                    DBHelper.BatchAddEntity(_isession, rbmObjList);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferReimbursement", ex);
                return false;
            }
        }

        /// <summary>
        /// 复制借款及还款记录
        /// </summary>
        /// <returns></returns>
        public static bool TransferLoanDetailsAndReplayments(ISessionFactory _isession)
        {
            // Copies loans, relinking employees by emp_pin, and once they are stored copies the
            // repayments, relinking each to its stored payroll record and stored loan.
            // TransferEmployee and TransferPayRecord must run first. Unlike the other methods the
            // session factory parameter has no default.
            try
            {
                BelviFen.BLL.Payroll.LoanDetailBLL bll = new BelviFen.BLL.Payroll.LoanDetailBLL();
                BelviFen.BLL.Payroll.LoanRepaymentBLL rbll = new BelviFen.BLL.Payroll.LoanRepaymentBLL();
                IList<BelviFen.Entities.Payroll.LoanDetail> list = new List<BelviFen.Entities.Payroll.LoanDetail>();
                IList<BelviFen.Entities.Payroll.LoanRepayment> rlist = new List<BelviFen.Entities.Payroll.LoanRepayment>();
                if (IsRestore)
                {
                    list = DBHelper.GetEntityAll<BelviFen.Entities.Payroll.LoanDetail>(_isession);
                    rlist = DBHelper.GetEntityAll<BelviFen.Entities.Payroll.LoanRepayment>(_isession);
                }
                else
                {
                    list = bll.getAll();
                    rlist = rbll.getAll();
                }
                // With no loans nothing is written, repayments included.
                if (list.Count == 0)
                {
                    return true;
                }
                int tmpEmpID = 0;
                Employee tmpEmp = new Employee();
                List<object> lsObjList = new List<object>();
                foreach (BelviFen.Entities.Payroll.LoanDetail ls in list)
                {
                    if (ls.employee != null)
                    {
                        if (tmpEmpID != 0 && ls.employee.emp_pin == tmpEmp.emp_pin)
                        {
                            ls.employee = tmpEmp;
                        }
                        else
                        {
                            tmpEmp = employeeList.Find(emp => { return emp.emp_pin == ls.employee.emp_pin; });
                            ls.employee = tmpEmp;
                            tmpEmpID = ls.employee.id;
                        }
                    }
                    ls.id = 0;
                    lsObjList.Add(ls);
                }
                bool isSuccess = false; 
                if (IsRestore)
                {
                    isSuccess= bll.BatchAddEntity(lsObjList);
                }
                else
                {
                    isSuccess = DBHelper.BatchAddEntity(_isession, lsObjList);
                }
                // Repayments are written only after the loans succeed, since each one is pointed
                // at a stored loan.
                if (isSuccess)
                {
                    List<object> tagetlist = new List<object>();
                    // FindAll both filters and relinks; only the repayments for which the
                    // predicate returns true are collected.
                    rlist.ToListExt().FindAll(item =>
                    {
                        // Repayments lacking a payroll record, a loan or the loan's employee are
                        // left out.
                        if (item == null || item.payRecord == null || item.loanDetail == null || item.loanDetail.employee == null) return false;
                        // The payroll record is matched by TimePeriod and ePin; a miss sets it to
                        // null and the repayment is still written.
                        item.payRecord = payRecordList.Find(temp => temp.TimePeriod == item.TimePeriod && temp.ePin == item.payRecord.ePin);
                        // The loan has no code, so it is matched by employee pin, loan date, loan
                        // amount, actual amount and repay type among the stored loans. Example:
                        // two loans for one pin with the same date, amounts and repay type both
                        // match the first, so all their repayments point at it.
                        item.loanDetail = (list.ToListExt()).Find(temp => temp!=null && temp.employee != null ? temp.employee.emp_pin == item.loanDetail.employee.emp_pin && temp.loanDate == item.loanDetail.loanDate && temp.loanAmount == item.loanDetail.loanAmount && temp.actualAmount == item.loanDetail.actualAmount && temp.repayType == item.loanDetail.repayType : false);
                        return true;
                    }).ForEach(item => tagetlist.Add(item));
                    if (IsRestore)
                    {
                        // ConvertAll turns the object list back into a typed list for the BLL.
                        rbll.BatchAddEntity(tagetlist.ConvertAll(o => o as BelviFen.Entities.Payroll.LoanRepayment));
                    }
                    else
                    {
                        DBHelper.BatchAddEntity(_isession, tagetlist);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("TransferLoanDetailsAndReplayments", ex);
                return false;
            }
        }

        /// <summary>
        /// Empties every cache, the department id map included. The Transfer methods clear only
        /// their own list when they start, so without this call a run that skips some methods would
        /// still see entries from an earlier run.
        /// </summary>
        public static void ClearList()
        {
            menuList.ClearListEx<Menu>();
            privilegeList.ClearListEx<Privilege>();
            dataFilterList.ClearListEx<Datafilter>();
            roleList.ClearListEx<Role>();
            userList.ClearListEx<User>();
            companyList.ClearListEx<Company>();
            departmentList.ClearListEx<Department>();
            departmentIdMap.Clear();
            positionList.ClearListEx<Position>();
            employeeList.ClearListEx<Employee>();
            workcodeList.ClearListEx<Workcode>();
            zoneList.ClearListEx<Zone>();
            terminalList.ClearListEx<Terminal>();
            messageList.ClearListEx<Message>();
            daytypeList.ClearListEx<DayType>();
            paycodeList.ClearListEx<StatisticItem>();
            holidayList.ClearListEx<HolidayDetails>();
            breakList.ClearListEx<Break>();
            timetableList.ClearListEx<Timetable>();
            shiftList.ClearListEx<Shift>();
            acTimezoneList.ClearListEx<ACTimezone>();
            acGroupList.ClearListEx<ACGroup>();
            formulaList.ClearListEx<Formula>();
            payRecordList.ClearListEx<PayrollRecord>();
            tableReportList.ClearListEx<TableReport>();
        }
    }
}
