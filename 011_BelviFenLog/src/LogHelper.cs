/*
 * Creates one log4net logger on first use, through either GetInstance or the private LogFile
 * property, and sends Error calls to it; both paths check the static logHelper and return the
 * _logFile that the private constructor sets.
 */
using System;
using System.IO;
using System.Reflection;

namespace BelviFen.Log
{
    public class LogHelper
    {
        private LogHelper(string configPath)
        {
            // With an empty path, log4net is not configured from a file here and the logger is
            // only fetched.
            if (!string.IsNullOrEmpty(configPath))
            {
                log4net.Config.XmlConfigurator.Configure(new FileInfo(configPath));
                // GetCurrentMethod inside the constructor yields LogHelper as the declaring type,
                // so the logger is named after this class, not the caller.
                _logFile = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
            }
            else
            {
                _logFile = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
            }
        }

        private static LogHelper logHelper = null;
        private static string configPath = "log4net.config";
        private static log4net.ILog _logFile;

        /// <summary>
        /// 获取实例对象
        /// </summary>
        public static log4net.ILog GetInstance()
        {
            // The configuration file is loaded on first use, and a later Error call reuses it.
            if (logHelper == null)
            {
                logHelper = new LogHelper(configPath);
            }
            return _logFile;
        }

        /// <summary>
        /// 日志对象
        /// </summary>
        private static log4net.ILog LogFile
        {
            get
            {
                if (logHelper == null)
                {
                    logHelper = new LogHelper(configPath);
                }

                return _logFile;
            }
        }

        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="message">日志信息</param>
        /// <param name="ex">异常</param>
        public static void Error(object message, Exception ex = null)
        {
            // When ex keeps its default null, only the message is logged.
            LogFile.Error(message, ex);
        }
    }
}
