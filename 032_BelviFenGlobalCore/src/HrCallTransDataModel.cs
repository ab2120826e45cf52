/*
 * Holds shared constants in CommonString and the serializable TransePhoto photo-transfer settings.
 * TransePhoto's Equals overload compares every property one by one. CommonFilePath and
 * InvalidInput are the only static fields that are not constants, and both are set once when the
 * class is first used.
 */
using System;

namespace BelviFen.Global.Core
{
    public class CommonString
    {
        /// <summary>
        /// Joins the machine's common program files folder and a BelviFen subfolder with a
        /// backslash. The path is fixed when the type initializes, so later changes to the
        /// environment are not picked up.
        /// </summary>
        public static string CommonFilePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles)+"\\BelviFen";

        public const string DollarTag = "$";
        public const string PoingString = ".";
        public const string CommaString = ",";
        public const char CommaChar = ',';
        public const char DivideChar = '/';
        public const string equal_str = "=";
        public static char[] InvalidInput = { ';' };

        public const string Prefix_pc = "pc_";

        public const string Prefix_dt = "dt_";

        public const string ProductName = "BelviFen";

        public const string  MinusString = "-";
        public const string Finger = "picEdtFinger";
        public const string SMTP = "smtp";

        /// <summary>
        /// Template types and algorithm codes are kept as strings, so callers compare them as text.
        /// "9" and "10" appear both as template types and as algorithm codes.
        /// </summary>
        public const string FACE_TEMPLATETYPE = "99";
        public const string TEMPLATETYPE9 = "9";
        public const string TEMPLATETYPE10 = "10";

        public const string ALGORITHM9 = "9";

        public const string ALGORITHM10 = "10";

        public const string ALGORITHM50 = "50";

        /// <summary>
        /// Terminal.connection_model: the index of the connection radio group (TCP/IP, USB, P2P), then push.
        /// </summary>
        public enum ConnectionMode { TCPIP = 0, USB = 1, P2P = 2, Push = 3 }

        public const string CHECKEDFIELD = "IsSelect";

        public const string UNDERLINE = "_";

        public const string EntryAttlogFileName = "*AttEncryptLog.dat";
        public const string AttlogFileName = "*_attlog.dat";
        public const string UserInfoFieName = "user.dat";
        public const string Template9FieName = "template.dat";
        public const string Template10FieName = "template.fp10.1";
        public const string UDataFileName = "udata.dat";
        public const string SMSFileName = "sms.dat";
        public const string FaceFileName = "ssrface.dat";
        public const string BioTemplateFileName = "biotemplate.dat";

        public const string LicenseFile = "License.lic";

        public const string LeftSlash = "\\";

        public const char EnterCharacter = '\n';

        public const char TabCharacter = '\t';

        public const string MsgTmp = "\\Resources\\MsgTemplate\\";

        public const int FACE_STRUCT_SIZE = 2576;
        public const string PersBioTableName = "Pers_Biotemplate";
        public const string PersBioTableFields = "*";
    }
    [Serializable]
    public class TransePhoto
    {
        /// <summary>
        /// Always reads false and discards any value that is set, so two instances never differ on
        /// this property in Equals.
        /// </summary>
        public bool UseHttp
        {
            get
            {
                return false;
            }
            set { }
        }
       
        public string PhotoDirectory { get; set; }
        public int Port { get; set; }
        public int TranseType { get; set; }
        public int RealTime { get; set; }
        public int TransInterval { get; set; }
        public string TransTimes { get; set; }
        public string Timezone { get; set; }
        public bool AddNewTerminal { get; set; }

        /// <summary>
        /// Returns true only when all nine properties match. Strings are compared by value, so two
        /// nulls count as equal. A null argument throws on the first property access. This is an
        /// overload, so object.Equals and GetHashCode keep reference semantics.
        /// </summary>
        public bool Equals(TransePhoto entity)
        {
            if (UseHttp != entity.UseHttp || PhotoDirectory != entity.PhotoDirectory || Port != entity.Port || TranseType != entity.TranseType || RealTime != entity.RealTime || TransInterval != entity.TransInterval || TransTimes != entity.TransTimes || Timezone != entity.Timezone || AddNewTerminal != entity.AddNewTerminal)
            {
                return false;
            }
            return true;
        }
    }
}
