/*
 * Defines two button controls. SimpleButton only restyles a base button with a transparent
 * background and white text. SimpleButton2 is a user control built from a LabelControl that fills
 * it and acts as the button. Hovering swaps the label's background between
 * SystemColor.ActiveButtonColor and DeActiveButtonColor, and its text stays white while enabled
 * and turns black while disabled. Label clicks are re-raised as the control's own Click, and Text
 * reads and writes the label's caption.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// simpleButton
    /// </summary>
    public class SimpleButton : BelviFen.UI.Base.SimpleButton
    {
        public SimpleButton()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The Use* options must be true, or the back and fore colours set just above are not
        /// applied.
        /// </summary>
        private void InitializeComponent()
        {
            //
            // simpleButton
            //
            this.SuspendLayout();
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.ForeColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.Name = "SimpleButton";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// SimpleButton2 的摘要说明。
    /// </summary>
    [DefaultEvent("Click")]
    public class SimpleButton2 : DevExpress.XtraEditors.XtraUserControl
    {
        private DialogResult dialogResult;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl btn;
        public SimpleButton2()
        {
            InitializeComponent();
            // Replaces the green background set in InitializeComponent, so the resting colour
            // matches the one restored on mouse leave.
            this.btn.BackColor = SystemColor.DeActiveButtonColor;
        }
        /// <summary>
        /// 对话框结果
        /// </summary>
        public DialogResult DialogResult
        {
            get { return this.dialogResult; }
            set { this.dialogResult = value; }
        }

        #region Property
        [Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always),
        EditorAttribute("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
         typeof(System.Drawing.Design.UITypeEditor)),
        SettingsBindable(true)]
        public override string Text
        {
            // The caption lives on the inner label, so designer and code assignments to Text show
            // on the visible label rather than on the user control.
            get { return this.btn.Text; }
            set { this.btn.Text = value; }
        }

        #endregion

        /// <summary>
        /// A button the designer gave no caption shows the text its name has in the language strings.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Text == "simplebutton")
            {
                // Runs after base.OnCreateControl, once the designer has assigned Name. The Name
                // is the key passed to the language strings.
                Text = BelviFen.Language.Language.GetLanguageRes().GetString(Name, Text);
            }
        }
        #region Event 
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            this.btn.BackColor = SystemColor.ActiveButtonColor;
            // The fore colour is re-applied on hover so that a disabled button keeps black text
            // whatever background it gets.
            if (this.btn.Enabled)
            {
                this.btn.ForeColor = Color.White;
            }
            else
            {
                this.btn.ForeColor = Color.Black;
            }
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            this.btn.BackColor = SystemColor.DeActiveButtonColor;
            if (this.btn.Enabled)
            {
                this.btn.ForeColor = Color.White;
            }
            else
            {
                this.btn.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// This keeps the text colour right when Enabled changes while the mouse is not over the
        /// label, which the hover handlers would miss.
        /// </summary>
        private void btn_EnabledChanged(object sender, EventArgs e)
        {
            if (this.btn.Enabled)
            {
                this.btn.ForeColor = Color.White;
            }
            else
            {
                this.btn.ForeColor = Color.Black;
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // The label fills the control and receives the mouse click itself. Forwarding through
            // OnClick raises this control's Click, its default event, for subscribers.
            OnClick(e);
        }
        #endregion 
        #region 设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.btn = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // btn
            // 
            this.btn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(67)))));
            this.btn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn.Location = new System.Drawing.Point(0, 0);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(125, 25);
            this.btn.TabIndex = 0;
            this.btn.Text = "simplebutton";
            this.btn.Click += new System.EventHandler(this.btn_Click);
            this.btn.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            // 
            // SimpleButton2
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.ForeColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btn);
            this.Name = "SimpleButton2";
            this.Size = new System.Drawing.Size(125, 25);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
