/*
 * An attribute holding report display hints for a member: an alternate name, a length factor
 * (default 100), whether the member is shown by default (true), a related field name and a
 * translation resource name. AllowMultiple lets one target carry several of them.
 */
using System;
using System.Linq;

namespace BelviFen.Global.ReportBase
{
    [AttributeUsage(AttributeTargets.All,AllowMultiple=true)]
    public class Reportable : System.Attribute
    {    
        
        /// <summary>
        /// Defaults to "", while RelationField and TranslationName default to null.
        /// </summary>
        private string altName="";
        /// <summary>
        /// 修正名称
        /// </summary>
        public string AlternateName { set { altName = value; }    get { return altName; } }
        /// <summary>
        /// 与字段默认长度比较时因子大小
        /// </summary>
        private int lenFactor = 100;
        public int LenFactor{    set { lenFactor = value; } get { return lenFactor; }}
        /// <summary>
        /// 缺省应显示
        /// </summary>
        private bool defShow = true;
        public bool DefaultShow { set { defShow = value; } get { return defShow; } }
        /// <summary>
        /// 对应关联字段名称
        /// </summary>
        private string relationField;
        public string RelationField { get { return relationField; } set { relationField = value; } }
        /// <summary>
        /// 字段翻译资源文件名
        /// </summary>
        private string translationName;
        public string TranslationName { get { return translationName; } set { translationName = value; } }
    }
}
