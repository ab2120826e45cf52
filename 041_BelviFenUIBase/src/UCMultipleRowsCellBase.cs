/*
 * Base user control that paints a per-side border from BorderStatus, then clips itself with a
 * Region that is either a rounded rectangle (when Radius.IsRadius is set) or the plain client
 * rectangle. The Region is rebuilt on every paint. Both style objects are exposed as expandable
 * designer properties whose setters repaint at once, and the ParentControlDesigner attribute lets
 * the designer place child controls inside. IsDisposeState gives derived code one check for a
 * control that is disposed, disposing, or disposed through IDisposable.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace BelviFen.UI.Base
{
    /// <summary>
    /// 基类
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof (IDesigner))]
    public class UCMultipleRowsCellBase : UserControl, IContainerControl, IDisposable
    {

        /// <summary> 
        /// 边框样式
        /// </summary>
        private BorderStyleFun _borderStatusFun = new BorderStyleFun();
        private RadiusStyleFun _radiusFun = new RadiusStyleFun();
        private bool _isDisposeState = false;
        private IContainer components = null;

        /// <summary>
        /// 基类
        /// </summary>
        public UCMultipleRowsCellBase()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so AutoScaleMode ends up None instead of the Font
            // mode set there, and the double-buffering styles are added on top.
            InitSelfProperty();
        }

        #region 方法组

        /// <summary>
        /// 初始化自身属性
        /// </summary>
        private void InitSelfProperty()
        {
            //自身
            this.AutoSize = false;
            this.AutoScaleMode = AutoScaleMode.None;
            // 减少闪烁
            this.SetStyle(
                ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable |
                ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// 加载方法
        /// </summary>
        private void UCMultipleRowsCellBase_Load(object sender, EventArgs e)
        {
            // The default 150 × 150 size is set in InitializeComponent, so a size set by a derived
            // constructor or designer is kept.
        }
        #endregion
        protected bool IsDisposeState
        {
            get
            {
                // Also covers disposal started through IDisposable, where the flag is set before
                // base.Dispose runs.
                if (_isDisposeState || IsDisposed || Disposing)
                {
                    return true;
                }

                return false;
            }
        }
        #region 属性

        /// <summary>
        /// 边框样式
        /// </summary>
        [Category("边框样式")]
        [Description("边框样式集")]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BorderStyleFun BorderStatus
        {
            get { return _borderStatusFun; }
            set
            {
                _borderStatusFun = value;


                // Refresh repaints synchronously, so replacing the whole style object shows
                // immediately; editing a sub-property of the existing object does not pass through
                // this setter.
                Refresh();
            }
        }

        /// <summary>
        /// 圆角
        /// </summary>
        [Category("圆角样式")]
        [Description("圆角样式集")]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadiusStyleFun Radius
        {
            get { return _radiusFun; }
            set
            {
                _radiusFun = value;
                Refresh();
            }
        }

        #endregion

        #region 重载方法组

        /// <summary>
        /// 重绘窗体边框
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            ControlHelper.SetGDIHigh(e.Graphics);
            // A hidden control skips the border and Region work and only does the base paint.
            if (!Visible)
            {
                base.OnPaint(e);
                return;
            }

            // Draws the border first, then sets the clipping Region; both run on every paint, so a
            // resize or Radius change is picked up at the next paint.
            InitDrawBorder(ref e);

            if (Radius.IsRadius)
            {
                //圆角
                InitRadiusRectangle();
            }
            else
            {
                GraphicsPath objGraphicsPath = new GraphicsPath();
                objGraphicsPath.AddRectangle(ClientRectangle);
                objGraphicsPath.CloseFigure();
                Region = new Region(objGraphicsPath);
            }
            base.OnPaint(e);
        }

        private void InitDrawBorder(ref PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderStatus.LeftColor, BorderStatus.LeftWidth,
                ButtonBorderStyle.Solid, BorderStatus.TopColor, BorderStatus.TopWidth, ButtonBorderStyle.Solid,
                BorderStatus.RightColor, BorderStatus.RightWidth, ButtonBorderStyle.Solid, BorderStatus.BottomColor,
                BorderStatus.BottomWidth, ButtonBorderStyle.Solid);
        }


        private void InitRadiusRectangle()
        {
            int iRadius = Radius.CornerRadius;
            // The path starts one pixel up and left of the client area and is one pixel wider.
            // AddArc takes the rectangle as the arc's bounding box, so CornerRadius acts as the
            // corner diameter. With Width 150, Height 18 and radius 2, the top-left box is (−1,
            // −1, 2, 2), the top-right x is 148 and the bottom y is 15.
            Rectangle clientRect = new Rectangle(-1, -1, Width + 1, Height);

            //左上角
            Rectangle arcRect = new Rectangle(clientRect.Location, new Size(iRadius, iRadius));
            GraphicsPath objGraphicsPath = new GraphicsPath();
            objGraphicsPath.AddArc(arcRect, 180, 90);

            // 右上角
            arcRect.X = clientRect.Right - iRadius;
            objGraphicsPath.AddArc(arcRect, 270, 90);

            // 右下角
            arcRect.Y = clientRect.Bottom - iRadius;
            // From here on the box is 3 × 3, for the bottom-left arc as well as the bottom-right.
            arcRect.Width += 1;
            arcRect.Height += 1;
            objGraphicsPath.AddArc(arcRect, 360, 90);

            // 左下角
            arcRect.X = clientRect.Left;
            objGraphicsPath.AddArc(arcRect, 90, 90);

            objGraphicsPath.CloseFigure();
            Region = new Region(objGraphicsPath);
        }
        #endregion

        void IDisposable.Dispose()
        {
            _isDisposeState = true;
            // Reached when the control is disposed through an IDisposable reference, such as a
            // using block; the flag is set first so IsDisposeState is true while disposal runs.
            base.Dispose(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the 150 × 150 default size and hooks the empty Load handler; the constructor runs
        /// it before InitSelfProperty.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "UCMultipleRowsCellBase";
            this.Size = new Size(150, 150);
            this.Load += new EventHandler(this.UCMultipleRowsCellBase_Load);
            this.ResumeLayout(false);
        }
    }
}
