/*
 * Builds and caches one NHibernate session factory from the standard configuration, after
 * replacing the connection string with one whose password has been decrypted. It can also override
 * the schema-generation setting. The factory is rebuilt when none exists yet or when the
 * first-connect flag is set. Callers open sessions through it, and TryConnect tests connectivity
 * by opening a session and a transaction and disposing both.
 */
using BelviFen.Global.Utilities;
using NHibernate;
using NHibernate.Cfg;

namespace BelviFen.DAL.Base
{
    public class SessionManager
    {
        private static ISessionFactory _sessionFactory;
        private static bool firstConnect = true;

        public static bool FirstConnect
        {
            // Assigning any value sets the flag to true, so the next GetInstance call rebuilds the
            // factory.
            set { firstConnect = true; }
        }
        internal static hbm2ddl_enum hbm2ddl { set { _hbm2ddl = value; } }
        private static hbm2ddl_enum _hbm2ddl = hbm2ddl_enum.configset;

        public static ISessionFactory GetInstance()
        {
            if (_sessionFactory == null || firstConnect)
            {
                Configuration cfg = new Configuration();

                cfg.Configure();
                string strConnection = DBConfig.ConnectionString(cfg);
                string strConnectionD = DBConfig.ConnectionStringWithDecryptedPassword(strConnection);

                cfg.Properties["connection.connection_string"] = strConnectionD;
                // The override is written only when the configuration already defines
                // hbm2ddl.auto; with configset, the configured value stays as it is.
                if (_hbm2ddl != hbm2ddl_enum.configset)
                {
                    if (cfg.Properties.ContainsKey("hbm2ddl.auto"))
                    {
                        cfg.Properties["hbm2ddl.auto"] = _hbm2ddl.ToString();
                    }
                }
                _sessionFactory = cfg.BuildSessionFactory();
                // Clearing the flag makes later calls reuse the cached factory.
                firstConnect = false;
            }

            return _sessionFactory;
        }

        public static ISession GetSession()
        {
            return GetInstance().OpenSession();
        }

        internal static void TryConnect(ISessionFactory isf = null)
        {
            if (isf == null)
            {
                isf = GetInstance();
            }
            // Beginning a transaction forces a real connection, so a failure surfaces as an
            // exception. Nothing is committed.
            using (ISession session = isf.OpenSession())
            {
                using (session.BeginTransaction())
                {

                }
            }
        }
    }
    /// <summary>
    /// Values other than configset are written by name, so update becomes "update".
    /// </summary>
    internal enum hbm2ddl_enum { configset=-1, none=0, create, update, validate }
}
