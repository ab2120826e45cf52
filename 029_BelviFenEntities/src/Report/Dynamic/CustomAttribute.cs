/*
 * Defines an attribute that describes a report column on a member: its data key, linked field,
 * translation key, default selection and width, and whether and how it is summed or counted.
 * AllowMultiple lets one member carry several of these attributes.
 */
using System;
using System.Linq;

namespace BelviFen.Entities.Report.Dynamic
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class CustomAttribute: Attribute
    {
        /// <summary>
        /// 数据元素(与报表对接的KEY)
        /// </summary>
        public string FieldKey { get; set; }
        /// <summary>
        /// 与平台的关联字段
        /// </summary>
        public string RelationField { get; set; }
        /// <summary>
        /// 名称的中英文键
        /// </summary>
        public string TranslationName { get; set; }
        private bool defChecked;
        /// <summary>
        /// DefaultChecked and DefaultLength behave like plain auto-properties over private fields.
        /// DefaultLength stays 0 unless a usage sets it.
        /// </summary>
        public bool DefaultChecked
        {
            get
            {
                return this.defChecked;
            }
            set { this.defChecked = value; }
        }
        /// <summary>
        /// 是否总是选中
        /// </summary>
        public bool CheckStateFixed { get; set; }
        private double defLen;
        public double DefaultLength
        {
            get
            {
                return this.defLen;
            }
            set
            {
                this.defLen = value;
            }
        }
        /// <summary>
        ///是否汇总 
        /// </summary>
        public bool Sum { get; set; }

        public SumValueType SType { get; set; }
        /// <summary>
        /// 是否统计
        /// </summary>
        public bool Count { get; set; }
        public CountType CType { get; set; }

        public Type FieldType { get; set; }
    }
}
