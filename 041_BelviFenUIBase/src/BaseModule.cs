using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BelviFen.UI.Modules
{
    // The older screens (005, namespaces BelviFen.UI.Modules.*) name the UI base classes without
    // importing BelviFen.UI.Base; these names lead them there.

    public class BaseModule : BelviFen.UI.Base.ModuleBase
    {
    }

    public class CCurrentRecord : BelviFen.UI.Base.CCurrentRecord
    {
    }

    public class XtraMessageBoxHelper : BelviFen.UI.Base.XtraMessageBoxHelper
    {
    }

    /// <summary>
    /// The older dialogs draw their own frame: a title bar (caption, pictureEdit1, picClose),
    /// a line under it, panelControl1 for the content and four borders. The derived designers
    /// place and size these.
    /// </summary>
    public class FrmBase : BelviFen.UI.Base.FrmBase
    {
        protected Panel pnlTitle = new Panel { Location = new Point(2, 2), Size = new Size(400, 25), BackColor = BelviFen.UI.Base.SystemColor.MainColor };
        protected PictureEdit picClose = new PictureEdit { Size = new Size(25, 25), Cursor = Cursors.Hand };
        protected PictureEdit pictureEdit1 = new PictureEdit { Size = new Size(25, 25) };
        protected Panel panel1 = new Panel { Location = new Point(2, 27), Size = new Size(400, 1) };
        protected PanelControl panelControl1 = new PanelControl { Location = new Point(2, 28), Size = new Size(400, 270) };
        protected Panel pnlTopBorder = new Panel { Location = new Point(0, 0), Size = new Size(404, 2) };
        protected Panel pnlLeftBorder = new Panel { Location = new Point(0, 0), Size = new Size(2, 300) };
        protected Panel pnlRightBorder = new Panel { Location = new Point(402, 0), Size = new Size(2, 300) };
        protected Panel pnlBottomBorder = new Panel { Location = new Point(0, 298), Size = new Size(404, 2) };
        private readonly Label lblCaption = new Label { Dock = DockStyle.Left, AutoSize = true, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft };
        private Point dragStart;

        public FrmBase()
        {
            FormBorderStyle = FormBorderStyle.None;
            foreach (Panel border in new[] { pnlTopBorder, pnlLeftBorder, pnlRightBorder, pnlBottomBorder })
            {
                border.BackColor = BelviFen.UI.Base.SystemColor.MainBorderColor;
            }
            pnlTitle.Controls.AddRange(new Control[] { picClose, pictureEdit1, lblCaption });
            // The dialogs' designers order panel1 among the panel's children.
            panelControl1.Controls.Add(panel1);
            Controls.AddRange(new Control[] { panelControl1, pnlTitle, pnlTopBorder, pnlLeftBorder, pnlRightBorder, pnlBottomBorder });
            TextChanged += (s, e) => lblCaption.Text = Text;
            picClose.Click += (s, e) => Close();
            // The window moves with the title bar.
            MouseEventHandler down = (s, e) => dragStart = e.Location;
            MouseEventHandler move = (s, e) => { if (e.Button == MouseButtons.Left) Location += new Size(e.X - dragStart.X, e.Y - dragStart.Y); };
            pnlTitle.MouseDown += down;
            pnlTitle.MouseMove += move;
            lblCaption.MouseDown += down;
            lblCaption.MouseMove += move;
        }
    }
}

namespace BelviFen.UI.Modules.Tools
{
    public class BaseGridControl : BelviFen.UI.Base.BaseGridControl
    {
    }
}
