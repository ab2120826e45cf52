/*
 * Static helpers for the push server: a lookup from version string to DevicePushVersionEnum, a
 * device status check, time zone and error code conversions, local IPv4 and MAC queries, IP string
 * checks, time comparison and a digits-only test. GetErrReturnCode slices a code string with
 * SplitErrCode and maps letters with GetErrSpecificValue. The network helpers catch every
 * exception and return an empty string or list instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace BelviFen.Global.Utils
{
    public class Utitly
    {
        /// <summary>
        /// Returned by GetErrReturnCode when the code is blank or the assembled digits do not parse
        /// as an int.
        /// </summary>
        const int ErrReturnCode = -101010000;
        #region 获取设备推送版本
        /// <summary>
        /// 获取设备推送版本
        /// </summary>
        private static Dictionary<string, DevicePushVersionEnum> _devicePushVersion;
        /// <summary>
        /// Built lazily from each member's EnumSpecificValue.EnumValue, so for example "2.4.0" maps
        /// to EncryptedVersion.
        /// </summary>
        public static Dictionary<string, DevicePushVersionEnum> DevicePushVersion
        {
            get
            {
                // Rebuilt whenever the entry count differs from the number of member names, six
                // here. Dictionary.Add throws if two members give the same key.
                if (_devicePushVersion == null || _devicePushVersion.Count != Enum.GetNames(typeof(DevicePushVersionEnum)).Length)
                {
                    _devicePushVersion = new Dictionary<string, DevicePushVersionEnum>();
                    foreach (DevicePushVersionEnum enumObj in Enum.GetValues(typeof(DevicePushVersionEnum)))
                    {
                        _devicePushVersion.Add(EnumSpecificValue.GetEnumValue(enumObj), enumObj);
                    }
                }
                return _devicePushVersion;
            }
            private set
            {
                _devicePushVersion = value;
            }
        }
        #endregion
        #region 获取设备权限
        /// <summary>
        /// 获取设备权限
        /// </summary>
        /// <param name="deviceStatus"></param>
        /// <returns></returns>
        public static bool GetDevicePermission(DeviceStatusEnum deviceStatus)
        {
            // Aliases share these values, so None, Started, 启用, 禁用 and 暂停 return true too.
            // UnNormal, UnUseService, UnAdd_UnAuthorized, DisConnt and every value from 61 up
            // return false.
            switch (deviceStatus)
            {
                case DeviceStatusEnum.Unknown:
                case DeviceStatusEnum.UnAdd_Authorized:
                case DeviceStatusEnum.Add_UnAuthorized:
                case DeviceStatusEnum.Enable:
                case DeviceStatusEnum.Disable:
                case DeviceStatusEnum.Online:
                case DeviceStatusEnum.Offline:
                    return true;
                default:
                    return false;
            }
        }
        #endregion
        #region 转换设备时区
        /// <summary>
        /// 转换设备时区
        /// </summary>
        /// <param name="timeZone"></param>
        /// <returns></returns>
        public static string ConversionDeviceTimeZone(int timeZone)
        {
            if (timeZone == 0) return "7";
            // Even inputs give timeZone/2 - 13; odd inputs give that same whole number times 60
            // plus 30. For example, 30 gives "2", 31 gives (15 - 13) * 60 + 30 = "150", and 1
            // gives -13 * 60 + 30 = "-750".
            return timeZone % 2 == 0 ? ((timeZone / 2) - 13).ToString() : (((timeZone / 2) - 13) * 60 + 30).ToString();
        }
        #endregion
        #region 获取本地IP列表
        /// <summary>
        /// 获取本地IP列表
        /// </summary>
        /// <returns></returns>
        public static List<string> GetLocalIPList()
        {
            var localIpList = new List<string>();
            try
            {
                // Only the IPv4 addresses in the host name's DNS entry are kept; any lookup
                // failure yields an empty list.
                var ipAddrs = System.Net.Dns.GetHostEntry(Dns.GetHostName()).AddressList.Where(X => (X.AddressFamily == AddressFamily.InterNetwork)).ToList();
                if (ipAddrs != null)
                {
                    foreach (var ipAddr in ipAddrs)
                    {
                        localIpList.Add(ipAddr.ToString());
                    }
                }
            }
            catch (Exception)
            {
                localIpList = new List<string>();
            }
            return localIpList;
        }
        #endregion
        #region 获取本地网卡IP地址
        /// <summary>
        /// 获取本地网卡IP地址
        /// </summary>
        /// <returns></returns>
        public static string GetLocalNetIP()
        {
            string localNetIP = string.Empty;
            try
            {
                // Connecting a UDP socket sends no packet. It only makes the OS pick the local
                // address of the route to that destination, which LocalEndPoint then reports.
                using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP))
                {
                    s.Connect("8.8.8.8", 0);
                    IPEndPoint iep = s.LocalEndPoint as IPEndPoint;
                    if (iep != null)
                    {
                        localNetIP = iep.Address.ToString();
                    }
                }
            }
            catch (Exception)
            {
                localNetIP = string.Empty;
            }
            return localNetIP;
        }
        #endregion
        #region 根据IP地址获取MAC地址
        /// <summary>
        /// SendARP
        /// </summary>
        /// <param name="dest"></param>
        /// <param name="host"></param>
        /// <param name="mac"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        [DllImport("Iphlpapi.dll", EntryPoint = "SendARP")]
        extern static Int32 SendARP(Int32 dest, Int32 host, byte[] mac, ref Int32 length);

        /// <summary>
        /// inet_addr
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        [DllImport("Ws2_32.dll", EntryPoint = "inet_addr")]
        extern static Int32 inet_addr(string ip);

        /// <summary>
        /// 根据IP地址获取MAC地址
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="checkip"></param>
        /// <returns></returns>
        public static string GetMACByIP(string ip, bool checkip = true)
        {
            string macAddress = string.Empty;
            try
            {
                if (checkip && !CheckIPAddress(ip))
                    return macAddress;
                byte[] mac = new byte[6];
                // Iphlpapi.dll and Ws2_32.dll are Windows libraries; where they cannot be loaded
                // the call throws, and the catch returns an empty string.
                int dest = inet_addr(ip);
                Int32 macLen = 6;
                // An empty string comes back when SendARP reports a failure.
                if (SendARP(dest, 0, mac, ref macLen) != 0)
                    return macAddress;
                macAddress = BitConverter.ToString(mac, 0, 6);
            }
            catch (Exception)
            {
                macAddress = string.Empty;
            }
            return macAddress;
        }
        #endregion
        #region 检查字符串是否是IP地址
        /// <summary>
        /// 检查字符串是否是IP地址
        /// </summary>
        /// <param name="ipStr"></param>
        /// <param name="check127"></param>
        /// <param name="check0"></param>
        /// <returns></returns>
        public static bool CheckIPAddress(string ipStr, bool check127 = true, bool check0 = true)
        {
            if (string.IsNullOrWhiteSpace(ipStr))
                return false;
            IPAddress ipAddr;
            if (!IPAddress.TryParse(ipStr, out ipAddr))
                return false;
            else
            {
                // Both checks compare the parsed address's text, so any spelling that parses to
                // exactly that address is refused. Other 127.x.x.x addresses and all IPv6
                // addresses pass.
                if (check127 && ipAddr.ToString() == "127.0.0.1")
                    return false;
                if (check0 && ipAddr.ToString() == "0.0.0.0")
                    return false;
            }
            return true;
        }
        #endregion
        #region 比较时间
        /// <summary>
        /// 比较时间
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <param name="isEqual"></param>
        /// <returns></returns>
        public static bool CompareTime(DateTime dt1, DateTime dt2, bool isEqual = false)
        {
            // The difference is truncated to whole seconds first. If dt1 is 0.9 s after dt2, that
            // gives 0, so the result is false unless isEqual is set; 1.2 s after gives 1 and true
            // either way.
            TimeSpan diff1 = dt1.Subtract(dt2);
            if (isEqual && (int)diff1.TotalSeconds >= 0)
                return true;
            if (!isEqual && (int)diff1.TotalSeconds > 0)
                return true;
            return false;
        }
        #endregion
        #region 按照规定规则获取ERR返回码
        /// <summary>
        /// 按照规定规则获取ERR返回码
        /// </summary>
        /// <param name="errCode"></param>
        /// <returns></returns>
        public static int GetErrReturnCode(string errCode)
        {
            // 返回码初始值
            int errReturnCode = Utitly.ErrReturnCode;
            // Worked example with "D01E0001": D in position 1 gives 01, positions 2-3 give 01, E
            // in position 4 gives 01 and positions 5-8 give 0001. So "0101010001" parses to
            // 101010001 and -101010001 is returned; "00000000" gives 0.
            if (string.IsNullOrWhiteSpace(errCode) || errCode.Length < 1)
                return errReturnCode;
            // 结果值
            string resultValue = string.Empty;
            #region 判断
            // 1.获取第一位对应的值
            resultValue += GetErrSpecificValue(1, SplitErrCode(errCode, 1, 1));
            // 2.获取第二-三位对应的值
            resultValue += SplitErrCode(errCode, 2, 2);
            // 3.获取第四位对应的值
            resultValue += GetErrSpecificValue(4, SplitErrCode(errCode, 4, 1));
            // 4.获取第五-八位对应的值
            resultValue += SplitErrCode(errCode, 5, 4);
            #endregion
            #region 解析并类型转换
            // 解析并类型转换
            if (!int.TryParse(resultValue, out errReturnCode))
                errReturnCode = Utitly.ErrReturnCode;
            else
                // 如果类型转换成功则取反
                errReturnCode *= -1;
            #endregion
            // A short input still parses: "D1" gives 01 + empty + 00 (the empty fourth position
            // falls to the default) + empty, so -100. Non-digit characters in positions 2-3 or 5-8
            // make the parse fail and return ErrReturnCode.
            return errReturnCode;
        }
        /// <summary>
        /// 按照规定规则获取指定位代码对应的值
        /// </summary>
        /// <param name="index">正数第index位</param>
        /// <param name="code">代码</param>
        /// <returns></returns>
        private static string GetErrSpecificValue(int index, string code)
        {
            var value = string.Empty;
            // Only called with index 1 or 4. D maps to 01 in position 1 and 03 in position 4, and
            // E the other way round. S maps to 02 in either position, and anything else, including
            // an empty string, to 00.
            switch (code)
            {
                case "D":
                    if (index == 1)
                        value = "01";
                    else
                        value = "03";
                    break;
                case "S":
                    value = "02";
                    break;
                case "E":
                    if (index == 4)
                        value = "01";
                    else
                        value = "03";
                    break;
                default:
                    value = "00";
                    break;

            }
            return value;
        }
        private static string SplitErrCode(string code, int index, int leng)
        {
            // Positions are 1-based. If the string ends before the whole slice, an empty string is
            // returned rather than a partial slice.
            index--;//转换为下标
            if (code.Length < index + leng)
            {
                return string.Empty;
            }
            return code.Substring(index, leng);
        }
        #endregion
        #region 是否是纯数字
        /// <summary>
        /// 是否是纯数字
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static bool IsPureNumbers(string number)
        {
            // An empty string matches, since * allows zero digits, so it counts as pure numbers;
            // null makes IsMatch throw ArgumentNullException.
            Regex reg = new Regex("^[0-9]*$");
            return reg.IsMatch(number);
        }
        #endregion
    }
}
