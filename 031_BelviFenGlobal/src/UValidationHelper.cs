/*
 * Checks strings against fixed regular expressions, and each method returns false for null or
 * empty input before any pattern runs. IsNumeric, IsEmail, IsWebsite and IsCardnumber test the
 * whole string against a single pattern. IsFax and IsNumber split on '-' and choose patterns by
 * the number of parts; IsNumber also chooses by the first part's value or length. Patterns are
 * built anew on each call, and nothing is kept between calls.
 */
using System;
using System.Text.RegularExpressions;

namespace BelviFen.Global
{
    /// <summary>
    /// 验证帮助类
    /// </summary>
    public class UValidationHelper
    {
        /// <summary>
        /// 判断输入字符串是否为数字
        /// </summary>
        public static bool IsNumeric(string sNumeric)
        {

             if (string.IsNullOrEmpty(sNumeric)) return false;
             // Only ASCII digits pass, so "-1", "1.5" and " 12" give false, and there is no length
             // limit.
             Regex numericRegex = new Regex("^[0-9]+$");
             return numericRegex.IsMatch(sNumeric);       
        }

        /// <summary>
        /// 判断输入字符串是否为邮箱地址
        /// </summary>
        public static bool IsEmail(string sEmail)
        {

            if (string.IsNullOrEmpty(sEmail)) return false;
            // The two lookaheads reject text that starts or ends with an underscore. The local
            // part and the first domain label allow only letters, digits and underscore.
            Regex EmailRegex = new Regex(@"^(?!_)(?!.*?_$)[a-zA-Z0-9_]+@[a-zA-Z0-9_]+(.[a-zA-Z0-9_]+)+$");
            return EmailRegex.IsMatch(sEmail);
        }
        /// <summary>
        /// 判断输入字符串是否为网址
        /// </summary>
        public static bool IsWebsite(string sWebsite)
        {

            if (string.IsNullOrEmpty(sWebsite)) return false;
            Regex WebsiteRegex = new Regex(@"^(?!.*?([wW]{3}.).+?(.+?\1))([wW]{3}.)?[a-zA-Z0-9_]+(.[a-zA-Z]{2,3}){1,2}$");
            return WebsiteRegex.IsMatch(sWebsite);
        }
        /// <summary>
        /// 判断输入字符串是否为身份证号
        /// </summary>
        public static bool IsCardnumber(string sCardnumber)
        {

            if (string.IsNullOrEmpty(sCardnumber)) return false;
            // The first alternative accepts 18 characters: a leading 1-9, sixteen digits, and a
            // final digit or one of x, X, a-d or A-D.
            Regex CardnumberRegex = new Regex(@"^(?!.*?([^1-9])\1{16}[0-9xXa-dA-D])(([1-9]{1}[0-9]{16}[0-9xXa-dA-D])|([1-9]{1}[0-9]{5}|[1-9]{2}[0-9]{4}|[1-9]{3}[0-9]{3}|[1-9]{4}[0-9]{2}|[1-9]{5}[0-9]{1}1[1-3]{1}0[1-9]{1}[0-9]{1}[0-9]{3}|[1-9]{5}[0-9]{1}1[1-3]{1}(0[1-9]{1}|[1-2]{1}[0-9]{1})[0-9]{3}))$");
            return CardnumberRegex.IsMatch(sCardnumber);
        }
        /// <summary>
        /// 判断输入字符串是否为传真号
        /// </summary>
        public static bool IsFax(string sFax)
        {

            if (string.IsNullOrEmpty(sFax)) return false;

            // Exactly three parts are required, and each is tested against its own pattern in
            // order. Any other count, such as "12-34", gives false.
            string[] sFaxs = sFax.Split('-');

            if (sFaxs.Length == 3)
            {
                Regex FaxRegex = new Regex(@"^((1[1-9]{1})|([2-9]{1}[0-9]{1})|([3-9]{1}([7-9]{1}|[5-9]{1})1))$");
                if (!FaxRegex.IsMatch(sFaxs[0])) return false;

                FaxRegex = new Regex(@"^(([2-9]{2})|([3-9]{1}([5-9]{1}[2-9]{1}|[7-9]{1}3))|4([1-9]{1}[2-9]{1}|[2-9]{1}3)|6([1-9]{1}3|[3-9]{1}[2-9]{1})|70[2-9]{1}|9([1-8]{1}[2-9]{1}|[2-8]{1}3))$");
                if (!FaxRegex.IsMatch(sFaxs[1])) return false;

                FaxRegex = new Regex(@"^(?!.*?1234)(([2-9]{7}[0-9]{1,4})|(([2-9]{6}[0-3]{1}|[2-9]{5}[0-4]{1}|[2-9]{4}[0-5]{1}|[2-9]{3}[0-6]{1}|[2-9]{2}[0-7]{1}|[2-9]{1}[0-8]{1})[0-9]{1,5})|(0([0-8]{1}[0-7]{1}|(10|20|21)[0-9]{1})))$");
                if (!FaxRegex.IsMatch(sFaxs[2])) return false;

                return true;

            }
            return false;

        }
        /// <summary>
        /// 判断输入字符串是否为电话号码
        /// </summary>
        public static bool IsNumber(string sNumber)
        {

            if (string.IsNullOrEmpty(sNumber)) return false;

            string[] sNumbers = sNumber.Split('-');

            if (sNumbers.Length == 3)//大陆见面号码            
            {
                Regex Regex1 = new Regex(@"^(1[1-9]{1}0)$");            //4位区号
                Regex Regex2 = new Regex(@"^([2-9]{1}[0-9]{3})$");
                Regex Regex3 = new Regex(@"^(?!.*?1234)([2-9]{6}[0-3]{1}|[2-9]{5}[0-4]{1}|[2-9]{4}[0-5]{1}|[2-9]{3}[0-6]{1}|[2-9]{2}[0-7]{1}|[2-9]{1}[0-8]{1})[0-9]{1,5}$");
                Regex Regex4 = new Regex(@"^(?!0[0-8]([0-7][0-9]|86)[0-9]{1,5}|0(10|20|21)8[0-9]{3,6}$)0[0-9]{2,3}[0-9]{1,8}$");        //3位区号
                Regex Regex5 = new Regex(@"^(([1-9]{1}[0-9]{2,3})|[3-9]{1}([1-9]{2,3}))$"); //区号
                Regex Regex6 = new Regex(@"(?!1234)^(?!6([1-9]{3}[3-9]{1}|[1-9]{2}[4-9]{1}|[1-9]{1}[2-9]{1}|[2-9]{1}[1-9]{1}))[1-9]{5,8}$");
                // The first part decides how the second is checked. A value matching Regex1, such
                // as "110", needs a four-digit second part starting with 2-9; any other value uses
                // Regex3.
                if (Regex1.IsMatch(sNumbers[0]))
                {
                    if (!Regex2.IsMatch(sNumbers[1])) return false;
                }
                else
                {
                    if (!Regex3.IsMatch(sNumbers[1])) return false;
                }
                // Separately, when the first part matches Regex4, the second part must also pass
                // Regex5. The third part is checked against Regex6 in both branches.
                if (Regex4.IsMatch(sNumbers[0]))
                {
                    if (!Regex5.IsMatch(sNumbers[1])) return false;
                    if (!Regex6.IsMatch(sNumbers[2])) return false;
                }
                else
                {
                    if (!Regex6.IsMatch(sNumbers[2])) return false;
                }
                return true;


            }

            if (sNumbers.Length == 2)   //香港澳门号码
            {
                Regex Regex0852 = new Regex(@"^((001|002|006|008|009|012|28|29|400|800|852{1})([1-9]{1}[0-9]{3}))$");
                Regex Regex085261 = new Regex(@"^(?!(5040|5041|61[09][0-9]{1})|61[0-3]{1}[0-3]{1}|666[6-9]{1}|([1-8]{1}|6[4-8]{1}|9[0-8]{1}|0)[0-9]{3})6[0-9]{3}$");
                Regex Regex085262 = new Regex(@"^6(21[2-9]{1}|12[0-2][0-9]{1})$");

                Regex Regex0853 = new Regex(@"^((001|002|006|008|009|012|28|29|400|800|853{1})([1-9]{1}[0-9]{2}|0[8-9]{1}[0-9]{1}))$");
                Regex Regex08536 = new Regex(@"^((6[0-9]{3})|(2|3|8)([2-9]{1}[0-9]{2})|3025)$");

                // For "0853" the second part goes through Regex0853. When it has 3 or 4 characters
                // and starts with 6, 2, 3 or 8, it must also match Regex08536.
                if (sNumbers[0] == "0853")
                {
                    if (!Regex0853.IsMatch(sNumbers[1])) return false;
                    if ((sNumbers[1].Length == 3 || sNumbers[1].Length == 4) && (sNumbers[1].Substring(0, 1) == "6" || sNumbers[1].Substring(0, 1) == "2" || sNumbers[1].Substring(0, 1) == "3" || sNumbers[1].Substring(0, 1) == "8"))
                    {
                        if (!Regex08536.IsMatch(sNumbers[1])) return false;
                    }
                }
                else
                {
                    // Any other first part is judged only by its length. Three or four characters
                    // choose Regex0852, five choose Regex085261, six choose Regex085262, and other
                    // lengths give false.
                    if (sNumbers[0].Length == 3 || sNumbers[0].Length == 4)
                    {
                        if (!Regex0852.IsMatch(sNumbers[1])) return false;
                    }
                    else if (sNumbers[0].Length == 5)
                    {
                        if (!Regex085261.IsMatch(sNumbers[1])) return false;
                    }
                    else if (sNumbers[0].Length == 6)
                    {
                        if (!Regex085262.IsMatch(sNumbers[1])) return false;
                    }
                    else { return false; }
                }
                return true;
            }

            if (sNumbers.Length == 1)   //手机号码             
            {

                Regex Regex = new Regex(@"^((1(1|2|3|5|8){1}[0-9]{1}|470|47){1}(4|9)[0-9]{2}|16([0,1]){1}(4|9)[0-9]{2}|(1440|1700|1705|1709|1701|17099){1})$");

                // A string without '-' is matched as a whole against the mobile pattern.
                if (!Regex.IsMatch(sNumber)) return false;
                return true;
            }
            // Four or more parts reach this point and give false.
            return false;
        }

               
    }
}
