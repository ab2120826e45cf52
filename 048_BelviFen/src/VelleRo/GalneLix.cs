/*
 * Licence handling built on LicenseCheckNormal. GetUPK reads a serial from a file, strips its
 * dashes and has MakeUPK_CheckLic turn it into a key, and the XML overload of GetSN picks one
 * module's entry out of a licence list. CheckLicense decodes a licence string and writes the
 * result into static fields shared by every caller. An optional callback chooses, through
 * ModeEventArgs.mode, which limits the licence sets. hasMainLic carries state from one call to the
 * next, which is why ReCheckLicense clears it before checking again.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;

namespace VelleRo
{
    public class GalneLix
    {
        //sn xml 文件名
        public const string snXMLFileName = "SN-File-SN.xml";

        /// <summary>
        /// Trial length in days, counted from installDt when no licence is accepted and no ov date
        /// is given.
        /// </summary>
        private const int defaultExpiredDate = 90;
        //BelviFen V3所需的授权号
        public const int BelviFenV3_Dev = 32;
        //BelviFen V3所需的授权号
        public const int BelviFenV3_User = 37;

        //ZKAccess 3.5 Opt 所需的授权号
        public const int ZKAccess3_5_O_Dev = 34;
        //ZKAccess 3.5 Opt 所需的授权号
        public const int ZKAccess3_5_O_User = 39;

        /// <summary>
        /// 获取序列号
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetSN(string fileName)
        {
            return TextReader.GetText(fileName);
        }

        public static string GetUPK(string fileName)
        {
            string upk = string.Empty;
            string sn = GetSN(fileName);
            // Only a dash after the first character triggers removal. A serial starting with a
            // dash keeps all its dashes, because IndexOf then returns 0.
            if (sn.IndexOf("-")>0)
            {
                sn = sn.Replace("-","");
            }

            try
            {
                MakeUPK_CheckLic(sn, out upk);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return upk.InsertMinus(6);
        }

        /// <summary>
        /// 从XML文件中取SN
        /// </summary>
        /// <param name="snXMLPath">xml文件路径</param>
        /// <param name="serialNumber">序列号</param>
        /// <param name="snID">序列号ID</param>
        /// <param name="overdueTime">过期时间</param>
        /// <param name="_moduleID">要取的列号ID</param>
        /// <returns></returns>
        public static int GetSN(string snXMLPath, out string serialNumber, out int snID, out string overdueTime, int _moduleID = 0)
        {
            // 0 means "not passed", so it falls back to the same value as BelviFenV3_User.
            if (_moduleID == 0)//如果未传参就设为BelviFen的值
                _moduleID = 37;

            int id = 0;
            snID = 0;
            serialNumber = string.Empty;
            overdueTime = string.Empty;            

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            //加载Xml文件
            doc.Load(snXMLPath);
            try
            {
                //license节点是固定的,这样就可以读取序列号列表，判断是否不够用
                XmlNode xn = doc.SelectSingleNode("xmlInfo/license");
                if (xn != null)
                {
                    XmlNodeList xnl = xn.ChildNodes;
                    // Each child of license is one entry, and its children overwrite the out
                    // values. The loop stops at the first entry whose id equals _moduleID. With no
                    // match the outputs hold the last entry's values, so for ids 32 and 37 and
                    // _moduleID 34 the method returns 37; callers must compare the result with the
                    // module they asked for.
                    foreach (XmlNode xn1 in xnl)
                    {
                        XmlNodeList xnl2 = xn1.ChildNodes;
                        foreach (XmlNode item in xnl2)
                        {
                            // A non-element child such as a comment fails this cast. The outer
                            // catch then returns 0, while the out values keep whatever was already
                            // read.
                            XmlElement xe2 = (XmlElement)item;
                            if (xe2.Name.Equals("id"))
                            {
                                try
                                {
                                    id = int.Parse(xe2.InnerText);
                                }
                                catch
                                {
                                    id = 0;
                                }
                            }
                            else if (xe2.Name.Equals("serialNumber"))
                            {
                                serialNumber = xe2.InnerText;
                            }
                            else if (xe2.Name.Equals("overdueTime"))
                            {
                                overdueTime = xe2.InnerText;
                            }
                        }

                        if (id == _moduleID)
                        {
                            break;
                        }
                    }
                }

                //判断是否过期
                XmlNode xmlInfoNode = doc.SelectSingleNode("xmlInfo");
                if (xmlInfoNode != null)
                {
                    XmlNodeList xnl3 = doc.SelectSingleNode("xmlInfo").ChildNodes;
                    foreach (XmlNode xn2 in xnl3)
                    {
                        XmlElement xe = (XmlElement)xn2;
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
            catch
            {
                id = 0;
            }

            return id;
        }

        /// <summary>
        /// 加载并校验License
        /// </summary>
        /// <param name="sn"> SN号</param>        
        /// <param name="upk"> 返回UPK号</param>
        /// <returns>unity license key length</returns>
        public static int MakeUPK_CheckLic(string sn, out string upk)
        {
            // CheckLicense fills this buffer through a reference to its first byte and returns the
            // number of bytes written. Only that many bytes are decoded, and a result of 0 or less
            // leaves upk empty.
            byte[] licStrs = new byte[1024];
            upk = string.Empty;            
            LicenseCheckNormal licChk = new LicenseCheckNormal();

            int i = licChk.CheckLicense(sn, sn.Length, ref licStrs[0]);

            if (i > 0)
            {                
                upk = Encoding.ASCII.GetString(licStrs, 0, i);
            }

            return i;
        }

        #region  打包成服务器端的校验程序

        /// <summary>
        /// 通过客户端license获得license信息
        /// </summary>
        /// <param name="lic"></param>
        /// <returns></returns>
        internal static int GetLicInfo(string lic, ref LicenseInfo licInfo)
        {
            LicenseCheckNormal licChk = new LicenseCheckNormal();

            //调用函数来得到License中所描述的有效期，用户数等信息
            //通过对真实的License的解密取得
            return licChk.GetLicenseInfo(lic, ref licInfo);
        }

        /// <summary>
        /// 数字时间格式转换成日期时间格式
        /// </summary>
        /// <param name="dateIntFormat">4位年+2位月+2位日</param>
        /// <returns>日期时间格式</returns>
        internal static DateTime Int2DateTime(int dateIntFormat)
        {
            // Expects the digits in year, month and day order, four, two and two wide. Fewer than
            // eight digits, or an out-of-range month or day, throws, and the result becomes
            // DateTime.Now with its time of day.
            string s = dateIntFormat.ToString();
            DateTime result = new DateTime();
            try
            {
                result = new DateTime(int.Parse(s.Substring(0, 4)), int.Parse(s.Substring(4, 2)), int.Parse(s.Substring(6, 2)));
            }
            catch
            {
                result = DateTime.Now;
            }

            return result;
        }

        /// <summary>
        /// 检验SN信息
        /// </summary>
        /// <param name="sn"> sn序列号 </param>
        /// <returns>模块号</returns>
        public static int CheckSN(string sn)
        {
            int moduleID = 0;

            LicenseInfo licInfo = new LicenseInfo();
            // The return code is not checked, so the result is whatever Module holds after the
            // call.
            GetLicInfo(sn, ref licInfo);
            moduleID = licInfo.Module;

            return moduleID;
        }

        #endregion

        #region 授权检查


        /// <summary>
        /// This flag becomes true only when a mode 2 licence is applied. While it is true, failing
        /// checks no longer recompute RemainDays or re-enable both modules.
        /// </summary>
        private static bool hasMainLic = false;
        public static int RemainDays = -1;
        public static int limitUsers = 2000;//人员数
        public static int limitDevices = 50;// 考勤机数或门禁控制器数
        public static LicenseType licenseType = LicenseType.DEMO;
        public static bool AttendanceValid = false;
        public static bool PayrollValid = false;//薪资模块授权
        public static int moduleId = 23;
        public static int ProductCode = 13;
        
        /// <summary>
        /// The callback reads lic and sets mode: 0 sets both limits, 1 only devices, 2 users plus
        /// the main licence fields, and 255 rejects the licence. Without a callback, mode stays 0.
        /// </summary>
        public class ModeEventArgs : EventArgs
        {
            public byte mode = 0;
            public LicenseInfo lic = null;
        }

        public static void CheckLicense(string licenseStr, DateTime installDt, string ov = "", EventHandler<ModeEventArgs> callback = null)
        {
            LicenseInfo licInfo = new LicenseInfo();
            int r = -1;
            if (!string.IsNullOrWhiteSpace(licenseStr))
                r = GetLicInfo(licenseStr, ref licInfo);
            ModeEventArgs arg = new ModeEventArgs();
            if (r >= 0)
            {
                arg.lic = licInfo;
                if (callback != null)
                    callback.Invoke(null, arg);
            }

            if (r >= 0 && arg.mode != 255)
            {
                if (arg.mode == 0)
                {
                    // CountModule packs two counts. For 387 with Minor 10, 387 & 0x7f is 3, giving
                    // 300 users, and 387 >> 7 is 3, giving 30 devices.
                    limitUsers = (licInfo.CountModule & 0x7f) * 100;
                    limitDevices = (licInfo.CountModule >> 7) * licInfo.Minor;
                }

                if (arg.mode == 2)
                    limitUsers = licInfo.Minor == 1 ? licInfo.CountModule * 500 : licInfo.CountModule;
                if (arg.mode == 1)
                    limitDevices = licInfo.Minor == 1 ? licInfo.CountModule * 50 : licInfo.CountModule;

                TimeSpan span = Int2DateTime(licInfo.LimitNumberOfDays) - DateTime.Now.Date;
                // Convert.ToInt32 rounds to the nearest integer rather than truncating. If
                // Int2DateTime fell back to the current time at 18:00, the 0.75-day span rounds to
                // 1 and counts as valid; on the expiry day itself the span is 0 and counts as
                // expired.
                int j = Convert.ToInt32(span.TotalDays);

                if (j <= 0)
                {
                    j = -1;
                    if (arg.mode == 0 || arg.mode == 2)
                        limitUsers = 2000;
                    if (arg.mode == 0 || arg.mode == 1)
                        limitDevices = 50;
                }

                moduleId = licInfo.Module;
                if (arg.mode == 2)
                {
                    RemainDays = j;
                    licenseType = (LicenseType)licInfo.LicenseType;                    
                    AttendanceValid = licInfo.AttendanceValid;
                    PayrollValid = licInfo.PayrollValid;
                    ProductCode = licInfo.ProductCode;
                    hasMainLic = true;
                }
            }
            else
            {
                // Reached when decoding failed or the callback set mode 255. With mode 255,
                // neither limit is reset; only licenseType changes.
                licenseType = LicenseType.DEMO;
                if (arg.mode == 0 || arg.mode == 2)
                    limitUsers = 2000;
                if (arg.mode == 0 || arg.mode == 1)
                    limitDevices = 50;

                if (!hasMainLic)
                {
                    if (!string.IsNullOrWhiteSpace(ov))
                    {
                        string tmps = Encoding.ASCII.GetString(Convert.FromBase64String(ov));
                        try
                        {
                            // The later position is inserted first so index 4 still points at the
                            // original character: 12345678 becomes 123456-78, then 1234-56-78. A
                            // string shorter than six characters throws and is left unchanged.
                            tmps = tmps.Insert(6, "-").Insert(4, "-");
                        }
                        catch
                        {
                        }
                        DateTime dt = DateTime.Now.Date;
                        // On failure, TryParse sets dt to DateTime.MinValue, so an unparsable ov
                        // gives a large negative count that ends as -1.
                        DateTime.TryParse(tmps, out dt);
                        RemainDays = (int)(dt.Date - DateTime.Now.Date).TotalDays;
                    }
                    else
                    {
                        // For an install 30 days ago this gives 90 - 30 = 60 days. A time of day
                        // in installDt makes TotalDays fractional, and the cast truncates it.
                        RemainDays = defaultExpiredDate - (int)(DateTime.Now.Date - installDt).TotalDays;
                    }

                    AttendanceValid = true;
                    PayrollValid = true;
                }

                // Zero and negative counts both become -1, so a trial with 0 days left is treated
                // as expired.
                if (!(RemainDays > 0))
                    RemainDays = -1;
            }            
        }

        public static void ReCheckLicense(string licenseStr, DateTime installDt, string ov = "", EventHandler<ModeEventArgs> callback = null)
        {
            // Clearing the flag first lets a failing re-check fall back to the trial rules even
            // after an earlier mode 2 licence was accepted.
            hasMainLic = false;
            CheckLicense(licenseStr, installDt, ov, callback);
        }
        #endregion
    }
}
