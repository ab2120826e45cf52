/*
 * Collects the shared string values for this namespace: separators, field-name arrays, message and
 * operation codes, template and algorithm codes, and data file names. The const members are fixed
 * when compiled and copied into each caller. The public static fields, arrays included, can be
 * reassigned or altered at runtime by any code, changing them for every user.
 */
using System;
namespace BelviFen.Global
{
    public class SpecialString
    {
        public const string TEMPLATETYPE9 = "9";
        public const string TEMPLATETYPE10 = "10";
        /// <summary>
        /// Same text as TEMPLATETYPE9, so a value equal to it cannot show by itself which meaning
        /// was intended.
        /// </summary>
        public const string ALGORITHM9 = "9";
        public const string ALGORITHM10 = "10";
        public const string ALGORITHM50 = "50";
        public const string CHECKEDFIELD = "IsSelect";

        /// <summary>
        /// 分隔符
        /// </summary>
        public const string UNDERLINE = "_";
        public static string split_datalist = "$";
        public static string split_message = "^";
        public static string point_str = " ";
        public static string[] emp_column = { "pin", "name", "pri", "card", "pwd", "group", "tz_group", "timezone1", "timezone1", "timezone2", "timezone3", "pin2" };
        public static string[] temp_column = { "pin", "fingerid", "available", "template", "length", "type" };
        public static string equal_str = "=";
        public static string PRODUCENAME = "BelviFen";
        public static string MINUS = "-";

        public static string FINGER = "picEdtFinger";
        public static string MESSAGE_SUSPEND = "suspend";
        public static string MESSAGE_PROCESS = "process";
        public static string MESSAGE_COMPLETE = "complete";

        public static string OPT_INSERT = "I";
        public static string OPT_UPDATE = "U";
        public static string OPT_DELETE = "D";

        public static string MSG_OBJECT_EMP = "EMP";
        public static string MSG_OBJECT_TMP = "TMP";

        public static string FACE_TEMPLATETYPE = "99";

        // Declarations  
        public const string AttlogFileName = "*_attlog.dat";
        /// <summary>
        /// The concatenated constant parts still form a single compile-time constant, usable
        /// wherever const is required.
        /// </summary>
        public const String UserInfoFieName = "user" + "." + "da" + "t";
        public const string Template9FieName = "template.dat";

        public const string Template10FieName = "template" + "." + "fp" + "10" + "." + "1";
        public const string LicenseFile = "L" + "ic" + "ens" + "e." + "l" + "ic";
    }
}
