/*
 * A fixed-height WinForms control that shows a caption over three buttons and forwards each
 * button's click as its own public event. The three mode texts are kept in fields and copied to
 * the buttons when set and again on Load. Sign is turned into three bracketed tokens that differ
 * only by an _m, _h or _d suffix.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelviFen.UI.PayAlgorithm
{
    /// <summary>
    /// Holds an integer code paired with a string name.
    /// </summary>
    public class PC
    {

        public int code
        {
            get;
            set;
        }

        public string name
        {
            get;
            set;
        }
    }

    public class UCPayCodeItem : UserControl
    {
        private IContainer components;
        private Panel panPayCode;
        private BelviFen.UI.Base.SimpleButton btnMode3;
        private BelviFen.UI.Base.SimpleButton btnMode2;
        private Label labPayCode;
        private BelviFen.UI.Base.SimpleButton btnMode1;

        /// <summary>
        /// These defaults reach the buttons only through the Load handler or a setter, because
        /// InitializeComponent gives the buttons no text.
        /// </summary>
        private string modeText1 = "Minutes";
        private string modeText2 = "Hours";
        private string modeText3 = "Days";
        public UCPayCodeItem() {
            this.InitializeComponent();
        }

        [Browsable(true)]
        public string Caption 
        {
            get
            {
                return labPayCode.Text;
            }
            set
            {
                labPayCode.Text = value;
            }
        }

        [Browsable(true)]
        public string ModeText1
        {
            get { return modeText1; }
            set
            {
                // A null value is stored as an empty string, so the getter and the button text are
                // never null.
                modeText1 = value == null ? "" : value;
                btnMode1.Text = modeText1;
            }
        }

        [Browsable(true)]
        public string ModeText2
        {
            get { return modeText2; }
            set
            {
                modeText2 = value == null ? "" : value;
                btnMode2.Text = modeText2;
            }
        }
        [Browsable(true)]
        public string ModeText3
        {
            get { return modeText3; }
            set
            {
                modeText3 = value == null ? "" : value;
                btnMode3.Text = modeText3;
            }
        }
        
        [Browsable(true)]
        public string Sign { get; set; }

        /// <summary>
        /// For example, Sign "OT" gives "[OT_m]", and a null Sign gives "[_m]".
        /// </summary>
        [Browsable(true)]
        public string SignM1 { get { return string.Format("[{0}_m]", (Sign == null ? "" : Sign)); } }
        [Browsable(true)]
        public string SignM2 { get { return string.Format("[{0}_h]", (Sign == null ? "" : Sign)); } }
        [Browsable(true)]
        public string SignM3 { get { return string.Format("[{0}_d]", (Sign == null ? "" : Sign)); } }

        private void UCPayCodeItem_Load(object sender, EventArgs e)
        {
            btnMode1.Text = ModeText1;
            btnMode2.Text = ModeText2;
            btnMode3.Text = ModeText3;
        }

        public event EventHandler Mode1Click;
        /// <summary>
        /// The handler passes on the button as sender, not this control.
        /// </summary>
        private void btnMode1_Click(object sender, EventArgs e)
        {
            // With no subscribers, the click is ignored.
            if (this.Mode1Click != null)
            {
                this.Mode1Click(sender, e);
            }
        }

        public event EventHandler Mode2Click;
        private void btnMode2_Click(object sender, EventArgs e)
        {
            if (this.Mode2Click != null)
            {
                this.Mode2Click(sender, e);
            }
        }
        public event EventHandler Mode3Click;
        private void btnMode3_Click(object sender, EventArgs e)
        {
            if (this.Mode3Click != null)
            {
                this.Mode3Click(sender, e);
            }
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
        /// The size limits fix the height at 57 and let the width grow from 310, since a
        /// MaximumSize width of 0 sets no width limit.
        /// </summary>
        private void InitializeComponent()
        {
            this.panPayCode = new Panel();
            this.btnMode3 = new BelviFen.UI.Base.SimpleButton();
            this.btnMode2 = new BelviFen.UI.Base.SimpleButton();
            this.labPayCode = new Label();
            this.btnMode1 = new BelviFen.UI.Base.SimpleButton();
            this.panPayCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // panPayCode
            // 
            this.panPayCode.BorderStyle = BorderStyle.FixedSingle;
            this.panPayCode.Controls.Add(this.btnMode3);
            this.panPayCode.Controls.Add(this.btnMode2);
            this.panPayCode.Controls.Add(this.labPayCode);
            this.panPayCode.Controls.Add(this.btnMode1);
            this.panPayCode.Dock = DockStyle.Fill;
            this.panPayCode.Location = new Point(0, 0);
            this.panPayCode.Name = "panPayCode";
            this.panPayCode.Size = new Size(310, 57);
            this.panPayCode.TabIndex = 71;
            // 
            // btnMode3
            // 
            this.btnMode3.Appearance.BackColor = Color.Transparent;
            this.btnMode3.Appearance.Options.UseBackColor = true;
            this.btnMode3.DialogResult = DialogResult.None;
            this.btnMode3.Location = new Point(217, 27);
            this.btnMode3.Name = "btnMode3";
            this.btnMode3.Size = new Size(88, 27);
            this.btnMode3.TabIndex = 72;
            this.btnMode3.Click += new EventHandler(this.btnMode3_Click);
            // 
            // btnMode2
            // 
            this.btnMode2.Appearance.BackColor = Color.Transparent;
            this.btnMode2.Appearance.Options.UseBackColor = true;
            this.btnMode2.DialogResult = DialogResult.None;
            this.btnMode2.Location = new Point(110, 27);
            this.btnMode2.Name = "btnMode2";
            this.btnMode2.Size = new Size(88, 27);
            this.btnMode2.TabIndex = 71;
            this.btnMode2.Click += new EventHandler(this.btnMode2_Click);
            // 
            // labPayCode
            // 
            this.labPayCode.Dock = DockStyle.Top;
            this.labPayCode.Location = new Point(0, 0);
            this.labPayCode.Name = "labPayCode";
            this.labPayCode.Size = new Size(308, 24);
            this.labPayCode.TabIndex = 70;
            this.labPayCode.Text = "Pay Code";
            this.labPayCode.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnMode1
            // 
            this.btnMode1.Appearance.BackColor = Color.Transparent;
            this.btnMode1.Appearance.Options.UseBackColor = true;
            this.btnMode1.DialogResult = DialogResult.None;
            this.btnMode1.Location = new Point(3, 27);
            this.btnMode1.Name = "btnMode1";
            this.btnMode1.Size = new Size(88, 27);
            this.btnMode1.TabIndex = 69;
            this.btnMode1.Click += new EventHandler(this.btnMode1_Click);
            // 
            // UCPayCodeItem
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panPayCode);
            this.MaximumSize = new Size(0, 57);
            this.MinimumSize = new Size(310, 57);
            this.Name = "UCPayCodeItem";
            this.Size = new Size(310, 57);
            this.Load += new EventHandler(this.UCPayCodeItem_Load);
            this.panPayCode.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
