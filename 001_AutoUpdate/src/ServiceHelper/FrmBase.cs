using System.Drawing;
using System.Windows.Forms;

namespace ServiceHelper
{
    /// <summary>
    /// The base of the update windows (the updater's and the version list): the program's form
    /// base (FormCaption, crm). These windows have no control box; their top 30 pixels are a
    /// caption bar with the caption and a close button.
    /// </summary>
    public class FrmBase : BelviFen.UI.Base.FrmBase
    {
        public FrmBase()
        {
            Panel caption = new Panel() { Dock = DockStyle.Top, Height = 30 };
            Label title = new Label() { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            Label close = new Label() { Dock = DockStyle.Right, Width = 30, Text = "×", TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
            close.Click += (s, e) => Close();
            TextChanged += (s, e) => title.Text = Text;
            caption.Controls.Add(title);
            caption.Controls.Add(close);
            Controls.Add(caption);
        }
    }
}
