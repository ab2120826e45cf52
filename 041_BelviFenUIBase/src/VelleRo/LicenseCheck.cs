/*
 * Reads license data and turns it into process-wide static limits. GetUPK reads a serial number
 * from a text file and passes it through LicenseCheckNormal to the native library declared in
 * DLLInvoker, which returns a UPK. CheckLicense decodes a license string into a LicenseInfo and
 * maps it onto the public statics RemainDays, limitUsers, limitDevices, licenseType, the Valid
 * flags, moduleId and ProductCode. Those statics keep the last values written, so callers read
 * them only after CheckLicense or ReCheckLicense has run. The private hasMainLic flag, set when a
 * mode 2 license is accepted, stops later failing checks from replacing the trial-day values;
 * ReCheckLicense clears it first. The remaining classes are helpers: DES string encryption to and
 * from hex, an MD5 file hash, JSON license extraction and string extensions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TextReader = BelviFen.Global.Utilities.TextReader;

namespace VelleRo
{
    /// <summary>
    /// Holds no state, so callers create a new instance for each call.
    /// </summary>
    class LicenseCheckNormal
    {
        /// <summary>
        /// upk is passed by ref to the first byte of the caller's array so the native code writes
        /// into that array. The caller must supply enough room; MakeUPK_CheckLic passes 1024 bytes.
        /// The native return value is forwarded unchanged.
        /// </summary>
        public int CheckLicense(string license, int licenseLen, ref byte upk)
        {
            return DLLInvoker.ZKCheckLicense(license, licenseLen, ref upk);
        }

        /// <summary>
        /// Each LicenseInfo field is passed by ref, so the native call fills the caller's info in
        /// place. Reading UPK.Length means a null UPK throws NullReferenceException before the
        /// native call is made.
        /// </summary>
        public int GetLicenseInfo(string UPK, ref LicenseInfo info)
        {
            return DLLInvoker.ZKGetLicenseInfo(UPK, UPK.Length, ref info.LicenseID, 
                ref info.Major, ref info.Minor, ref info.LicenseType, 
                ref info.LimitNumberOfDays, ref info.Module, ref info.CountModule, ref info.ProductCode);
        }

    }

    /// <summary>
    /// These DllImport declarations use the default ANSI string marshalling. The library is loaded
    /// on the first call, and if it is missing that call throws DllNotFoundException.
    /// </summary>
    class DLLInvoker
    {
        public const string DLLNAME = "checkzklic.dll";

        [DllImport(DLLNAME)]
        public static extern Int32 ZKCheckLicense(string license, int lenght, ref byte upk);

        [DllImport(DLLNAME)]
        public static extern Int32
            ZKGetLicenseInfo(string UPK, int UPKLength, ref int LicenseID, ref int Major, ref int Minor, ref int LicenseType,ref int LimitNumberOfDays, ref int Module, ref int CountModule, ref int ProductCode);
    }

    /// <summary>
    /// MD5Encrypt and MD5Decrypt use DES, not MD5; only GetMD5HashFromFile computes an MD5 hash.
    /// </summary>
    public class MD5
    {
        /// <summary>
        /// Encrypts with DES in the provider's default CBC mode with PKCS7 padding, using the ASCII
        /// bytes of sKey as both key and IV. sKey must yield exactly 8 bytes, or setting Key
        /// throws. The output is upper-case hex with two characters per byte; for example, a 5-byte
        /// input pads to one 8-byte block and gives 16 hex characters.
        /// </summary>
        public static string MD5Encrypt(string pToEncrypt, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            // Encoding.Default depends on the system, and MD5Decrypt decodes with the same
            // encoding, so a round trip returns the original text only when both sides share that
            // encoding.
            byte[] inputByteArray = System.Text.Encoding.Default.GetBytes(pToEncrypt);
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);

            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock writes the padded last block; without it, ms would lack the final 8
            // bytes.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            // Each byte becomes two upper-case hex digits, so 0x0A becomes "0A".
            foreach (byte b in ms.ToArray())
            {
                ret.AppendFormat("{0:X2}", b);
            }
            ret.ToString();
            return ret.ToString();
        }

        /// <summary>
        /// Reverses MD5Encrypt: it parses hex pairs back into bytes and decrypts with the same key
        /// and IV rule. On an odd-length input the final character is ignored. A non-hex pair makes
        /// Convert.ToInt32 throw FormatException. A wrong key or altered data usually throws
        /// CryptographicException at FlushFinalBlock because the padding does not check out.
        /// </summary>
        public static string MD5Decrypt(string pToDecrypt, string sKey)
        {

            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
            // Each two-character slice is read as base-16, so "0AFF" becomes the bytes 0x0A and
            // 0xFF.
            for (int x = 0; x < pToDecrypt.Length / 2; x++)
            {
                int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                inputByteArray[x] = (byte)i;
            }

            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);

            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            return System.Text.Encoding.Default.GetString(ms.ToArray());
        }

        /// <summary>
        /// The MD5 hash of a file's content, in lower-case hex.
        /// </summary>
        public static string GetMD5HashFromFile(string fileName)
        {
            // The using blocks dispose the file and the hash object. BitConverter yields
            // "AB-CD-…"; removing the dashes and lower-casing leaves 32 hex characters.
            using (FileStream file = File.OpenRead(fileName))
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(file)).Replace("-", "").ToLowerInvariant();
            }
        }

    }

    class JsonAnalysis
    {
        /// <summary>
        /// Returns the integer "code" field and sets licenseNumber from the first element of the
        /// "license" array only. Every exception is swallowed. If the parse fails after
        /// licenseNumber was set, the caller still receives that number together with code -1.
        /// </summary>
        public static int getLicenseFormJsonData(string jsonString, out string licenseNumber)
        {

            licenseNumber = string.Empty;
            int code = -1;
            try
            {
                JObject jobject = JObject.Parse(jsonString);
                if (jobject["license"] != null)
                {
                    // The "license" token is re-parsed from its text. A value that is not an array
                    // makes JArray.Parse throw, and the catch then leaves code at -1.
                    JArray array = JArray.Parse(jobject["license"].ToString());
                    // The loop breaks after the first element; an empty array leaves licenseNumber
                    // empty.
                    foreach (dynamic i in array)
                    {
                        licenseNumber = i.licenseNumber;
                        break;
                    }
                }

                // TryParse writes 0 when it fails, so "code":"abc" returns 0 rather than -1. A
                // missing "code" makes ToString throw on null, which ends in the catch and returns
                // -1.
                int.TryParse(jobject["code"].ToString(), out code);


            }
            catch
            {

            }

            return code;

        }



    }

    public static class ObjectExtend
    {
        /// <summary>
        /// Returns 0 for null, empty, non-numeric or out-of-range text, so a failure cannot be told
        /// apart from a parsed "0".
        /// </summary>
        public static int ToInt(this string str)
        {
            int i = 0;
            try
            {
                i = int.Parse(str);
            }
            catch
            {
                i = 0;
            }
            return i;
        }

        /// <summary>
        /// Cuts the string into whole chunks of len characters joined by '-', and characters after
        /// the last whole chunk are dropped. For example, a 13-character string with len 6 gives
        /// two 6-character groups and loses the last character. Input shorter than len is returned
        /// unchanged. A len of 0 throws DivideByZeroException.
        /// </summary>
        public static string InsertMinus(this string sourceStr, int len)
        {
            string retStr = string.Empty;
            int count = sourceStr.Length / len;
            if (count <= 0)
                return sourceStr;
            for (int i = 0; i < count; i++)
            {
                retStr += sourceStr.Substring(i * len, len) + "-";
            }
            retStr = retStr.Remove(retStr.Length - 1);
            return retStr;
        }
        
        /// <summary>
        /// Parses year-month-day numbers separated by '-', ignoring anything after the first space.
        /// Null, empty or fewer than three parts return today at midnight. Numbers that form no
        /// valid date return the current date with its time of day; for example, a month of 13, or
        /// a non-numeric part that ToInt turns into 0.
        /// </summary>
        public static DateTime ToDateTime(this string str)
        {
            
            DateTime t = DateTime.Now.Date;
            if (!string.IsNullOrEmpty(str))
            {
                int k = str.IndexOf(" ");
                // k > 0 keeps the whole string when it starts with a space, and the split then
                // works on that whole string.
                if(k>0)
                {
                    str = str.Substring(0, k);
                }
                string[] values = str.Split('-');
                if (values.Count() >= 3)
                {
                    try
                    {
                        t = new DateTime(
                            ToInt(values[0]), ToInt(values[1]), ToInt(values[2]));
                    }
                    catch
                    {
                        t = DateTime.Now;
                    }
                }
            }
            return t;
        }


    }

    public class GalneLix
    {
        public const string snXMLFileName = "SN-File-SN.xml";
        /// <summary>
        /// Trial length in days, counted from installDt when no ov string and no accepted mode 2
        /// license exist.
        /// </summary>
        private const int defaultExpiredDate = 90;     // 试用期90天

        /// <summary>
        /// Module ids compared with the id elements in the SN XML; GetSN uses BelviFenV3_User when
        /// no module is given.
        /// </summary>
        public const int BelviFenV3_Dev = 32;     // 考勤机台数
        public const int BelviFenV3_User = 37;    // 考勤用户数
        public const int ZKAccess3_5_O_Dev = 34;    // 门禁台数
        public const int ZKAccess3_5_O_User = 39;   // 门禁用户数  

        #region 获取SN和UPK
        /// <summary>
        /// 从指定文件读取SN
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetSN(string fileName)
        {
            // TextReader here is the aliased BelviFen.Global.Utilities.TextReader, not
            // System.IO.TextReader.
            return TextReader.GetText(fileName);

        }
        /// <summary>
        /// 产生UPK
        /// </summary>
        /// <param name="fileName">SN文本文件 </param>
        /// <returns>产品授权卡号（UPK）</returns>
        public static string GetUPK(string fileName)
        {
            string upk = string.Empty;
            string sn = GetSN(fileName);
            // sn 中包含 '-' 需要去掉
            if (sn.IndexOf("-") > 0)
                sn = sn.Replace("-", "");
            try
            {
                MakeUPK_CheckLic(sn, out upk);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            // The error code from MakeUPK_CheckLic is not returned. On failure upk stays empty and
            // InsertMinus returns "". Otherwise the UPK is split into 6-character groups, so a
            // 20-character UPK yields three groups and loses its last 2 characters.
            return upk.InsertMinus(6);

        }
        #endregion


        /// <summary>
        /// 解析 XML文件中的SN所包含的权限
        /// </summary>
        /// <param name="snXMLPath">SN-xml路径</param>
        /// <param name="serialNumber">SN</param>
        /// <param name="snID">SN有效标志</param>
        /// <param name="overdueTime">SN产品截至日期</param>
        /// <param name="_moduleID">需要检测权限类型（BelviFenV3_User:考勤系统用户、ZKAccess3_5_O_User：门禁系统用户）</param>
        /// <returns></returns>
        public static int GetSN(string snXMLPath, out string serialNumber, out int snID, out string overdueTime, int _moduleID = 0)
        {
            // 0 means "use the default", so module id 0 itself can never be requested.
            if (_moduleID == 0)
                _moduleID = BelviFenV3_User;
            int _licenseID = 0;
            snID = 0;
            serialNumber = string.Empty;
            overdueTime = string.Empty;
            // Setting XmlResolver to null keeps Load from fetching external resources. Load sits
            // outside the try, so a missing file or malformed XML throws to the caller instead of
            // returning 0.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(snXMLPath);
            try
            {
                // Values accumulate across module elements. When no module id matches, the outputs
                // hold the most recent value seen for each field, possibly from different modules,
                // and the return value is the last id read. The return equals _moduleID only when
                // a match stopped the loop.
                XmlNode rootNode = doc.SelectSingleNode("xmlInfo/license");
                if (rootNode != null)
                {
                    XmlNodeList nodes = rootNode.ChildNodes;
                    //迭代模块
                    foreach (XmlNode subRootNode in nodes)
                    {
                        XmlNodeList subNodes = subRootNode.ChildNodes as XmlNodeList;
                        //迭代节点
                        foreach (XmlNode subNode in subNodes)
                        {
                            // The cast throws InvalidCastException on a non-element child such as
                            // a comment. The outer catch then returns 0, but outputs already
                            // written keep their values.
                            XmlElement xe = (XmlElement)subNode;//将父节点强制转换为Xmlelement对象
                            if (xe.Name.Equals("id"))
                            {
                                try
                                {
                                    // A non-integer id counts as 0.
                                    _licenseID = int.Parse(xe.InnerText);
                                }
                                catch
                                {
                                    _licenseID = 0;
                                }
                            }
                            else if (xe.Name.Equals("serialNumber"))
                            {
                                serialNumber = xe.InnerText;
                            }
                            else if (xe.Name.Equals("overdueTime"))
                            {
                                overdueTime = xe.InnerText;
                            }
                        }
                        //指定模块判断
                        if (_licenseID == _moduleID)
                            break;
                    }
                }
                //验证xml包的id
                XmlNode xn = doc.SelectSingleNode("xmlInfo");
                {
                    if (xn != null)
                    {
                        XmlNodeList xntmp = doc.SelectSingleNode("xmlInfo").ChildNodes;
                        foreach (XmlNode subRootNode in xntmp)
                        {
                            XmlElement xe = (XmlElement)subRootNode;//将父节点强制转换为Xmlelement对象
                            if (xe.Name.Equals("id"))
                            {
                                try
                                {
                                    snID = int.Parse(xe.InnerText);
                                }
                                catch
                                {
                                    snID = 0;
                                }
                                break;
                            }

                        }
                    }
                }

            }
            catch
            {
                // Any exception in the parse returns 0; out parameters already set are not reset.
                _licenseID = 0;
            }
            return _licenseID;

        }


        #region UPK Sn转换
        /// <summary>
        /// 从SN产生UPK
        /// </summary>
        /// <param name="sn"></param>
        /// <param name="upk">输出UPK</param>
        /// <returns>成功返回UPK的长度，失败返回错误码</returns>
        public static int MakeUPK_CheckLic(string sn, out string upk)
        {
            // The native call returns the UPK length. A positive rtn decodes that many bytes as
            // ASCII; zero or negative leaves upk empty, and rtn is returned as the error code. An
            // rtn above 1024 makes GetString throw ArgumentOutOfRangeException.
            byte[] UPK = new byte[1024];
            upk = string.Empty;
            LicenseCheckNormal license = new LicenseCheckNormal();
            int rtn = license.CheckLicense(sn, sn.Length, ref UPK[0]);
            if (rtn > 0)
                upk = Encoding.ASCII.GetString(UPK, 0, rtn);

            return rtn;

        }


        #endregion

        #region GetMode
        internal static int GetLicInfo(string lic, ref LicenseInfo licInfo)
        {
            LicenseCheckNormal license = new LicenseCheckNormal();
            return license.GetLicenseInfo(lic, ref licInfo);
        }


        /// <summary>
        /// Reads the decimal digits as four digits of year, two of month and two of day. Fewer than
        /// 8 digits, or an invalid month or day, throws and falls back to DateTime.Now including
        /// its time of day.
        /// </summary>
        internal static DateTime Int2DateTime(int dateIntFormat)
        {
            string dateStrFormat = dateIntFormat.ToString();
            DateTime dt = default(DateTime);
            try
            {
                dt = new DateTime(
                    int.Parse(dateStrFormat.Substring(0, 4))
                    , int.Parse(dateStrFormat.Substring(4, 2))
                    , int.Parse(dateStrFormat.Substring(6, 2)));
            }
            catch
            {
                dt = DateTime.Now;
            }
            return dt;
        }

        /// <summary>
        /// Trial defaults that CheckLicense overwrites: RemainDays -1, 2000 users, 50 devices, DEMO
        /// type, both modules off.
        /// </summary>
        public static int RemainDays = -1;
        public static int limitUsers = 2000;
        public static int limitDevices = 50;
        public static LicenseType licenseType = LicenseType.DEMO;
        public static bool AttendanceValid = false;
        public static bool PayrollValid = false;
        public static int moduleId = 23;
        public static int ProductCode = 13;

        /// <summary>
        /// The return code of GetLicInfo is ignored, so on failure this returns whatever Module
        /// holds in the fresh LicenseInfo.
        /// </summary>
        public static int CheckSN(string sn)
        {
            int module = 0;
            LicenseInfo licInfo = new LicenseInfo();
            GetLicInfo(sn, ref licInfo);
            module = licInfo.Module;

            return module;
        }
        /// <summary>
        /// Once true, failing checks no longer recompute RemainDays or the Valid flags; only
        /// ReCheckLicense resets it.
        /// </summary>
        private static bool hasMainLic = false;
        /// <summary>
        /// 检查许可证，并计算许可证有效天数
        /// </summary>
        /// <param name="licenseStr"></param>
        public static void CheckLicense(string licenseStr, DateTime installDt, string ov = "", EventHandler<GalneLix.ModeEventArgs> callback = null)
        {
            // mode starts at 0, and only the callback can change it after seeing lic. Without a
            // callback every accepted license is handled as mode 0.
            ModeEventArgs _e = new ModeEventArgs();
            LicenseInfo licInfo = new LicenseInfo();
            int code = -1;
            // A blank licenseStr skips the native call and keeps code -1, which leads to the
            // failure branch.
            if (!string.IsNullOrWhiteSpace(licenseStr))
                code = GetLicInfo(licenseStr, ref licInfo);
            if (code >= 0)
            {
                _e.lic = licInfo;
                if (callback != null)
                {
                    callback(null, _e);
                }
            }
            // A mode of 255 is handled like a failed check.
            if (code >= 0 && _e.mode != 255)
            {
                if (_e.mode == 0)
                {
                    // The low 7 bits of CountModule give hundreds of users, and the bits above
                    // them are multiplied by Minor for devices. For example, CountModule 387
                    // (0x183) gives 3 × 100 = 300 users and 3 × Minor devices, so 6 devices when
                    // Minor is 2.
                    limitUsers = (licInfo.CountModule & 0x7F) * 100;
                    limitDevices = (licInfo.CountModule >> 7) * licInfo.Minor;
                }
                if (_e.mode == 2)
                {
                    // With Minor 1, CountModule counts units of 500 users, so 4 gives 2000;
                    // otherwise it is the exact count.
                    limitUsers = licInfo.Minor == 1 ? licInfo.CountModule * 500 : licInfo.CountModule;
                }
                if (_e.mode == 1)
                {

                    // With Minor 1, CountModule counts units of 50 devices; otherwise it is the
                    // exact count.
                    limitDevices = licInfo.Minor == 1 ? licInfo.CountModule * 50 : licInfo.CountModule;
                }
                // LimitNumberOfDays is read as an eight-digit date and compared with today at
                // midnight. A result of zero or less becomes -1, and the limits that belong to the
                // mode return to their defaults. If the date fails to parse, Int2DateTime returns
                // the current time, which rounds to 0 days and so counts as expired.
                TimeSpan ts = Int2DateTime(licInfo.LimitNumberOfDays) - DateTime.Now.Date;
                int RemainDaysTmp = Convert.ToInt32(ts.TotalDays);
                if (RemainDaysTmp <= 0)
                {
                    RemainDaysTmp = -1;
                    if (_e.mode == 0 || _e.mode == 2)
                        limitUsers = 2000;
                    if (_e.mode == 0 || _e.mode == 1)
                        limitDevices = 50;
                }

                // moduleId changes for any accepted mode, but RemainDays, licenseType, the flags,
                // ProductCode and hasMainLic change only for mode 2.
                moduleId = licInfo.Module;
                if (_e.mode == 2)
                {
                    RemainDays = RemainDaysTmp;
                    licenseType = (LicenseType)licInfo.LicenseType;
                    AttendanceValid = licInfo.AttendanceValid;
                    PayrollValid = licInfo.PayrollValid;
                    ProductCode = licInfo.ProductCode;

                    hasMainLic = true;
                    return;
                }


            }
            else
            {
                // For mode 255 no limit condition holds, so only licenseType and the trial days
                // change.
                licenseType = LicenseType.DEMO;
                if (_e.mode == 0 || _e.mode == 2)
                    limitUsers = 2000;
                if (_e.mode == 0 || _e.mode == 1)
                    limitDevices = 50;
                if (!hasMainLic)
                {
                    // ov is decoded from Base64 as ASCII digits. Invalid Base64 throws
                    // FormatException out of this method. Without ov, the trial is 90 days minus
                    // the days since installDt, so an install 10 days ago leaves 80.
                    if (!string.IsNullOrWhiteSpace(ov))
                    {
                        string tmpOvDateStr = Encoding.ASCII.GetString(Convert.FromBase64String(ov));
                        try
                        {
                            // Inserting at 6 first keeps index 4 pointing into the original
                            // digits, turning eight digits into year-month-day. Strings shorter
                            // than 6 characters throw and are used unchanged.
                            tmpOvDateStr = tmpOvDateStr.Insert(6, "-").Insert(4, "-");
                        }
                        catch { }
                        DateTime limitedDtTmp = DateTime.Now.Date;
                        // On failure TryParse sets limitedDtTmp to DateTime.MinValue, so the days
                        // come out hugely negative and are clamped to -1 below.
                        DateTime.TryParse(tmpOvDateStr, out limitedDtTmp);
                        RemainDays = (int)((DateTime)limitedDtTmp - DateTime.Now.Date).TotalDays;
                    }
                    else
                        RemainDays = defaultExpiredDate - (int)(DateTime.Now.Date - installDt).TotalDays;
                    AttendanceValid = true;
                    PayrollValid = true;
                }
                // When hasMainLic is true this only clamps the value kept from the accepted mode 2
                // license.
                if (RemainDays <= 0)
                    RemainDays = -1;
            }
        }

        /// <summary>
        /// Clearing hasMainLic first lets a failing check fall back to trial days again.
        /// </summary>
        public static void ReCheckLicense(string licenseStr, DateTime installDt, string ov = "", EventHandler<GalneLix.ModeEventArgs> callback = null)
        {
            hasMainLic = false;
            CheckLicense(licenseStr, installDt, ov, callback);
        }

        /// <summary>
        /// The callback sets mode: 0, 1 and 2 choose which limits are computed, and 255 rejects the
        /// license.
        /// </summary>
        public class ModeEventArgs : EventArgs
        {

            public byte mode = 0;
            public LicenseInfo lic;
        }

        #endregion


    }

    /// <summary>
    /// Values are fixed integers, and No_Select (-1) stands for no selection.
    /// </summary>
    public enum Countries { No_Select = -1, Abkhazia = 0, Afghanistan = 1, Albania = 2, Algeria = 3, Andorra = 4, Angola = 5, Antigua_and_Barbuda = 6, Argentina = 7, Armenia = 8, Australia = 9, Austria = 10, Azerbaijan = 11, Commonwealth_of_the_Bahamas = 12, Bahrain = 13, Bangladesh = 14, Barbados = 15, Belarus = 16, Belgium = 17, Belize = 18, Benin = 19, Bhutan = 20, Bolivia = 21, Bosnia_and_Herzegovina = 22, Botswana = 23, Brazil = 24, Brunei = 25, Bulgaria = 26, Burkina_Faso = 27, Burundi = 28, Cambodia = 29, Cameroon = 30, Canada = 31, Cape_Verde = 32, Catalen = 33, Central_African_Republic = 34, Chad = 35, Chile = 36, China = 37, Colombia = 38, Comoros = 39, Congo_Brazzaville = 40, Congo_Kinshasa = 41, Cook_Islands = 42, Costa_Rica = 43, Côte_d_Ivoire = 44, Croatia = 45, Cuba = 46, Cyprus = 47, Czech_Republic = 48, Denmark = 49, Djibouti = 50, Donetsk_Peoples_Republic = 51, Dominica = 52, Dominican_Republic = 53, Ecuador = 54, Egypt = 55, El_Salvador = 56, Equatorial_Guinea = 57, Eritrea = 58, Estonia = 59, Ethiopia = 60, Fiji = 61, Finland = 62, France = 63, Gabon = 64, Gambia = 65, Georgia = 66, Germany = 67, Ghana = 68, Greece = 69, Grenada = 70, Guatemala = 71, Guinea = 72, Guinea_Bissau = 73, Guyana = 74, Haiti = 75, Honduras = 76, Hungary = 77, Iceland = 78, India = 79, Indonesia = 80, Iran = 81, Iraq = 82, Ireland = 83, Israel = 84, Italy = 85, Jamaica = 86, Japan = 87, Jordan = 88, Kazakhstan = 89, Kenya = 90, Kiribati = 91, Korea_South = 92, Kosovo = 93, Kuwait = 94, Kyrgyzstan = 95, Laos = 96, Latvia = 97, Lebanon = 98, Lesotho = 99, Liberia = 100, Libya = 101, Liechtenstein = 102, Lithuania = 103, Luxembourg = 104, Macedonia = 105, Madagascar = 106, Malawi = 107, Malaysia = 108, Maldives = 109, Maltese_Knights = 110, Mali = 111, Malta = 112, Marshall_Islands = 113, Mauritania = 114, Mauritius = 115, Mexico = 116, Micronesia = 117, Moldova = 118, Monaco = 119, Mongolia = 120, Montenegro = 121, Morocco = 122, Mozambique = 123, Myanmar = 124, Nagorno_Karabakh = 125, Namibia = 126, Nauru = 127, Nepal = 128, Netherlands = 129, New_Zealand = 130, Nicaragua = 131, Niger = 132, Nigeria = 133, Niue = 134, Northern_Cyprus = 135, Norway = 136, Oman = 137, Pakistan = 138, Palau = 139, Palestine = 140, Panama = 141, Papua_New_Guinea = 142, Paraguay = 143, Peoples_Republic_of_Korea = 144, Peru = 145, Philippines = 146, Poland = 147, Portugal = 148, Pridnestrovie = 149, Puntland = 150, Qatar = 151, Romania = 152, Russia = 153, Rwanda = 154, Saint_Christopher_and_Nevis = 155, Saint_Lucia = 156, Saint_Vincent_and_the_Grenadines = 157, Samoa = 158, San_Marino = 159, São_Tomé_and_Príncipe = 160, Saudi_Arabia = 161, Senegal = 162, Serbia = 163, Seychelles = 164, Sierra_Leone = 165, Singapore = 166, Slovakia = 167, Slovenia = 168, Solomon_Islands = 169, Somali = 170, Somaliland = 171, South_Africa = 172, South_Ossetia = 173, South_Sudan = 174, Spain = 175, Sri_Lanka = 176, Sudan = 177, Suriname = 178, Swaziland = 179, Sweden = 180, Switzerland = 181, Syria = 182, Tajikistan = 183, Tanzania = 184, Thailand = 185, Timor_Leste = 186, Togo = 187, Tonga = 188, Trinidad_and_Tobago = 189, Tunisia = 190, Turkey = 191, Turkmenistan = 192, Tuvalu = 193, Uganda = 194, Ukraine = 195, United_Arab_Emirates = 196, United_Kingdom = 197, United_States = 198, Uruguay = 199, Uzbekistan = 200, Vanuatu = 201, Vatican_city_the_Holy_see = 202, Venezuela = 203, Vietnam = 204, Western_Sahara = 205, Yemen = 206, Zambia = 207, Zimbabwe = 208, Antarctica = 209, Badme = 210, Bir_Tawil = 211, Ceuta = 212, Essequibo_River = 213, Hala_ib_Triangle = 214, Kangwane = 215, Kashmir = 216, Melilla = 217, Ogaden = 218, Socotra = 219 };
}
