/*
 * Clears synchronized attendance, employee, department, terminal and message data from the
 * database that TransferData.GetFromSessionFactory returns for DBKind. It also builds NHibernate
 * configurations for SQL Server, MySQL, Oracle and SQLite, and copies entities table by table
 * between two session factories in a fixed order. The backup entry point gets the source factory
 * and hands it to DeleteData, which keeps it in a static field and runs raw SQL deletes through
 * DBHelper. The four per-database builders each choose a driver and dialect and then call one
 * shared builder. The two report template classes hold report settings with no logic of their own.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.DAO;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Driver;
using BelviFen.DomainModel;
using BelviFen.Global.ReportBase;
using BelviFen.Log;

namespace BelviFen.DBTT
{
    /// <summary>
    /// Groups the backup entry point, the four per-database configuration builders and the ordered
    /// copy. The builders and Transfer read no instance fields and work only from their arguments.
    /// </summary>
    public class BakupData
    {  
        /// <summary>
        /// The {0} slot takes the timestamp from GetDefaultConnectionString, which gives a relative
        /// bak_ file name for each backup.
        /// </summary>
        const string defaultdatasource = "Data Source=bak_{0}.db";

        NHibernate.Cfg.Configuration cfg;
        DatabaseKind DBKind;

        string GetDefaultConnectionString()
        {            
            DateTime dt=DateTime.Now;
            // H is the unpadded 24-hour hour, so the time part is 90507 for 9:05:07 and 140507 for
            // 14:05:07; names made before 10:00 are one character shorter.
            string dtstr= dt.ToString("yyyyMMddHmmss");
            return string.Format( defaultdatasource,dtstr);
        }

        public bool BackupAndInitData()
        {
            // res starts true and only the delete step can turn it false; an exception thrown
            // while getting the source factory is not caught here and reaches the caller.
            bool res = true;
            //源
            ISessionFactory fromSessionFactory = TransferData.GetFromSessionFactory(DBKind);

            try
            {
                res = true;
            }
            catch (Exception exp)
            {
                LogHelper.Error(exp.Message);
                res = false;
            }

            if (res)
            {
                // The factory goes into DeleteData's static field, replacing any factory an
                // earlier DeleteData stored.
                DeleteData dd=new DeleteData(fromSessionFactory);
                // res stays true only if every delete whose result is checked reports zero or more
                // rows.
                res&=dd.DeleteDataForWDMSDataSync();                                     
            }
            return res;
        }        
       
        NHibernate.Cfg.Configuration GetMSSQLConfiguration(string connectString, bool CreateTable)
        {
            string driverClass;
            string sqlDialect;
            // FullName gives the namespace-qualified type name, which NHibernate uses to load the
            // driver and dialect classes; the other three builders follow the same pattern with
            // their own types.
            driverClass = typeof(SqlClientDriver).FullName;
            sqlDialect = typeof(MsSql2005Dialect).FullName;

            return GetConfiguration(driverClass, sqlDialect, connectString, CreateTable);
        }

        NHibernate.Cfg.Configuration GetMySQLConfiguration(string connectString, bool CreateTable)
        {
            string driverClass;
            string sqlDialect;
            driverClass = typeof(MySqlDataDriver).FullName;
            sqlDialect = typeof(MySQLDialect).FullName;

            return GetConfiguration(driverClass, sqlDialect, connectString, CreateTable);
        }

        NHibernate.Cfg.Configuration GetOracleConfiguration(string connectString, bool CreateTable)
        {
            
            
            string driverClass;
            string sqlDialect;
            driverClass = typeof(OracleDataClientDriver).FullName;
            sqlDialect = typeof(Oracle10gDialect).FullName;

            return GetConfiguration(driverClass, sqlDialect, connectString, CreateTable);
        }

        NHibernate.Cfg.Configuration GetSQLiteConfiguration(string connectString, bool CreateTable)
        {
            string driverClass;
            string sqlDialect;
            driverClass = typeof(SQLite20Driver).FullName;
            sqlDialect = typeof(SQLiteDialect).FullName;

            return GetConfiguration(driverClass, sqlDialect, connectString, CreateTable);
        }

        /// <summary>
        /// Builds an NHibernate configuration that maps every entity in BelviFen.DomainModel. When
        /// CreateTable is true, hbm2ddl "create" drops and recreates the mapped tables when the
        /// session factory is built, so all data in the target is lost; when false, the schema is
        /// left untouched.
        /// </summary>
        NHibernate.Cfg.Configuration GetConfiguration(string DriverClass, string dialect, string connectString, bool CreateTable)
        {
            NHibernate.Cfg.Configuration cfg = new NHibernate.Cfg.Configuration();

            cfg.Properties[NHibernate.Cfg.Environment.ConnectionDriver] = DriverClass;
            cfg.Properties[NHibernate.Cfg.Environment.ConnectionString] = connectString;
            cfg.Properties[NHibernate.Cfg.Environment.Dialect] = dialect;

            // ShowSql writes each generated SQL statement to NHibernate's log output, including
            // every row written during a copy.
            cfg.Properties[NHibernate.Cfg.Environment.ShowSql] = "true";
            // Lets the ADO.NET batcher group up to 20 insert or update statements per round trip
            // where the driver supports batching.
            cfg.Properties["adonet.batch_size"] = "20";
            if (CreateTable == true)
            {
                cfg.Properties[NHibernate.Cfg.Environment.Hbm2ddlAuto] = "create";
            }
            else
            {
                cfg.Properties[NHibernate.Cfg.Environment.Hbm2ddlAuto] = "none";
            }
            // The assembly is found by name, so BelviFen.DomainModel must be loadable at runtime
            // for its mappings to be added.
            cfg.AddAssembly("BelviFen.DomainModel");
                       
            return cfg;
        }        
        void Transfer(ISessionFactory fromSessionFactory, ISessionFactory toSessionFactory)
        {
            // Every call passes the destination factory first and the source second. Config is
            // copied first; then codes, schedules, breaks, holidays and shifts; then groups,
            // company, departments and employees; then terminals, templates, punches and day
            // records; and last menus, privileges, roles, users and their link tables.
            TransferData.TransferConfig(toSessionFactory, fromSessionFactory);

            TransferData.TransferWorkcode(toSessionFactory, fromSessionFactory);
            TransferData.TransferWorkstate(toSessionFactory, fromSessionFactory);
            TransferData.TransferPaycode(toSessionFactory, fromSessionFactory);
            TransferData.TransferPayclass(toSessionFactory, fromSessionFactory);
            TransferData.TransferSchedule(toSessionFactory, fromSessionFactory);
            TransferData.TransferScheduleRound(toSessionFactory, fromSessionFactory);
            TransferData.TransferFlexibleSchedule(toSessionFactory, fromSessionFactory);
            TransferData.TransferBreak(toSessionFactory, fromSessionFactory);
            TransferData.TransferBreakschedule(toSessionFactory, fromSessionFactory);
            TransferData.TransferHolidayType(toSessionFactory, fromSessionFactory);
            TransferData.TransferHolidayDetail(toSessionFactory, fromSessionFactory);
            TransferData.TransferShift(toSessionFactory, fromSessionFactory);
            TransferData.TransferShiftDetail(toSessionFactory, fromSessionFactory);
            TransferData.TransferGroup(toSessionFactory, fromSessionFactory);
            TransferData.TransferEmployeeGroupItem(toSessionFactory, fromSessionFactory);
            TransferData.TransferCompany(toSessionFactory, fromSessionFactory);
            TransferData.TransferCompanyHoliday(toSessionFactory, fromSessionFactory);
            TransferData.TransferDepartment(toSessionFactory, fromSessionFactory);
            TransferData.TransferEmployee(toSessionFactory, fromSessionFactory);
            TransferData.TransferEmployeeGroup(toSessionFactory, fromSessionFactory);
            TransferData.TransferTerminal(toSessionFactory, fromSessionFactory);
            TransferData.TransferTemplate(toSessionFactory, fromSessionFactory);
            TransferData.TransferReportTemplate(toSessionFactory, fromSessionFactory);
            TransferData.TransferPunches(toSessionFactory, fromSessionFactory);
            TransferData.TransferDayDetail(toSessionFactory, fromSessionFactory);
            TransferData.TransferDaySummary(toSessionFactory, fromSessionFactory);
            TransferData.TransferExceptionAssign(toSessionFactory, fromSessionFactory);
            TransferData.TransferSalarySoftware(toSessionFactory, fromSessionFactory);
            TransferData.TransferSalaryExport(toSessionFactory, fromSessionFactory);
            TransferData.TransferMenu(toSessionFactory, fromSessionFactory);
            TransferData.TransferPrivilege(toSessionFactory, fromSessionFactory);
            TransferData.TransferRole(toSessionFactory, fromSessionFactory);
            TransferData.TransferUser(toSessionFactory, fromSessionFactory);
            // UserRole comes after both User and Role, and RolePrivilege after both Role and
            // Privilege, so each link table is copied after the two tables it joins.
            TransferData.TransferUserRole(toSessionFactory, fromSessionFactory);
            TransferData.TransferRolePrivilege(toSessionFactory, fromSessionFactory);
            TransferData.TransferColumnDefined(toSessionFactory, fromSessionFactory);
            TransferData.TransferColumnDefinedValue(toSessionFactory, fromSessionFactory);
            TransferData.TransferEditLogs(toSessionFactory, fromSessionFactory);
            TransferData.TransferTerminalEvents(toSessionFactory, fromSessionFactory);
            TransferData.TransferNotify(toSessionFactory, fromSessionFactory);
            TransferData.TransferSysContent(toSessionFactory, fromSessionFactory);
            TransferData.TransferDataFilter(toSessionFactory, fromSessionFactory);
            TransferData.TransferRoleDataFilter(toSessionFactory, fromSessionFactory);
        }
     
    }

    #region 出勤

    /// <summary>
    /// 转为用于序列化的实体
    /// </summary>
    [Serializable]
    public class AttendanceReportTemplateEntity
    {
        /// <summary>
        /// 设置或获取报表主标题
        /// </summary>
        public virtual string Title
        {
            // Every member is a virtual auto-property with no logic, and [Serializable] lets a
            // formatter store the whole settings object, including its nested lists.
            get;
            set;
        }
        /// <summary>
        /// 设置或获取开始日期
        /// </summary>
        public virtual string FormDate
        {
            // Held as a string, so nothing here checks its format or that it falls before ToDate.
            get;
            set;
        }
        /// <summary>
        /// 设置或获取结束日期
        /// </summary>
        public virtual string ToDate
        {
            get;
            set;
        }
        /// <summary>
        /// 人员选取方式：选择所有人员
        /// </summary>
        public virtual bool SelectAllEmployeeChecked
        {
            // Nothing keeps these three selection flags exclusive; all, none or several may be
            // true, and readers of the template decide which one applies.
            get;
            set;
        }
        /// <summary>
        /// 人员选取方式：按部门选择人员
        /// </summary>
        public virtual bool SelectGroupChecked
        {
            get;
            set;
        }
        /// <summary>
        /// 人员选取方式：按人员列表选择
        /// </summary>
        public virtual bool SelectEmployeeListChecked
        {
            get;
            set;
        }
        /// <summary>
        /// 要显示的部门ID列表
        /// </summary>
        public virtual List<int> SelectedGroupList
        {
            // No initializer, so this list and the other list properties are null on a new
            // instance until they are assigned.
            get;
            set;
        }
        /// <summary>
        /// 要显示的人员ID列表
        /// </summary>
        public virtual List<int> SelectedEmployeesList
        {
            get;
            set;
        }
        /// <summary>
        /// 设置或获取 数据的显示方式
        /// </summary>
        public virtual int viewMode
        {
            get;
            set;
        }
        /// <summary>
        /// 设置或获取 报表记录的排序方式
        /// </summary>
        public virtual string OrderBy
        {
            get;
            set;
        }
        /// <summary>
        /// 设置或获取 要显示的字段
        /// </summary>
        public virtual List<SelectedColumnInfo> DispalyField
        {
            // If the template goes through binary serialization, SelectedColumnInfo must be
            // serializable too for the list to round-trip.
            get;
            set;
        }
        /// <summary>
        /// 是否横向显示
        /// </summary>
        public virtual bool Landspace
        {
            get;
            set;
        }
        /// <summary>
        /// 是否显示人员合计
        /// </summary>
        public virtual bool EmployeeTotal
        {
            get;
            set;
        }
        /// <summary>
        /// 是否按人分页
        /// </summary>
        public virtual bool PagePerEmployee
        {
            get;
            set;
        }
    }
    /// <summary>
    /// 人员
    /// </summary>
    [Serializable]
    public class EmployeeReportTemplateEntity
    {
        /// <summary>
        /// 设置或获取报表主标题
        /// </summary>
        public virtual string Title
        {
            // Carries the same title, selection, ordering and column settings as the attendance
            // template, but has no date range, view mode or layout flags.
            get;
            set;
        }
        /// <summary>
        /// 人员选取方式：选择所有人员
        /// </summary>
        public virtual bool SelectAllEmployeeChecked
        {
            get;
            set;
        }
        /// <summary>
        /// 人员选取方式：按部门选择人员
        /// </summary>
        public virtual bool SelectGroupChecked
        {
            get;
            set;
        }
        /// <summary>
        /// 人员选取方式：按人员列表选择
        /// </summary>
        public virtual bool SelectEmployeeListChecked
        {
            get;
            set;
        }
        /// <summary>
        /// 要显示的部门ID列表
        /// </summary>
        public virtual List<int> SelectedGroupList
        {
            get;
            set;
        }
        /// <summary>
        /// 要显示的人员ID列表
        /// </summary>
        public virtual List<int> SelectedEmployeesList
        {
            get;
            set;
        }
        /// <summary>
        /// 设置或获取 报表记录的排序方式
        /// </summary>
        public virtual string OrderBy
        {
            get;
            set;
        }
        /// <summary>
        /// 设置或获取 要显示的字段
        /// </summary>
        public virtual List<SelectedColumnInfo> DispalyField
        {
            get;
            set;
        }

    }
    #endregion

    public class InitData
    {
    }

    public class DeleteData
    {
        /// <summary>
        /// Static, so the factory is shared by every DeleteData instance rather than kept per
        /// object.
        /// </summary>
        static ISessionFactory _sessionFactory;
        public DeleteData(ISessionFactory sessionFactory)
        {
            // Each construction overwrites the shared factory, so two DeleteData objects built for
            // different databases both end up using the most recent one.
            _sessionFactory = sessionFactory;
        }

        public bool DeleteDataForWDMSDataSync()
        {
            bool res = true;
            string strsql = string.Empty;

            // Child tables such as day details, punches, templates and employee groups are emptied
            // before hr_employee, and att_holiday2dept is emptied before hr_department.
            strsql = " delete from att_day_details";
            // The results of these first eleven deletes are discarded, like the att_holiday2dept
            // result further down, so none of them affects the return value.
            DBHelper.CreateSQLQuery(_sessionFactory, strsql, null);

            strsql = " delete from att_day_summary";
            DBHelper.CreateSQLQuery(_sessionFactory, strsql, null);

            strsql = " delete from att_punches";
            DBHelper.CreateSQLQuery(_sessionFactory, strsql, null);

            strsql = " delete from hr_template";
            DBHelper.CreateSQLQuery(_sessionFactory, strsql, null);

            strsql = " delete from att_exceptionassign";
            DBHelper.CreateSQLQuery(_sessionFactory, strsql, null);

            strsql = " delete from att_employee_group";
            DBHelper.CreateSQLQuery(_sessionFactory, strsql, null);

            strsql = " delete from hr_columndefined_value";
            DBHelper.CreateSQLQuery(_sessionFactory, strsql, null);

            strsql = " delete from hr_notified";
            DBHelper.CreateSQLQuery(_sessionFactory, strsql, null);

            strsql = " delete from att_editlogs";
            DBHelper.CreateSQLQuery(_sessionFactory, strsql, null);

            strsql = " delete from messages";
            DBHelper.CreateSQLQuery(_sessionFactory, strsql, null);

            strsql = " delete from message2entity";
            DBHelper.CreateSQLQuery(_sessionFactory, strsql, null);

            strsql = " delete from hr_employee";
            // >= 0 counts zero deleted rows as success, so an already empty table still leaves res
            // true; only hr_employee, hr_department, Pushqueue and att_terminal are checked.
            res &= (DBHelper.CreateSQLQuery(_sessionFactory, strsql, null) >= 0);

            strsql = " delete from att_holiday2dept";
            DBHelper.CreateSQLQuery(_sessionFactory, strsql, null);

            // Rows with id 1 or less stay; for example, departments 1, 2 and 5 leave only
            // department 1.
            strsql = " delete from hr_department where id>1";
            res &=( DBHelper.CreateSQLQuery(_sessionFactory, strsql, null) >= 0);

            strsql = " delete from Pushqueue";
            res &=( DBHelper.CreateSQLQuery(_sessionFactory, strsql, null) >= 0);

            strsql = " delete from att_terminal";
            res &= (DBHelper.CreateSQLQuery(_sessionFactory, strsql, null) >= 0);

            // Every statement runs even after a checked one fails, because res is combined with &=
            // and the method never returns early.
            return res;
        }

    }

}
