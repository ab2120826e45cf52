/*
 * Describes the look and tooltip of one row inside a cell: background and text colors, font,
 * alignment, text, bottom line color, and a list of tooltip lines. Setting BackColor also picks
 * ForeColor, black on white and white on anything else. The tooltip list normally starts with
 * Text. AddShowToolTipStr appends to it, AddNewShowToolTipStr replaces it, and GetShowToolTipStr
 * formats it into one padded line per entry, which SingleCellDetails joins under its date header.
 * Copy gives a shallow clone.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// 单行样式
    /// </summary>
    [
    Description("单行样式"),
    Localizable(true),
    MergableProperty(false),
    TypeConverter(typeof(ExpandableObjectConverter)),
    RefreshProperties(RefreshProperties.All),
    Category("单行样式")
    ]
    public class SingleRowStyleFun
    {
        /// <summary>
        /// Field defaults skip the BackColor setter, so a row made with the parameterless
        /// constructor keeps ControlText as ForeColor.
        /// </summary>
        private Color _backColor = Color.Empty;
        /// <summary>
        /// Each instance creates its own Font object as the default.
        /// </summary>
        private Font _font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        private Color _foreColor = SystemColors.ControlText;
        private TextAlignType _textAlignType = TextAlignType.MiddleCenter;
        private string _text = string.Empty;
        private List<string> _showToolTipList = new List<string>();
        private Color _rowBottomLineColor = Color.Empty;

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public SingleRowStyleFun()
        {
        }

        /// <summary>
        /// 传入参数构造
        /// </summary>
        /// <param name="text">显示的文本</param>
        /// <param name="backColor">背景颜色</param>
        public SingleRowStyleFun(string text, Color backColor)
        {
            this.Text = text;
            // The tooltip list starts with the row text, so the text is the first tooltip line.
            this.ShowToolTipList = new List<string>() { Text };
            this.BackColor = backColor;
        }

        /// <summary>
        /// 传入参数构造
        /// </summary>
        /// <param name="text">显示的文本</param>
        /// <param name="backColor">背景颜色</param>
        public SingleRowStyleFun(string text, Color backColor, params string[] strArray)
        {
            this.Text = text;
            this.ShowToolTipList = new List<string>() { Text };
            // Extra strings are appended after the text; for example, ("A", color, "x", "y") gives
            // the list A, x, y.
            if (strArray != null && strArray.Length > 0)
            {
                foreach (string str in strArray)
                {
                    ShowToolTipList.Add(str);
                }
            }
            // This setter also sets ForeColor, so constructed rows always get black or white text.
            this.BackColor = backColor;
        }

        /// <summary>
        /// 获取或设置单行的背景颜色
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("获取或设置单行的背景图片")
        ]
        public Color BackColor
        {
            get
            {
                return _backColor;
            }
            set
            {
                _backColor = value;
                // Compared by ARGB, so Color.White and FromArgb(255, 255, 255) both count as
                // white; any other color, including Color.Empty, gives white text. A ForeColor set
                // later stays until BackColor is set again.
                if (value.ToArgb() == Color.White.ToArgb())
                {
                    ForeColor = Color.Black;
                }
                else
                {
                    ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// 获取或设置单行的字体
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("获取或设置单行的字体")
        ]
        public Font Font
        {
            get
            {
                return _font;
            }
            set
            {
                _font = value;
            }
        }

        /// <summary>
        /// 获取或设置单行的字体颜色
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("获取或设置单行的字体颜色")
        ]
        public Color ForeColor
        {
            get
            {
                return _foreColor;
            }
            set
            {
                _foreColor = value;
            }
        }

        /// <summary>
        /// 获取或设置单行的对齐方式
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("获取或设置单行的对齐方式")
        ]
        public TextAlignType TextAlignType
        {
            get
            {
                return _textAlignType;
            }
            set
            {
                _textAlignType = value;
            }
        }

        /// <summary>
        /// 获取或设置单行的文本
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("获取或设置单行的文本")
        ]
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        /// <summary>
        ///  提示信息
        /// </summary>
        [Browsable(false),
        RefreshProperties(RefreshProperties.All),
        Description("显示提示信息")]
        public List<string> ShowToolTipList
        {
            get { return _showToolTipList; }
            set { _showToolTipList = value; }
        }


        /// <summary>
        /// 行最底下线的颜色
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("行最底下线的颜色")
        ]
        public Color RowBottomLineColor
        {
            get
            {
                return _rowBottomLineColor;
            }
            set
            {
                _rowBottomLineColor = value;
            }
        }

        /// <summary>
        /// 重写string方式
        /// </summary>
        public override string ToString()
        {
            // Returns the base Object result, which is the type's full name.
            return base.ToString();
        }

        /// <summary>
        /// 复制一个对象
        /// </summary>
        public SingleRowStyleFun Copy()
        {
            // MemberwiseClone copies fields only, so the copy shares its Font and ShowToolTipList
            // with the original; adding tooltip lines to one adds them to both.
            return (SingleRowStyleFun)this.MemberwiseClone();
        }

        /// <summary>
        /// 添加显示的数据
        /// </summary>
        public void AddShowToolTipStr(params string[] strList)
        {
            // A null list, or one holding a single blank entry, is reset to just Text before
            // anything is appended.
            if (this.ShowToolTipList == null || this.ShowToolTipList.Count == 1 && string.IsNullOrWhiteSpace(this.ShowToolTipList[0]))
            {
                this.ShowToolTipList = new List<string>();
                this.ShowToolTipList.Add(Text);
            }

            // A null array or a single null string adds nothing; otherwise every element is
            // appended, nulls included. Example: Text "A", a list holding one empty string, and a
            // call with "x", "y" give A, x, y.
            if (strList == null || (strList != null && strList.Length == 1 && strList[0] == null))
            {
                return;
            }

            foreach (string str in strList)
            {
                this.ShowToolTipList.Add(str);
            }
        }

        /// <summary>
        /// 清空之前的数据
        /// </summary>
        public void AddNewShowToolTipStr(params string[] strList)
        {
            // The list is replaced before the early return, so a null argument leaves an empty
            // list, and Text is not put back at its head.
            this.ShowToolTipList = new List<string>();
            if (strList == null || (strList != null && strList.Length == 1 && strList[0] == null))
            {
                return;
            }

            foreach (string str in strList)
            {
                this.ShowToolTipList.Add(str);
            }
        }

        /// <summary>
        /// 获取显示在提示框中的内容
        /// </summary>
        public string GetShowToolTipStr
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // Nothing is shown for a null or empty list or for a single blank entry.
                if (this.ShowToolTipList == null || this.ShowToolTipList.Count < 1 || (this.ShowToolTipList.Count == 1 && string.IsNullOrWhiteSpace(this.ShowToolTipList[0])))
                {
                    return sb.ToString();
                }

                foreach (var item in this.ShowToolTipList)
                {
                    // Each entry is padded by TxtEmptyFormat and ends its own line; for example,
                    // entries A and x give "   A    " and "   x    " on two lines.
                    sb.AppendLine(string.Format(ComControlBase.TxtEmptyFormat, item));
                }

                return sb.ToString();
            }
        }
    }
}
