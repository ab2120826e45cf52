/*
 * Copies data from an older install's database into a freshly created destination schema.
 * BeginTransfer drives the work: it reads the older install's hibernate.cfg.xml, takes the
 * database kind and the connection values out of it into static fields, and builds a new source
 * configuration from those fields. It then builds both session factories and has TransferData copy
 * the tables one by one in a fixed order, raising onIncrement before each table. All state is
 * static and shared by these steps, so the calls must keep this order and only one transfer may
 * run at a time.
 */
using System.IO;
using System.Threading;
using NHibernate.Cfg;
using BelviFen.Global.Core;
using NHibernate;
using System;

namespace BelviFen.DBUpgrade
{
    public class DatabaseUpgrade
    {
        /// <summary>
        /// Replaced in two steps: GetBelviFen2DBConfig first loads it from the old
        /// hibernate.cfg.xml so SetDBConfig can read it, and BuildSourceConfiguration then
        /// overwrites it with a configuration built from the parsed fields.
        /// </summary>
        private static Configuration cfgSource = null;
        private static Configuration cfgDestination = null;
        /// <summary>
        /// Set by ConnectSourceDatabase and ConnectDestinationDatabase respectively and handed to
        /// every TransferData call; after a failed connect they keep whatever value they held
        /// before.
        /// </summary>
        private static ISessionFactory FromSessionFactory = null;
        private static ISessionFactory ToSessionFactory = null;
        /// <summary>
        /// Defaults to SQLite30 and is changed only by SetDBConfig when the driver is recognised,
        /// which picks the branch in BuildSourceConfiguration and decides whether BeginTransfer
        /// deletes a database file.
        /// </summary>
        private static DatabaseKind SourceDBKind = DatabaseKind.SQLite30;
        /// <summary>
        /// Holds the background thread started by TransferReady.
        /// </summary>
        private static Thread transferThread = null;
        public delegate void IncrementEvent(string message);
        /// <summary>
        /// Raised by RefreshTransferMessage on the thread that runs BeginTransfer, which is the
        /// background thread when the transfer is started through TransferReady, so handlers that
        /// touch a UI have to switch threads themselves.
        /// </summary>
        public static event DatabaseUpgrade.IncrementEvent onIncrement; 

        /// <summary>
        /// Needs the trailing separator because file and folder names are appended by plain
        /// concatenation.
        /// </summary>
        private static string BelviFen2InstallPath = Path.DirectorySeparatorChar == '\\' ? @"C:\Temp\" : "/Temp/";
        /// <summary>
        /// Filled by SetDBConfig and read by BuildSourceConfiguration; the values that SetDBConfig
        /// does not set stay empty strings.
        /// </summary>
        private static string DBName = string.Empty;
        private static string DBServer = string.Empty;
        private static string DBUsername = string.Empty;
        private static string DBPassword = string.Empty;
        private static string DBPort = string.Empty;

        /// <summary>
        /// Copied into TransferData at the start of Transfer, so a caller has to change it before
        /// the transfer starts for the change to apply.
        /// </summary>
        public static string UnLockCombName = "Combination";
        public static string colGroup = "Group";

        #region Database configuration

        /// <summary>
        /// Each of these four helpers passes one fixed driver and dialect pair to GetConfiguration.
        /// </summary>
        private static Configuration GetMSSQLConfiguration(string connectString, bool IsSourceDB)
        {
            string driverClass = "NHibernate.Driver.SqlClientDriver";
            string strDialect = "NHibernate.Dialect.MsSql2005Dialect";
            return GetConfiguration(driverClass, strDialect, connectString, IsSourceDB);
        }

        private static Configuration GetMySQLConfiguration(string connectString, bool IsSourceDB)
        {
            string driverClass = "NHibernate.Driver.MySqlDataDriver";
            string strDialect = "NHibernate.Dialect.MySQLDialect";
            return GetConfiguration(driverClass, strDialect, connectString, IsSourceDB);
        }

        private static Configuration GetPostgreSQLConfiguration(string connectString, bool IsSourceDB)
        {
            string driverClass = "NHibernate.Driver.NpgsqlDriver";
            string strDialect = "NHibernate.Dialect.PostgreSQLDialect";
            return GetConfiguration(driverClass, strDialect, connectString, IsSourceDB);
        }

        private static Configuration GetSQLiteConfiguration(string connectString, bool IsSourceDB)
        {
            string driverClass = "NHibernate.Driver.SQLite20Driver";
            string strDialect = "NHibernate.Dialect.SQLiteDialect";
            return GetConfiguration(driverClass, strDialect, connectString, IsSourceDB);
        }

        /// <summary>
        /// Turns on SQL logging and ADO.NET batches of 20 statements. With "update" NHibernate
        /// alters the source schema to match the mappings when the factory is built, while "create"
        /// drops and recreates the destination schema, removing any data it held.
        /// </summary>
        private static Configuration GetConfiguration(string DriverClass, string dialect, string connectString, bool IsSourceDB)
        {
            Configuration cfg = new Configuration();
            cfg.Properties["connection.driver_class"] = DriverClass;
            cfg.Properties["connection.connection_string"] = connectString;
            cfg.Properties["dialect"] = dialect;
            cfg.Properties["show_sql"] = "true";
            cfg.Properties["adonet.batch_size"] = "20";
            // The source maps the older model (BelviFen.DomainModel.Entities, its mappings kept as
            // one resource) and the destination the BelviFen.Entities classes, so each side uses
            // its own entity model.
            if (IsSourceDB)
            {
                cfg.Properties["hbm2ddl.auto"] = "update";
                cfg.AddResource("BelviFen.DomainModel.Entities.xml", typeof(DatabaseUpgrade).Assembly);
            }
            else
            {
                cfg.Properties["hbm2ddl.auto"] = "create";
                cfg.AddAssembly("BelviFen");
            }
            return cfg;
        }

        /// <summary>
        /// Lets a caller find out whether an older install is present before starting a transfer.
        /// </summary>
        public static bool CheckBelviFen2DBConfig()
        {
            return File.Exists(BelviFen2InstallPath + "hibernate.cfg.xml");
        }
        /// <summary>
        /// The "none" set here only affects the configuration that SetDBConfig reads.
        /// BuildSourceConfiguration replaces it with one that uses "update".
        /// </summary>
        private static void GetBelviFen2DBConfig()
        {
            cfgSource = new Configuration();
            cfgSource.Configure(BelviFen2InstallPath + "hibernate.cfg.xml");
            cfgSource.Properties["hbm2ddl.auto"] = "none";
            // Rewrites the connection string only when both the driver and the connection string
            // keys are present.
            if (cfgSource.Properties.ContainsKey(NHibernate.Cfg.Environment.ConnectionDriver) && cfgSource.Properties[NHibernate.Cfg.Environment.ConnectionDriver] == "NHibernate.Driver.SQLite20Driver"
                && cfgSource.Properties.ContainsKey(NHibernate.Cfg.Environment.ConnectionString))
            {
                string dbName = "BelviFen.db";
                // For SQLite, the stored path is ignored and the data source always becomes
                // BelviFen.db inside the install folder.
                cfgSource.Properties[NHibernate.Cfg.Environment.ConnectionString] = string.Format("Data Source={0}",BelviFen2InstallPath + dbName);
            }
        }
        /// <summary>
        /// Sets SourceDBKind and the connection fields from the driver name and the connection
        /// string. Apart from MySQL, values are taken by position and not by key.
        /// </summary>
        private static void SetDBConfig()
        {
            if (cfgSource != null)
            {
                if (cfgSource.Properties[NHibernate.Cfg.Environment.ConnectionDriver] == "NHibernate.Driver.SQLite20Driver")
                {
                    SourceDBKind = DatabaseKind.SQLite30;
                    // For SQLite, DBName holds the whole file path. For example, "Data
                    // Source=C:\Temp\BelviFen.db" becomes "C:\Temp\BelviFen.db".
                    DBName = cfgSource.Properties[NHibernate.Cfg.Environment.ConnectionString].Replace("Data Source=","");
                    return;
                }
                // Each section keeps only the text after its first '='. For example
                // "Server=db1;Database=att;User Id=sa;Password=pw" becomes db1, att, sa, pw. A
                // section with no '=' stays whole, because IndexOf gives -1 and Substring(0) is
                // used.
                string[] conSections = cfgSource.Properties[NHibernate.Cfg.Environment.ConnectionString].ToString().Split(new char[] { ';' });
                for (int i = 0; i < conSections.Length; i++)
                {
                    conSections[i] = conSections[i].Substring(conSections[i].IndexOf("=") + 1);
                }
                // With fewer than four sections nothing is assigned, so SourceDBKind and the
                // connection fields keep their earlier values.
                if (conSections.Length >= 4)
                {
                    // For PostgreSQL and SQL Server the order is assumed to be server, database,
                    // user, password, which is the order BuildSourceConfiguration writes.
                    if (cfgSource.Properties[NHibernate.Cfg.Environment.ConnectionDriver] == "NHibernate.Driver.NpgsqlDriver")
                    {
                        SourceDBKind = DatabaseKind.PostgreSQL;
                        DBServer = conSections[0];
                        DBName = conSections[1];
                        DBUsername = conSections[2];
                        DBPassword = conSections[3];
                    }
                    else if (cfgSource.Properties[NHibernate.Cfg.Environment.ConnectionDriver] == "NHibernate.Driver.SqlClientDriver")
                    {
                        SourceDBKind = DatabaseKind.MSSQL;
                        DBServer = conSections[0];
                        DBName = conSections[1];
                        DBUsername = conSections[2];
                        DBPassword = conSections[3];
                    }
                    else if (cfgSource.Properties[NHibernate.Cfg.Environment.ConnectionDriver] == "NHibernate.Driver.MySqlDataDriver")
                    {
                        SourceDBKind = DatabaseKind.MySQL;
                        // The MySQL branch reads the positions in the order Database, Server,
                        // Port, Uid, Pwd that BuildSourceConfiguration writes back. Without the
                        // Port entry there are four, and MySQL's port 3306 is used.
                        int portOffset = conSections.Length >= 5 ? 1 : 0;
                        DBName = conSections[0];
                        DBServer = conSections[1];
                        DBPort = portOffset == 1 ? conSections[2] : "3306";
                        DBUsername = conSections[2 + portOffset];
                        DBPassword = conSections[3 + portOffset];
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds cfgSource from the parsed fields so that it maps the older entity model. The
        /// old file's mappings and other settings are not carried over.
        /// </summary>
        private static void BuildSourceConfiguration()
        {
            string connString = string.Empty;
            bool IsSourceDB = true;

            switch (SourceDBKind)
            {
                case DatabaseKind.SQLite30:
                    // DBName is the whole file path here, so this gives for example "Data
                    // Source=C:\Temp\BelviFen.db;".
                    connString = string.Format("Data Source={0};", DBName);
                    cfgSource = GetSQLiteConfiguration(connString, IsSourceDB);
                    break;
                case DatabaseKind.MSSQL:
                    connString = string.Format("Server={0};initial catalog={1};User Id={2};Password={3};Persist Security Info=true;",
                        DBServer, DBName, DBUsername, DBPassword);
                    cfgSource = GetMSSQLConfiguration(connString, IsSourceDB);
                    break;
                case DatabaseKind.PostgreSQL:
                    connString = string.Format("Server={0};Database={1};User Id={2};Password={3};",
                        DBServer, DBName, DBUsername, DBPassword);
                    cfgSource = GetPostgreSQLConfiguration(connString, IsSourceDB);
                    break;
                case DatabaseKind.MySQL:
                    connString = string.Format("Database={0};Server={1};Port={2};Uid={3};Pwd={4}",
                        DBName, DBServer, DBPort, DBUsername, DBPassword);
                    cfgSource = GetMySQLConfiguration(connString, IsSourceDB);
                    break;
            }
        }

        /// <summary>
        /// Configure() with no argument loads the application's own default NHibernate
        /// configuration, so the destination is whatever database this program is set up to use.
        /// hbm2ddl.auto is forced to "create" whether or not that configuration already sets it.
        /// </summary>
        private static void BuildDestinationConfiguration()
        {
            cfgDestination = new Configuration();
            cfgDestination.Configure();
            if (cfgDestination.Properties.ContainsKey("hbm2ddl.auto"))
            {
                cfgDestination.Properties["hbm2ddl.auto"] = "create";
            }
            else
            {
                cfgDestination.Properties.Add("hbm2ddl.auto", "create");
            }
        }

        /// <summary>
        /// Any exception from building the configuration or the factory is swallowed and reported
        /// only as false. BeginTransfer checks this result first, so the destination factory is
        /// never built (and its schema never recreated) when the source cannot be opened.
        /// </summary>
        private static bool ConnectSourceDatabase()
        {
            bool result = false;
            try
            {
                BuildSourceConfiguration();
                FromSessionFactory = cfgSource.BuildSessionFactory();
                result = true;
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// Building this factory recreates the destination schema, so a successful call leaves an
        /// empty destination database.
        /// </summary>
        private static bool ConnectDestinationDatabase()
        {
            bool result = false;
            try
            {
                BuildDestinationConfiguration();
                ToSessionFactory = cfgDestination.BuildSessionFactory();
                result = true;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Runs BeginTransfer on a background thread, which does not keep the process alive on its
        /// own; exceptions from creating or starting the thread are swallowed. Progress comes back
        /// only through onIncrement.
        /// </summary>
        private static void TransferReady()
        {
            try
            {
                transferThread = new Thread(BeginTransfer);
                transferThread.IsBackground = true;
                transferThread.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Call order matters: SetDBConfig reads the cfgSource that GetBelviFen2DBConfig loads, and
        /// ConnectSourceDatabase uses the fields that SetDBConfig fills. Exceptions from reading or
        /// parsing the old configuration, or from Transfer, are not caught here.
        /// </summary>
        public static void BeginTransfer()
        {
            // Reads hibernate.cfg.xml from the install path without checking for it first;
            // CheckBelviFen2DBConfig is the separate check for that file.
            GetBelviFen2DBConfig();
            SetDBConfig();
            // The && short-circuits, so the destination is touched only when the source factory
            // was built.
            if (ConnectSourceDatabase() && ConnectDestinationDatabase())
            {
                Transfer(FromSessionFactory, ToSessionFactory);
                // The older install's configuration and SQLite database are deleted only after both
                // factories are built and every table is copied without an exception; any throw
                // from Transfer leaves them in place. Other files of the folder are kept.
                File.Delete(BelviFen2InstallPath + "hibernate.cfg.xml");
                // For SQLite, DBName is the full file path, so this deletes the old database file
                // itself.
                if (SourceDBKind == DatabaseKind.SQLite30) File.Delete(DBName);
            }
        }

        #endregion Database configuration

        #region Transfer Database Content

        /// <summary>
        /// Copying the delegate is not needed for a single reader, but the null check prevents a
        /// NullReferenceException when nobody has subscribed.
        /// </summary>
        private static void RefreshTransferMessage(string msg)
        {
            if (onIncrement != null)
            {
                onIncrement(msg);
            }
        }

        /// <summary>
        /// Each message is raised before its table is copied, so a listener sees the table
        /// currently in progress, and after an exception the last message names the table that
        /// failed. The names and the default data filter are set before the first copy.
        /// SetRoleDataFilter runs only after users and roles are copied, so the steps must not be
        /// moved across it without checking TransferData.
        /// </summary>
        private static void Transfer(ISessionFactory FromSessionFactory, ISessionFactory ToSessionFactory)
        {
            TransferData.UnLockCombName = UnLockCombName;
            TransferData.ACGroupName = colGroup;
            TransferData.SetDefaultDataFilter(ToSessionFactory, FromSessionFactory);

            // The message names the destination table of the step that follows.
            RefreshTransferMessage("sys_menu");
            // Menus.xml ships beside the program.
            TransferData.LoadMenuFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Menus.xml"));
            TransferData.TransferMenu(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("sys_role");
            TransferData.TransferRole(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("sys_role_rights");
            TransferData.TransferRolePrivilege(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("sys_user");
            TransferData.TransferUser(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("sys_user_role");
            TransferData.TransferUserRole(ToSessionFactory, FromSessionFactory);

            // Everything below this call runs with the role-based filter that TransferData sets up
            // from the menus, roles and users copied above.
            TransferData.SetRoleDataFilter(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_break");
            TransferData.TransferBreak(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("att_timetable");
            TransferData.TransferTimetable(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("att_timetable_round");
            TransferData.TransferTimetableRound(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("att_break_timetable");
            TransferData.TransferTimetableBreak(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("att_shift");
            TransferData.TransferShift(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("att_shift_details");
            TransferData.TransferShiftDetails(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("hr_paycode");
            TransferData.TransferPaycode(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("hr_company");
            TransferData.TransferCompany(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("hr_holiday");
            TransferData.TransferCompanyHoliday(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("hr_department");
            TransferData.TransferDepartment(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("hr_employee");
            TransferData.TransferEmployee(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("hr_template");
            TransferData.TransferTemplate(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("att_terminal");
            TransferData.TransferTerminal(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("att_workcode");
            TransferData.TransferWorkcode(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("att_workstate");
            TransferData.TransferWorkstate(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("att_punches");
            TransferData.TransferPunches(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("att_zone");
            TransferData.TransferZone(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("message");
            TransferData.TransferMessage(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("message2Entity");
            TransferData.TransferMessageEntity(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("att_day_details");
            TransferData.TransferDayDetails(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("att_day_summary");
            TransferData.TransferDaySummary(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("att_exceptionassign");
            TransferData.TransferException(ToSessionFactory, FromSessionFactory);

            // These two queues are copied last, after every attendance and HR table.
            RefreshTransferMessage("zenlalor_sync_queue");
            TransferData.TransferSyncQueue(ToSessionFactory, FromSessionFactory);
            RefreshTransferMessage("zenlalor_control_queue");
            TransferData.TransferControlQueue(ToSessionFactory, FromSessionFactory);
        }

        #endregion Transfer Database Content
    }
}
