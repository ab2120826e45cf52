/*
 * Provides an attribute that attaches descriptive strings to enum members, plus static lookups
 * that use reflection on a value's type to read them back. Each lookup turns the value into its
 * member name, finds that member and returns the requested string. If any step finds nothing, it
 * returns an empty string.
 */
using System;
using System.Reflection;

namespace BelviFen.Global.Core
{
    public class ReportExtend
    {
        [AttributeUsage(AttributeTargets.All)]
        public class EnumLanguage : Attribute
        {
            private string _defaultDesc;
            private string chsDesc;
            private string enDesc;
            public string DefaultDesc
            {
                get { return _defaultDesc; }
                set { _defaultDesc = value; }
            }
            public string ChsDesc
            {
                get { return chsDesc; }
                set { chsDesc = value; }
            }
            public string EnDesc
            {
                get { return enDesc; }
                set { enDesc = value; }
            }

            public static string GetDefaultDesc(object key)
            {
                if (key != null)
                {
                    // An enum value's ToString is its member name, so ReportDataDealType.OT gives
                    // 'OT'; an undefined number such as 99 gives '99', which matches no member.
                    MemberInfo[] ms = key.GetType().GetMember(key.ToString());
                    if (ms != null && ms.Length > 0)
                    {
                        EnumLanguage attr = Attribute.GetCustomAttribute(ms[0], typeof(EnumLanguage)) as EnumLanguage;
                        if (attr != null)
                            return attr.DefaultDesc;
                    }
                }

                // Reached when the key is null, no member matches, or the member has no
                // EnumLanguage attribute.
                return string.Empty;
            }

            public static string GetEnDesc(object key)
            {
                if (key != null)
                {
                    var ms = key.GetType().GetMember(key.ToString());
                    if (ms.Length > 0)
                    {
                        var attr = Attribute.GetCustomAttribute(ms[0], typeof(EnumLanguage)) as EnumLanguage;
                        if (attr != null)
                            return attr.EnDesc;
                    }
                }

                return string.Empty;
            }
        }
    }
}
