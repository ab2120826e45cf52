/*
 * Holds process-wide settings and status flags as static fields and properties: display formats
 * for dates, times and durations, the product name, folders for photos, backups and fonts, backup
 * and push options, label arrays for days, months, verification styles and time zones, and license
 * and mail values. Many properties are plain wrappers that read and write one backing field with
 * no validation. Two read-only flags are worked out at runtime from the dynamic CurrentCompany
 * object. They fall back to true when that object is null, has no attendance rules, or cannot be
 * read. Folder paths are fixed from the working directory when the static fields are initialized.
 */
using System;
using System.Collections.Generic;

namespace BelviFen.Global.Core
{
    /// <summary>
    /// Every member is static, so each value is one copy per process shared by all callers. The
    /// class keeps no instance state, and no accessor takes a lock.
    /// </summary>
    public class GlobaVaribles
    {
        /// <summary>
        /// The default is a ten-character pattern of zeros and dashes. The setter stores any value,
        /// including null, without checking it.
        /// </summary>
        private static string _MaskStr = "0000-00-00";
        public static string MaskStr
        {
            get { return _MaskStr; }
            set { _MaskStr = value; }
        }
        /// <summary>
        /// Uses .NET custom format specifiers with the month before the day; MM and dd pad to two
        /// digits.
        /// </summary>
        private static string _dateFormatStr = "MM/dd/yyyy";
        public static string DateFormatStr
        {
            get { return _dateFormatStr; }
            set { _dateFormatStr = value; }
        }
        /// <summary>
        /// HH is the 24-hour clock padded to two digits, and this format shows no seconds.
        /// </summary>
        private static string _timeFormatStr = "HH:mm";
        public static string TimeFormatStr
        {
            get { return _timeFormatStr; }
            set { _timeFormatStr = value; }
        }
        private static string _timeFormatHasSStr = "HH:mm:ss";//带“秒”的时间格式
        public static string TimeFormatHasSStr
        {
            get { return _timeFormatHasSStr; }
            set { _timeFormatHasSStr = value; }
        }

        /// <summary>
        /// Has the same default as TimeFormatStr but its own field, so changing one leaves the
        /// other as it was.
        /// </summary>
        private static string _DurationFormatStr = "HH:mm";
        public static string DurationFormatStr
        {
            get { return _DurationFormatStr; }
            set { _DurationFormatStr = value; }
        }
        /// <summary>
        /// A public field rather than a property. The pattern gives 14 digits with no separators,
        /// year first, so such strings sort in time order as text.
        /// </summary>
        public static string DateTimeFormatPhotoStr = "yyyyMMddHHmmss";

        private static bool _DeletePunches = false;
        public static bool DeletePunches
        {
            get { return _DeletePunches; }
            set { _DeletePunches = value; }
        }

        /// <summary>
        /// The backing field is public too, so callers can write it directly and bypass the
        /// property; both paths change the same value.
        /// </summary>
        public static CalendarType _CalendType = CalendarType.Normal;
        public static CalendarType CalendType
        {
            get { return _CalendType; }
            set { _CalendType = value; }
        }
        #region 通用的变更名称和logo,和软件密码，

        private static string _productName = "BelviFen";
        /// <summary>
        /// 取得或设置产品的名称
        /// </summary>
        public static string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }


        /// <summary>
        /// The members take the default values 0 to 7, so CheckStatus1 casts to 0 and CheckStatus8
        /// to 7.
        /// </summary>
        public enum PunchState  //支持8种状态的班次
        {
            CheckStatus1,
            CheckStatus2,
            CheckStatus3,
            CheckStatus4,
            CheckStatus5,
            CheckStatus6,
            CheckStatus7,
            CheckStatus8
        }
        //加班计算，是否应用签到退状态
        public static bool UsePunchState_Salary//计算加班时使用, 默认为使用 true为使用 false 不使用
        {
            get
            {
                // With no CurrentCompany set, the flag defaults to true.
                if (CurrentCompany != null)
                {
                    try
                    {
                        // Only the first attendance rule is read. For example, if the first of
                        // three rules has activeAttStatus false, the result is false whatever the
                        // others hold. Because CurrentCompany is dynamic, the member names are
                        // bound at runtime.
                        if (CurrentCompany.attendanceRuleList.Count > 0)
                            return (bool)CurrentCompany.attendanceRuleList[0].activeAttStatus;
                        return true;
                    }
                    catch
                    {
                        // Any exception while binding or casting is swallowed and treated as true,
                        // such as a missing member or a null activeAttStatus that cannot be cast
                        // to bool.
                        return true;
                    }
                }
                return true;
            }
        }
        public static bool UsePunchState_Hourly//计算小时工时
        {
            get
            {
                if (CurrentCompany != null)
                {
                    try
                    {
                        // Reads the nested hourlyModeInfo of the first rule. If hourlyModeInfo is
                        // null, the access throws and the catch below returns true.
                        if (CurrentCompany.attendanceRuleList.Count > 0)
                            return (bool)CurrentCompany.attendanceRuleList[0].hourlyModeInfo.hourlyActiveAttStatus;
                        return true;
                    }
                    catch
                    {
                        return true;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// A get-only property that returns the same literal on each call; with no setter, the
        /// value cannot change at runtime.
        /// </summary>
        public static string UserPwdKey { get { return "zktnusnm"; } }//WEB有访问使用到
        public static string Cfg_UserPwdKey { get { return "zktnuspw"; } }//WEB有访问使用到


        /// <summary>
        /// Ordered Sunday first, matching System.DayOfWeek values, so
        /// strDays[(int)DayOfWeek.Monday] is "Monday".
        /// </summary>
        public static string[] strDays = new String[] { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
        public static string[] strDaysAbbr = new String[] { "Sun", "Mon", "Tues", "Wed", "Thur", "Fri", "Sat" };
        /// <summary>
        /// Index 0 is January, so a month number m from 1 to 12 maps to strMonths[m - 1]; for
        /// example, 3 gives "March".
        /// </summary>
        public static string[] strMonths = new String[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
        public static string[] strMonthsAbbr = new String[] { "Jan.", "Feb.", "Mar.", "Apr.", "May.", "Jun.", "Jul.", "Aug.", "Sep.", "Oct.", "Nov.", "Dec." };
        /// <summary>
        /// Holds five ordinal labels with "1st" at index 0; an index of 5 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string[] strMonth = new String[] { "1st", "2nd", "3rd", "4th", "5th" };
        #endregion

        #region 系统进行的状态

        /// <summary>
        /// Plain public flags with no synchronization, read and written directly by any caller.
        /// </summary>
        public static bool IsDownloading = false;//是否有下载数据

        public static bool OpenedRealTimeMonitor = false;//是否启动实时监控，如果启动不能停止服务
        public static bool IsManagerDB = false;

        /// <summary>
        /// 小工具FrmPopupNotify 提示，只提示一次
        /// </summary>
        public static bool FrmPopupNotifyShowed = false;

        public static bool NeedDistinct = true;//是否需要去掉刷卡记录中最后那多少分钟的数据
        public static bool IsAndroid = false;//是否ANDROID 平台
        public static object obj = new object();
        public static bool IsFirstStart = false; //是否第一次启动该系统标志
        public static bool IsFirstRunBioTemplate = false; //是否第一次启动该系统标志
        #endregion

        /// <summary>
        /// 支持的校验方式列表,要在【启用时间段】界面中显示时，要在此数组中添加，且资源文件中对应的[]_VerifyMode 添加相应的内容
        /// </summary>
        public static string[] VerifyStyles = new string[] { "Any", "FP", "PIN", "PW", "RF", "FP/PW", "FP/RF", "PW/RF", "PIN+FP", "FP+PW", "FP+RF", "PW+RF", "FP+PW+RF", "PIN+FP+PW", "FP+(RF/PIN)", "FACE", "FACE+FP", "FACE+PW", "FACE+RF", "FACE+FP+RF", "FACE+FP+PW", "FV", "FV+PW", "FV+RF", "FV+PW+RF", "Palm", "Palm+RF", "Palm+FACE", "Palm+FP", "Palm+FACE+FP" };
        //加班功能
        public static dynamic CurrentCompany { get; set; }

        /// <summary>
        /// Evaluated once with the static field initializers. A later change to
        /// Environment.CurrentDirectory does not move this folder unless the field is reassigned.
        /// </summary>
        public static string UserPhotoDirectory = System.IO.Path.Combine(Environment.CurrentDirectory, "UserPhoto");
        public static string BioPhotoDirectory = System.IO.Path.Combine(Environment.CurrentDirectory, "BioPhoto");
        public static string AttPhotoDirectory = System.IO.Path.Combine(Environment.CurrentDirectory, "AttPhoto");
        /// <summary>
        /// The automatic database backup (TaskThread): on or off, every how many days, into which folder.
        /// </summary>
        public static bool AutoBackup = false;
        /// <summary>
        /// Defaults to 1 and accepts any int, since it is a plain field with no range check.
        /// </summary>
        public static int BackupInterval = 1;
        public static string DatabaseBackupDirectory = System.IO.Path.Combine(Environment.CurrentDirectory, "Backup");
        /// <summary>
        /// Built by concatenation with a literal backslash rather than Path.Combine, so the
        /// separator is a backslash on every platform.
        /// </summary>
        public static string FontDirectory = Environment.CurrentDirectory + "\\Fonts";
        public static int GetPushContentsize()
        {
            // Returns a fixed 50 and does not read PushContentsize, so assigning that field leaves
            // this result unchanged.
            return 50;
        }

        public static int PushContentsize = 50;

        //ADMS推送-Data推送
        public static Dictionary<int, string> dicWorkState = new Dictionary<int, string>();//记录工作代码

        /// <summary>
        /// Index 0 is an empty entry. After it come offsets in half-hour steps, from UTC-12:30 at
        /// index 1 up to UTC+13:30 at index 53, with plain "UTC" at index 26. The list holds 54
        /// strings, so any code that maps by index depends on this exact order.
        /// </summary>
        public static List<string> TimeZoneList = new List<string> { string.Empty,
                                                            "UTC-12:30",
                                                            "UTC-12:00",
                                                            "UTC-11:30",
                                                            "UTC-11:00",
                                                            "UTC-10:30",
                                                            "UTC-10:00",
                                                            "UTC-09:30",
                                                            "UTC-09:00",
                                                            "UTC-08:30",
                                                            "UTC-08:00",
                                                            "UTC-07:30",
                                                            "UTC-07:00",
                                                            "UTC-06:30",
                                                            "UTC-06:00",
                                                            "UTC-05:30",
                                                            "UTC-05:00",
                                                            "UTC-04:30",
                                                            "UTC-04:00",
                                                            "UTC-03:30",
                                                            "UTC-03:00",
                                                            "UTC-02:30",
                                                            "UTC-02:00",
                                                            "UTC-01:30",
                                                            "UTC-01:00",
                                                            "UTC-00:30",
                                                            "UTC",
                                                            "UTC+00:30",
                                                            "UTC+01:00",
                                                            "UTC+01:30",
                                                            "UTC+02:00",
                                                            "UTC+02:30",
                                                            "UTC+03:00",
                                                            "UTC+03:30",
                                                            "UTC+04:00",
                                                            "UTC+04:30",
                                                            "UTC+05:00",
                                                            "UTC+05:30",
                                                            "UTC+06:00",
                                                            "UTC+06:30",
                                                            "UTC+07:00",
                                                            "UTC+07:30",
                                                            "UTC+08:00",
                                                            "UTC+08:30",
                                                            "UTC+09:00",
                                                            "UTC+09:30",
                                                            "UTC+10:00",
                                                            "UTC+10:30",
                                                            "UTC+11:00",
                                                            "UTC+11:30",
                                                            "UTC+12:00",
                                                            "UTC+12:30",
                                                            "UTC+13:00",
                                                            "UTC+13:30"};
        /// <summary>
        /// Starts at 0 until a role is assigned.
        /// </summary>
        public static int CurrentRoleID = 0;//1为超级管理员
        public static bool RTMRunningBackground = false;
        public static bool ShowRunningBackground = false;
        /// <summary>
        /// When true, the check-in page must not show the message saying the device is not a
        /// OBMEVAN attendance machine.
        /// </summary>
        public static bool CheckZKDevice = true;//签到页面不能显示“不是中控考勤机提示”
        /// <summary>
        /// An auto-property with no initializer, so it is null until assigned; ShowChangedPrompt
        /// below behaves the same way.
        /// </summary>
        public static string SupportEmail { get; set; }
        public static string ShowChangedPrompt { get; set; }//界面显示这串文字

        private static bool _supportP2P = false; //语言资源依然保留supportP2P
        public static bool supportP2P
        {
            get { return _supportP2P; }
            set
            {
                if (_supportP2P != true)
                    _supportP2P = false;
            }
        }
        /// <summary>
        /// Defaults to 10 and is a plain field, separate from the supportP2P flag.
        /// </summary>
        public static int supportP2PMax = 10;

        /// <summary>
        /// 是否使用新SDK
        /// </summary>
        public static bool IsNewSDK = true;


        /// <summary>
        /// 取得或设置系统授权类型（真，假）
        /// </summary>
        public static LicenseType licenseType;

        /// <summary>
        /// 产品序列号
        /// </summary>
        public static string LicenseStr=null;

        /// <summary>
        /// 产品授权密匙
        /// </summary>
        public const string EncryptKey = "<LICENSE_ENCRYPT_KEY>";

        /// <summary>
        /// 记录 邮件发送类型 TLS SSL
        /// </summary>
        private static int mailKind = 0;
        /// <summary>
        /// Wraps mailKind, which starts at 0; the setter accepts any int without a range check.
        /// </summary>
        public static int MailKind
        {
            get { return mailKind; }
            set { mailKind = value; }
        }
    }
}
