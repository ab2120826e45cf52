/*
 * Appends timestamped text lines to log files under a PushLog folder beside the application, one
 * sub-folder per message type. File names carry only the day of the month plus an optional "_N"
 * index, such as "15.txt" or "15_2.txt", and a file that comes within 3072 bytes of 8 MiB moves
 * writing to the next index. Every write first runs CheckLogsFile, which creates the folder,
 * deletes same-day-number files last written on another date and sets FileIndex; GetLogsFile then
 * builds the path from that index. FileIndex is therefore shared state that CheckLogsFile must
 * refresh before each GetLogsFile call. Failures while checking or writing are swallowed.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 写日志文件类，日志文件按天产生新文件，按日志文件大小产生新文件
    /// </summary>
    public class LogBaseHelper
    {
        #region 变量

        /// <summary>
        /// Folder names for each message type; each ends with "/" so it can be appended straight
        /// onto the base directory.
        /// </summary>
        const string ExceptionMsg = @"ExceptionMsg/";
        const string LogMsg = @"LogMsg/";
        const string ErrorMsg = @"ErrorMsg/";
        const string DebugMsg = @"DebugMsg/";
        const string endSign = @"/";
        const string DebugPushConnDetails = @"DebugPushConnDetails/";

        /// <summary>
        /// Separates the day part of a file name from its index, as in "15_2".
        /// </summary>
        char splitChar = '_';
        string fileExtension = ".txt";

        /// <summary>
        /// 文件结尾最小字节数
        /// </summary>
        int minNum = 3072;
        /// <summary>
        /// 字节，默认8M
        /// </summary>
        int fileSize = 8388608;
        /// <summary>
        /// Index of the file written for the day, where 0 means no suffix; set by GetLogFileIndex
        /// and read by GetLogsFile.
        /// </summary>
        int FileIndex;
        /// <summary>
        /// Only the day of the month is used, so a file from the same date number of an earlier
        /// month matches the same name pattern; the cleanup steps tell them apart by last write
        /// date.
        /// </summary>
        string fileForDateTimeFormat = "dd";
        string logsDirectory = AppDomain.CurrentDomain.BaseDirectory + @"PushLog/";

        /// <summary>
        /// Taken around folder checks and file writes.
        /// </summary>
        static object objLock;
        /// <summary>
        /// The date the current log files belong to; moved forward when CheckDay finds the date has
        /// changed.
        /// </summary>
        private DateTime LogDay;
        /// <summary>
        /// True until the first CheckLogsFile call on the starting day, which triggers a one-off
        /// cleanup.
        /// </summary>
        private bool IsFirst = true;
        #endregion
        #region 创建函数
        public LogBaseHelper()
        {
            objLock = new object();
            LogDay = DateTime.Now;
        }
        #endregion

        #region 日志控制操作函数

        #region 查看时间是否合法
        /// <summary>
        /// 查看时间是否合法
        /// </summary>
        /// <returns></returns>
        private bool CheckDay()
        {
            // Compares year, month and day only, so any time on the same calendar date counts as
            // the same log day.
            DateTime dtNow = DateTime.Now;
            if (dtNow.Year == LogDay.Year && dtNow.Month == LogDay.Month && dtNow.Day == LogDay.Day)
            {
                return true;
            }
            return false;

        }


        #endregion

        #region 文件管理公共函数
        /// <summary>
        /// 日志文件管理模块-1.按日志类型区分文件夹，2.按最大文件数进行删除溢出日志文件，3.按最大日志文件保存时间进行删除，
        /// 4.根据溢出日志删除数量大小，计算日志文件索引，并赋值到FileIndex变量上
        /// </summary>
        protected void CheckLogsFile(string msgType)
        {
            #region 初始化变量
            string msgTypePath;
            #endregion
            try
            {
                lock (objLock)
                {
                    #region 进行目录的创建
                    // Type names and the base directory get a trailing "/" so path joins do not
                    // run names together.
                    CheckStrEndSign(ref msgType);
                    //目录路径默认获取当前应用程序所在的路径
                    if (string.IsNullOrWhiteSpace(logsDirectory))
                    {
                        logsDirectory = AppDomain.CurrentDomain.BaseDirectory + @"PushLog/";
                    }
                    CheckStrEndSign(ref logsDirectory);
                    //创建错误目录
                    msgTypePath = string.Empty;
                    // msgTypePath becomes the base directory plus the type folder, e.g.
                    // ".../PushLog/ErrorMsg/".
                    AddNewStrValue(ref msgTypePath, logsDirectory, msgType);
                    if (Directory.Exists(msgTypePath) == false)
                    {
                        Directory.CreateDirectory(msgTypePath);
                    }
                    #endregion

                    #region 检查删除时间非当天的日志
                    // Cleanup runs on the first call of the starting day and again once the date
                    // moves past LogDay, which is updated first so files written today survive.
                    if (CheckDay())
                    {
                        if (IsFirst)
                        {
                            IsFirst = false;
                            CheckLogsFileTimeAndDeleteOtherTimeLogFile(msgTypePath);
                        }
                    }
                    else
                    {
                        LogDay = DateTime.Now;
                        CheckLogsFileTimeAndDeleteOtherTimeLogFile(msgTypePath);
                    }
                    // Recomputed on every call, so size rollover is noticed before each write.
                    GetLogFileIndex(msgTypePath);
                    #endregion
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 删除当天指定类型的日志文件
        /// </summary>
        /// <param name="filePath"></param>
        private void ClearLogFile(string filePath)
        {
            string[] strS = Directory.GetFiles(filePath, DateTime.Now.ToString(fileForDateTimeFormat) + "*" + this.fileExtension);
            if (null == strS || strS.Length < 1)
            {
                return;
            }
            foreach (var item in strS)
            {
                File.Delete(item);
            }
        }
        /// <summary>
        /// 检查日志文件文件，删除其他时间的日志
        /// </summary>
        /// <param name="filePath"></param>
        private void CheckLogsFileTimeAndDeleteOtherTimeLogFile(string filePath)
        {

            // Matches files named with today's day number and deletes those last written on
            // another date; on the 15th, a "15_1.txt" last written a month earlier is removed.
            string[] strS = Directory.GetFiles(filePath, DateTime.Now.ToString(fileForDateTimeFormat) + "*" + this.fileExtension);
            if (null == strS || strS.Length < 1)
            {
                return;
            }
            FileInfo fileInfo;
            foreach (var item in strS)
            {
                //获取文件修改时间，如果文件修改时间不等于当前时间，则删除
                fileInfo = new FileInfo(item);
                if (fileInfo.LastWriteTime.Year == LogDay.Year && fileInfo.LastWriteTime.Month == LogDay.Month && fileInfo.LastWriteTime.Day == LogDay.Day)
                {
                    continue;
                }
                File.Delete(item);
            }
        }

        /// <summary>
        /// 检查日志文件是否大于指定字节值，如果大于则创建新的日志文件
        /// 日志文件格式fileForDateTimeFormat(日期数字格式) + XXX(索引数字格式) + .txt
        /// </summary>
        /// <param name="msgType"></param>
        private void CheckLogsFileSize(string msgType)
        {
            //初始化文件索引
            this.FileIndex = 0;
            //获取文件夹中最末尾的日志文件
            string[] strS = Directory.GetFiles(logsDirectory + msgType, DateTime.Now.ToString(fileForDateTimeFormat) + "*" + this.fileExtension);
            string tmpString;
            FileInfo fileInfo;
            //存在日志文件，则获取文件索引，并检查文件大小是否合法
            if (null != strS && strS.Length > 0)
            {
                tmpString = strS[strS.Length - 1];
                //获取文件信息
                fileInfo = new FileInfo(tmpString);
                //获取文件修改时间，如果文件修改时间不等于当前时间，则删除
                if (fileInfo.LastWriteTime.Year != LogDay.Year || fileInfo.LastWriteTime.Month != LogDay.Month || fileInfo.LastWriteTime.Day != LogDay.Day)
                {
                    File.Delete(tmpString);
                }
                tmpString = Path.GetFileNameWithoutExtension(tmpString);
                //获取文件索引
                if (strS.Length > 1)
                {
                    if (null != tmpString.Split(splitChar))
                    {
                        if (tmpString.Split(splitChar).Length > 1)
                        {
                            //获取最后一个日志文件索引
                            strS = tmpString.Split(splitChar);
                            FileIndex = Convert.ToInt32(strS[strS.Length - 1]);
                        }
                    }
                }
                //重新获取文件信息，以便获取文件已存储过的字节大小
                fileInfo = new FileInfo(logsDirectory + msgType + tmpString + this.fileExtension);
                //判断文件是否已溢出，如果溢出新建新的文件，此处加入文件结尾参考文件大小fileEndLength

                if (fileInfo.Length + minNum >= fileSize)
                {
                    FileIndex = FileIndex + 1;
                }
            }
        }

        /// <summary>
        /// 获取日志文件索引
        /// </summary>
        /// <param name="filePath"></param>
        private void GetLogFileIndex(string filePath)
        {
            //初始化文件索引
            FileIndex = 0;
            //获取文件夹中最末尾的日志文件
            string[] strS = Directory.GetFiles(filePath, DateTime.Now.ToString(fileForDateTimeFormat) + "*" + this.fileExtension);
            // No file for today's day number leaves FileIndex at 0, so writing starts at "dd.txt".
            if (null == strS || strS.Length < 1)
            {
                return;
            }

            int tmp = 0;
            int indexTmp = 0;
            string fileName = "";
            string[] arry = null;
            FileInfo fileInfo;

            foreach (var item in strS)
            {
                fileName = Path.GetFileNameWithoutExtension(item);
                // A name without "_" counts as index 0, "15_3" contributes 3, and an unparsable
                // suffix counts as 0.
                arry = fileName.Split(splitChar);
                if (null == arry || arry.Length < 1)
                {
                    File.Delete(item);
                    continue;
                }
                //获取文件索引1
                if (arry.Length == 1)
                {
                    tmp = tmp == 0 ? 0 : tmp;
                }
                else
                {
                    //获取文件索引2
                    if (!int.TryParse(arry[1], out indexTmp))
                    {
                        indexTmp = 0;
                    }
                    // Keeps the largest index seen: for "15", "15_1" and "15_2" the result is 2.
                    tmp = tmp >= indexTmp ? tmp : indexTmp;
                }
                //获取文件信息
                fileInfo = new FileInfo(item);
                //获取文件修改时间，如果文件修改时间不等于当前时间，则删除
                if (fileInfo.LastWriteTime.Year == LogDay.Year && fileInfo.LastWriteTime.Month == LogDay.Month && fileInfo.LastWriteTime.Day == LogDay.Day)
                {
                    continue;
                }
                // Files last written on a date other than LogDay are removed.
                File.Delete(item);
            }
            FileIndex = tmp;
            //重新获取文件信息，以便获取文件已存储过的字节大小
            fileName = filePath + System.DateTime.Now.ToString(fileForDateTimeFormat) + (tmp == 0 ? "" : ("_" + tmp.ToString())) + fileExtension;
            // If the highest-index file does not exist, FileIndex stays at that index and
            // GetLogsFile creates it.
            if (!File.Exists(fileName))
            {
                return;
            }
            fileInfo = new FileInfo(fileName);
            //判断文件是否已溢出，如果溢出新建新的文件，此处加入文件结尾参考文件大小fileEndLength
            if (fileInfo.Length + minNum >= fileSize)
            {
                // Rolls over when fewer than 3072 bytes of the 8388608-byte limit remain: a
                // "15_2.txt" of 8385536 bytes or more moves writing to "15_3.txt".
                FileIndex = FileIndex + 1;
            }
        }
        #endregion
        #region 公共函数
        /// <summary>
        /// 获取日志文件存放路径
        /// </summary>
        /// <returns></returns>
        private string GetLogsFile(string msgType)
        {

            //定义文件路径变量
            string path = string.Empty;
            //目录路径默认获取当前应用程序所在的路径
            if (string.IsNullOrWhiteSpace(logsDirectory))
            {
                // Rebuilds the default folder when the field has been cleared.
                logsDirectory = AppDomain.CurrentDomain.BaseDirectory + @"PushLog/";
            }
            //目录路径和日志类型拼接文件目录
            AddNewStrValue(ref path, logsDirectory, msgType);
            //向文件路径拼接文件名
            path += System.DateTime.Now.ToString(fileForDateTimeFormat);
            //文件路径拼接文件索引
            path += FileIndex == 0 ? "" : splitChar + FileIndex.ToString();
            //文件路径拼接文件后缀名
            path += fileExtension;
            //创建日志文件，如果存在则不创建
            if (File.Exists(path) == false)
            {
                // The new file is closed at once so the FileStream opened in WriteMessage can open
                // it.
                File.Create(path).Close();
            }
            // ErrorMsg with FileIndex 2 on the 15th gives ".../PushLog/ErrorMsg/15_2.txt".
            return path;
        }

        /// <summary>
        /// 目录路径组合
        /// </summary>
        /// <param name="value"></param>
        /// <param name="newValue"></param>
        private void AddNewStrValue(ref string value, params string[] newValue)
        {
            // With no segments, only the trailing "/" is ensured.
            if (null == newValue || newValue.Length < 1)
            {
                CheckStrEndSign(ref value);
                return;
            }
            foreach (var item in newValue)
            {
                value = value + item;
                // Each segment is followed by "/" if it lacks one: "" plus "base/" plus "ErrorMsg"
                // gives "base/ErrorMsg/".
                value = value + (value.EndsWith(endSign) ? "" : endSign);
            }
        }

        /// <summary>
        /// 检查字符串是否已"\"结尾
        /// </summary>
        /// <param name="value"></param>
        private void CheckStrEndSign(ref string value)
        {
            // Blank strings are left as they are, so an empty value does not become "/".
            if (string.IsNullOrWhiteSpace(value))
            {
                return;
            }
            value = value + (value.EndsWith(endSign) ? "" : endSign);
        }
        #endregion
        #endregion
        #region 记录信息行为

        #region 【一级】业务函数
        /// <summary>
        /// 记录异常信息
        /// </summary>
        /// <param name="msg"></param>
        public void WriteExceptionMsg(string msg)
        {
            WriteMessage(ExceptionMsg, msg);
        }
        /// <summary>
        /// 记录普通信息
        /// </summary>
        /// <param name="msg"></param>
        public void WriteLogMsg(string msg)
        {
            WriteMessage(LogMsg, msg);
        }

        public void WriteLogMsg(string name, string msg)
        {
            // name is used as a folder name under PushLog, created on first use, with "/" added if
            // missing.
            name = name + (name.EndsWith(endSign) ? "" : endSign);
            WriteMessage(name, msg);
        }
        /// <summary>
        /// 记录错误信息
        /// </summary>
        /// <param name="msg"></param>
        public void WriteErrorMsg(string msg)
        {
            WriteMessage(ErrorMsg, msg);
        }

        /// <summary>
        /// 记录调试信息
        /// </summary>
        /// <param name="msg"></param>
        public void WriteDebugMsg(string msg)
        {
            WriteMessage(DebugMsg, msg);
        }

        /// <summary>
        /// 记录调试推送连接详细节信息
        /// </summary>
        /// <param name="msg"></param>
        public void WriteDebugPushConnDetails(string msg)
        {
            WriteMessage(DebugPushConnDetails, msg);
        }

        /// <summary>
        /// 获取调试推送连接详细信息日志文件的字节大小
        /// </summary>
        /// <returns></returns>
        public long GetDebugPushConnDetailsFileSize()
        {
            // Refreshes FileIndex first so the size reported is that of the file the next write
            // would use; a missing file is created and gives 0.
            CheckLogsFile(DebugPushConnDetails);
            return new FileInfo(GetLogsFile(DebugPushConnDetails)).Length;
        }
        #endregion

        protected void WriteMessage(string msgType, string msg)
        {
            StringBuilder sb;
            try
            {
                //检查日志文件
                CheckLogsFile(msgType);
                // CheckLogsFile takes and releases the lock itself, so the write below locks again
                // separately.
                lock (objLock)
                {
                    #region 定义变量
                    sb = new StringBuilder();
                    #endregion
                    //创建内置日志类型
                    sb.Append(string.Format("{0}\t{1}", System.DateTime.Now.ToString("HH:mm:ss.fffffff"), msg));
                    #region 创建日志
                    // OpenOrCreate starts at position 0, so the Seek to the end is what makes each
                    // entry append; each entry is the time with seven fractional digits, a tab and
                    // the message, then an extra blank line from the "\r\n" written after
                    // WriteLine.
                    using (FileStream stream = new FileStream(GetLogsFile(msgType), FileMode.OpenOrCreate, FileAccess.Write))
                    {
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                            //设置定位符的位置,将此定位符设置到文件尾
                            writer.BaseStream.Seek(0, SeekOrigin.End);
                            //写入文本数据
                            writer.WriteLine(sb.ToString());
                            //写入换行
                            writer.Write("\r\n");
                            //执行写入
                            writer.Flush();
                            //关闭写入
                            writer.Close();
                            //释放资源
                            writer.Dispose();
                        }
                        //关闭写入
                        stream.Close();
                        //释放资源
                        stream.Dispose();
                    }
                    sb = null;
                    #endregion
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
