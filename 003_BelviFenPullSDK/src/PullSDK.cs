/*
 * Declares P/Invoke bindings to a native device-communication library, plus a table of string
 * names and int error codes to use with them. PullSDK's static externs take an int handle as their
 * first argument, and Connect returns an int. The usual order is therefore Connect, then the
 * parameter, data and file calls with that value, then Disconnect. PullSDKRes supplies the
 * parameter, table and field names passed in the string arguments, and negative codes with Chinese
 * summaries. Calls that read data fill a byte array the caller allocates and sizes.
 */
using System;
using System.Runtime.InteropServices;


namespace BelviFen.PullSDK
{
    /// <summary>
    /// Holds no state, and every member is a static extern, so each call goes straight to the
    /// native library with nothing added beyond default marshaling.
    /// </summary>
    public class PullSDK
    {
        /// <summary>
        /// No EntryPoint is given, so each export is looked up by the C# method name and renaming a
        /// method breaks its binding. The library loads on the first call, so a missing file
        /// surfaces then as DllNotFoundException, not at startup.
        /// </summary>
        public const string DllPath = "plcommpro_pt100.dll";

        /// <summary>
        /// The string is marshaled with the default ANSI character set, as is every string
        /// parameter in this class.
        /// </summary>
        [DllImport(DllPath)]
        public static extern int Connect(string para);

        [DllImport(DllPath)]
        public static extern void Disconnect(int handle);

        [DllImport(DllPath)]
        public static extern int SetDeviceParam(int handle, string para);

        /// <summary>
        /// The byte array is pinned and passed as a pointer, so native writes land in it.
        /// bufferSize should equal buffer.Length, for example 2048 for new byte[2048]; a larger
        /// value would tell the native side it has room that does not exist.
        /// </summary>
        [DllImport(DllPath)]
        public static extern int GetDeviceParam(int handle, byte[] buffer, int bufferSize, string para);

        [DllImport(DllPath)]
        public static extern int ControlDevice(int handle, int opeartionId, long para1, long para2, long para3, long para4, string para);

        /// <summary>
        /// tableName takes names such as PullSDKRes.USER or PullSDKRes.TEMPLATE.
        /// </summary>
        [DllImport(DllPath)]
        public static extern int SetDeviceData(int handle, string tableName, string data, string options);

        /// <summary>
        /// Follows the same caller-allocated buffer rule as GetDeviceParam. The tablename and
        /// fieldNames strings can use PullSDKRes constants, such as EVENT with PIN, TAGID and
        /// DATETIME.
        /// </summary>
        [DllImport(DllPath)]
        public static extern int GetDeviceData(int handle,
            byte[] buffer, int bufferSize, string tablename, string fieldNames, string filter, string options);

        /// <summary>
        /// Takes the same table name, filter and options strings as GetDeviceData but needs no
        /// buffer.
        /// </summary>
        [DllImport(DllPath)]
        public static extern int GetDeviceDataCount(int handle, string tablename, string filter, string options);

        [DllImport(DllPath)]
        public static extern int DeleteDeviceData(int handle,
            string tableName, string Data, string options);

        /// <summary>
        /// Takes no handle argument; its int result has the same type as the ERR_ codes in
        /// PullSDKRes.
        /// </summary>
        [DllImport(DllPath)]
        public static extern int PullLastError();

        /// <summary>
        /// Here the buffer is a string marshaled as ANSI text, while GetDeviceFileData reads into a
        /// byte array.
        /// </summary>
        [DllImport(DllPath)]
        public static extern int SetDeviceFileData(int handle,
            string fileName, string buffer, int bufferSize, string options);

        /// <summary>
        /// Follows the same sizing rule as GetDeviceParam: pass buffer.Length as bufferSize.
        /// </summary>
        [DllImport(DllPath)]
        public static extern int GetDeviceFileData(int handle,
           byte[] buffer, int bufferSize, string fileName, string options);
    }

    /// <summary>
    /// Holds only constants. The string constants name device parameters, tables and fields for the
    /// string arguments. The ERR_ constants are negative ints in bands: -1 to -25 and -99, -100 to
    /// -108, -201 to -206 with -204 and -205 unused, and -301 to -307. ERR_SENDFAILED (-1) and
    /// ERR_EXECOMMANDERROR (-12) share one summary yet differ in value, as do the three socket
    /// codes -304 to -306.
    /// </summary>
    public class PullSDKRes
    {
        /// <summary>
        /// The leading tilde in SERIALNUMBER and ISONLYRFMACHINE is part of the string and must be
        /// kept when the name is passed on.
        /// </summary>
        public const string SERIALNUMBER = "~SerialNumber";
        public const string LANGUAGE = "Language";
        public const string CURRPATROLID = "CurrPatrolID";
        public const string CURRPATROLNAME = "CurrPatrolName";
        public const string CURRVSTYPE = "CurrVSType";
        public const string TAGNEEDEVENT = "TAGNeedEvent";
        public const string IDLEMINUTE = "IdleMinute";
        public const string TAGVSFAILSAVELOG = "TAGVSFailSaveLog";
        public const string DEVICEID = "DeviceID";
        public const string ISONLYRFMACHINE = "~IsOnlyRFMachine";
        /// <summary>
        /// DEVICEDATETIME is "DateTime" while DATETIME below is "Datetime"; they differ only in
        /// case, so swapping one for the other changes the string sent.
        /// </summary>
        public const string DEVICEDATETIME = "DateTime";

        #region 人员表

        /// <summary>
        /// These table names are all lower case, unlike USERLOG further down, which is mixed case.
        /// </summary>
        public const string USER = "user";
        public const string ROUTETAG = "routetag";
        public const string EVENT = "event";
        public const string ROUTELOG = "routelog";
        public const string TEMPLATE = "template";
        #endregion
        #region 指纹模板表（Template）
        /// <summary>
        /// These are field names for the template table named by TEMPLATE.
        /// </summary>
        public const string PIN = "PIN";
        public const string SIZE = "Size";
        public const string FINGERID = "FingerID";
        public const string VALID = "Valid";
        public const string POINT = "Point";
        #endregion
        #region 实时事件记录表（event ）
        /// <summary>
        /// These are field names for the event table named by EVENT; VERIFIED alone is all lower
        /// case, so casing must be copied exactly.
        /// </summary>
        public const string USERPIN2 = "Userpin2";
        public const string TAGID = "TAGID";
        public const string READER = "Reader";
        public const string DATETIME = "Datetime";
        public const string EVENTID = "EventID";
        public const string TAGVSSTATE = "TAGVSState";
        public const string PATROLTAGID = "PatrolTAGID";
        public const string ATTSTATE = "AttState";
        public const string VERIFIED = "verified";
        public const string RESERVER1 = "Reserver1";
        public const string RESERVER2 = "Reserver2";
        #endregion

        #region UserLOG 操作记录表（UserLOG）对应通讯对象：OPLog
        /// <summary>
        /// USERLOG is a table name placed among its own field names; the rest of this group are
        /// fields.
        /// </summary>
        public const string USERLOG = "UserLOG";
        public const string ID = "ID";
        public const string NAME = "Name";
        public const string EVENTCARD = "EventCard";
        public const string RESERVER3 = "Reserver3";
        public const string SN = "SN";
        public const string STYLE = "Style";
        public const string RESERVER4 = "Reserver4";

        #endregion
        #region 人员表（users）对应通讯对象 OPUsers
        /// <summary>
        /// These are field names for the user table; CARD is all upper case, and TIMEZONE holds the
        /// plural "TimeZones".
        /// </summary>
        public const string PRIVILEGE = "Privilege";
        public const string PASSWORD = "Password";
        public const string CARD = "CARD";
        public const string GROUP = "Group";
        public const string TIMEZONE = "TimeZones";
        public const string PIN2 = "Pin2";
        #endregion

        #region 要更改的常量定义 Ver 2.0, from here
        /// <summary> 执行命令错误 </summary>
        public const int ERR_SENDFAILED = -1;

        /// <summary> 执行命令无应答 </summary>
        public const int ERR_NORESPONSE = -2;

        /// <summary> 缓冲区空间不足 </summary>
        public const int ERR_NOTENOUGHCACHE = -3;

        /// <summary> 打包数据失败 </summary>
        public const int ERR_UNPACKAGEFAILED = -4;

        /// <summary> 命令数据长度错误 </summary>
        public const int ERR_DATALENGTHERROR = -5;

        /// <summary> 返回的数据与期望不符 </summary>
        public const int ERR_DATALENGTHNOTMATCH = -6;

        /// <summary> 未结束的命令下达重复; 请循环 DataQueryEx </summary>
        public const int ERR_DUPLICATECOMMAND = -7;

        /// <summary> 非法连接 </summary>
        public const int ERR_ILLEGALCONNECTION = -8;

        /// <summary> 命令数据 CRC 检验错误 </summary>
        public const int ERR_CRCERROR = -9;

        /// <summary> 数据错误 </summary>
        public const int ERR_DATAERROR = -10;

        /// <summary> 参数错误 </summary>
        public const int ERR_PARAMETERSERROR = -11;

        /// <summary> 执行命令错误 </summary>
        public const int ERR_EXECOMMANDERROR = -12;

        /// <summary> 不识别的命令 </summary>
        public const int ERR_UNKNOWCOMMAND = -13;

        /// <summary>  连接口令错误 </summary>
        public const int ERR_CONNECTPWDERROR = -14;

        /// <summary> 写文件错误 </summary>
        public const int ERR_WRITEFILEFAILED = -15;

        /// <summary> 读文件错误 </summary>
        public const int ERR_READFILEFAILED = -16;

        /// <summary> 不存在的文件</summary>
        public const int ERR_FILENOTEXISTS = -17;

        /// <summary> 设备没有足够的空间写下固件 </summary>
        public const int ERR_DEVNOTENOUGHTSPACE = -18;

        /// <summary> 文件 CRC 检验失败 </summary>
        public const int ERR_CRCFAILED = -19;

        /// <summary> 读取数据事返回的数据长度与期望的不符 </summary>
        public const int ERR_GETDATALENGTHNOTMATCH = -20;

        /// <summary> 读取的参数是不支持的 </summary>
        public const int ERR_NOTHATPARAMETERS = -21;

        /// <summary> 文件固化时校验固件未通过 </summary>
        public const int ERR_UNKNOWFM = -22;

        /// <summary> 不能将低版本的固件固化到设备中 </summary>
        public const int ERR_OLDFM = -23;

        /// <summary> 文件错误 </summary>
        public const int ERR_FILEERROR = -24;

        /// <summary> 文件名错误 </summary>
        public const int ERR_FILENAMEERROR = -25;

        /// <summary> 未知的错误 </summary>
        public const int ERR_UNKNOWERROR = -99;

        /// <summary> 表的结构错误 </summary>
        public const int ERR_TABLESTRUCTERROR = -100;

        /// <summary> 表中不存在该字段 </summary>
        public const int ERR_FIELDNOTEXISTS = -101;

        /// <summary> 字段数量和传入的不符 </summary>
        public const int ERR_FIELDCOUNTSERROR = -102;

        /// <summary> 字段次序错误 </summary>
        public const int ERR_FIELDORDERERROR = -103;

        /// <summary> 表结构中的记录错误 </summary>
        public const int ERR_EVENT_DATAERROR = -104;

        /// <summary> 返回的数据被破坏不可解析 </summary>
        public const int ERR_PARSEDATAERROR = -105;

        /// <summary> 传入或者获取到的字段数据顺次长度超出缓冲区大小 </summary>
        public const int ERR_DATALENGTHOVERFLOW = -106;

        /// <summary> 获取数据表结构错误或者调用了会返回该错误的接口 </summary>
        public const int ERR_GETTABLESTRUCTFAILED = -107;

        /// <summary> API options 参数不再支持或者非法 </summary>
        public const int ERR_INVALIDOPTIONS = -108;

        /// <summary> 加载动态链接库失败</summary>
        public const int ERR_LOADLIBRARYFAILED = -201;

        /// <summary> 调用接口失败 </summary>
        public const int ERR_CALLINTERFACEFAILED = -202;

        /// <summary> 初始化通讯口失败 </summary>
        public const int ERR_INITCOMMUNICATIONFAILED = -203;

        /// <summary> 设备正在被其他程序占用 </summary>
        public const int ERR_COMMLOCKED = -206;

        /// <summary> 获取触屏设备固件 DLL 版本错误 </summary>
        public const int ERR_GETTCPIPVERSIONFAILED = -301;

        /// <summary> 该版本仅支持彩屏考勤一体机(软件版本：Ver 6.60 Sep 6 2006 及之后的固件）,本接口不支持此设备 </summary>
        public const int ERR_VERSIONERROR = -302;

        /// <summary> 获取设备固件版本错误 </summary>
        public const int ERR_GETVERSIONERROR = -303;

        /// <summary> 套接字错误 </summary>
        public const int ERR_INVALIDSOCKET = -304;

        /// <summary> 套接字错误 </summary>
        public const int ERR_SOCKETERROR = -305;

        /// <summary> 套接字错误</summary>
        public const int ERR_HOSTERROR = -306;

        /// <summary> 套接字连接超过超时时间 </summary>
        public const int ERR_CONNECTIONTIMEOUT = -307;
        #endregion
    }
}
