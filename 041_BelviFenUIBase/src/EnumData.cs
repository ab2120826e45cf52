/*
 * Named integer choices for row sizing, graph direction, progress display, text alignment and
 * vertical placement, with no logic of their own.
 */
using System;
using System.Windows.Forms;
using BelviFen.Entities;
using System.ComponentModel;

namespace BelviFen.UI.Base
{
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]//根据类型转换器
    [Description("行大小的样式")]
    [Category("行大小的样式")]
    [RefreshProperties(RefreshProperties.All)]
    public enum RowSizeType
    {
        AutoSize
    }
    public enum GraphDirection
    {
        /// <summary>
        /// Numbering starts at 1, so Downward is 2 and Rightward is 4, and a default GraphDirection
        /// of 0 matches no named member.
        /// </summary>
        Upward = 1,
        Downward,
        Leftward,
        Rightward
    }
    public enum ProgressValueType
    {
        None = 0,
        Percent = 1,
        Absolute
    }
    /// <summary>
    /// Each value is a single bit (0x10, 0x20, 0x40), and 0 is not named, so an uninitialized field
    /// holds no listed alignment.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]//根据类型转换器
    [Description("获取或设置标签中文本的对齐方式")]
    [Category("获取或设置标签中文本的对齐方式")]
    [RefreshProperties(RefreshProperties.All)]
    public enum TextAlignType
    {
        // Summary:
        // 内容位于垂直居中的左端。
        MiddleLeft = 0x10,
        //
        // Summary:
        // 内容位于垂直居中的正中。
        MiddleCenter = 0x20,
        //
        // Summary:
        // 内容位于垂直居中的右端。
        MiddleRight = 0x40
    }
    public enum VerticalAlignment
    {
        Top=0,
        Middle=1,
        Bottom=2
    }
}
