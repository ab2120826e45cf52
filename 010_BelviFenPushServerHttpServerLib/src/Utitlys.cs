/*
 * Shared definitions and parsing helpers for the push HTTP server: request-type and server-status
 * enums, a running-state test, and static helpers that read values from query strings and from
 * device bodies written as key=value text. GetListByKeysFromSplitStr cuts a body into records at
 * keyword markers. GetDictionaryFromSplitSign splits a record into lines and passes them to
 * GetDictionaryFromStrArray, which builds a key/value map. GetValueByKeyFromDictionary and its PIN
 * and SN wrappers then read from such a map. Missing input gives empty strings or empty maps,
 * except that GetListByKeysFromSplitStr returns null for blank content.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using BelviFen.Global.Utils;

namespace BelviFen.PushServer.HttpServerLib
{
    /// <summary>
    /// 设备连接请求方式 来自设备发送的RequestType值
    /// </summary>
    public enum ServerRequestTypeEnum
    {
        /// <summary>
        /// 默认无请求类型
        /// </summary>
        Default = 0,

        /// <summary>
        /// HTTP/1.0及以上均支持GET方式
        /// </summary>
        GET = 1,

        /// <summary>
        /// HTTP/1.0及以上均支持
        /// </summary>
        POST = 2,

        //以下均是HTTP/1.1支持的方式

        /// <summary>
        /// HTTP/1.1及以上 该方式请求数据类似于GET方式，但是不会返回请求内容
        /// </summary>
        HEAD = 11,

        /// <summary>
        /// HTTP/1.1及以上  用指定要求的URL地址存储一个附件,使用时应谨慎
        /// </summary>
        PUT = 12,

        /// <summary>
        /// 删除URL指定的资源，因为权限问题故无效
        /// </summary>
        DELETE = 13,

        /// <summary>
        /// 向web服务器查询其支持的请求类型,可查看web服务器是否正常
        /// </summary>
        OPTIONS = 14,

        /// <summary>
        /// 把请求连接转换为透明的TCP/IP隧道,用于SSL(https)类型,较少用到
        /// </summary>
        CONNECT = 15
    }

    /// <summary>
    /// 服务器状态
    /// </summary>
    public enum ServerStatusEnum
    {
        NotExist = 0,
        NotEnabled = 1,
        /// <summary>
        /// Only Starting and Running count as running in CheckServerRun; every other value,
        /// including Pausing and Pause, counts as not running.
        /// </summary>
        Starting = 10,
        Running = 20,
        Pausing = 30,
        Pause = 31,
        Stoping = 40,
        Stoped = 41,
        Closing = 50,
        Closed = 60,
        Restart = 80,
        ThreadClose = 100,
        ProcessShutdown = 200
    }

    public class ServerEnumHelpers
    {
        /// <summary>
        /// A server counts as running while it starts and runs; requests arriving meanwhile are served.
        /// </summary>
        public static bool CheckServerRun(ServerStatusEnum status)
        {
            return status == ServerStatusEnum.Starting || status == ServerStatusEnum.Running;
        }
    }


    /// <summary>
    /// 接收Http数据输入参数处理帮助类
    /// </summary>
    public class UtitlyHelpers
    {
        /// <summary>
        /// 获取推送数据 放入内容
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static string GetDataFromKeyAndValue(string key, string value)
        {
            // "SN" and "123" give "SN=123". Null parts become empty, so (null, "1") gives "=1".
            return key + '='.ToString() + value;
        }

        /// <summary>
        /// 获取字典数据
        /// </summary>
        /// <param name="queryString"></param>
        /// <param name="key"></param>
        public static string GetValueByKeyFromQueryString(NameValueCollection queryString, string key)
        {
            string strReturn = string.Empty;
            try
            {
                // A null or empty collection, or a missing key, gives an empty string instead of
                // null.
                if (queryString != null && queryString.Count > 0)
                {
                    string tempValue = queryString[key];
                    strReturn = tempValue == null ? string.Empty : tempValue;
                }
            }
            catch
            {
                strReturn = string.Empty;
            }
            return strReturn;
        }
        public static Encoding GetEncodingFromLanguage(string language)
        {
            Encoding ecd = CommonConstString.OtherLanguageEncoding;
            // Only the language code "83" selects ChineseEncoding. Any other value, including null
            // or empty, gets OtherLanguageEncoding.
            switch (language)
            {
                case "83": ecd = CommonConstString.ChineseEncoding; break;
            }
            return ecd;
        }


        /// <summary>
        /// 制定标识分割字典
        /// </summary>
        /// <param name="content">完整字符串</param>
        /// <param name="keys">查询关键字</param>
        /// <returns></returns>
        public static List<string> GetListByKeysFromSplitStr(string content, params string[] keys)
        {
            List<int> arrIndex = new List<int>();
            // Blank content returns null, not an empty list. A non-blank body with no matching key
            // returns an empty list.
            if (string.IsNullOrWhiteSpace(content))
            {
                return null;
            }
            foreach (string tempKey in keys)
            {
                // Each key is searched with a trailing space, anywhere in the content and not only
                // at line starts, and every occurrence is recorded.
                string checkStr = tempKey + " ";
                int startIndex = 0, checkValue = 0;
                do
                {
                    checkValue = content.IndexOf(checkStr, startIndex, StringComparison.Ordinal);
                    if (checkValue < 0)
                    {
                        break;
                    }
                    arrIndex.Add(checkValue);
                    // The next search starts after the matched marker, so the same occurrence is
                    // never counted twice.
                    checkValue = checkValue + checkStr.Length;
                    startIndex = checkValue;
                }
                while (startIndex < content.Length);
            }

            // Sorting merges the offsets of all keys into one order, and each record runs from its
            // offset to the next one. Example: "USER PIN=1\nUSER PIN=2\nFP PIN=3" with keys "USER"
            // and "FP" gives offsets 0, 11 and 22, and the records "USER PIN=1\n", "USER PIN=2\n"
            // and "FP PIN=3". Text before the first marker is dropped.
            arrIndex.Sort();
            List<string> dList = new List<string>();
            for (int i = 0; i < arrIndex.Count; i++)
            {
                if (i == arrIndex.Count - 1)
                {
                    dList.Add(content.Substring(arrIndex[i]));
                }
                else
                {
                    dList.Add(content.Substring(arrIndex[i], arrIndex[i + 1] - arrIndex[i]));
                }
            }
            return dList;
        }

        /// <summary>
        /// 指定标识分割字典
        /// </summary>
        /// <param name="content"></param>
        /// <param name="sign"></param>
        /// <param name="valueTrim">是否截取掉右侧空格</param>
        /// <returns></returns>
        public static Dictionary<string, string> GetDictionaryFromSplitSign(string content, char sign = '\n', bool valueTrim = true)
        {
            Dictionary<string, string> dList = new Dictionary<string, string>();
            if (string.IsNullOrWhiteSpace(content))
            {
                return dList;
            }
            // RemoveEmptyEntries drops blank gaps, so "a=1\n\nb=2" gives two lines. With the
            // default '\n', a "\r\n" line keeps its "\r", which Trim removes from the value when
            // valueTrim is true.
            string[] strArray = content.Split(new char[] { sign }, StringSplitOptions.RemoveEmptyEntries);
            return GetDictionaryFromStrArray(strArray, valueTrim);
        }

        /// <summary>
        /// 制定标识分割字典
        /// </summary>
        /// <param name="strArray"></param>
        /// <param name="valueTrim">是否截取掉右侧空格</param>
        public static Dictionary<string, string> GetDictionaryFromStrArray(string[] strArray, bool valueTrim = true)
        {
            Dictionary<string, string> dList = new Dictionary<string, string>();
            // A null array, an empty array, or a single blank element returns an empty map.
            if (strArray == null || strArray.Length < 1 || (strArray.Length == 1 && string.IsNullOrWhiteSpace(strArray[0])))
            {
                return dList;
            }
            string tempKey = string.Empty;
            int checkIndex;
            foreach (string content in strArray)
            {
                // Lines are split at the first '=', so "A=b=c" gives key "A" with value "b=c", and
                // "A=" gives an empty value. Lines without '=' are skipped. The key is not
                // trimmed, so "PIN =5" is stored under "PIN ".
                checkIndex = content.IndexOf('=');
                if (checkIndex < 0 || checkIndex + 1 > content.Length)
                {
                    continue;
                }

                tempKey = content.Substring(0, checkIndex);
                checkIndex++;
                // On duplicate keys the first value is kept and later ones are ignored.
                if (!dList.ContainsKey(tempKey))
                {
                    dList.Add(tempKey, valueTrim ? content.Substring(checkIndex).Trim() : content.Substring(checkIndex));
                }
            }
            return dList;
        }

        /// <summary>
        /// 获取字典数据
        /// </summary>
        /// <param name="dList"></param>
        /// <param name="key"></param>
        /// <param name="valueTrim">是否截取掉右侧空格</param>
        public static string GetValueByKeyFromDictionary(Dictionary<string, string> dList, string key, bool valueTrim = false)
        {
            string strReturn = string.Empty;
            try
            {
                // A null or empty map, or a missing key, gives an empty string. When valueTrim is
                // true, whitespace is removed from both ends of the value.
                if (dList != null && dList.Count > 0 && dList.ContainsKey(key))
                {
                    strReturn = valueTrim ? dList[key].Trim() : dList[key];
                }
            }
            catch
            {
                strReturn = string.Empty;
            }
            return strReturn;
        }

        /// <summary>
        /// 获取Pin
        /// </summary>
        /// <param name="dList"></param>
        /// <returns></returns>
        public static string GetPinFromDictionary(Dictionary<string, string> dList, bool isUpper = true)
        {
            // Leading zeros are removed: "00123" gives "123", and "000" gives an empty string.
            // isUpper picks the key "PIN" or "Pin"; maps built by GetDictionaryFromStrArray
            // compare keys case-sensitively, so the wrong choice finds nothing.
            return GetValueByKeyFromDictionary(dList, isUpper ? "PIN" : "Pin").TrimStart('0');
        }
        /// <summary>
        /// 获取SN
        /// </summary>
        /// <param name="dList"></param>
        /// <returns></returns>
        public static string GetSNFromDictionary(Dictionary<string, string> dList)
        {
            // Returns an empty string when SN is absent; the value is returned untrimmed.
            return GetValueByKeyFromDictionary(dList, "SN");
        }

    }
}
