using System;
using System.Data.Common;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using NHibernate.Cfg;
using NHibernate.Driver;
using NHibernate.Tool.hbm2ddl;

namespace BelviFen.BLL.System
{
    /// <summary>
    /// The database the program works on: tests a connection to another one and switches to it
    /// (the program's tables are made there).
    /// </summary>
    public class DBManager
    {
        public delegate void IncrementEvent(string msg);

        public delegate void FinishedEvent();

        /// <summary>
        /// Raised at each step of a long database job.
        /// </summary>
        public static event IncrementEvent onIncrement;

        /// <summary>
        /// Raised when a long database job ends.
        /// </summary>
        public static event FinishedEvent Finished;

        /// <summary>
        /// Copies the program's database (its SQLite file) to the file; onIncrement tells why when
        /// it cannot, Finished follows either way.
        /// </summary>
        public static void BackupDatabase(string fileName)
        {
            try
            {
                Configuration cfg = new Configuration();
                cfg.Configure();
                DBConfig.ConnectionString(cfg);
                if (cfg.Properties["connection.driver_class"] != DriverAndDialect(DatabaseKind.SQLite)[0])
                {
                    throw new NotSupportedException(cfg.Properties["dialect"]);
                }
                DbConnectionStringBuilder connection = new DbConnectionStringBuilder() { ConnectionString = cfg.Properties["connection.connection_string"] };
                global::System.IO.File.Copy(connection["Data Source"].ToString(), fileName, true);
            }
            catch (Exception ex)
            {
                if (onIncrement != null) onIncrement(ex.Message);
            }
            if (Finished != null) Finished();
        }

        /// <summary>
        /// The NHibernate driver and dialect of each kind of database.
        /// </summary>
        private static string[] DriverAndDialect(DatabaseKind kind)
        {
            switch (kind)
            {
                case DatabaseKind.PostgreSQL:
                    return new[] { "NHibernate.Driver.NpgsqlDriver", "NHibernate.Dialect.PostgreSQLDialect" };
                case DatabaseKind.MSSQL:
                    return new[] { "NHibernate.Driver.SqlClientDriver", "NHibernate.Dialect.MsSql2005Dialect" };
                case DatabaseKind.MYSQL:
                    return new[] { "NHibernate.Driver.MySqlDataDriver", "NHibernate.Dialect.MySQLDialect" };
                default:
                    return new[] { "NHibernate.Driver.SQLite20Driver", "NHibernate.Dialect.SQLiteDialect" };
            }
        }

        /// <summary>
        /// Opens a connection with the string; 1 when it opens, else -1 with the reason in errmsg.
        /// </summary>
        public static int TestConnect(string connectString, DatabaseKind kind, ref string errmsg)
        {
            try
            {
                IDriver driver = (IDriver)Activator.CreateInstance(typeof(IDriver).Assembly.GetType(DriverAndDialect(kind)[0], true));
                using (DbConnection connection = driver.CreateConnection())
                {
                    connection.ConnectionString = connectString;
                    connection.Open();
                }
                return 1;
            }
            catch (Exception ex)
            {
                errmsg = (ex.InnerException ?? ex).Message;
                return -1;
            }
        }

        /// <summary>
        /// Makes the program's tables in the database the string names and gives the program's
        /// configuration pointed at it (to be saved by the caller); -1 with the reason in errmsg
        /// when the database cannot be reached.
        /// </summary>
        public static int ChangeDatabase(string connectString, DatabaseKind kind, out string errmsg, out Configuration newConfig)
        {
            errmsg = string.Empty;
            newConfig = null;
            if (TestConnect(connectString, kind, ref errmsg) < 0)
            {
                return -1;
            }
            try
            {
                string[] driverAndDialect = DriverAndDialect(kind);
                Configuration cfg = new Configuration();
                cfg.Configure();
                cfg.SetProperty("connection.driver_class", driverAndDialect[0]);
                cfg.SetProperty("dialect", driverAndDialect[1]);
                cfg.SetProperty("connection.connection_string", connectString);
                new SchemaUpdate(cfg).Execute(false, true);
                newConfig = cfg;
                return 1;
            }
            catch (Exception ex)
            {
                errmsg = (ex.InnerException ?? ex).Message;
                return -1;
            }
        }
    }
}
