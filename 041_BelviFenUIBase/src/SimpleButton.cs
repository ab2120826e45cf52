using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// The program's flat green button; darker under the mouse.
    /// </summary>
    [DefaultEvent("Click")]
    public class SimpleButton : XtraUserControl
    {
        private readonly Label btn = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColor.DeActiveButtonColor, ForeColor = Color.White };

        public SimpleButton()
        {
            Size = new Size(125, 25);
            Controls.Add(btn);
            btn.Click += (s, e) => OnClick(e);
            btn.MouseEnter += (s, e) => btn.BackColor = SystemColor.ActiveButtonColor;
            btn.MouseLeave += (s, e) => btn.BackColor = SystemColor.DeActiveButtonColor;
        }

        /// <summary>
        /// Given to the form when the button is clicked, as a dialog button does.
        /// </summary>
        public DialogResult DialogResult { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return btn.Text; }
            set { btn.Text = value; }
        }

        /// <summary>
        /// A button given no caption shows the text its name has in the language strings.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (string.IsNullOrEmpty(Text))
            {
                Text = BelviFen.Language.Language.GetLanguageRes().GetString(Name, "");
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None)
            {
                form.DialogResult = DialogResult;
            }
            base.OnClick(e);
        }
    }
}
