/*
 * Turns delimited text into pieces. GetStringArray splits a string into non-empty parts, and
 * GetDictionary turns such parts into a Hashtable of keys and values by cutting each part at a
 * separator. The two can be chained, for example "a=1;b=2" split on ";" and then each part cut on
 * "=".
 */
using System;
using System.Collections;

namespace BelviFen.Global
{
    /// <summary>
    /// 转换
    /// </summary>
    public class ParseString
    {
        /// <summary>
        /// 将字符串依据分隔符号转成字符串数组
        /// </summary>
        /// <param name="sourceStr">目标字符串</param>
        /// <param name="split_str">分割符</param>
        /// <returns>字符串数组</returns>
        public static string[] GetStringArray(string sourceStr, string split_str)
        {
            // Empty pieces are dropped, so "a;;b;" split on ";" gives two elements, and an empty
            // source gives an empty array.
            return sourceStr.Split(new string[] { split_str }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// 将字符串依据分隔符号转成字典对象
        /// </summary>
        /// <param name="sourceStr">目标字符串数组</param>
        /// <param name="split_str">分割符</param>
        /// <returns>字典对象</returns>
        public static Hashtable GetDictionary(string[] sourceStr, string split_str)
        {
            Hashtable _SourceDictionary = new Hashtable();
            foreach (string sourceStrItem in sourceStr)
            {
                // Only the first occurrence cuts the item, so "k=a=b" with "=" gives key "k" and
                // value "a=b".
                int index = sourceStrItem.IndexOf(split_str);
                // 检索不到指定的字符时，返回“-1”
                if (index != -1)
                {
                    // A repeated key keeps the last value seen, so "a=1" followed by "a=2" leaves
                    // "2".
                    if (!_SourceDictionary.ContainsKey(sourceStrItem.Substring(0, index)))
                    {
                        _SourceDictionary.Add(sourceStrItem.Substring(0, index),
                            sourceStrItem.Substring(index + 1));
                    }
                    else
                    {
                        _SourceDictionary[sourceStrItem.Substring(0, index)] =
                            sourceStrItem.Substring(index + 1);
                    }
                }
                else
                {
                    // An item without the separator becomes a key with a null value, but only if
                    // that key is absent, so it never replaces an earlier value.
                    if (!_SourceDictionary.ContainsKey(sourceStrItem))
                    {
                        _SourceDictionary.Add(sourceStrItem, null);
                    }
                }
            }
            return _SourceDictionary;
        }
    }
}
