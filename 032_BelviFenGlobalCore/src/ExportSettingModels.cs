using System;
using System.Collections.Generic;

namespace BelviFen.Global.Core
{
    /// <summary>
    /// 每列参数
    /// </summary>
    [Serializable]
    public class ExportField
    {
        /// <summary>
        /// 显示列表1上的索引
        /// </summary>
        public int fieldIndex { set; get; }
        /// <summary>
        /// 列宽
        /// </summary>
        public int fieldCharIndex { set; get; }
        /// <summary>
        /// 0：不用格式化
        /// 1：格式化
        /// 2：固定值
        /// 3：ComborTree选中的值
        /// </summary>
        public int dateFormatIndex { set; get; }
        /// <summary>
        /// 0：不用格式化
        /// 1：格式化
        /// 2：固定值
        /// 3：ComborTree选中的值
        /// </summary>
        public int timeFormatIndex { set; get; }
        /// <summary>
        /// 列头
        /// </summary>
        public string caption { set; get; }
        /// <summary>
        /// 字段
        /// </summary>
        public string fieldname { set; get; }
        /// <summary>
        /// 输出参数 
        /// </summary>
        public string format { set; get; }
        /// <summary>
        /// 移除参数
        /// </summary>
        public string inSymbol { set; get; }
        /// <summary>
        /// 添加参数
        /// </summary>
        public string outSymbol { set; get; }
    }

    /// <summary>
    /// 对输出文件的设置
    /// </summary>
    [Serializable]
    public class ExportFileSetting
    {
        /// <summary>
        /// 路径
        /// </summary>
        public string filePath { set; get; }
        /// <summary>
        /// 文件名称格式
        /// </summary>
        public string fileNameFormat { set; get; }
        /// <summary>
        /// 文件扩展名 选中的index
        /// </summary>
        public int fileExtensionIndex { set; get; }
        /// <summary>
        /// 文件扩展名
        /// </summary>
        public string fileExtension { set; get; }
        /// <summary>
        /// 字符分隔符 选中的index
        /// </summary>
        public int filedSeparatorIndex { set; get; }
    }

    /// <summary>
    /// 导出设置实体
    /// </summary>
    [Serializable]
    public class ExportSetting
    {
        /// <summary>
        /// 导出文件设置
        /// </summary>
        public ExportFileSetting exportFile { set; get; }
        /// <summary>
        /// 列设置
        /// </summary>
        public List<ExportField> exportFieldList { set; get; }
    }
}
