using System;
using BelviFen.Log;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Engine;

namespace BelviFen.DAL.DLL
{
    ///<summary>    
    ///NHibernate sessionManager helper class    
    ///</summary>    
    public class SessionManager
    {
        /// <summary>
        /// 单一实例变量
        /// </summary>
        private static ISessionFactory _sessionFactory;

        /// <summary>
        /// 构造函数
        /// </summary>
        private SessionManager()
        { }

        /// <summary>
        /// 获取SessionFactory实例
        /// </summary>
        /// <returns></returns>
        public static ISessionFactory GetInstance()
        {
            // The older model (009) has its own mappings over the program's database: the
            // factory takes the current factory's settings and is made again whenever that one
            // is (another database, a reset).
            ISessionFactory current = BelviFen.DAL.Base.SessionManager.GetInstance();
            if (_sessionFactory == null || _current != current)
            {
                Configuration currentConfig = new Configuration().Configure();
                Configuration config = new Configuration().SetProperties(currentConfig.Properties);
                config.Properties["connection.connection_string"] = BelviFen.Global.Utilities.DBConfig.ConnectionStringWithDecryptedPassword(BelviFen.Global.Utilities.DBConfig.ConnectionString(currentConfig));
                config.AddResource("BelviFen.DomainModel.Entities.xml", typeof(SessionManager).Assembly);
                _sessionFactory = config.BuildSessionFactory();
                _current = current;
            }
            return _sessionFactory;
        }

        private static ISessionFactory _current;

        /// <summary>
        /// 获取ISessionFactoryImplementor实例
        /// </summary>
        /// <returns></returns>
        public static ISessionFactoryImplementor GetFactoryImplementor()
        {
            return GetInstance() as ISessionFactoryImplementor;
        }

        /// <summary>
        /// 获取Session实例
        /// </summary>
        /// <returns></returns>
        public static ISession GetSession()
        {
            // Each call opens a new session. Callers own it and must dispose it, as the helpers
            // here do with using.
            return GetInstance().OpenSession();
        }

        /// <summary>
        /// 获取StatelessSession实例
        /// </summary>
        /// <returns></returns> 
        public static IStatelessSession GetSatelessSession()
        {
            return GetInstance().OpenStatelessSession();
        }
    }
}
