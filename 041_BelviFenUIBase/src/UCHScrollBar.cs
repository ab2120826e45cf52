/*
 * Draws and drives a horizontal scroll bar with two arrow zones of BtnWidth pixels at the ends and
 * a rounded thumb in the track between them. The thumb's left offset in _thumbLeft is the shared
 * state: the Value setter converts a value into it, and arrow clicks and thumb drags move it in
 * pixels and convert it back into _value while raising ValueChangedEvent and ScrollEvent. OnPaint
 * only reads _thumbLeft. Every handler recomputes the thumb width from Width and Maximum the same
 * way, so paint and hit tests agree on where the thumb is.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// 滚动条
    /// </summary>
    public class UCHScrollBar : UCScrollBar
    {
        #region 字段

        //位置
        protected int _thumbLeft = 0;
        //宽度
        private int _btnWidth = 18;
        //最小宽度
        private int _thumbMinWidth = 15;

        private IContainer components = null;

        #endregion

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public UCHScrollBar()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the one-pixel arrow step and the 150 × 18 size
            // set here win over earlier settings; a host can still change both afterwards.
            SmallRollingChange = 1;
            Size = new Size(150, 18);
        }

        #endregion

        #region 属性

        /// <summary>
        /// 滚动按钮宽度
        /// </summary>
        public int BtnWidth
        {
            // Changing this does not repaint; the new width takes effect at the next paint or
            // click, because every handler reads it afresh.
            get { return _btnWidth; }
            set { _btnWidth = value; }
        }

        /// <summary>
        /// 赋值
        /// </summary>
        [Category("自定义")]
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [Description("Value")]
        public int Value
        {
            get { return _value; }
            set
            {
                //获取此时的最大值，为了防止用户设置的最大值超出界限
                if (value > _maximum)
                {
                    // Only the upper bound is enforced: values above Maximum become Maximum, while
                    // values below Minimum are stored as given.
                    value = _maximum;
                }

                // Worked example with defaults (Width 150, BtnWidth 18, Maximum 100, Minimum 0,
                // LargeRollingChange 10): the track is 114, the raw thumb of 114 − 100 = 14 is
                // raised to the 15 minimum, and that leaves 99 pixels of travel. dataWidth is 90,
                // so Value 45 gives 45/90 × 99 = 49.5, stored as _thumbLeft 49.
                _value = value;
                //控件实际可移动距离
                int canUseWidth = Width - _btnWidth*2;
                //算出最小宽度
                float thumbMinWidth = (float) (canUseWidth - Maximum);
                //强转int
                int thumbWidth = (int) thumbMinWidth;
                //需要考虑超界情况
                //大于最大距离
                if (thumbWidth > canUseWidth)
                {
                    // The thumb shrinks by one pixel per unit of Maximum and is clamped first to
                    // the track, then to _thumbMinWidth; because the minimum check comes second, a
                    // track narrower than 15 pixels still gets a 15-pixel thumb.
                    thumbWidth = canUseWidth;
                    thumbMinWidth = canUseWidth;
                }
                //小于最小距离
                if (thumbWidth < _thumbMinWidth)
                {
                    thumbWidth = _thumbMinWidth;
                    thumbMinWidth = _thumbMinWidth;
                }
                //滑块实际可移动距离
                int thumbCanUseWidth = canUseWidth - thumbWidth;
                //减去最大滚动数
                int dataWidth = Maximum - Minimum - LargeRollingChange;
                //默认滑块实际移动距离
                float tempVal = 0f;
                //除数为0时会抛出异常
                if (dataWidth != 0)
                {
                    //滑块在可移动范围内的位置百分比（也可理解为拖动显示数据在实际总数据中的百分比）
                    tempVal = (float) _value/dataWidth;
                }

                //滑块实际所在位置
                float val = tempVal*thumbCanUseWidth;
                //强制转换为int后为滑块实际左边距离
                _thumbLeft = (int) val;
                // Only repaints; setting Value in code raises neither ValueChangedEvent nor
                // ScrollEvent.
                Invalidate();
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 滚动事件
        /// </summary>
        public event EventHandler ScrollEvent;

        /// <summary>
        /// 值更改事件
        /// </summary>
        public event EventHandler ValueChangedEvent;

        #endregion

        #region 重载

        /// <summary>
        /// 重载
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paint draws the border and sets the clipping Region first, so the thumb and
            // arrows are painted over it.
            base.OnPaint(e);
            ControlHelper.SetGDIHigh(e.Graphics);

            //控件实际可移动距离
            //只有当最大滑动值大于0时才会滚动
            if (Maximum > 0)
            {
                int canUseWidth = Width - _btnWidth*2;
                //算出滑块最小宽度
                float thumbMinWidth = (float) (canUseWidth - Maximum);
                //强转int类型
                int thumbWidth = (int) thumbMinWidth;
                //需要判断超界情况
                //超出最大距离
                if (thumbWidth > canUseWidth)
                {
                    thumbWidth = canUseWidth;
                    thumbMinWidth = canUseWidth;
                }
                //小于最小距离
                if (thumbWidth < _thumbMinWidth)
                {
                    thumbWidth = _thumbMinWidth;
                    thumbMinWidth = _thumbMinWidth;
                }
                //滑块距离左边距离
                int dd = _thumbLeft;
                //加上按钮宽度
                dd = dd + _btnWidth;

                // Only the drawn position is clamped here: if the stored offset would push the
                // thumb into the right arrow zone, it is drawn flush against that zone while
                // _thumbLeft itself stays unchanged.
                if ((dd + thumbWidth) > (Width - _btnWidth))
                {
                    //滑块距离左边距离大于滑块距离右边距离（代表滑块已经到最右边了）
                    dd = Width - _btnWidth - thumbWidth;
                }
                //绘制滑块
                e.Graphics.FillPath(new SolidBrush(_thumbColor),ControlHelper.CreateRoundedRectanglePath(
                    new Rectangle( dd, 1, thumbWidth, Height - 3), Radius.CornerRadius));
            }

            //绘制左右两边箭头
            ControlHelper.PaintTriangle(e.Graphics, new SolidBrush(_thumbColor), new Point(_btnWidth - Math.Min(5, Height/2), Height/2), Math.Min(5, Height/2),
                GraphDirection.Leftward);
            // Arrow size is Math.Min(5, Height/2), so at the default 18-pixel height both
            // triangles are 5 pixels and centred at y 9, anchored at x 13 and at Width − 13. They
            // are drawn even when Maximum is 0.
            ControlHelper.PaintTriangle(e.Graphics, new SolidBrush(_thumbColor), new Point(Width - (_btnWidth - Math.Min(5, Height/2)), Height/2), Math.Min(5, Height/2),
                GraphDirection.Rightward);
        }

        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void UCScrollBar_MouseDown(object sender, MouseEventArgs e)
        {
            //滚动条最大值大于0才可操作
            if (Maximum <= 0)
                return;
            //获取屏幕上的X，Y使用PointToClient转换到客户端坐标系
            Point p = this.PointToClient(Cursor.Position);
            //控件实际可移动距离
            int canUseWidth = Width - _btnWidth*2;
            // Same thumb-size rule as the Value setter and OnPaint, so the hit test uses the width
            // the thumb was drawn with.
            float thumbMinWidth = (float) (canUseWidth - Maximum);
            int thumbWidth = (int) thumbMinWidth;
            //需要判断超界情况
            //大于最大距离
            if (thumbWidth > canUseWidth)
            {
                thumbWidth = canUseWidth;
                thumbMinWidth = canUseWidth;
            }
            //小于最小距离
            if (thumbWidth < _thumbMinWidth)
            {
                thumbWidth = _thumbMinWidth;
                thumbMinWidth = _thumbMinWidth;
            }

            int dd = _thumbLeft;
            dd = dd + _btnWidth;
            Rectangle rectTb = new Rectangle(new Point(dd, 1), new Size(thumbWidth, Height - 2));
            //选中滑块则记录按下位置
            if (rectTb.Contains(p))
            {
                //单击后选中的具体坐标
                _clickPoint = p.X - dd;
                // _clickPoint keeps where inside the thumb the press landed, so MoveThumb can hold
                // that point under the cursor while dragging instead of snapping the thumb's left
                // edge to it.
                _thumbMouseDown = true;
            }
            //左按钮
            else if (new Rectangle(new Point(0, 1), new Size(_btnWidth, Height)).Contains(p))
            {
                //滚动条大于0且小于滚动条长度
                int dataWidth = Maximum - Minimum - LargeRollingChange;
                int thumbCanUseWidth = canUseWidth - thumbWidth;
                // Arrow clicks move the thumb by SmallRollingChange pixels, not value units, and
                // do nothing when there is no value range or no room for the thumb to travel.
                if (dataWidth > 0 && thumbCanUseWidth > 0)
                {
                    if (_thumbLeft - SmallRollingChange < 0)
                    {
                        _thumbLeft = 0;
                    }
                    else
                    {
                        _thumbLeft = _thumbLeft - SmallRollingChange;
                    }
                    //计算真实数据位置
                    float v = (float) _thumbLeft/thumbCanUseWidth;
                    // Converts back using Maximum − LargeRollingChange as the span; with the
                    // defaults, stepping _thumbLeft from 49 to 48 gives 48/99 × 90 ≈ 43.6, stored
                    // as 43.
                    float data = v*(Maximum - LargeRollingChange);
                    _value = (int) data;
                    if (ValueChangedEvent != null)
                    {
                        // ValueChangedEvent is raised before ScrollEvent, and handlers see _value
                        // already updated but the thumb not yet repainted.
                        ValueChangedEvent(this, new EventArgs());
                    }
                    if (ScrollEvent != null)
                    {
                        ScrollEvent(this, new EventArgs());
                    }
                    Invalidate();
                }
            }
                //右按钮
            else if (new Rectangle(new Point(_btnWidth + canUseWidth, 1), new Size(_btnWidth, Height)).Contains(p))
            {
                int dataWidth = Maximum - Minimum - LargeRollingChange;
                int thumbCanUseWidth = canUseWidth - thumbWidth;
                if (dataWidth > 0 && thumbCanUseWidth > 0)
                {
                    // Clamped at thumbCanUseWidth, the right end of travel, so an arrow click
                    // there yields Maximum − LargeRollingChange rather than Maximum.
                    if (_thumbLeft + SmallRollingChange > thumbCanUseWidth)
                    {
                        _thumbLeft = thumbCanUseWidth;
                    }
                    else
                    {
                        _thumbLeft = _thumbLeft + SmallRollingChange;
                    }
                    float v = (float) _thumbLeft/thumbCanUseWidth;
                    float data = v*(Maximum - LargeRollingChange);
                    _value = (int) data;
                    if (ValueChangedEvent != null)
                    {
                        ValueChangedEvent(this, new EventArgs());
                    }
                    if (ScrollEvent != null)
                    {
                        ScrollEvent(this, new EventArgs());
                    }
                    Invalidate();
                }
            }
        }


        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void UCScrollBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (_thumbMouseDown == false)
            {
                return;
            }

            //滑块选中 并 移动
            if (_thumbMouseDown)
            {
                // Any move while the thumb is held counts as dragging; the flag is cleared only in
                // MouseUp.
                _humbMouseDragging = true;
            }
            if (_humbMouseDragging)
            {
                MoveThumb(e.X);
            }
            // Both events fire on every mouse move while the thumb is held, even when MoveThumb
            // left _value unchanged.
            if (ValueChangedEvent != null)
            {
                ValueChangedEvent(this, new EventArgs());
            }
            if (ScrollEvent != null)
            {
                ScrollEvent(this, new EventArgs());
            }
        }


        private void UCScrollBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing both flags ends the drag, so later moves return at the first check.
            _thumbMouseDown = false;
            _humbMouseDragging = false;
            Application.DoEvents();
        }

        /// <summary>
        /// 移动滚动块
        /// </summary>
        /// <param name="x">x位置</param>
        private void MoveThumb(int x)
        {
            //控件实际可移动距离
            int dataWidth = Maximum - Minimum;
            int canUseWidth = Width - _btnWidth*2;
            float thumbMinWidth = (float) (canUseWidth - Maximum);
            int thumbWidth = (int) thumbMinWidth;
            //需要判断超界情况
            //大于最大距离
            if (thumbWidth > canUseWidth)
            {
                thumbWidth = canUseWidth;
                thumbMinWidth = canUseWidth;
            }
            //小于最小距离
            if (thumbWidth < _thumbMinWidth)
            {
                thumbWidth = _thumbMinWidth;
                thumbMinWidth = _thumbMinWidth;
            }
            //选中的点
            int selectPoint = _clickPoint;
            int thumbCanUseWidth = canUseWidth - thumbWidth;
            // Dragging needs a held thumb, a positive Maximum − Minimum and some track to move in;
            // otherwise the thumb stays put.
            if (_thumbMouseDown && dataWidth > 0 && thumbCanUseWidth > 0)
            {
                // canUsex is the new thumb offset: cursor x minus the arrow width minus the grab
                // point. For example, grabbing 5 pixels into the thumb and moving to x 80 gives 80
                // − 18 − 5 = 57.
                int canUsex = x - (_btnWidth + selectPoint);

                if (canUsex < 0)
                {
                    _thumbLeft = canUsex = 0;
                }
                else if (canUsex > thumbCanUseWidth)
                {
                    _thumbLeft = canUsex = thumbCanUseWidth;
                }
                else
                {
                    _thumbLeft = x - (_btnWidth + selectPoint);
                }

                float v = (float) _thumbLeft/thumbCanUseWidth;
                // Only at the far right end is the span Maximum instead of Maximum −
                // LargeRollingChange. A drag all the way right therefore reaches exactly Maximum
                // (99/99 × 100 = 100), which the arrow buttons never do.
                float data = v*(Maximum - (canUsex == thumbCanUseWidth ? 0 : LargeRollingChange));

                // Changes worth less than one unit request no repaint; _thumbLeft has already
                // moved, so the new position shows at the next paint.
                if (Math.Abs(_value - data) < 1.0f)
                {
                    return;
                }

                _value = (int) data;
                Invalidate();
                //为实时显示移动值
                try
                {
                    // DoEvents lets the queued repaint run during the drag, and any exception from
                    // it is swallowed so the drag continues.
                    Application.DoEvents();
                }
                catch
                {
                }
            }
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
        /// Sets up a thin light-grey border, 2-pixel rounded corners, a 150 × 18 size and the three
        /// mouse handlers that make the bar interactive. It runs after UCScrollBar's constructor,
        /// so these values replace that class's settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStatus.AllColor = Color.FromArgb(239, 239, 239);
            this.BorderStatus.AllWidth = 1;
            this.BorderStatus.BottomColor = Color.FromArgb(239, 239, 239);
            this.BorderStatus.BottomWidth = 1;
            this.BorderStatus.LeftColor = Color.FromArgb(239, 239, 239);
            this.BorderStatus.LeftWidth = 1;
            this.BorderStatus.RightColor = Color.FromArgb(239, 239, 239);
            this.BorderStatus.RightWidth = 1;
            this.BorderStatus.TopColor = Color.FromArgb(239, 239, 239);
            this.BorderStatus.TopWidth = 1;
            this.Name = "UCHScrollBar";
            this.Radius.CornerRadius = 2;
            this.Radius.IsRadius = true;
            this.Size = new Size(150, 18);
            this.MouseDown += new MouseEventHandler(this.UCScrollBar_MouseDown);
            this.MouseMove += new MouseEventHandler(this.UCScrollBar_MouseMove);
            this.MouseUp += new MouseEventHandler(this.UCScrollBar_MouseUp);
            this.ResumeLayout(false);
        }
    }
}
