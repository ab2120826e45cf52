/*
 * Base for the scroll bars. It holds the range, the step sizes, the current value, the thumb color
 * and the press and drag flags as protected fields that a derived bar such as UCHScrollBar reads
 * and writes directly, bypassing the property setters. The public setters store values as given,
 * without range checks, and request a repaint. This class adds no drawing or mouse handling beyond
 * the base border.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// 所有滚动条的基类
    /// </summary>
    [Designer(typeof (ScrollbarControlDesigner))]
    [DefaultEvent("Scroll")]
    public class UCScrollBar : UCMultipleRowsCellBase
    {
        #region 字段

        //最小滚动数
        protected int _largeRollingChange = 10;
        //拖动数
        protected int _smallRollingChange = 1;
        //最小值
        protected int _minimum = 0;
        //最大值
        protected int _maximum = 100;
        //当前值
        protected int _value;
        //拖动位置
        protected int _clickPoint = 0;
        //自动适应
        protected bool _autoSize = false;
        //是否选中
        protected bool _thumbMouseDown = false;
        //是否拖动
        protected bool _humbMouseDragging = false;
        //滑块颜色
        protected Color _thumbColor = Color.FromArgb(122, 193, 67);

        private IContainer components = null;

        #endregion

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public UCScrollBar()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so 2-pixel rounded corners and the 239-grey AllColor
            // replace the radius 20, IsRadius false and 220-grey values set there. A derived
            // class's own InitializeComponent runs later still and can replace them again.
            Radius.IsRadius = true;
            //圆角角度
            Radius.CornerRadius = 2;
            BorderStatus.AllColor = Color.FromArgb(239, 239, 239);

            // These repeat styles the base control already turns on in InitSelfProperty.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
        }

        #endregion

        #region 属性

        /// <summary>
        /// 最小滚动数
        /// </summary>
        [Category("自定义")]
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [Description("LargeRollingChange")]
        public int LargeRollingChange
        {
            get { return _largeRollingChange; }
            set
            {
                _largeRollingChange = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 拖动数
        /// </summary>
        [Category("自定义")]
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [Description("SmallRollingChange")]
        public int SmallRollingChange
        {
            get { return _smallRollingChange; }
            set
            {
                _smallRollingChange = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 最小值
        /// </summary>
        [Category("自定义")]
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [Description("Minimum")]
        public int Minimum
        {
            get { return _minimum; }
            set
            {
                _minimum = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 最大值
        /// </summary>
        [Category("自定义")]
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [Description("Maximum")]
        public int Maximum
        {
            get { return _maximum; }
            set
            {
                // In UCHScrollBar the thumb width is track width minus Maximum, so a new Maximum
                // resizes the thumb at the next paint, while _thumbLeft keeps its old pixel offset
                // until Value is set again.
                _maximum = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 自动适应
        /// </summary>
        public override bool AutoSize
        {
            set
            {
                base.AutoSize = value;
                // Turning AutoSize on forces Width to 15; turning it off leaves the width as it
                // is.
                if (base.AutoSize)
                {
                    Width = 15;
                }
            }
            get { return base.AutoSize; }
        }

        /// <summary>
        /// 滑块颜色
        /// </summary>
        public Color ThumbColor
        {
            // No Invalidate here, so a new color shows only at the next repaint.
            set { _thumbColor = value; }
            get { return _thumbColor; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MinimumSize (10, 0) keeps the width at 10 or more and leaves the height unconstrained.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStatus.AllColor = Color.FromArgb(220, 220, 220);
            this.BorderStatus.AllWidth = 1;
            this.BorderStatus.BottomColor = Color.FromArgb(220, 220, 220);
            this.BorderStatus.BottomWidth = 1;
            this.BorderStatus.LeftColor = Color.FromArgb(220, 220, 220);
            this.BorderStatus.LeftWidth = 1;
            this.BorderStatus.RightColor = Color.FromArgb(220, 220, 220);
            this.BorderStatus.RightWidth = 1;
            this.BorderStatus.TopColor = Color.FromArgb(220, 220, 220);
            this.BorderStatus.TopWidth = 1;
            this.MinimumSize = new Size(10, 0);
            this.Name = "UCScrollBar";
            this.Radius.CornerRadius = 20;
            this.Radius.IsRadius = false;
            this.Size = new Size(18, 150);
            this.ResumeLayout(false);
        }
    }
}
