/*
 * Keeps a border's four side widths and four side colors together with an "all" width and an "all"
 * color, and keeps each summary in step with its sides in both directions. Setting AllWidth or
 * AllColor copies the value onto all four sides. Setting any side calls SetAll, which rewrites the
 * summary to the shared value when the four sides match, or to -1 for widths and Color.Transparent
 * for colors when they differ. The private flags IsAllSet and IsOtherSet stop these setters from
 * calling back into each other. The type converter and refresh attributes let a property grid show
 * the object as an expandable node and redraw every entry after any change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// 自定义边框样式
    /// </summary>
    [Serializable,
    TypeConverter(typeof(ExpandableObjectConverter)),
    RefreshProperties(RefreshProperties.All),
    Description("自定义边框样式"),
    Category("边框样式")
    ]
    public class BorderStyleFun
    {
        /// <summary>
        /// 所有边框宽度，0和以上：表示统一某个值；-1表示各个边框有不同宽度
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("所有边框宽度，0和以上：表示统一某个值；-1表示各个边框有不同宽度")
        ]
        public int AllWidth
        {
            get
            {
                return _allWidth;
            }
            set
            {
                // The value is stored before the guard, so when SetAll is the caller only the
                // summary changes and the sides are left alone.
                _allWidth = value;
                if (IsOtherSet) return;
                // IsAllSet makes each side setter's SetAll call return at once, so the four
                // assignments below cannot recompute AllWidth part way through, for example to -1
                // after only Left and Top are updated.
                IsAllSet = true;
                this.LeftWidth = this.TopWidth = this.RightWidth = this.BottomWidth = value;
                IsAllSet = false;
            }
        }
        /// <summary>
        /// 边框左边宽度
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("边框左边宽度")
        ]
        public int LeftWidth
        {
            get
            {
                return _leftWidth;
            }
            set
            {
                _leftWidth = value;
                this.SetAll(value);
            }
        }
        /// <summary>
        /// 边框上面宽度
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("边框上面宽度")
        ]
        public int TopWidth
        {
            get
            {
                return _topWidth;
            }
            set
            {
                _topWidth = value;
                this.SetAll(value);
            }
        }
        /// <summary>
        /// 边框右边宽度
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("边框右边宽度")
        ]
        public int RightWidth
        {
            get
            {
                return _rightWidth;
            }
            set
            {
                _rightWidth = value;
                this.SetAll(value);
            }
        }
        /// <summary>
        /// 边框下面宽度
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("边框下面宽度")
        ]
        public int BottomWidth
        {
            get
            {
                return _bottomWidth;
            }
            set
            {
                _bottomWidth = value;
                this.SetAll(value);
            }
        }

        /// <summary>
        /// 值改变时设置
        /// </summary>
        private void SetAll(int value)
        {
            if (IsAllSet) return;

            IsOtherSet = true;
            // Example: sides 1,1,1,1 and LeftWidth set to 3 give 3,1,1,1, which differ, so
            // AllWidth becomes -1. Setting Top, Right and Bottom to 3 in turn makes all four equal
            // on the last call, and AllWidth goes from -1 to 3.
            if (this.LeftWidth == this.TopWidth && this.LeftWidth == this.RightWidth && this.LeftWidth == this.BottomWidth)
            {
                if (this.LeftWidth != this.AllWidth)
                {
                    // value here is the side just written, which equals the shared value;
                    // IsOtherSet makes the AllWidth setter only store it instead of writing the
                    // sides back.
                    this.AllWidth = value;
                }
            }
            else
            {
                this.AllWidth = -1;
            }
            IsOtherSet = false;
        }


        /// <summary>
        /// 所有边框颜色
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("所有边框颜色")
        ]
        public Color AllColor
        {
            get
            {
                return _allColor;
            }
            set
            {
                _allColor = value;
                if (IsOtherSet) return;
                IsAllSet = true;
                this.LeftColor = this.TopColor = this.RightColor = this.BottomColor = value;
                IsAllSet = false;
            }
        }
        /// <summary>
        /// 边框左边颜色
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("边框左边颜色")
        ]
        public Color LeftColor
        {
            get
            {
                return _leftColor;
            }
            set
            {
                _leftColor = value;
                this.SetAll(value);
            }
        }
        /// <summary>
        /// 边框上面颜色
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("边框上面颜色")
        ]
        public Color TopColor
        {
            get
            {
                return _topColor;
            }
            set
            {
                _topColor = value;
                this.SetAll(value);
            }
        }
        /// <summary>
        /// 边框右边颜色
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("边框右边颜色")
        ]
        public Color RightColor
        {
            get
            {
                return _rightColor;
            }
            set
            {
                _rightColor = value;
                this.SetAll(value);
            }
        }
        /// <summary>
        /// 边框下面颜色
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("边框下面颜色")
        ]
        public Color BottomColor
        {
            get
            {
                return _bottomColor;
            }
            set
            {
                _bottomColor = value;
                this.SetAll(value);
            }
        }

        private int _allWidth = 1;
        private int _leftWidth = 1;
        private int _topWidth = 1;
        private int _rightWidth = 1;
        private int _bottomWidth = 1;
        /// <summary>
        /// Every color starts as the same light gray and every width as 1, so the summaries begin
        /// consistent with their sides.
        /// </summary>
        private Color _allColor = Color.FromArgb(220, 220, 220);
        private Color _leftColor = Color.FromArgb(220, 220, 220);
        private Color _topColor = Color.FromArgb(220, 220, 220);
        private Color _rightColor = Color.FromArgb(220, 220, 220);
        private Color _bottomColor = Color.FromArgb(220, 220, 220);
        /// <summary>
        /// Re-entry guards shared by the width and color paths: IsAllSet is true while an "all"
        /// setter writes the sides, and IsOtherSet is true while SetAll writes an "all" value.
        /// </summary>
        private bool IsAllSet = false;
        private bool IsOtherSet = false;

        /// <summary>
        /// 值改变时设置
        /// </summary>
        private void SetAll(Color value)
        {
            if (IsAllSet) return;

            IsOtherSet = true;
            // Colors are compared with Color's == operator, which also compares how a color was
            // made, so a named color and an ARGB color with the same channels count as different
            // here.
            if (this.LeftColor == this.TopColor && this.LeftColor == this.RightColor && this.LeftColor == this.BottomColor)
            {
                if (this.LeftColor != this.AllColor)
                {
                    this.AllColor = value;
                }
            }
            else
            {
                // Color.Transparent marks sides with mixed colors, in the role -1 plays for
                // widths.
                this.AllColor = Color.Transparent;
            }
            IsOtherSet = false;
        }

        /// <summary>
        /// 重写
        /// </summary>
        public override string ToString()
        {
            // Lists only the four widths, in left, top, right, bottom order, for example "1, 1, 1,
            // 1" for the defaults; colors are left out.
            return string.Format("{0}, {1}, {2}, {3}", LeftWidth, TopWidth, RightWidth, BottomWidth);
        }
    }
}
