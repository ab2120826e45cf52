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

        private EmployeeSession()
        {
        }

        public static ISession GetInstance()
        {
            if (_employeeSession == null)
            {
                // The session is created lazily on first use.
                _employeeSession = SessionManager.GetSession();
            }

            return _employeeSession;
        }

        public static void CloseSession()
        {
            if (_employeeSession != null)
            {
                // The field is not set back to null here, so a later GetInstance call returns this
                // closed session rather than opening a new one.
                _employeeSession.Close(); //会话关闭
            }
        }
    }
}
