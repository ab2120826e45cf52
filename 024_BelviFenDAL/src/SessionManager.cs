using System;
using BelviFen.Log;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Engine;

namespace BelviFen.DAL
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
            // The check is not locked, so two threads starting at once can each build a factory.
            // The last one assigned wins.
            if (_sessionFactory == null)
            {
                Configuration config = new Configuration();
                if (_sessionFactory == null)
                {
                    config.Configure();
                    //检测是否为SQLite及配置的文件是否存在
                    if (config.Properties.ContainsKey("connection.driver_class")
                        && config.Properties["connection.driver_class"] == "NHibernate.Driver.SQLite20Driver"
                        && config.Properties.ContainsKey("connection.connection_string"))
                    {
                        var strCmdLine = config.Properties["connection.connection_string"];
                        var defName = "BelviFen.db";
                        // Takes everything after the first "=" as the file name. "Data
                        // Source=x.db" gives "x.db".
                        var iDefName = strCmdLine.IndexOf("=");
                        if (iDefName > 0)
                        {
                            defName = strCmdLine.Substring(iDefName + 1);
                        }
                        // A connection string with no backslash is treated as a relative file and
                        // anchored to the current directory. This depends on the process working
                        // directory at first use.
                        if (strCmdLine.IndexOf("\\") < 0)
                        {
                            // Any other keys in the original string after the file name are kept
                            // as part of defName.
                            config.Properties["connection.connection_string"] = @"Data Source=" + Environment.CurrentDirectory + @"\" + defName;
                        }
                    }
                    _sessionFactory = config.BuildSessionFactory();
                }
            }
            return _sessionFactory;
        }

        /// <summary>
        /// 获取ISessionFactoryImplementor实例
        /// </summary>
        /// <returns></returns>
        public static ISessionFactoryImplementor GetFactoryImplementor()
        {
            ISessionFactoryImplementor factory = GetInstance() as ISessionFactoryImplementor;
            return factory;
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
