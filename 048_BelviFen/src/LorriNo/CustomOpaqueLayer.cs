/*
 * A semi-transparent overlay control that paints its whole client area with its BackColor,
 * optionally at a set alpha, and can show a loading image with an animated dot label. The
 * constructor builds those child controls when asked and starts a 500 ms System.Timers.Timer. Each
 * tick builds a dot string from the shared counter m_count and passes it to ShowLoadingTextInfo,
 * which marshals the update onto the UI thread. Pause switches the timer on and off, and Dispose
 * stops it and drops the reference.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using System.Timers;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// 自定义的不透明遮罩层
    /// 　　可设置是否为透明，以及透明度值。
    /// 　　在加载大量数据时，可在相应窗体上显示进度。
    /// </summary>
    [ToolboxBitmap(typeof(CustomOpaqueLayer))]
    public class CustomOpaqueLayer : Control
    {
        public delegate void ShowLoadingInfo(string info);

        #region 变量定义
        private int m_count;
        private Label label_Loading;
        private bool _pause;
        #endregion


        /// <summary>
        /// Chains to the main constructor with alpha 125 and the loading image shown.
        /// </summary>
        public CustomOpaqueLayer():this(125, true)
        {
        }
        //是否使用透明
        private bool _transparentBG = true;

        //透明度
        private int _alpha = 125;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = new System.ComponentModel.Container();
        private System.Timers.Timer m_time = new System.Timers.Timer();
        #region 构造函数
        public CustomOpaqueLayer(int Alpha, bool IsShowLoadingImage)
        {
            // This self draw control uses its own routines
            // to paint and erase its background.

            this.SetStyle(ControlStyles.Opaque, true);

            this.CreateControl();

            this._alpha = Alpha;

            if (IsShowLoadingImage)
            {
                PictureBox _pictureBox_Loading = new PictureBox();
                _pictureBox_Loading.BackColor = System.Drawing.Color.Transparent;
                _pictureBox_Loading.Image = BelviFen.LorriNo.Properties.Resources.loading;
                _pictureBox_Loading.Name = "pictureBox_Loading";
                _pictureBox_Loading.Size = new System.Drawing.Size(100, 100);
                _pictureBox_Loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                // Centers on the size the control has at this moment; with Width 400 and Height
                // 300, X = (400-100)/2 = 150 and Y = (300-100-36)/2 = 82, which leaves 36 pixels
                // below for the label.
                _pictureBox_Loading.Location = new System.Drawing.Point(Location.X + (this.Width - _pictureBox_Loading.Width) / 2, Location.Y + (this.Height - _pictureBox_Loading.Height - 36) / 2);
                _pictureBox_Loading.Anchor = AnchorStyles.None;
                this.Controls.Add(_pictureBox_Loading);

                label_Loading = new Label();
                label_Loading.AutoSize = false;
                label_Loading.BackColor = System.Drawing.Color.Transparent;
                label_Loading.Size = new System.Drawing.Size(200,36);
                label_Loading.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                // Placed directly under the picture box; in the example above that gives Y = 82 +
                // 100 = 182.
                label_Loading.Location = new System.Drawing.Point(Location.X + (this.Width - label_Loading.Width) / 2, _pictureBox_Loading.Location.Y + _pictureBox_Loading.Height);
                label_Loading.Anchor = AnchorStyles.None;
                label_Loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                label_Loading.Text = "... ...";
                // The label starts hidden, but the timer still rewrites its Text.
                label_Loading.Visible = false;
                this.Controls.Add(label_Loading);

                this.Pause = false;
                this.m_time.Interval = 500;
                // Removing the handler before adding it keeps it from being attached twice.
                this.m_time.Elapsed -= new System.Timers.ElapsedEventHandler(this.m_time_Elapsed);
                this.m_time.Elapsed += new System.Timers.ElapsedEventHandler(this.m_time_Elapsed);
                this.m_time.Enabled = true;
            }
        }
        public bool Pause
        {
            set
            {
                _pause = value;
                // Setting Pause to false re-enables the timer, and setting it to true stops the
                // ticks.
                this.m_time.Enabled = !_pause;
            }
            get
            {
                return _pause;
            }
        }
        #endregion
        #region 继承方法
        protected override void OnPaint(PaintEventArgs e)
        {
            
            Pen  p;
            SolidBrush b;
            if (_transparentBG)
            {
                // Color.FromArgb throws ArgumentException when the alpha is outside 0–255, so
                // Alpha must stay in that range.
                Color cc = 	System.Drawing.Color.FromArgb(this._alpha, this.BackColor);

                p = new Pen(cc, 0);
                b = new SolidBrush(cc);
            }
            else
            {
                p = new Pen(this.BackColor, 0);
                b = new SolidBrush(this.BackColor);
            }

            // Paint handlers run here, before the fill, so the rectangle drawn below covers
            // anything they draw.
            base.OnPaint(e);

            float widthF, heightF;
            widthF = this.Size.Width;
            heightF = this.Size.Height;

            e.Graphics.DrawRectangle(p, 0, 0, widthF, heightF);
            e.Graphics.FillRectangle(b, 0, 0, widthF, heightF);
            
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x20 is the WS_EX_TRANSPARENT extended window style.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
        #endregion
        #region Private Method

        private void m_time_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                string val = string.Empty;
                // Builds m_count + 1 characters with spaces at positions 4 and 8. At m_count 10
                // this gives "....␣...␣..". At 11 the counter resets and an empty string is shown,
                // so one cycle takes 12 ticks.
                if (m_count < 11)
                {
                    for (int i = 0; i <= m_count; i++)
                    {
                        if (i == 4 || i == 8)
                        {
                            val += " ";
                        }
                        else
                        {
                            val += ".";
                        }
                    }
                    ++m_count;
                }
                else
                {
                    m_count = 0;
                }
                ShowLoadingTextInfo(val ?? "");
            }
            catch (Exception)
            {
                this.m_time.Enabled = false;
                this.m_time = null;
            }
        }

        private void ShowLoadingTextInfo(string info)
        {
            try
            {
                // Updates are skipped while the overlay is hidden or already disposed.
                if (this.Visible && !this.IsDisposed)
                {
                    if (this.InvokeRequired)
                    {
                        // Re-enters this same method on the UI thread, because the timer raises
                        // Elapsed on a pool thread.
                        this.Invoke(new ShowLoadingInfo(ShowLoadingTextInfo), info);
                    }
                    else
                    {
                        if (label_Loading != null)
                        {
                            this.label_Loading.Text = info;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the timer stops even during finalization.
            if(this.m_time != null)
            {
                this.m_time.Enabled = false;
                this.m_time = null;
            }
            base.Dispose(disposing);
        }
        #region 属性

        //属性定义
        [Category("MyOpaqueLayer"), Description("是否使用透明,默认为True")]
        public bool TransparentBG
        {
            set
            {
                _transparentBG = value;
                // Forces a repaint so the new setting shows at once.
                this.Invalidate();
            }
            get { return _transparentBG; }
        }

        //设置透明度
        [Category("MyOpaqueLayer"), Description("设置透明度")]
        public int Alpha
        {
            set
            {
                _alpha = value;
                // No range check is done here; an out-of-range value only fails at the next paint.
                this.Invalidate();
            }
            get { return _alpha; }
        }

        #endregion
    }
}
