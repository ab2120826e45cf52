/*
 * Regex checks for whether a host string is an IPv4 address or a dotted domain name.
 */
using System.Text.RegularExpressions;

namespace BelviFen.Global
{
    /// <summary>
    /// Summary description for StringMatch
    /// </summary>
    public class StringMatch
    {                                                                            
        public static string IPREGEX = @"[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}";
        public static bool IsMatching(string ip, string fmt_str)
        {
            // The result is true when either check passes; fmt_str takes no part in it.
            if (!StringMatch.MatchingIP(ip) && !StringMatch.MatchingDomain(ip))
                return false;

            return true;
        }
        /// <summary>
        /// 正则匹配ip地址
        /// </summary>
        public static bool MatchingIP(string ip)
        {
            string regex = @"^(1\d{2}|2[0-4]\d|25[0-5]|[1-9]\d|[1-9])\.(1\d{2}|2[0-4]\d|25[0-5]|[1-9]\d|\d)\.(1\d{2}|2[0-4]\d|25[0-5]|[1-9]\d|\d)\.(1\d{2}|2[0-4]\d|25[0-5]|[1-9]\d|\d)$";
            return System.Text.RegularExpressions.Regex.IsMatch(ip, regex);
        }
        /// <summary>
        /// 正则匹配域名
        /// </summary>
        public static bool MatchingDomain(string domain)
        {
            string regex = @"(^(http[s]{0,1}:\/\/)*[a-zA-Z0-9]+\.[a-zA-Z0-9]+$)|(^(http[s]{0,1}:\/\/)*[a-zA-Z0-9]+\.[a-zA-Z0-9]+\.[a-zA-Z0-9]+\.[a-zA-Z0-9]+$)|(^(http[s]{0,1}:\/\/)*[a-zA-Z0-9]+\.[a-zA-Z0-9]+\.[a-zA-Z0-9]+$)|(^(http[s]{0,1}:\/\/)*[a-zA-Z0-9]+\.[a-zA-Z0-9]+\.[a-zA-Z0-9]+\.[a-zA-Z0-9]+\.[a-zA-Z0-9]+$)";
            return System.Text.RegularExpressions.Regex.IsMatch(domain, regex);
        }
       
    }
}
