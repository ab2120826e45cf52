using NHibernate;
using BelviFen.DAL.Base;

namespace BelviFen.DAL
{
    /// <summary>
    /// 会话管理器
    /// </summary>
    public class EmployeeSession
    {
        /// <summary>
        /// A single static session is shared by all callers and threads.
        /// </summary>
        private static ISession _employeeSession;

        private static readonly object _sessionLock = new object();

        private EmployeeSession()
        {
        }

        public static ISession GetInstance()
        {
            lock (_sessionLock)
            {
                if (_employeeSession == null)
                {
                    // The session is created lazily on first use.
                    _employeeSession = SessionManager.GetSession();
                }

                return _employeeSession;
            }
        }

        public static void CloseSession()
        {
            lock (_sessionLock)
            {
                if (_employeeSession != null)
                {
                    // The field is set back to null here, so a later GetInstance call opens a new
                    // session rather than returning this closed one.
                    _employeeSession.Close(); //会话关闭
                    _employeeSession = null;
                }
            }
        }
    }
}
