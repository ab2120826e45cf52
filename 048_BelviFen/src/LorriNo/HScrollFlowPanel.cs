/*
 * Wraps one FlowLayout docked at the top, with auto-scroll on and no wrapping, and keeps it taller
 * than this control by a horizontal scroll bar's height, so that strip at its bottom lies outside
 * the visible client area. ItemsPanel exposes the inner panel so callers can add items.
 */
using System.Windows.Forms;
using System.Drawing;

namespace BelviFen.LorriNo
{
    internal class HScrollFlowPanel: UserControl
    {
        public HScrollFlowPanel()
            : base()
        {
            InitializeComponent(); 

            this.BackColor = System.Drawing.Color.Transparent;

            AdjustPanelSize();
        }

        private void Panel_Layout(object sender, LayoutEventArgs e)
        {
            // This control's Layout event reruns the sizing, so a resize keeps the extra height.
            AdjustPanelSize();
        }

        private void AdjustPanelSize()
        {
            // Example: a 100-pixel client height with a 17-pixel scroll bar height gives a
            // 117-pixel panel.
            panel.Height = this.ClientSize.Height + SystemInformation.HorizontalScrollBarHeight;
        }

        private FlowLayout panel;

        public FlowLayout ItemsPanel
        {
            get
            {
                return panel;
            }
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel = new FlowLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.BackColor = System.Drawing.Color.Transparent;
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Margin = new System.Windows.Forms.Padding(0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(150, 91);
            this.panel.TabIndex = 0;
            this.panel.WrapContents = false;
            // 
            // ScrollFlowPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Name = "ScrollFlowPanel";
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.Panel_Layout);
            this.ResumeLayout(false);

        }

    

        #endregion
    }

        #endregion
}
