/*
 * Static logging front end that forwards every message to one shared LogBaseHelper instance.
 * Unless told otherwise, most methods first prefix the message with the calling method's type,
 * name, parameters and source line, found by walking the stack two frames up from GetMethodName.
 * The list overloads put each item on its own indented line. AllException writes the message and
 * then the current call stack as two exception entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace BelviFen.Global.Utils
{
    public class LogHelper
    {
        /// <summary>
        /// Shared by every method and by subclasses. It is set when the type initializes; the field
        /// is still null at that point, so GetLogBaseHelper creates the instance.
        /// </summary>
        protected static LogBaseHelper logBaseHelper = GetLogBaseHelper();
        #region 记录日志
        /// <summary>
        /// 获取日志辅助类实例
        /// </summary>
        protected static LogBaseHelper GetLogBaseHelper()
        {
            if (logBaseHelper == null)
            {
                logBaseHelper = new LogBaseHelper();
            }
            return logBaseHelper;
        }

        /// <summary>
        /// 错误日志
        /// </summary>
        /// <param name="log"></param>
        public static void Error(string log, bool writeFatherName = true)
        {
            // GetMethodName is called from here, so the prefix names whoever called Error; Log,
            // Debug, Exception and AllException follow the same pattern.
            log = writeFatherName ? GetMethodName() + log : log;
            logBaseHelper.WriteErrorMsg(log);
        }

        /// <summary>
        /// 自定义日志
        /// </summary>
        /// <param name="log"></param>
        public static void CustomizeLog(string name, string log)
        {
            logBaseHelper.WriteLogMsg(name, log);
        }

        /// <summary>
        /// 自定义日志
        /// </summary>
        /// <param name="log"></param>
        public static void Log(string log, bool writeFatherName = true)
        {
            log = writeFatherName ? GetMethodName() + log : log;
            logBaseHelper.WriteLogMsg(log);
        }

        /// <summary>
        /// 自定义日志
        /// </summary>
        /// <param name="paramList"></param>
        public static void Log(params string[] paramList)
        {
            if (paramList == null || paramList.Length < 1) return;
            var paramLists = new List<string>();
            // The prefix is taken here so it names this overload's caller. False is passed on so
            // the list overload does not add a second prefix naming this method.
            paramLists.Add(GetMethodName());
            foreach (var param in paramList)
            {
                paramLists.Add(param);
            }
            Log(paramLists, false);
        }

        /// <summary>
        /// 自定义日志
        /// </summary>
        /// <param name="logList"></param>
        public static void Log(List<string> logList, bool writeFatherName = true)
        {
            if (logList == null || logList.Count < 1) return;
            var rowBreak = "\r\n";
            // Builds a CRLF followed by 17 spaces (i runs 0 through 16); this separator goes
            // before each item.
            for (int i = 0; i <= 16; i++)
            {
                rowBreak += " ";
            }
            // Example: prefix P and items a, b give P, then each item on its own line after 17
            // spaces. With writeFatherName false, the text starts with the line break.
            var finalLog = writeFatherName ? GetMethodName() : "";
            foreach (var item in logList)
            {
                finalLog += rowBreak + item;
            }
            logBaseHelper.WriteLogMsg(finalLog);
        }

        /// <summary>
        /// 调试日志
        /// </summary>
        /// <param name="log"></param>
        public static void Debug(string log, bool writeFatherName = true)
        {
            log = writeFatherName ? GetMethodName() + log : log;
            logBaseHelper.WriteDebugMsg(log);
        }

        /// <summary>
        /// 异常日志
        /// </summary>
        /// <param name="log"></param>
        public static void Exception(string log, bool writeFatherName = true)
        {
            log = writeFatherName ? GetMethodName() + log : log;
            logBaseHelper.WriteExceptionMsg(log);
        }

        /// <summary>
        /// 所有异常日志
        /// </summary>
        /// <param name="log"></param>
        public static void AllException(string log, bool writeFatherName = true)
        {
            log = writeFatherName ? GetMethodName() + log : log;
            // Exception is called with its default, so it adds a second prefix, naming
            // AllException, in front of the caller's one.
            Exception(log);
            CallStack();
        }

        /// <summary>
        /// 记录调试推送连接详情日志
        /// </summary>
        /// <param name="log"></param>
        public static void DebugPushConnDetails(string log)
        {
            log = GetMethodName() + log;
            logBaseHelper.WriteDebugPushConnDetails(log);
        }
        #endregion
        #region  获取方法名称
        /// <summary>
        /// 获取方法名称
        /// </summary>
        /// <returns></returns>
        private static string GetMethodName()
        {
            var methodName = string.Empty;
            StackTrace stackTrace = new StackTrace(true);
            if (stackTrace == null || stackTrace.GetFrames() == null || stackTrace.GetFrames().Length < 2)
                return methodName;
            // Frame 0 is GetMethodName, frame 1 the LogHelper method that called it, and frame 2
            // the code that called that method.
            var methodBase = stackTrace.GetFrame(2).GetMethod();
            methodName = methodBase.DeclaringType.FullName + "|";
            methodName = methodName + methodBase.Name + "(";
            var parameterInfos = methodBase.GetParameters();
            if (parameterInfos != null && parameterInfos.Length > 0)
            {
                foreach (var parameterInfo in parameterInfos)
                {
                    methodName += parameterInfo.ParameterType + " " + parameterInfo.Name + ",";
                }
                methodName = methodName.Remove(methodName.Length - 1);//去除最后参数与参数分割符
            }
            // Result format: Namespace.Type|Method(ParamType name,ParamType name)     行号：N
            // followed by CRLF, so the message itself starts on a new line. The line number is 0
            // when file information is not available.
            methodName = methodName + ")     行号：" + stackTrace.GetFrame(2).GetFileLineNumber() + "\r\n";
            return methodName;
        }
        /// <summary>
        /// 堆栈
        /// </summary>
        public static void CallStack()
        {
            // Any failure while walking the stack is swallowed, so CallStack does not throw; the
            // dump begins with CallStack itself at frame 0.
            try
            {
                var sf = new System.Text.StringBuilder();
                sf.Append("-------------------");
                sf.AppendFormat("Call stack =>\r\n");
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace();
                for (int i = 0; i < st.FrameCount; i++)
                {
                    sf.AppendFormat("MethodName: {0};\r\n", st.GetFrame(i).GetMethod());
                }
                sf.Append("-------------------");
                Exception(sf.ToString());
            }
            catch
            {
            }
        }
        #endregion
        #region  获取文件大小
        /// <summary>
        /// 获取调试推送连接详情日志文件大小
        /// </summary>
        /// <returns></returns>
        public static long GetDebugPushConnDetailsFileSize()
        {
            return
            logBaseHelper.GetDebugPushConnDetailsFileSize();
        }
        #endregion
    }
}
