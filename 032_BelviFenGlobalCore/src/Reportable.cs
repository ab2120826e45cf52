/*
 * Declares Reportable, an attribute that can be applied to any target and more than once. It
 * carries per-column export metadata: header text, a width weight, default visibility, relation,
 * translation and module names. SelectedColumnInfo is a serializable record of one chosen column.
 * Both types are plain get/set properties over private fields, with no validation or defaults.
 */
using System;
using System.Linq;

namespace BelviFen.Global.Core
{
    /// <summary>
    /// Because AllowMultiple is true, GetCustomAttributes can return several Reportable instances
    /// for one member. A reader that expects only one must choose among them.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class Reportable : Attribute
    {
        /// <summary>
        /// Any property left unset keeps its language default: null for the strings, zero for
        /// LenFactor and false for DefaultShow.
        /// </summary>
        private string altName;
        /// <summary>
        /// 对应导出Excel后表头. 
        /// </summary>
        public string AlternateName
        {
            set { altName = value; }
            get { return altName; }
        }

        /// <summary>
        /// 按对应字段的长度计算Excel的列宽权重系数. 
        /// </summary>
        private int lenFactor;
        /// <summary>
        /// 属性1：按对应字段的长度计算Excel的列宽权重系数. 
        /// </summary>
        public int LenFactor
        {
            set { lenFactor = value; }
            get { return lenFactor; }
        }
        /// <summary>
        /// 对应列是否默认显示. 
        /// </summary>
        private bool defShow;
        /// <summary>
        /// 对应列是否默认显示.
        /// </summary>
        public bool DefaultShow
        {
            set { defShow = value; }
            get { return defShow; }
        }

        private string relationField;
        /// <summary>
        /// 存放对应表的关联字段、显示列.
        /// </summary>
        public string RelationField
        {
            set { relationField = value; }
            get { return relationField; }
        }
        private string translationName;
        /// <summary>
        /// 翻译字段
        /// </summary>
        public string TranslationName
        {
            set { translationName = value; }
            get { return translationName; }
        }
        private string fieldModuleName;/// <summary>
        /// 对应模块名.
        /// </summary>
        public string FieldModuleName
        {
            set { fieldModuleName = value; }
            get { return fieldModuleName; }
        }
    }

    [Serializable]
    public class SelectedColumnInfo
    {
        private string _columnName;
        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }

        private string caption;
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        /// <summary>
        /// The width is stored as text rather than a number, so any conversion for layout happens
        /// in the caller.
        /// </summary>
        private string _columnWidth;
        public string ColumnWidth
        {
            get { return _columnWidth; }
            set { _columnWidth = value; }
        }
    }
}
