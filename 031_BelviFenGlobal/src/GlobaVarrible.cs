/*
 * Holds process-wide settings and helpers as static members: the company id, calendar and language
 * choices, date and time format strings, a minimum-time value, a punch-deletion flag, and values
 * read through from the login and licence classes. The report helpers build format patterns and
 * reformat date strings from the current DateFormatStr and TimeFormatStr, so changing those
 * setters changes every later report string. Other helpers convert images to and from PNG bytes,
 * format minute counts, list country names, compare arrays and ping terminals. DailyTotal is a
 * separate attribute class that carries per-employee pay-code totals.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;

namespace BelviFen.Global
{
   /// <summary>
   /// All members are static, so every form and report in the process reads and writes the same
   /// values; nothing here locks, and a setter takes effect for the next reader.
   /// </summary>
   public class GlobaVarrible
    {
        
        /// <summary>
        /// Public as well as wrapped by CalendType, so code may change it directly without going
        /// through the property.
        /// </summary>
        public static CalendarType _CalendType=CalendarType.Normal;      //初始化日历类型
        private static LanguageType _currentLanguage=LanguageType.English;    //初始化语言类型
      
        /// <summary>
        /// Same field that Company_ID reads and writes; it stays 0 until a caller sets it.
        /// </summary>
        public static int cmp_id = 0;    //初始化公共变量

        /// <summary>
        /// The logged-in user's id and role ids (the older data layer's role filter and log).
        /// </summary>
        public static int LoginedUserID
        {
            // FirstOrDefault yields 0 when loginUser holds no entry; otherwise it returns the
            // first entry's id.
            get { return BelviFen.BLL.System.LoginManagement.loginUser.Select(u => u.id).FirstOrDefault(); }
        }

        /// <summary>
        /// How many employees the licence allows.
        /// </summary>
        public static int limitUsers
        {
            // Read through on each access rather than copied, so it follows whatever
            // VelleRo.GalneLix currently holds; limitDevices works the same way.
            get { return VelleRo.GalneLix.limitUsers; }
        }

        /// <summary>
        /// How many terminals the licence allows.
        /// </summary>
        public static int limitDevices
        {
            get { return VelleRo.GalneLix.limitDevices; }
        }

        public static System.Collections.Generic.List<int> LoginedRoleID
        {
            // Flattens the role lists of every entry in loginUser; a role shared by two entries
            // appears twice, and an empty loginUser gives an empty list rather than null.
            get { return BelviFen.BLL.System.LoginManagement.loginUser.SelectMany(u => u.roleList).Select(r => r.id).ToList(); }
        }
        /// <summary>
        /// Public field also exposed through MaskStr; both routes change the same value.
        /// </summary>
        public static string _MaskStr = "0000-00-00";   //初始化日期格式
        /// <summary>
        /// Read at call time by every report helper: with the defaults, GetReportDataTimeFormat
        /// returns "{0:MM/dd/yyyy HH:mm}", and GetReportDateString reformats any string
        /// DateTime.TryParse accepts into this pattern.
        /// </summary>
        private static string _dateFormatStr = "MM/dd/yyyy";     //初始化日期显示格式
        private static string _timeFormatStr = "HH:mm";         //初始化时间格式
        /// <summary>
        /// Default that the MininumTime setter restores whenever a value falls outside 1 to 1439.
        /// </summary>
        private static int _MininumTime = 5;
        private static bool _DeletePunches = false;    //初始化全局变量布尔类型
        /// <summary>
        /// Ordered Sunday first, matching System.DayOfWeek, so strDays[(int)DayOfWeek.Monday] is
        /// "Monday".
        /// </summary>
        public static string[] strDays = 
        { "Sunday", //星期日
            "Monday", //星期一
            "Tuesday", //星期二
            "Wednesday", //星期三
            "Thursday", //星期四
            "Friday", //星期五
            "Saturday" //星期六
        };
        public static LicenseType licenseType;
        public static string LicenseStr;//序列号
        public static bool IsDownloading = false;
        public static bool FrmPopupNotifyShowed = false;//初始化公共变量
        /// <summary>
        /// Built once when the class is first used; a later change to Environment.CurrentDirectory
        /// does not move it.
        /// </summary>
        public static string UserPhotoDirectory = Environment.CurrentDirectory + "\\UserPhoto";
        public static bool NeedDistinct = false;
        public static bool InvokeFromEmployee = false;//初始化公共静态变量
        //报表时间格式方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetReportDataFormat() { return "{0:" + DateFormatStr + "}"; }
        //获取时间显示方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetReportTimeFormat() { return "{0:" + TimeFormatStr + "}"; }
        //获取日期时间格式方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetReportDataTimeFormat() { return "{0:" + DateFormatStr + " " + TimeFormatStr + "}"; }
        //获取日期格式方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetReportDateString(string dtstr) { return FormatDateString(dtstr, DateFormatStr); }
        //获取日期时间格式方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetReportDateTimeString(string dtstr) { return FormatDateString(dtstr, DateFormatStr + " " + TimeFormatStr); }
        //获取报表时间显示方法
         [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetReportTimeString(string dtstr) { return FormatDateString(dtstr, TimeFormatStr); }
        //得到世界全部国家
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getAllCountries() { return string.Join(",", Enum.GetNames(typeof(VelleRo.Countries)).Skip(1).Select(n => n.Replace('_', ' '))); }
        //图片转换成字节数组方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] ImageToByte(System.Drawing.Image Picture)
        {
            // A null image gives an empty array rather than null.
            if (Picture == null) return new byte[0];
            using (MemoryStream ms = new MemoryStream())
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Picture))
            {
                // Copying into a new Bitmap and saving it as PNG yields PNG bytes whatever the
                // source image's own format.
                bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                // ByteToImage reverses this and returns null for null or empty input; its
                // MemoryStream is left open because Image.FromStream reads from it for the image's
                // lifetime.
                return ms.ToArray();
            }
        }
        //将byte转换成图片
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Image ByteToImage(byte[] btImage) { return btImage == null || btImage.Length == 0 ? null : System.Drawing.Image.FromStream(new MemoryStream(btImage)); }
        public static CalendarType CalendType
        {
            //获取日历格式
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _CalendType;
            }
            //设置日历格式
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _CalendType = value;
            }
        }
        public static LanguageType CurrentLanguage
        {
            //获取语言格式
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _currentLanguage;
            }
            //设置语言格式
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _currentLanguage = value;
            }
        }
        //公司ID
        public static int Company_ID
        {
            //获取公司ID
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return cmp_id;
            }
            //设置公司ID
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                cmp_id = value;
            }
        }
        //遮罩字符
        public static string MaskStr
        {
            //获取遮罩字符
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _MaskStr;
            }
            //设置遮罩字符
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _MaskStr = value;
            }
        }
        //日期格式
        public static string DateFormatStr
        {
            //获取日期格式
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dateFormatStr;
            }
            //设置日期格式
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dateFormatStr = value;
            }
        }
        //时间格式
        public static string TimeFormatStr
        {
            //获取时间格式
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _timeFormatStr;
            }
            //设置时间格式
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _timeFormatStr = value;
            }
        }
        //最小时间
        public static int MininumTime
        {
            //获取最小时间
             [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _MininumTime;
            }
             //设置最小时间
             [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Only 1 to 1439 is accepted, which is under one day of minutes: 30 is stored,
                // while 0, -3 or 1440 silently reset the value to 5.
                if (value > 0 && value < 1440)
                {
                    _MininumTime = value;
                }
                else
                {
                    _MininumTime = 5;
                }
            }
        }
        //是否删除记录
        public static bool DeletePunches
        {
           
            //获取删除记录
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _DeletePunches;
            }
            //设置删除记录
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _DeletePunches = value;
            }
        }
        //计算日期时间
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TimetoString(int TotalMinutes)
        {
            // The sign is removed first and prepended once, so -75 gives "-01:15"; hours are not
            // wrapped, so 1500 gives "25:00".
            return (TotalMinutes < 0 ? "-" : "") + string.Format("{0:00}:{1:00}", Math.Abs(TotalMinutes) / 60, Math.Abs(TotalMinutes) % 60);
        }

        /// <summary>
        /// Shared by the three GetReport*String helpers. Input that TryParse rejects, including
        /// null or empty, comes back unchanged, and parsing follows the current culture.
        /// </summary>
        private static string FormatDateString(string dtstr, string format)
        {
            DateTime dt;
            return DateTime.TryParse(dtstr, out dt) ? dt.ToString(format) : dtstr;
        }
        //比较数组
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ArrayCompare(Array a, Array b){return a.Length == b.Length && a.Cast<object>().SequenceEqual(b.Cast<object>());}
        //ping终端
        [MethodImpl(MethodImplOptions.NoInlining)]
         public static bool PingTerminal(string TerminalIP) { try { return new Ping().Send(TerminalIP, 1000).Status == IPStatus.Success; } catch (PingException) { return false; } }
         

    }



   /// <summary>
   /// Attribute that may be applied to any target and repeated. Its settable properties carry one
   /// pay-code total for an employee: code, description, hours as text and a decimal amount.
   /// </summary>
   [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
   public class DailyTotal : Attribute
   {
       private int pc_code;
       private int emp_pin;
       private string emp_name;
       private string pc_desc;
       private string totalhours;
       private decimal total;
       public int PayCode{
           //获取编号
           [MethodImpl(MethodImplOptions.NoInlining)]
           get { return pc_code; }
           //设置编号
           [MethodImpl(MethodImplOptions.NoInlining)]
           set { pc_code = value; }
       }
       public int EmpPin{
           //获取编号
           [MethodImpl(MethodImplOptions.NoInlining)]
           get { return emp_pin; }
           //设置编号
           [MethodImpl(MethodImplOptions.NoInlining)]
           set { emp_pin = value; }
       }
       public string EmpName{
           //获取名字
           [MethodImpl(MethodImplOptions.NoInlining)]
           get { return emp_name; }
           //设置名字
           [MethodImpl(MethodImplOptions.NoInlining)]
           set { emp_name = value; }
       }
       public string PayDesc{
           //获取描述
           [MethodImpl(MethodImplOptions.NoInlining)]
           get { return pc_desc; }
           //设置描述
           [MethodImpl(MethodImplOptions.NoInlining)]
           set { pc_desc = value; }
       }
       /// <summary>
       /// Hours are kept as a string, separate from the decimal Total, and no conversion between
       /// the two happens here.
       /// </summary>
       public string TotalHours
       {
           //获取小时
           [MethodImpl(MethodImplOptions.NoInlining)]
           get { return totalhours; }
           //设置小时
           [MethodImpl(MethodImplOptions.NoInlining)]
           set { totalhours = value; }
       }
       public decimal Total 
       { 
           //获取总数
           [MethodImpl(MethodImplOptions.NoInlining)]
           get { return total; }
           //设置总数
           [MethodImpl(MethodImplOptions.NoInlining)]
           set { total = value; }
       }
       //获取总数字符串
       [MethodImpl(MethodImplOptions.NoInlining)]
       private string TotalStr() { return null; }
           
   }
}
