/*
 * Copies data from the database reached through the second session factory into the database
 * behind the first, one kind of entity at a time, mapping old entity types onto new ones field by
 * field. Most public Transfer methods read every source row of one type, build new entities, save
 * them in one batch, and keep the new objects in a static list so later methods can find them by
 * name, code, pin or middleware id. Some links are written afterwards as raw insert statements
 * into join tables, using the ids the saved objects then hold. Because these lists are shared
 * static state, call order matters: menus come before roles, roles and users before their links,
 * companies before departments, and timetables, shifts, shift details, pay codes and departments
 * before employees, which must come before templates, punches, zones, messages and day records.
 * The Transfer methods return false only after logging an exception's message; otherwise they
 * return true, including when the source has no rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using System.Xml;
using BelviFen.DomainModel.Entities;
using DBEntity = BelviFen.Entities;
using CommonEntity = BelviFen.Entities.System;
using System.Collections;
using BelviFen.Global.Utilities;
using BelviFen.Global.Core;
namespace BelviFen.DBUpgrade
{
    /// <summary>
    /// All members are static, so the lists below live for the whole process and carry results from
    /// one Transfer call to the next. Each list is cleared by the method that fills it, except
    /// systemMenuList, which GetFirstMenu appends to.
    /// </summary>
    public class TransferData
    {
        /// <summary>
        /// Created by LoadMenuFile and reused across calls; while it is null, GetFirstMenu adds
        /// nothing, so TransferMenu then saves no menus.
        /// </summary>
        private static XmlDocument xmlDoc = null;
        /// <summary>
        /// First-level menus parsed from the XML, each carrying its second-level children and their
        /// privileges; only the children are saved.
        /// </summary>
        private static List<CommonEntity.Menu> systemMenuList = new List<CommonEntity.Menu>();
        private static List<CommonEntity.Role> roleList = new List<CommonEntity.Role>();
        private static List<CommonEntity.User> userList = new List<CommonEntity.User>();

        /// <summary>
        /// Second-level menus and their privileges as handed to the save in TransferMenu.
        /// privilegeList is the lookup that TransferRole and TransferRolePrivilege use to find a
        /// privilege by its menu flag and privilege name.
        /// </summary>
        private static List<CommonEntity.Menu> menuList = new List<CommonEntity.Menu>();
        private static List<CommonEntity.Privilege> privilegeList = new List<CommonEntity.Privilege>();
        /// <summary>
        /// Set by SetDefaultDataFilter and read by SetRoleDataFilter, which links each role in
        /// roleList to this filter's id.
        /// </summary>
        public static CommonEntity.Datafilter dataFilter;
        /// <summary>
        /// Breaks saved by TransferBreak, looked up by break_name in TransferTimetableBreak.
        /// </summary>
        private static List<DBEntity.Attendance.Break> breakList =
            new List<DBEntity.Attendance.Break>();
        /// <summary>
        /// Timetables built by TransferTimetable from source shifts, looked up by name in the
        /// round-rule, break, shift-detail, day-detail and day-summary transfers.
        /// </summary>
        private static List<DBEntity.Attendance.Timetable> timetableList =
            new List<DBEntity.Attendance.Timetable>();

        /// <summary>
        /// Shifts built from public source schedules; found by shift_name in TransferShiftDetails,
        /// TransferDepartment and TransferEmployee, and by defaultShift when a department needs a
        /// fallback.
        /// </summary>
        private static List<DBEntity.Attendance.Shift> shiftList =
            new List<DBEntity.Attendance.Shift>();
        /// <summary>
        /// Shifts for private schedules; only shift_name is set, and it serves to pair held-back
        /// details with their schedule.
        /// </summary>
        private static List<DBEntity.Attendance.Shift> tempShiftList =
            new List<DBEntity.Attendance.Shift>();
        /// <summary>
        /// Shift details kept in memory rather than batch-saved; TransferEmployee searches them by
        /// schedule name and date to build temporary shifts.
        /// </summary>
        private static List<DBEntity.Attendance.ShiftDetails> tempShiftDetailsList =
            new List<DBEntity.Attendance.ShiftDetails>();
        /// <summary>
        /// Statistic items built from source pay codes; later transfers find them by item_code
        /// using the source pc_code.
        /// </summary>
        private static List<DBEntity.Attendance.StatisticItem> paycodeList =
            new List<DBEntity.Attendance.StatisticItem>();

        /// <summary>
        /// Companies saved by TransferCompany, found by cmp_code; TransferDepartment falls back to
        /// the first entry when a code has no match.
        /// </summary>
        private static List<DBEntity.HR.Company> companyList =
            new List<DBEntity.HR.Company>();
        /// <summary>
        /// Departments found by dept_code, or by defaultDepartment == 1 when an employee's
        /// department cannot be matched.
        /// </summary>
        private static List<DBEntity.HR.Department> departmentList =
                new List<DBEntity.HR.Department>();
        /// <summary>
        /// Employees saved by TransferEmployee. Templates, punches, day details, summaries and
        /// exceptions find them by emp_pin in string form; zones and messages find them by
        /// middleware_id.
        /// </summary>
        private static List<DBEntity.HR.Employee> employeeList =
                new List<DBEntity.HR.Employee>();
   
        /// <summary>
        /// Workcodes found by wc_code in TransferDayDetails.
        /// </summary>
        private static List<DBEntity.Terminals.Workcode> workcodeList =
            new List<DBEntity.Terminals.Workcode>();
        /// <summary>
        /// Terminals found by terminal_name in TransferPunches and TransferZone.
        /// </summary>
        private static List<DBEntity.Terminals.Terminal> terminalList =
                new List<DBEntity.Terminals.Terminal>();
        /// <summary>
        /// Only zones whose individual save succeeded; TransferMessage finds them by zone_code.
        /// </summary>
        private static List<DBEntity.Terminals.Zone> zoneList =
                new List<DBEntity.Terminals.Zone>();
        /// <summary>
        /// Messages found by code in TransferMessageEntity.
        /// </summary>
        private static List<DBEntity.Terminals.Message> messageList =
                new List<DBEntity.Terminals.Message>();
        /// <summary>
        /// Prefix for the ten unlock combination names built per terminal; the index is appended,
        /// so "Comb" gives "Comb1" to "Comb10", and a null prefix gives just "1" to "10". Must be
        /// set before TransferTerminal.
        /// </summary>
        public static string UnLockCombName { get; set; }
        /// <summary>
        /// Prefix for the five access-control group names per terminal, joined with the index 1 to
        /// 5 in the same way; must be set before TransferTerminal.
        /// </summary>
        public static string ACGroupName { get; set; }

        #region 用户、角色以及权限

        /// <summary>
        /// Builds one data filter with data_ranger "all", saves it and keeps it in dataFilter so
        /// that SetRoleDataFilter can link roles to its id. The result is whatever AddEntity
        /// reports; there is no catch here, so an exception from the save reaches the caller.
        /// </summary>
        public static bool SetDefaultDataFilter(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            dataFilter = new CommonEntity.Datafilter();
            dataFilter.data_ranger = "all";
            dataFilter.datafilter_desc = "cmp";
            return DBHelper.AddEntity(_ToSessionFactory,dataFilter);
        }

        /// <summary>
        /// Loads the menu XML that GetFirstMenu parses; it must run before TransferMenu. Any
        /// exception from Load, such as a missing file or malformed XML, is discarded and only
        /// reported as false.
        /// </summary>
        public static bool LoadMenuFile(string xmlFilePath)
        {
            bool flag = false;
            if (xmlDoc == null)
                xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(xmlFilePath);
                flag = true;
            }
            catch
            { 
            }
            return flag;
        }

        /// <summary>
        /// Walks a two-level tree: the root element Menus holds first-level menu elements, each
        /// holding second-level menu elements. Attributes come from GetAttribute, which yields an
        /// empty string when an attribute is absent, so missing values become "" rather than null.
        /// </summary>
        private static void GetFirstMenu()
        {
            if (xmlDoc == null)
                return;

            CommonEntity.Menu menu = null;
            CommonEntity.Menu childMenu = null;
            // With no root element named Menus, documentNode is null and reading ChildNodes
            // throws; TransferMenu's catch then logs the error and returns false.
            XmlNode documentNode = xmlDoc.SelectSingleNode("Menus");
            XmlNodeList firstMenuNodes = documentNode.ChildNodes;
            foreach (XmlNode node in firstMenuNodes)
            { 
                //  获取第一级菜单属性 节点名、节点简称
                if (node.Name == "#comment")
                    continue;
                XmlElement xe = (XmlElement)node; // 将节点转换为元素，便于得到节点的属性值  
                menu = new CommonEntity.Menu();
                menu.MenuNo = xe.GetAttribute("MenuNo");
                menu.MenuFlag = xe.GetAttribute("MenuFlag");
                // Only the exact string "1" sets UserFlag; "0", "true" or a missing attribute all
                // give false.
                menu.UserFlag = xe.GetAttribute("UserFlag")=="1" ? true : false;
                menu.childMenuList = new List<CommonEntity.Menu>();

                XmlNodeList secondMenuNodes = node.ChildNodes;
                foreach (XmlNode secondNode in secondMenuNodes)
                {
                    // Second-level children are cast straight to XmlElement without the comment
                    // check used one level up, so every child of a first-level menu must be an
                    // element; a comment there throws an InvalidCastException that reaches
                    // TransferMenu's catch.
                    XmlElement secondNodeXe = (XmlElement)secondNode;
                    childMenu = new CommonEntity.Menu();
                    childMenu.MenuNo = secondNodeXe.GetAttribute("MenuNo");
                    childMenu.MenuFlag = secondNodeXe.GetAttribute("MenuFlag");
                    childMenu.DefaultFirstSecondMenu = secondNodeXe.GetAttribute("DefaultFirstSecondMenu").ToBool(false);
                    childMenu.AllowOperator = secondNodeXe.GetAttribute("AllowOperator");
                    // Privileges are built from AllowOperator, which must already be read, and
                    // each one keeps a reference back to childMenu.
                    childMenu.privilegeList = GetSecondPrivilege(childMenu);
                    // The parent's MenuNo string is the only link to the first-level menu, since
                    // TransferMenu does not save first-level menus.
                    childMenu.ParentNo = menu.MenuNo;
                    menu.childMenuList.Add(childMenu);
                }
                systemMenuList.Add(menu);
            }
        }
        /// <summary>
        /// Turns a menu's comma-separated AllowOperator into one Privilege per piece, each pointing
        /// back to the menu. A null or empty value gives an empty list. The local privilegeList
        /// hides the static field of the same name; TransferMenu copies the results into the static
        /// list.
        /// </summary>
        private static List<CommonEntity.Privilege> GetSecondPrivilege(CommonEntity.Menu menu)
        {
            string splitter = ",";
            string allowOoperator = menu.AllowOperator;
            List<CommonEntity.Privilege> privilegeList = new List<CommonEntity.Privilege>();
            if (!string.IsNullOrEmpty(allowOoperator))
            {
                CommonEntity.Privilege privilege;
                // Split keeps empty pieces and does not trim: "Add,Update" gives two privileges,
                // "Add,,Update" gives three with an empty middle name, and "Add, Update" gives a
                // name with a leading space that later name lookups will not match against
                // "Update".
                string[] privilegeArray = allowOoperator.Split(splitter.ToCharArray());
                for (int i = 0; i < privilegeArray.Length; i++)
                {
                    privilege = new CommonEntity.Privilege();
                    privilege.privilege_name = privilegeArray[i];
                    privilege.menu = menu;

                    privilegeList.Add(privilege);
                }
            }
            return privilegeList;
        }

        /// <summary>
        /// Needs LoadMenuFile first. It parses the XML through GetFirstMenu, gathers every
        /// second-level menu of every first-level menu into one batch, and records the menus and
        /// their privileges in menuList and privilegeList. Privileges go into privilegeList but not
        /// into the batch itself. Later role grants read privilege ids from these same objects.
        /// </summary>
        public static bool TransferMenu(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            { 
                // Both lists are emptied before refilling, so repeated calls do not keep entries
                // from an earlier run.
                menuList.Clear();
                privilegeList.Clear();
                GetFirstMenu();
                List<object> menus = new List<object>();
                foreach (var firstMenu in systemMenuList)
                {
                    foreach (var secondMenu in firstMenu.childMenuList)
                    {
                        // Each menu and privilege enters the save with id 0; the raw inserts in
                        // the role methods later read privilege.id from these same objects, so
                        // they depend on the ids these objects hold after the save.
                        secondMenu.id = 0;
                        foreach (var privilege in secondMenu.privilegeList)
                        {
                            privilege.id = 0;
                            privilegeList.Add(privilege);
                        }
                        menuList.Add(secondMenu);
                        menus.Add(secondMenu);
                    }
                }
                // When no XML was loaded or it held no second-level menus, nothing is saved and
                // the method still returns true.
                if (menus.Count > 0)
                { 
                    DBHelper.BatchAddEntity(_ToSessionFactory,menus);
                    menus.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Copies role names and remarks into new roles, saves them in one batch and keeps them in
        /// roleList for TransferRolePrivilege, TransferUserRole and SetRoleDataFilter. If the batch
        /// succeeds, the default role then receives a fixed set of privileges from privilegeList,
        /// so TransferMenu must run first. A failed batch skips the grants but the method still
        /// returns true.
        /// </summary>
        public static bool TransferRole(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                roleList.Clear();
                IList<BelviFen.DomainModel.Entities.Role> roles = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Role>(_FromSessionFactory);
                if (roles.Count == 0)
                    return true;
                List<object> roleTransfer = new List<object>();
                CommonEntity.Role newRole;
                foreach (var item in roles)
                { 
                    newRole = new CommonEntity.Role();
                    newRole.role_name = item.role_name;
                    newRole.remark = item.remark;
                    // Only the role whose source id is 1 becomes the default; source ids 1, 2 and
                    // 3 give defaultRole 1, 0 and 0.
                    newRole.defaultRole =item.id==1?1:0;
                    roleTransfer.Add(newRole);
                    roleList.Add(newRole);
                }

                if (roleTransfer.Count > 0)
                {
                    if (DBHelper.BatchAddEntity(_ToSessionFactory,roleTransfer))
                    {
					    // When no source role had id 1, no role is the default and no privileges
					    // are granted here.
					    newRole = roleList.Find(r=>r.defaultRole == 1);
						if(newRole!=null)
						{
                            string sql = string.Empty;
                            // The negated chain keeps a privilege when any listed case holds: its
                            // menu flag is Calendar, Shifts, Schedule, Upload, Report,
                            // ImportTemplate, ExportTemplate, QuickDB or DataBackup, or it is
                            // DataSync on Holiday, Update, Delete or Assign on Employee, Update on
                            // Department, AssignEmployee on Template, or DownloadPunches,
                            // SearchTerminal or DownloadPhotos on Terminals. Example: Delete on
                            // Employee is granted, Add on Employee is not. Flags are compared with
                            // the enum member names.
                            var allowList = privilegeList.FindAll(p => !(
                                p.menu.MenuFlag != EnumSecondMenu.Calendar.ToString() &&
                                p.menu.MenuFlag != EnumSecondMenu.Shifts.ToString() &&
                                p.menu.MenuFlag != EnumSecondMenu.Schedule.ToString() &&
                                p.menu.MenuFlag != EnumSecondMenu.Upload.ToString() &&
                                p.menu.MenuFlag != EnumSecondMenu.Report.ToString() &&
                                p.menu.MenuFlag != EnumSecondMenu.ImportTemplate.ToString() &&
                                p.menu.MenuFlag != EnumSecondMenu.ExportTemplate.ToString() &&
                                p.menu.MenuFlag != EnumSecondMenu.QuickDB.ToString() &&
                                p.menu.MenuFlag != EnumSecondMenu.DataBackup.ToString() &&
                                (!(p.menu.MenuFlag == EnumSecondMenu.Holiday.ToString() && p.privilege_name == "DataSync")) &&
                                (!(p.menu.MenuFlag == EnumSecondMenu.Employee.ToString() && (p.privilege_name == "Update" || p.privilege_name == "Delete" || p.privilege_name == "Assign"))) &&
                                (!(p.menu.MenuFlag == EnumSecondMenu.Department.ToString() && (p.privilege_name == "Update"))) &&
                                (!(p.menu.MenuFlag == EnumSecondMenu.Template.ToString() && (p.privilege_name == "AssignEmployee"))) &&
                                (!(p.menu.MenuFlag == EnumSecondMenu.Terminals.ToString() && (p.privilege_name == "DownloadPunches" || p.privilege_name == "SearchTerminal" || p.privilege_name == "DownloadPhotos")))
                                ));
                            foreach (var pri in allowList)
                            {
                                // One insert statement is sent per kept privilege, pairing the
                                // privilege's id with the default role's id.
                                sql = string.Format("insert into sys_role_rights(role_pri_id,role_id) values({0},{1})", pri.id, newRole.id);
                                DBHelper.CreateSQLQuery(_ToSessionFactory, sql);
                            }
						}
					}
                    roleTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Recreates each source role's rights on the new roles. Roles are paired by name with
        /// roleList and rights are paired by menu flag and privilege name with privilegeList, so
        /// TransferMenu and TransferRole must have run first. A right with no matching privilege is
        /// dropped without a log entry.
        /// </summary>
        public static bool TransferRolePrivilege(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                // The fetch join loads each role's rights along with the role; distinct removes
                // the repeated role rows the join produces, one per right.
                string sql = "select distinct a from Role as a left join fetch a.role_rightsList as b ";
                IList<BelviFen.DomainModel.Entities.Role> roles = DBHelper.GetEntities<BelviFen.DomainModel.Entities.Role>(_FromSessionFactory, sql, null);
                if (roles.Count == 0)
                    return true;

                CommonEntity.Privilege newPrivilege = null;
                CommonEntity.Role newRole = null;
                sql = string.Empty;
                foreach (var item in roles)
                {
                    // With two new roles of the same name, both source roles resolve to the first;
                    // a source role missing from roleList has all its rights skipped.
                    newRole = roleList.Find(r => r.role_name == item.role_name);
                    if (newRole != null)
                    {
                        foreach (var privilege in item.role_rightsList)
                        {
                            #region 功能调整
                            // Old menu flags are renamed before the lookup: Calendar becomes
                            // Config, Shifts becomes Timetable, and Schedule becomes Shifts. The
                            // else-if chain matters, because a Schedule flag turned into Shifts
                            // stops there and is not renamed again to Timetable within the same
                            // pass. The renamed flag is a copy: the privileges of one menu share it.
                            string menuFlag = privilege.menu.MenuFlag;
                            if (menuFlag == "Calendar")
                            {
                                menuFlag = "Config";
                            }
                            else if (menuFlag == "Shifts")
                            {
                                menuFlag = "Timetable";
                            }
                            else if (menuFlag == "Schedule")
                            {
                                menuFlag = "Shifts";
                            }
                            #endregion
                            // Both the flag and the name must match. Example: a source right named
                            // Add on a Schedule menu looks for a privilege named Add under the
                            // flag Shifts; if the menu XML gives no Add for that menu, the right
                            // is dropped.
                            newPrivilege = privilegeList.Find(p => p.menu.MenuFlag == menuFlag&&p.privilege_name==privilege.privilege_name);
                            if (newPrivilege != null)
                            {
                                sql = string.Format("insert into sys_role_rights(role_pri_id,role_id) values({0},{1})", newPrivilege.id, newRole.id);
                                DBHelper.CreateSQLQuery(_ToSessionFactory, sql);
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }

        /// <summary>
        /// Copies users into the target and keeps them in userList, where TransferUserRole finds
        /// them by user name.
        /// </summary>
        public static bool TransferUser(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                userList.Clear();
                IList<BelviFen.DomainModel.Entities.User> users = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.User>(_FromSessionFactory);
                if (users.Count == 0)
                    return true;
                List<object> userTransfer = new List<object>();
                CommonEntity.User newUser;
                foreach (var item in users)
                { 
                    newUser = new CommonEntity.User();
                    newUser.UserName = item.username;
                    newUser.Password = item.user_pwd;
                    newUser.remark = item.remark;
                    newUser.user_email = string.Format("{0}@example.com", item.username);
                    userTransfer.Add(newUser);
                    userList.Add(newUser);
                }

                if (userTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,userTransfer);
                    userTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Recreates user-role links with raw inserts, using the ids of the users and roles saved
        /// earlier in this run, so TransferUser and TransferRole must have run first.
        /// </summary>
        public static bool TransferUserRole(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                string sql = "select  distinct a from User as a left join fetch a.roleList ";
                IList<BelviFen.DomainModel.Entities.User> users = DBHelper.GetEntities<BelviFen.DomainModel.Entities.User>(_FromSessionFactory,sql,null);
                if (users.Count == 0)
                    return true;

                CommonEntity.Role newRole = null;
                CommonEntity.User newUser = null;
                sql = string.Empty;
                foreach (var user in users)
                {
                    // Users are paired by user name and roles by role name; a user or role with no
                    // match in this run's lists adds no link.
                    newUser = userList.Find(u => u.UserName == user.username);
                    if (newUser != null)
                    {
                        foreach (var item in user.roleList)
                        {
                            newRole = roleList.Find(r => r.role_name == item.role_name);
                            if (newRole != null)
                            {
                                sql = string.Format("insert into sys_user_role(userid,role_id) values({0},{1})", newUser.id, newRole.id);
                                DBHelper.CreateSQLQuery(_ToSessionFactory, sql);
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// There is no try block here. If SetDefaultDataFilter has not run, dataFilter is null and
        /// the first role raises a NullReferenceException to the caller; with an empty roleList
        /// nothing is written and true is returned.
        /// </summary>
        public static bool SetRoleDataFilter(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            string sql;
            foreach (var item in roleList)
            {
                // Each role in roleList gets one row pointing at the shared default filter's id.
                sql = string.Format("insert into sys_role_datafilter(role_df_id,role_id) values({0},{1})", dataFilter.id,item.id);
                DBHelper.CreateSQLQuery(_ToSessionFactory, sql);
            }
            return true;
        }

        #endregion

        public static bool TransferConfig(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                IList<BelviFen.DomainModel.Entities.Config> configs = 
                    DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Config>(_FromSessionFactory);
                if (configs.Count == 0)
                    return true;
                CommonEntity.Config newConfig;
                foreach (var item in configs)
                {
                    newConfig = new CommonEntity.Config();
                    newConfig.ConfigType = item.ConfigType;
                    SerializationHelper.DeserializeFromBytes(item.Data);
                }
 
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Copies breaks into the target, starting each from InitDefaultBreak's defaults, and keeps
        /// them in breakList for TransferTimetableBreak to find by name.
        /// </summary>
        public static bool TransferBreak(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                breakList.Clear();
                IList<BelviFen.DomainModel.Entities.Break> breaks = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Break>(_FromSessionFactory);
                if (breaks.Count == 0)
                    return true;
                List<object> breakTransfer = new List<object>();
                DBEntity.Attendance.Break newBreak;
                foreach (var item in breaks)
                { 
                    newBreak = DBEntity.Attendance.Break.InitDefaultBreak();
                    newBreak.break_name = item.break_name;
                    newBreak.break_start = item.break_start;
                    // The window opens one hour before the start and closes one hour after the
                    // end. Example: a 12:00 to 13:00 break gets 11:00 and 14:00; a start at 00:30
                    // gives 23:30 on the previous day, because AddHours carries across midnight.
                    newBreak.break_advance = item.break_start.AddHours(-1);
                    newBreak.break_end = item.break_end;
                    newBreak.break_delay = item.break_end.AddHours(1);
                    newBreak.break_deductminute = item.break_deductminute;
                    newBreak.break_autodeduct = item.break_autodeduct;
                    breakTransfer.Add(newBreak);
                    breakList.Add(newBreak);
                }
                if (breakTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,breakTransfer);
                    breakTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }

        /// <summary>
        /// Builds a target Timetable from each source Shift. Source Shift corresponds to target
        /// Timetable here, while TransferShift turns source Schedules into target Shifts.
        /// Timetables are kept in timetableList and found later by name, so two source shifts with
        /// the same name both resolve to the first.
        /// </summary>
        public static bool TransferTimetable(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                timetableList.Clear();
                IList<BelviFen.DomainModel.Entities.Shift> shifts = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Shift>(_FromSessionFactory);
                if (shifts.Count == 0)
                    return true;
                List<object> timetableTransfer = new List<object>();
                DBEntity.Attendance.Timetable newTimetable;
                DBEntity.Attendance.FlexibleTimetable flexibleTimetable;
                foreach (var item in shifts)
                {
                    newTimetable = new DBEntity.Attendance.Timetable();
                    newTimetable.timetable_info = new DBEntity.Attendance.TimetableInfo();
                    // Only the source shift with id 1 becomes the default timetable.
                    newTimetable.isDefault = item.id == 1;
                    newTimetable.timetable_info.timetable_name = item.shift_info.shift_name;
                    newTimetable.timetable_info.timetable_start = item.shift_info.shift_start;
                    newTimetable.timetable_info.timetable_end = item.shift_info.shift_end;
                    // The check-in window spans shift_beforestart minutes on both sides of the
                    // start. Example: a start of 09:00 with 30 gives 08:30 to 09:30.
                    newTimetable.timetable_info.timetable_checkin_begin = item.shift_info.shift_start.AddMinutes(-item.shift_beforestart);
                    newTimetable.timetable_info.timetable_checkin_end = item.shift_info.shift_start.AddMinutes(item.shift_beforestart);
                    // The check-out window spans shift_afterend minutes on both sides of the end.
                    // Example: an end of 18:00 with 15 gives 17:45 to 18:15.
                    newTimetable.timetable_info.timetable_checkout_begin = item.shift_info.shift_end.AddMinutes(-item.shift_afterend);
                    newTimetable.timetable_info.timetable_checkout_end = item.shift_info.shift_end.AddMinutes(item.shift_afterend);
                    newTimetable.timetable_color = item.shift_color;
                    newTimetable.timetable_late = item.shift_late;
                    newTimetable.timetable_latecome = item.shift_latecome;
                    newTimetable.timetable_early = item.shift_early;
                    newTimetable.timetable_earlyout = item.shift_earlyout;
                    newTimetable.timetable_flexible = item.shift_flexible;
                    // A flexible timetable gets one FlexibleTimetable pointing back to it, with
                    // requireWork taken from the timetable's RequireWork and dayChangeAt set to a
                    // fixed midnight value; a non-flexible one gets no such list here.
                    if (newTimetable.timetable_flexible)
                    {
                        flexibleTimetable = new DBEntity.Attendance.FlexibleTimetable();
                        flexibleTimetable.timetable = newTimetable;
                        flexibleTimetable.requireWork = newTimetable.RequireWork;
                        flexibleTimetable.dayChangeAt = new DateTime(1970, 1, 1, 0, 0, 0);
                        newTimetable.flexibleTimetableList = new List<DBEntity.Attendance.FlexibleTimetable>() { flexibleTimetable  };

                    }
                    timetableTransfer.Add(newTimetable);
                    timetableList.Add(newTimetable);
                }
                if (timetableTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,timetableTransfer);
                    timetableTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Copies rounding rules onto the timetables built by TransferTimetable, which must run
        /// first in the same process.
        /// </summary>
        public static bool TransferTimetableRound(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            try
            {
                 IList<BelviFen.DomainModel.Entities.ShiftRoundRule> roundRules = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.ShiftRoundRule>(_FromSessionFactory);
                 if (roundRules.Count == 0)
                     return true;
                 List<object> roundRuleTransfer = new List<object>();
                 DBEntity.Attendance.TimetableRoundRule newRule;
                 DBEntity.Attendance.Timetable newTimetable;
                 foreach (var item in roundRules)
                 { 
                    // A rule is tied to a timetable through its source shift's name; a rule whose
                    // shift name has no timetable is dropped.
                    newTimetable = timetableList.Find(t=>t.timetable_info.timetable_name == item.shift.shift_info.shift_name);
                    if (newTimetable != null)
                    {
                        newRule = new DBEntity.Attendance.TimetableRoundRule();
                        newRule.timefrom = item.timefrom;
                        newRule.timeto = item.timeto;
                        newRule.roundtime = item.roundtime;
                        newRule.timetable = newTimetable;
                        roundRuleTransfer.Add(newRule);
                    }
                 }
                if (roundRuleTransfer.Count > 0)
                 {
                     DBHelper.BatchAddEntity(_ToSessionFactory,roundRuleTransfer);
                    roundRuleTransfer.Clear();
                 }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Links timetables to breaks by raw inserts into att_break_timetable, using the ids of
        /// objects saved by TransferBreak and TransferTimetable. An empty result simply loops zero
        /// times.
        /// </summary>
        public static bool TransferTimetableBreak(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                string sql = "select distinct s from Shift s  left join fetch s.break_shiftList";
                IList<BelviFen.DomainModel.Entities.Shift> shifts = DBHelper.GetEntities<BelviFen.DomainModel.Entities.Shift>(_FromSessionFactory,sql,null);
                DBEntity.Attendance.Timetable newTimetable = null;
                DBEntity.Attendance.Break newBreak = null;
                sql = string.Empty;
                foreach (var item in shifts)
                {
                    // Shifts without breaks are skipped before the timetable lookup.
                    if(item.break_shiftList.Count==0)
                        continue;
                    newTimetable = timetableList.Find(t => t.timetable_info.timetable_name == item.shift_info.shift_name);
                    if (newTimetable != null)
                    {
                        foreach (var shiftBreak in item.break_shiftList)
                        {
                            newBreak = breakList.Find(b => b.break_name == shiftBreak.break_name);
                            if (newBreak != null)
                            {
                                // Breaks are paired by break_name, so a break whose name was not
                                // transferred adds no link.
                                sql = string.Format("insert into att_break_timetable(break_id,timetable_id) values({0},{1})", newBreak.id, newTimetable.id);
                                DBHelper.CreateSQLQuery(_ToSessionFactory, sql);
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Turns source Schedules into target Shifts, copying name, start date and cycle settings.
        /// Public ones are batch-saved and kept in shiftList for later lookups by name; the private
        /// ones are handled in the branch below.
        /// </summary>
        public static bool TransferShift(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                shiftList.Clear();
                tempShiftList.Clear();
                IList<BelviFen.DomainModel.Entities.Schedule> shifts = 
                    DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Schedule>(_FromSessionFactory);
                if (shifts.Count == 0)
                    return true;
                List<object> shiftTransfer = new List<object>();
                DBEntity.Attendance.Shift newShift;
                foreach (var item in shifts)
                {
                    // Only public schedules become shifts. A private schedule is held back, not
                    // inserted, in tempShiftList under its name, so that TransferShiftDetails holds
                    // back its days for TransferEmployee. Its employee's shift link comes only from
                    // the field match in TransferEmployee.
                    if (item.is_public)
                    {
                        newShift = new DBEntity.Attendance.Shift();
                        newShift.shift_name = item.schedule_name;
                        newShift.start_date = (DateTime)item.start_date;
                        newShift.cycle_available = item.cycle_available;
                        newShift.cycle_type = item.cycle_type;
                        newShift.cycle_parameter = item.cycle_parameter;
                        // Only a public schedule with source id 1 yields a default shift; if that
                        // schedule is private or absent, no shift is default and the department
                        // fallback to the default shift finds none.
                        newShift.defaultShift = item.id == 1;
                        shiftTransfer.Add(newShift);
                        shiftList.Add(newShift);
                    }
                    else
                    {
                        newShift = new DBEntity.Attendance.Shift();
                        newShift.shift_name = item.schedule_name;
                        tempShiftList.Add(newShift);
                    }
                }
                if (shiftTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,shiftTransfer);
                    shiftTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Sorts source schedule details into saved shift details and details held in memory for
        /// TransferEmployee. Each detail's timetable comes from timetableList and its shift from
        /// shiftList or tempShiftList, so TransferTimetable and TransferShift must run first.
        /// </summary>
        public static bool TransferShiftDetails(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                tempShiftDetailsList.Clear();
                IList<BelviFen.DomainModel.Entities.Scheduledetails> shiftDetails = 
                    DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Scheduledetails>(_FromSessionFactory);
                if (shiftDetails.Count == 0)
                    return true;
                List<object> newShiftDetailsTransfer = new List<object>();
                DBEntity.Attendance.Shift newShift;
                DBEntity.Attendance.ShiftDetails newShiftDetails;
                DBEntity.Attendance.Timetable newTimetable;
                foreach (var item in shiftDetails)
                {
                    // The timetable is null when the detail has no source shift or its shift name
                    // was not transferred.
                    newTimetable = item.shift == null ? null : timetableList.Find(t => t.timetable_info.timetable_name == item.shift.shift_info.shift_name);
                    // Public-schedule details are split by detailtype: 1 goes to
                    // tempShiftDetailsList and is not saved here, and any other value goes into
                    // the batch.
                    if (item.schedule.is_public)
                    {
                        // A public schedule with no shift in shiftList contributes no details.
                        newShift = shiftList.Find(s => s.shift_name == item.schedule.schedule_name);
                        if (newShift != null)
                        {
                            newShiftDetails = new DBEntity.Attendance.ShiftDetails();
                            newShiftDetails.shift = newShift;
                            newShiftDetails.timetable = newTimetable;
                            newShiftDetails.shift_date = item.schedule_date;
                            if (item.detailtype == 1)//请假
                            {
                                if (item.paycode_available)//休息
                                {
                                    newShiftDetails.dayTypeCode = 3;
                                    
                                    newShiftDetails.timetable_paycode = item.shift_paycode;
                                }
                                else//请假
                                { 
                                    newShiftDetails.dayTypeCode = 3;
                                }
                                newShiftDetails.timetable_paycode = item.shift_paycode;
                                tempShiftDetailsList.Add(newShiftDetails);
                            }
                            else//班次
                            {
                                newShiftDetailsTransfer.Add(newShiftDetails);
                            }
                        }
                    }
                    else 
                    {
                        // For private schedules, rows with detailtype 0 are ignored and any other
                        // value is held in memory.
                        if (item.detailtype != 0)//请假
                        {
                            newShift = tempShiftList.Find(s => s.shift_name == item.schedule.schedule_name);
                            // Only the first detail for a given schedule name and date is kept; a
                            // second row for the same schedule and day is dropped. The check spans
                            // the whole list, including entries added from public schedules of the
                            // same name.
                            if (newShift != null &&tempShiftDetailsList.Find(d=>d.shift.shift_name ==newShift.shift_name&& d.shift_date== item.schedule_date)==null)
                            {
                                newShiftDetails = new DBEntity.Attendance.ShiftDetails();
                                newShiftDetails.shift = newShift;
                                newShiftDetails.timetable = newTimetable;
                                newShiftDetails.shift_date = item.schedule_date;
                                if (item.paycode_available)//休息
                                {
                                    newShiftDetails.dayTypeCode = 3;
                                    newShiftDetails.timetable_paycode = item.shift_paycode;
                                }
                                else//请假
                                {
                                    newShiftDetails.dayTypeCode = 3;
                                }
                                newShiftDetails.timetable_paycode = item.shift_paycode;
                                tempShiftDetailsList.Add(newShiftDetails);
                            }
                        }
                    }
                }
                // Only the non-type-1 details of public schedules reach the database in this
                // method.
                if (newShiftDetailsTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,newShiftDetailsTransfer);
                    newShiftDetailsTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Copies source pay codes into statistic items and keeps them in paycodeList, where later
        /// transfers find them by item_code.
        /// </summary>
        public static bool TransferPaycode(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                paycodeList.Clear();
                IList<BelviFen.DomainModel.Entities.Paycode> paycodes = 
                    DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Paycode>(_FromSessionFactory);
                if (paycodes.Count == 0)
                    return true;
                DBEntity.Attendance.StatisticItem newItem;
                List<object> paycodeTransfer = new List<object>();
                foreach (var item in paycodes)
                { 
                    newItem = new DBEntity.Attendance.StatisticItem();
                    newItem.item_code = item.pc_code;
                    newItem.item_desc = item.pc_desc;
                    newItem.item_type = item.pc_type;
                    // Deleted pay codes are copied too, with the flag carried over, so records
                    // that still reference them can find a match.
                    newItem.isDeleted = item.pc_delete;
                    paycodeTransfer.Add(newItem);
                    paycodeList.Add(newItem);
                }
                if (paycodeTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,paycodeTransfer);
                    paycodeTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Copies companies and gives each one a payclass and an attendance rule built from the
        /// same source values. One source payclass is picked once and used for every company.
        /// </summary>
        public static bool TransferCompany(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                companyList.Clear();
                IList<BelviFen.DomainModel.Entities.Company> companies = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Company>(_FromSessionFactory);
                if (companies.Count == 0)
                    return true;
                IList<BelviFen.DomainModel.Entities.Payclass> payclasses = DBHelper.GetEntityAll<Payclass>(_FromSessionFactory);
				
                // The payclass with id 1 is preferred, then the first in the returned list; with
                // ids 3 and 5 the first returned is used, and with none no company gets a payclass
                // list.
                Payclass payclass = payclasses.FirstOrDefault(p => p.id == 1);
                if (payclass == null)
                    payclass = payclasses.FirstOrDefault();
                
                DBEntity.HR.Company newCompany;
                DBEntity.Attendance.Payclass newPayclass;
                List<object> companyTransfer = new List<object>();
                char[] weekendArray;
                foreach (var item in companies)
                {
                    newCompany = new DBEntity.HR.Company();
                    newCompany.cmp_code = item.cmp_code;
                    newCompany.cmp_name = item.cmp_name;
                    newCompany.cmp_logo = item.cmp_logo;
                    newCompany.cmp_address1 = item.cmp_address1;
                    newCompany.cmp_address2 = item.cmp_address2;
                    newCompany.cmp_city = item.cmp_city;
                    newCompany.cmp_country = item.cmp_country;
                    newCompany.cmp_email = item.cmp_email;
                    newCompany.cmp_fax = item.cmp_fax;
                    newCompany.cmp_phone = item.cmp_phone;
                    newCompany.cmp_postal = item.cmp_postal;
                    newCompany.cmp_state = item.cmp_state;
                    if (payclass!=null)
                    {
                        newPayclass = new DBEntity.Attendance.Payclass();
                        newPayclass.company = newCompany;
                        // The chained assignment gives every weekday the single daily limit: a
                        // DailyOT1Limit of 2 sets all seven OT1 limits to 2. OT2 and OT3 below
                        // follow the same pattern.
                        newPayclass.MondayOT1Limit = 
                        newPayclass.TuesdayOT1Limit = 
                        newPayclass.WednesdayOT1Limit = 
                        newPayclass.ThursdayOT1Limit = 
                        newPayclass.FridayOT1Limit = 
                        newPayclass.SaturdayOT1Limit = 
                        newPayclass.SundayOT1Limit = 
                            payclass.DailyOT1Limit;
                        newPayclass.MondayOT2Limit = 
                        newPayclass.TuesdayOT2Limit = 
                        newPayclass.WednesdayOT2Limit = 
                        newPayclass.ThursdayOT2Limit = 
                        newPayclass.FridayOT2Limit = 
                        newPayclass.SaturdayOT2Limit = 
                        newPayclass.SundayOT2Limit = 
                            payclass.DailyOT2Limit;
                        newPayclass.MondayOT3Limit = 
                        newPayclass.TuesdayOT3Limit = 
                        newPayclass.WednesdayOT3Limit = 
                        newPayclass.ThursdayOT3Limit = 
                        newPayclass.FridayOT3Limit = 
                        newPayclass.SaturdayOT3Limit = 
                        newPayclass.SundayOT3Limit = 
                            payclass.DailyOT3Limit;
                        // The weekend string is rebuilt one character per day with a comma after
                        // each: "06" becomes "0,6,", keeping the trailing comma, and a null or
                        // empty source gives an empty string.
                        newPayclass.WeekendSet = string.Empty;
                        if (!string.IsNullOrEmpty(payclass.WeekendSet))
                        {
                            weekendArray = payclass.WeekendSet.ToCharArray();
                            foreach (var w in weekendArray)
                            { 
                                newPayclass.WeekendSet += w + ",";
                            }
                            
                        }
                        newCompany.payclassList = new List<DBEntity.Attendance.Payclass>() { newPayclass };

                    }
                    // Each company gets one attendance rule with minimumTime 5, whether or not a
                    // payclass was found.
                    DBEntity.Attendance.AttendanceRule newRule = new DBEntity.Attendance.AttendanceRule();
                    newRule.minimumTime = 5;
                    newRule.company = newCompany;
                    newCompany.attendanceRuleList = new List<DBEntity.Attendance.AttendanceRule>() { newRule };
                    companyTransfer.Add(newCompany);
                    companyList.Add(newCompany);
                }
                if (companyTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,companyTransfer);
                    companyTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Turns holiday-to-company rows into holiday details, collapsing rows that share a holiday
        /// code into one entry whose day count grows by one per row. Companies come from
        /// companyList, so TransferCompany must run first.
        /// </summary>
        public static bool TransferCompanyHoliday(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                IList<BelviFen.DomainModel.Entities.Holiday2Company> holiday2Companies = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Holiday2Company>(_FromSessionFactory);
                if (holiday2Companies.Count == 0)
                    return true;
                List<object> companyHolidayTransfer = new List<object>();
                List<DBEntity.Attendance.HolidayDetails> tempHolidayDetailsList = new List<DBEntity.Attendance.HolidayDetails>();
                DBEntity.Attendance.HolidayDetails newHolidayDetails;
                DBEntity.HR.Company newCompany;
                foreach (var item in holiday2Companies)
                {
                    // Rows whose company was not transferred are skipped and do not count toward
                    // any entry.
                    newCompany = companyList.Find(c => c.cmp_code == item.company.cmp_code);
                    if (newCompany != null)
                    {
                        // The search is by hor_code alone, across all companies: rows with the
                        // same code for two companies become one entry owned by the first company
                        // seen, with days counted from both.
                        newHolidayDetails = tempHolidayDetailsList.Find(h => h.hor_code == item.holiday_details.holiday_type.hor_code);
                        if (newHolidayDetails == null)
                        {
                            newHolidayDetails = new DBEntity.Attendance.HolidayDetails();
                            newHolidayDetails.company = newCompany;
                            newHolidayDetails.hor_code = item.holiday_details.holiday_type.hor_code;
                            newHolidayDetails.hor_name = item.holiday_details.holiday_type.hor_name;
                            newHolidayDetails.hor_date = item.holiday_details.hod_startdate;
                            newHolidayDetails.hor_cycleType = 0;
                            newHolidayDetails.hor_days = 1;
                            companyHolidayTransfer.Add(newHolidayDetails);
                            tempHolidayDetailsList.Add(newHolidayDetails);
                        }
                        else
                        {
                            // Example: three rows with code H1 give one entry with hor_days 3,
                            // whose date and name come from the first row seen, so source row
                            // order decides the date.
                            newHolidayDetails.hor_days += 1;
                        }
                    }
                }
                if (companyHolidayTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,companyHolidayTransfer);
                    tempHolidayDetailsList.Clear();
                    companyHolidayTransfer.Clear();
                }
                return true;
            }
            catch(Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Copies departments, linking each to a company and a default shift from this run's lists,
        /// and keeps them in departmentList for TransferEmployee. TransferCompany and TransferShift
        /// must run first.
        /// </summary>
        public static bool TransferDepartment(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                departmentList.Clear();
                IList<BelviFen.DomainModel.Entities.Department> departments = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Department>(_FromSessionFactory);
                if(departments.Count == 0)
                    return true;
                List<object> tempDepartmentList = new List<object>();
                DBEntity.HR.Department department;
                DBEntity.HR.Company company;
                DBEntity.Attendance.Shift shift;
                foreach (var item in departments)
                { 
                    // A company code with no match falls back to the first transferred company;
                    // with no companies at all, the department's company is null.
                    company = companyList.Find(c=>c.cmp_code == item.company.cmp_code);
                    if (company == null&&companyList.Count>0)
                        company = companyList[0];
                    // A department without a schedule, or whose schedule name has no shift, gets
                    // the default shift, which can itself be null.
                    if (item.schedule == null)
                        shift = shiftList.Find(s => s.defaultShift);
                    else
                    { 
                        shift = shiftList.Find(s=>s.shift_name == item.schedule.schedule_name);
                        if(shift == null)
                            shift = shiftList.Find(s => s.defaultShift);
                    }
                    department = new DBEntity.HR.Department();
                    department.company = company;
                    department.dept_code = item.dept_code;
                    department.dept_name = item.dept_name;
                    // Only the source department with id 1 becomes the default department that
                    // employees fall back to.
                    department.defaultDepartment = item.id == 1 ? 1 : 0;
                    // Every department gets parent code 0, so no source hierarchy is carried over.
                    department.dept_parentcode = 0;
                    department.defaultShift = shift;
                    tempDepartmentList.Add(department);
                    departmentList.Add(department);
                }
                if (tempDepartmentList.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,tempDepartmentList);
                    tempDepartmentList.Clear();
                }
                return true;
            }
            catch(Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Copies employees, then builds their shift assignments and temporary shifts. It reads
        /// departmentList, shiftList, tempShiftDetailsList and paycodeList, so the department,
        /// shift, shift-detail and pay-code transfers must run first. Employees are kept in
        /// employeeList for the later transfers that look them up.
        /// </summary>
        public static bool TransferEmployee(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                employeeList.Clear();
                IList<BelviFen.DomainModel.Entities.Employee> employees = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Employee>(_FromSessionFactory);
                if (employees.Count == 0)
                    return true;
                List<object> tempEmpList = new List<object>();
                List<object> tempEmpShiftList = new List<object>();
                List<object> tempEmpTempShiftList = new List<object>();
                DBEntity.HR.Department department;
                DBEntity.HR.Employee newEmp;
                DBEntity.Attendance.Shift shift;
                DBEntity.Attendance.EmployeeShift newEmpShift;
                DBEntity.Attendance.EmployeeTempShift newEmpTemepShift;
                foreach (var item in employees)
                { 
                    // Employees without a department, or whose department code was not
                    // transferred, go to the default department; if none exists, department is
                    // null.
                    if (item.department == null)
                        department = departmentList.Find(d => d.defaultDepartment == 1);
                    else
                    { 
                        department = departmentList.Find(d => d.dept_code == item.department.dept_code);
                        if (department == null)
                            department = departmentList.Find(d => d.defaultDepartment == 1);
                    }
                    newEmp = new DBEntity.HR.Employee();
                    newEmp.department = department;
                    // The numeric pin is stored as a string, and later lookups compare against
                    // item.employee.emp_pin.ToString(): pin 1001 is stored and matched as "1001".
                    newEmp.emp_pin = item.emp_pin.ToString();
                    newEmp.emp_pin2 = item.emp_pin2;
                    newEmp.emp_Name = new DBEntity.HR.EmployeeName();
                    newEmp.emp_Name.emp_firstname = item.emp_Name.emp_firstname;
                    newEmp.emp_Name.emp_lastname = item.emp_Name.emp_lastname;
                    // The XOR flips the lowest bit of the mode: 0 becomes 1, 1 becomes 0, and 2
                    // becomes 3.
                    newEmp.emp_operationmode = item.emp_operationmode^ 1;
                    newEmp.emp_hiredate = item.emp_hiredate;
                    newEmp.emp_active = item.emp_active;
                    newEmp.emp_cardNumber = item.emp_cardNumber;
                    newEmp.emp_pwd = item.emp_pwd;
                    newEmp.emp_email = item.emp_email;
                    newEmp.emp_photo = item.emp_photo;
                    // Every employee starts with privilege "0"; the source value is not copied.
                    newEmp.emp_privilege = "0";
                    newEmp.emp_city = item.emp_city;
                    newEmp.emp_state = item.emp_state;
                    newEmp.emp_country = item.emp_country;
                    newEmp.emp_address = item.emp_address;
                    newEmp.emp_phone = item.emp_phone;
                    newEmp.emp_postal = item.emp_postal;
                    newEmp.emp_fax = item.emp_fax;
                    newEmp.emp_birthday = item.emp_birthday;
                    newEmp.emp_gender = item.emp_gender;
                    newEmp.emp_firedate = item.emp_firedate;
                    newEmp.emp_firereason = item.emp_firereason;
                    newEmp.emp_title = item.emp_title;
                    newEmp.emp_ssn = item.emp_ssn;
                    newEmp.emp_payroll_id = item.emp_payroll_id;
                    newEmp.nationalID = item.nationalID;
                    newEmp.emp_emergencyname = item.emp_emergencyname;
                    newEmp.emp_emergencyaddress = item.emp_emergencyaddress;
                    newEmp.emp_emergencyphone1 = item.emp_emergencyphone1;
                    newEmp.emp_emergencyphone2 = item.emp_emergencyphone2;
                    newEmp.middleware_id = item.middleware_id;
                    tempEmpList.Add(newEmp);
                    employeeList.Add(newEmp);

                    // An employee on a public schedule gets the shift of the same name; if that
                    // name was not transferred, no assignment is made.
                    if (item.schedule != null && item.schedule.is_public)
                    {
                        shift = shiftList.Find(s => s.shift_name == item.schedule.schedule_name);
                        if (shift != null)
                        {
                            newEmpShift = new DBEntity.Attendance.EmployeeShift();
                            newEmpShift.employee = newEmp;
                            newEmpShift.shift = shift;
                            // An assignment runs from the shift's own start date to five years
                            // later, and modifyDate records when this transfer ran.
                            newEmpShift.startDate = shift.start_date;
                            newEmpShift.endDate = shift.start_date.AddYears(5);
                            newEmpShift.modifyDate = DateTime.Now;
                            tempEmpShiftList.Add(newEmpShift);
                        }
                    }
                    else if (item.schedule != null && !item.schedule.is_public)
                    {
                        // A private schedule has no saved shift, so the first public shift with
                        // the same start date, cycle type and cycle parameter is used; with no
                        // such shift the employee gets no assignment.
                        shift = shiftList.Find(s => s.start_date == item.schedule.start_date && s.cycle_type == item.schedule.cycle_type && s.cycle_parameter == item.schedule.cycle_parameter);
                        if (shift != null)
                        {
                            newEmpShift = new DBEntity.Attendance.EmployeeShift();
                            newEmpShift.employee = newEmp;
                            newEmpShift.shift = shift;
                            newEmpShift.startDate = shift.start_date;
                            newEmpShift.endDate = shift.start_date.AddYears(5);
                            newEmpShift.modifyDate = DateTime.Now;
                            tempEmpShiftList.Add(newEmpShift);
                        }
                        // A temporary shift is found only when a held-back entry has the
                        // schedule's name and a date equal to the schedule's start date. Its pay
                        // code (the older pay code's id) is looked up by that pay code's code in
                        // paycodeList, so TransferPaycode must have run first or statisticItem
                        // stays null. Its day type is the held-back day's (NormalWork).
                        DBEntity.Attendance.ShiftDetails tempShift = tempShiftDetailsList.Find(t => t.shift.shift_name == item.schedule.schedule_name&& t.shift_date == item.schedule.start_date);
                        if (tempShift != null)
                        {
                            newEmpTemepShift = new DBEntity.Attendance.EmployeeTempShift();
                            newEmpTemepShift.employee = newEmp;
                            BelviFen.DomainModel.Entities.Paycode paycode = DBHelper.GetEntity<BelviFen.DomainModel.Entities.Paycode>(_FromSessionFactory, tempShift.timetable_paycode);
                            newEmpTemepShift.statisticItem = paycode == null ? null : paycodeList.Find(p=>p.item_code == paycode.pc_code);
                            newEmpTemepShift.schDate = tempShift.shift_date;
                            newEmpTemepShift.timetable = tempShift.timetable;
                            newEmpTemepShift.dayTypeCode = tempShift.dayTypeCode;
                            tempEmpTempShiftList.Add(newEmpTemepShift);
                        }
                    }

                }
                // Employees are saved first; assignments and temporary shifts, which reference
                // them, are saved only when the employee batch reports success. Otherwise they are
                // dropped and the method still returns true.
                if (tempEmpList.Count > 0)
                {
                    if (DBHelper.BatchAddEntity(_ToSessionFactory, tempEmpList))
                    {
                        DBHelper.BatchAddEntity(_ToSessionFactory, tempEmpShiftList);
                        DBHelper.BatchAddEntity(_ToSessionFactory, tempEmpTempShiftList);
                    }
                    tempEmpList.Clear();
                }
                return true;
            }
            catch(Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Copies fingerprint and password templates onto the employees transferred by
        /// TransferEmployee.
        /// </summary>
        public static bool TransferTemplate(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                IList<BelviFen.DomainModel.Entities.Template> templates = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Template>(_FromSessionFactory);
                if (templates.Count == 0)
                    return true;
                List<object> empTemplateList = new List<object>();
                DBEntity.HR.Employee employee;
                DBEntity.HR.Template newTemplate;
                foreach (var item in templates)
                { 
                    // The pin is compared in string form; a template whose employee was not
                    // transferred is dropped.
                    employee = employeeList.Find(e=>e.emp_pin == item.employee.emp_pin.ToString());
                    if (employee != null)
                    {
                        newTemplate = new DBEntity.HR.Template();
                        newTemplate.action_group = item.action_group;
                        newTemplate.effective = item.effective;
                        newTemplate.flag = item.flag;
                        // isForce is set to 0 for every template, and finger_id is stored as
                        // template_index.
                        newTemplate.isForce = 0;
                        newTemplate.pwd_str = item.pwd_str;
                        newTemplate.salt = item.salt;
                        newTemplate.template_index = item.finger_id;
                        newTemplate.template_len = item.template_len;
                        newTemplate.template_str = item.template_str;
                        newTemplate.template_type = item.template_type;
                        newTemplate.employee = employee;
                        empTemplateList.Add(newTemplate);
                    }
                }
                if (empTemplateList.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory, empTemplateList);
                    empTemplateList.Clear();
                }
                return true;
            }
            catch(Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// For terminals with a category below 10, builds ten unlock combinations with ids 1 to 10,
        /// named UnLockCombName plus the index. CreateACGroup must run first so that combination 1
        /// can take the first group; terminals with category 10 or more are left unchanged.
        /// </summary>
        private static void CreateACUnlockComb(DBEntity.Terminals.Terminal ter)
        {
            if (ter.terminal_category < 10)
            {
                List<DBEntity.Access.ACUnlockComb> combList = new List<DBEntity.Access.ACUnlockComb>();
                DBEntity.Access.ACUnlockComb comb;
                for (int i = 1; i <= 10; i++)
                {
                    comb = new DBEntity.Access.ACUnlockComb();
                    comb.unlockComb_id = i;
                    comb.unlockComb_name = UnLockCombName + i;
                    comb.terminal = ter;
                    // Only combination 1 gets a group, and only when acGroupList has entries; the
                    // other nine are not given one here.
                    if (i == 1 && ter.acGroupList != null && ter.acGroupList.Count > 0)
                        comb.unlockComb_group1 = ter.acGroupList[0];
                    combList.Add(comb);
                }
                ter.acUnlockCombList = combList;
            }
        }
        /// <summary>
        /// For terminals with a category below 10, builds five access-control groups with ids 1 to
        /// 5, named ACGroupName plus the index: "Group" gives "Group1" to "Group5". Terminals with
        /// category 10 or more get no groups here.
        /// </summary>
        private static void CreateACGroup(DBEntity.Terminals.Terminal ter)
        {
            if (ter.terminal_category < 10)
            {
                List<DBEntity.Access.ACGroup> groupList = new List<DBEntity.Access.ACGroup>();
                DBEntity.Access.ACGroup group;
                for (int i = 1; i <= 5; i++)
                {
                    group = new DBEntity.Access.ACGroup();
                    group.acgroup_id = i;
                    group.acgroup_name = ACGroupName + i;
                    group.terminal = ter;
                    groupList.Add(group);
                }
                ter.acGroupList = groupList;
            }
        }

        /// <summary>
        /// Copies terminals, adds access-control groups and unlock combinations where the category
        /// allows, batch-saves them, and keeps them in terminalList for TransferPunches and
        /// TransferZone to find by name.
        /// </summary>
        public static bool TransferTerminal(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                terminalList.Clear();
                IList<BelviFen.DomainModel.Entities.Terminal> terminals = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Terminal>(_FromSessionFactory);
                if (terminals.Count == 0)
                    return true;
                List<object> terminalTransfer = new List<object>();
                DBEntity.Terminals.Terminal newTerminal;
                foreach (var item in terminals)
                { 
                    newTerminal = new DBEntity.Terminals.Terminal();
                    newTerminal.connection_model = 0;
                    newTerminal.first_connect = true;
                    newTerminal.isfromWDMS = 0;
                    newTerminal.policy = item.policy;
                    newTerminal.terminal_baudrate = item.terminal_baudrate;
                    newTerminal.terminal_connectpwd = item.terminal_connectpwd;
                    newTerminal.terminal_name = item.terminal_name;
                    newTerminal.terminal_punches = item.terminal_punches;
                    newTerminal.terminal_users = item.terminal_users;
                    newTerminal.terminal_fingerprints = item.terminal_fingerprints;
                    // General-purpose source fields are reused: iuser1 becomes the face count,
                    // cuser1 the date format and cuser2 AGR_version.
                    newTerminal.terminal_faces = item.iuser1;
                    newTerminal.terminal_dateformat = item.cuser1;
                    newTerminal.AGR_version = item.cuser2;
                    // The category comes from the source connection type, so that value decides in
                    // the helpers whether groups and combinations are created: connection type 12
                    // gives neither.
                    newTerminal.terminal_category = item.terminal_connecttype;
                    newTerminal.terminal_type = item.terminal_type;
                    newTerminal.terminal_tcpip = item.terminal_tcpip;
                    newTerminal.terminal_sns = item.terminal_sn.ToString();
                    // The XOR flips the lowest bit of the status: 0 becomes 1 and 1 becomes 0.
                    newTerminal.terminal_status = (1 ^ item.terminal_status); 
                    newTerminal.terminal_port = item.terminal_port;
                    // Groups are built before combinations because CreateACUnlockComb reads
                    // acGroupList.
                    CreateACGroup(newTerminal);
                    CreateACUnlockComb(newTerminal);
                    terminalTransfer.Add(newTerminal);
                    terminalList.Add(newTerminal);
                }
                if (terminalTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,terminalTransfer);
                    terminalTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Copies work states by code and alias; no list is kept, so no later method here looks
        /// them up.
        /// </summary>
        public static bool TransferWorkstate(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                IList<Workstate> workstates = DBHelper.GetEntityAll<Workstate>(_FromSessionFactory);
                if (workstates.Count == 0)
                    return true;
                List<object> workstateTransfer = new List<object>();
                DBEntity.Terminals.Workstate newWorkstate;
                foreach (var item in workstates)
                {
                    newWorkstate = new DBEntity.Terminals.Workstate();
                    newWorkstate.ws_code = item.ws_code;
                    newWorkstate.ws_alias = item.ws_alias;
                    workstateTransfer.Add(newWorkstate);
                }
                if (workstateTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,workstateTransfer);
                    workstateTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }   
	 
        /// <summary>
        /// Copies workcodes and keeps them in workcodeList for TransferDayDetails to find by
        /// wc_code.
        /// </summary>
        public static bool TransferWorkcode(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                workcodeList.Clear();
                IList<BelviFen.DomainModel.Entities.Workcode> workcodes = 
                    DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Workcode>(_FromSessionFactory);
                if (workcodes.Count == 0)
                    return true;
                DBEntity.Terminals.Workcode newWorkcode;
                List<object> workcodeTransfer = new List<object>();
                foreach (var item in workcodes)
                {
                    newWorkcode = new DBEntity.Terminals.Workcode();
                    newWorkcode.description = item.description;
                    newWorkcode.middleware_code = item.middleware_code;
                    newWorkcode.middleware_id = item.middleware_id;
                    newWorkcode.wc_code = item.wc_code;
                    newWorkcode.wc_name = item.wc_name;
                    workcodeTransfer.Add(newWorkcode);
                    workcodeList.Add(newWorkcode);
                }
                if (workcodeTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,workcodeTransfer);
                    workcodeTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }

        /// <summary>
        /// Copies punches for transferred employees and attaches the matching transferred terminal.
        /// Needs TransferEmployee and TransferTerminal first.
        /// </summary>
        public static bool TransferPunches(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                IList<BelviFen.DomainModel.Entities.Punches> punches = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Punches>(_FromSessionFactory);
                if (punches.Count == 0)
                    return true;
                List<object> punchesTransfer = new List<object>();
                DBEntity.Terminals.Punches newPunch;
                DBEntity.Terminals.Terminal newTerminal;
                DBEntity.HR.Employee employee;
                foreach (var item in punches)
                { 
                    // Punches whose employee pin was not transferred are dropped.
                    employee = employeeList.Find(e => e.emp_pin == item.employee.emp_pin.ToString());
                    if (employee != null)
                    {
                        // A punch without a terminal, or whose terminal name was not transferred,
                        // keeps a null terminal rather than being dropped.
                        if (item.terminal != null)
                            newTerminal = terminalList.Find(t => t.terminal_name == item.terminal.terminal_name);
                        else
                            newTerminal = null;

                        newPunch = new DBEntity.Terminals.Punches();
                        newPunch.annotation = item.annotation;
                        newPunch.attendance_event = item.attendance_event;
                        newPunch.login_combination = item.login_combination;
                        newPunch.middleware_id = item.middleware_id;
                        newPunch.operator_reason = item.operator_reason;
                        newPunch.operator_time = item.operator_time;
                        newPunch.operators = item.operators;
                        newPunch.processed = item.processed;
                        newPunch.punch_time = item.punch_time;
                        newPunch.punch_type = item.punch_type;
                        newPunch.status = item.status;
                        // One try covers both conversions: if the workcode fails, for example "A1"
                        // throws a FormatException, the workstate is not converted and both keep
                        // their defaults; if only the workstate fails, the converted workcode
                        // stays. "12" converts to 12.
                        try
                        {
                            newPunch.workcode = Convert.ToInt32(item.workcode);
                            newPunch.workstate = Convert.ToInt32(item.workstate);
                        }
                        catch
                        { 
                        }
                        
                        newPunch.employee = employee;
                        newPunch.terminal = newTerminal;
                        punchesTransfer.Add(newPunch);
                    }
                }
                if (punchesTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,punchesTransfer);
                    punchesTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Saves zones one at a time, not in a batch, so each new zone has its id before its
        /// employee links are written. Its terminals come from terminalList and its employees from
        /// employeeList, so TransferTerminal and TransferEmployee must run first.
        /// </summary>
        public static bool TransferZone(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                zoneList.Clear();
                string sql = "select distinct z from Zone z left join fetch z.terminalList b";
                IList<BelviFen.DomainModel.Entities.Zone> zones = 
                DBHelper.GetEntities<BelviFen.DomainModel.Entities.Zone>(_FromSessionFactory, sql, null);
                if (zones.Count == 0)
                    return true;
                DBEntity.Terminals.Zone newZone;
                DBEntity.Terminals.Terminal newTerminal;
                // Holds the source zone's id, because the employee query below filters on the
                // source id while the insert uses the new zone's id.
                int zoneId = 0;
                IList<BelviFen.DomainModel.Entities.Employee> empList = null;
                DBEntity.HR.Employee emp = null;
                foreach (var item in zones)
                {
                    zoneId = item.id;
                    newZone = new BelviFen.Entities.Terminals.Zone();
                    newZone.description = item.description;
                    newZone.zoneID = item.zoneID;
                    newZone.zone_code = item.zone_code;
                    newZone.zoneName = item.ZoneName;
                    newZone.clientID=item.clientID;
                    // Only the source zone with id 1 becomes the default zone.
                    newZone.defaultZone = item.id == 1 ? 1 : 0;
                    newZone.terminalList = new List<BelviFen.Entities.Terminals.Terminal>();
                    foreach(var ter in item.terminalList)
                    {
                        newTerminal = terminalList.Find(t=>t.terminal_name == ter.terminal_name);
                        if (newTerminal != null)
                            newZone.terminalList.Add(newTerminal);
                    }
                    // A zone whose save fails is left out of zoneList and gets no employee links,
                    // so messages tied to it are later skipped.
                    if (DBHelper.AddEntity(_ToSessionFactory, newZone))
                    {
                        zoneList.Add(newZone);
                        // One source query per zone returns the employees linked to that zone; the
                        // where clause on the joined zone limits rows to this zone.
                        empList = DBHelper.GetEntities<BelviFen.DomainModel.Entities.Employee>(_FromSessionFactory, string.Format(" from Employee e left join fetch e.zoneList b where b.id={0}", zoneId), null);
                        if (empList.Count > 0)
                        {
                            string sqlEmpZone = string.Empty;
                            for (int i = 0; i < empList.Count; i++)
                            {
                                // Employees are paired by middleware_id; one not transferred adds
                                // no link.
                                emp = employeeList.Find(e => e.middleware_id == empList[i].middleware_id);
                                if (emp != null)
                                {
                                    sqlEmpZone = string.Format("insert into att_employee_zone(employee_id,zone_id) values({0},{1})", emp.id, newZone.id);
                                    DBHelper.CreateSQLQuery(_ToSessionFactory, sqlEmpZone);
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Copies messages, skipping any whose zone or employee was not transferred, and keeps them
        /// in messageList for TransferMessageEntity. Needs TransferZone and TransferEmployee first.
        /// </summary>
        public static bool TransferMessage(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                messageList.Clear();
                IList<BelviFen.DomainModel.Entities.Message> messages = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Message>(_FromSessionFactory);
                if (messages.Count == 0)
                    return true;
                DBEntity.Terminals.Message newMessage;
                DBEntity.Terminals.Zone newZone = null;
                DBEntity.HR.Employee newEmp = null;
                List<object> msgTransfer = new List<object>();
                foreach (var item in messages)
                {
                    // Reset per message so an employee found for the previous message is not
                    // carried over to one without an employee.
                    newEmp = null;
                    if (item.zone != null)
                    {
                        // A message whose zone was not transferred is skipped.
                        newZone = zoneList.Find(z => z.zone_code == item.zone.zone_code);
                        if (newZone == null)
                            continue;
                    }
                    if (item.employee != null)
                    {
                        // A message with an employee that has no match by middleware_id is
                        // skipped; a message with no employee is kept with a null employee.
                        newEmp = employeeList.Find(e => e.middleware_id == item.employee.middleware_id);
                        if (newEmp == null)
                            continue;
                    }
                    newMessage = new DBEntity.Terminals.Message();
                    newMessage.code = item.code;
                    newMessage.content = item.content;
                    newMessage.employee = newEmp;
                    newMessage.end_time = item.end_time;
                    newMessage.message_type = item.message_type;
                    newMessage.middle_message_id = item.middle_message_id;
                    newMessage.start_time = item.start_time;
                    newMessage.title = item.title;
                    msgTransfer.Add(newMessage);
                    messageList.Add(newMessage);
                }
                if (msgTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,msgTransfer);
                    msgTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Copies message read-states, pairing messages by code and employees by middleware_id;
        /// entries whose message or employee was not transferred are dropped, and those without an
        /// employee are kept with null.
        /// </summary>
        public static bool TransferMessageEntity(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                IList<BelviFen.DomainModel.Entities.Message2Entity> message2Entitys = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.Message2Entity>(_FromSessionFactory);
                if (message2Entitys.Count==0)
                    return true;
                DBEntity.Terminals.Message2Entity newMsg2Ent;
                DBEntity.Terminals.Message newMsg = null;
                DBEntity.HR.Employee newEmp = null;
                List<object> msgEntTransfer = new List<object>();
                foreach (var item in message2Entitys)
                { 
                    newEmp = null;
                    if(item.employee!=null)
                    {
                        newEmp =employeeList.Find(e=>e.middleware_id == item.employee.middleware_id);
                        if(newEmp==null)
                            continue;
                    }
                    // With several messages sharing a code, every entry pairs with the first one
                    // in messageList.
                    newMsg = messageList.Find(m=>m.code == item.message.code);
                    if (newMsg != null)
                    {
                        newMsg2Ent = new DBEntity.Terminals.Message2Entity();
                        newMsg2Ent.employee = newEmp;
                        newMsg2Ent.message = newMsg;
                        newMsg2Ent.readed = item.readed;
                        msgEntTransfer.Add(newMsg2Ent);
                    }
                }
                if (msgEntTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,msgEntTransfer);
                    msgEntTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }

        /// <summary>
        /// Copies per-day attendance details for transferred employees, attaching workcodes and
        /// timetables by code and name. Needs TransferEmployee, TransferWorkcode and
        /// TransferTimetable first.
        /// </summary>
        public static bool TransferDayDetails(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                IList<BelviFen.DomainModel.Entities.DayDetails> dayDetailsList = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.DayDetails>(_FromSessionFactory);
                if (dayDetailsList.Count == 0)
                    return true;

                List<object> dayTransfer = new List<object>();
                DBEntity.Attendance.DayDetails newDay;
                DBEntity.Attendance.Timetable newTimetable;
                DBEntity.Terminals.Workcode newWorkcode;
                DBEntity.HR.Employee newEmp;
                foreach (var item in dayDetailsList)
                {
                    // A row whose employee was not transferred is dropped, while an unmatched
                    // workcode or timetable only becomes null.
                    newEmp = employeeList.Find(e => e.emp_pin == item.employee.emp_pin.ToString());
                    if (newEmp != null)
                    {
                        if (item.workcode!=null)
                            newWorkcode = workcodeList.Find(w=>w.wc_code == item.workcode.wc_code);
                        else
                            newWorkcode = null;

                        if(item.shift!=null)
                            newTimetable = timetableList.Find(t => t.timetable_info.timetable_name == item.shift.shift_info.shift_name);
                        else
                            newTimetable = null;
                        newDay = new DBEntity.Attendance.DayDetails();
                        newDay.att_date = item.att_date;
                        newDay.checkin = item.checkin;
                        newDay.checkout = item.checkout;
                        newDay.cuser1 = item.cuser1;
                        newDay.cuser2 = item.cuser2;
                        newDay.cuser3 = item.cuser3;
                        newDay.employee = newEmp;
                        newDay.iuser1 = item.iuser1;
                        newDay.iuser2 = item.iuser2;
                        newDay.iuser3 = item.iuser3;
                        newDay.sortindex = item.sortindex;
                        newDay.timetable = newTimetable;
                        newDay.workcode = newWorkcode;
                        dayTransfer.Add(newDay);
                    }
				}
                if (dayTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,dayTransfer);
                    dayTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Copies daily summaries for transferred employees, attaching statistic items by pay-code
        /// code and timetables by name; unmatched references become null and unmatched employees
        /// drop the row.
        /// </summary>
        public static bool TransferDaySummary(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                IList<BelviFen.DomainModel.Entities.DaySummary> daySummarys = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.DaySummary>(_FromSessionFactory);
                if (daySummarys.Count == 0)
                    return true;

                List<object> summaryTransfer = new List<object>();
                DBEntity.Attendance.DaySummary newSummary;
                DBEntity.Attendance.Timetable newTimetable;
                DBEntity.Attendance.StatisticItem newStatItem;
                DBEntity.HR.Employee newEmp;
                foreach (var item in daySummarys)
                {
                    newEmp = employeeList.Find(e => e.emp_pin == item.employee.emp_pin.ToString());
                    if (newEmp != null)
                    {
                        if (item.paycode != null)
                            newStatItem = paycodeList.Find(p=>p.item_code == item.paycode.pc_code);
                        else
                            newStatItem = null;

                        if(item.shift!=null)
                            newTimetable = timetableList.Find(t => t.timetable_info.timetable_name == item.shift.shift_info.shift_name);
                        else
                            newTimetable = null;
                        newSummary = new DBEntity.Attendance.DaySummary();
                        newSummary.att_date = item.att_date;
                        // The source pc_results value is stored as item_results.
                        newSummary.item_results = item.pc_results;
                        newSummary.cuser1 = item.cuser1;
                        newSummary.cuser2 = item.cuser2;
                        newSummary.cuser3 = item.cuser3;
                        newSummary.employee = newEmp;
                        newSummary.iuser1 = item.iuser1;
                        newSummary.iuser2 = item.iuser2;
                        newSummary.iuser3 = item.iuser3;
                        newSummary.timetable = newTimetable;
                        newSummary.statisticItem = newStatItem;
                        summaryTransfer.Add(newSummary);
                    }
                }
                if (summaryTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,summaryTransfer);
                    summaryTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// Copies exception assignments for transferred employees, attaching the statistic item
        /// whose code equals the source pay code's; an unmatched pay code becomes null and an
        /// unmatched employee drops the row.
        /// </summary>
        public static bool TransferException(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
        {
            try
            {
                IList<BelviFen.DomainModel.Entities.ExceptionAssign> exceptionAssigns = DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.ExceptionAssign>(_FromSessionFactory);
                if (exceptionAssigns.Count == 0)
                    return true;

                List<object> exceptionTransfer = new List<object>();
                DBEntity.Attendance.ExceptionAssign newException;
                DBEntity.Attendance.StatisticItem newStatItem;
                DBEntity.HR.Employee newEmp;
                foreach (var item in exceptionAssigns)
                {
                    newEmp = employeeList.Find(e => e.emp_pin == item.employee.emp_pin.ToString());
                    if (newEmp != null)
                    {
                        if (item.paycode != null)
                            newStatItem = paycodeList.Find(p => p.item_code == item.paycode.pc_code);
                        else
                            newStatItem = null;

                        newException = new DBEntity.Attendance.ExceptionAssign();
                        newException.exception_date = item.exception_date;
                        newException.starttime = item.starttime;
                        newException.endtime = item.endtime;
                        newException.employee = newEmp;
                        newException.statisticItem = newStatItem;
                        exceptionTransfer.Add(newException);
                    }
                }
                if (exceptionTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,exceptionTransfer);
                    exceptionTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }
        private static Dictionary<string, string> attendanceReportDictionary = new Dictionary<string, string>();
        private static Dictionary<string, string> employeeReportDictionary = new Dictionary<string, string>();
        private static Dictionary<string, string> customReportDictionary = new Dictionary<string, string>();
        public static bool SaveDefaultReportTemplate(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }
        private static void BuildReportTemplateDictionary()
        {
            attendanceReportDictionary.Add("AttendanceReport_01", "Transactions Report");
            attendanceReportDictionary.Add("AttendanceReport_02", "Daily Total Report");
            attendanceReportDictionary.Add("AttendanceReport_03", "TimeCard Report");
            attendanceReportDictionary.Add("AttendanceReport_04", "Total TimeCard Report");
            attendanceReportDictionary.Add("AttendanceReport_05", "Early Out Report");
            attendanceReportDictionary.Add("AttendanceReport_06", "Late Come Report");
            attendanceReportDictionary.Add("AttendanceReport_07", "Absence Report");
            attendanceReportDictionary.Add("AttendanceReport_08", "Employee Shift Report");
            attendanceReportDictionary.Add("AttendanceReport_09", "Exception Report");
            attendanceReportDictionary.Add("AttendanceReport_10", "Hours Summary Report");
            attendanceReportDictionary.Add("AttendanceReport_11", "TimeCard List Report");
            attendanceReportDictionary.Add("AttendanceReport_12", "Attendance Card Report");
            attendanceReportDictionary.Add("AttendanceReport_13", "Daily Attendance Report");
            attendanceReportDictionary.Add("AttendanceReport_14", "Monthly Summary Report");
            attendanceReportDictionary.Add("AttendanceReport_15", "Flexible Schedule Report");
            employeeReportDictionary.Add("EmployeeReport_01", "Employee Report");
            employeeReportDictionary.Add("EmployeeReport_02", "Employee Information Report");
            customReportDictionary.Add("CustomReport_01", "Custom Fields Report");
        }

		/// <summary>
		/// Copies operation queue entries into sync queue entries field by field.
		/// </summary>
		public static bool TransferSyncQueue(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
		{
            try
            {
                IList<BelviFen.DomainModel.Entities.OperationQueue> operationQueues =
                    DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.OperationQueue>(_FromSessionFactory);
                if (operationQueues.Count == 0)
                    return true;
                List<object> syncQueueTransfer = new List<object>();
                BelviFen.Entities.Terminals.ZenlaLorSyncQueue newSyncQueue;
                foreach (var item in operationQueues)
                {
                    newSyncQueue = new BelviFen.Entities.Terminals.ZenlaLorSyncQueue();
                    newSyncQueue.action = item.action;
                    newSyncQueue.info = item.info;
                    newSyncQueue.op_id = item.op_id;
                    newSyncQueue.pressedtime = item.pressedtime;
                    newSyncQueue.return_flag = item.return_flag;
                    newSyncQueue.return_time = item.return_time;
                    newSyncQueue.sendout_time = item.sendout_time;
                    // The source group_id is stored unchanged as zone_clientID, with no lookup in
                    // zoneList.
                    newSyncQueue.zone_clientID = item.group_id;
                    syncQueueTransfer.Add(newSyncQueue);
                }

                if (syncQueueTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,syncQueueTransfer);
                    syncQueueTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
        }

        /// <summary>
        /// Copies control queue entries field by field into the target's control queue.
        /// </summary>
        public static bool TransferControlQueue(ISessionFactory _ToSessionFactory,ISessionFactory _FromSessionFactory)
		{
            try
            {
                IList<BelviFen.DomainModel.Entities.ZenlaLorControlQueue> controlQueues =
                    DBHelper.GetEntityAll<BelviFen.DomainModel.Entities.ZenlaLorControlQueue>(_FromSessionFactory);
                if (controlQueues.Count == 0)
                    return true;
                List<object> controlQueueTransfer = new List<object>();
                BelviFen.Entities.Terminals.ZenlaLorControlQueue newControlQueue;
                foreach (var item in controlQueues)
                {
                    newControlQueue = new BelviFen.Entities.Terminals.ZenlaLorControlQueue();
                    newControlQueue.action = item.action;
                    newControlQueue.info = item.info;
                    newControlQueue.create_time = item.create_time;
                    // replace_zoneId and target are copied unchanged, with no mapping to
                    // transferred zone or terminal ids here.
                    newControlQueue.replace_zoneId = item.replace_zoneId;
                    newControlQueue.return_flag = item.return_flag;
                    newControlQueue.return_time = item.return_time;
                    newControlQueue.sendout_time = item.sendout_time;
                    newControlQueue.target = item.target;
                    controlQueueTransfer.Add(newControlQueue);
                }
                if (controlQueueTransfer.Count > 0)
                {
                    DBHelper.BatchAddEntity(_ToSessionFactory,controlQueueTransfer);
                    controlQueueTransfer.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, null);
                return false;
            }
		}
    }
}
