/*
 * Defines an attribute that can be placed on any target and stores a Chinese and an English
 * description string, both settable as named arguments.
 */
using System;

namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 枚举描述标签
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class EnumDescription : Attribute
    {
        private string chsDesc;
        /// <summary>
        /// 中文描述
        /// </summary>
        public string ChsDesc
        {
            get { return chsDesc; }
            set { chsDesc = value; }
        }

        private string enDesc;
        /// <summary>
        /// 英文描述
        /// </summary>
        public string EnDesc
        {
            get { return enDesc; }
            set { enDesc = value; }
        }

        /// <summary>
        /// Parameterless, so both descriptions are set by name and any left unset stay null.
        /// </summary>
        public EnumDescription() : base() { }
    }
}
