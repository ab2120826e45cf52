using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// A flat progress bar: the done part in ValueColor over ValueBGColor, with a border.
    /// </summary>
    public class UCProgressBar : UserControl
    {
        private int value;
        private int maxValue = 100;

        public UCProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color BorderColor { get; set; }

        public Color ValueColor { get; set; }

        public Color ValueBGColor { get; set; }

        public int MaxValue
        {
            get { return maxValue; }
            set { maxValue = Math.Max(1, value); Invalidate(); }
        }

        /// <summary>
        /// Kept between 0 and MaxValue.
        /// </summary>
        public int Value
        {
            get { return value; }
            set { this.value = Math.Max(0, Math.Min(maxValue, value)); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 0, Width - 1, Height - 1);
            using (Brush back = new SolidBrush(ValueBGColor))
            using (Brush done = new SolidBrush(ValueColor))
            using (Pen border = new Pen(BorderColor))
            {
                e.Graphics.FillRectangle(back, bar);
                e.Graphics.FillRectangle(done, 0, 0, bar.Width * value / maxValue, bar.Height);
                e.Graphics.DrawRectangle(border, bar);
            }
        }
    }
}
