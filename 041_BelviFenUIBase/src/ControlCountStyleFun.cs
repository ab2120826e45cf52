/*
 * Holds a row count and a column count for a control's inner layout, both starting at 1 and stored
 * without any range check. Rows is public, while Columns is private, so outside code and a
 * property grid reach only Rows; Columns is read only by ToString.
 */
using System;
using System.ComponentModel;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// 控件内部数量样式
    /// </summary>
    [
    Serializable,
    Description("控件内部数量样式"),
    TypeConverter(typeof(ExpandableObjectConverter)),
    RefreshProperties(RefreshProperties.All),
    Category("控件内部数量样式")
    ]
    public class ControlCountStyleFun
    {
        private int _rows = 1;
        private int _columns = 1;

        /// <summary>
        /// 行数
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("行数")
        ]
        public int Rows
        {
            get
            {
                return _rows;
            }
            set
            {
                _rows = value;
            }
        }

        /// <summary>
        /// 列数
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("列数")
        ]
        private int Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                _columns = value;
            }
        }

        /// <summary>
        /// 转成字符串
        /// </summary>
        public override string ToString()
        {
            // Shows the pair as "rows, columns", for example "1, 1" for the defaults.
            return string.Format("{0}, {1}", Rows, Columns);
        }
    }
}
