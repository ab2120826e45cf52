using System;
using System.Drawing;
using System.Windows.Forms;
using Menu = BelviFen.Entities.System.Menu;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// A second-level menu under the title bar: the menu's picture above its caption, framed
    /// while selected. A click raises MouseSelected.
    /// </summary>
    public class SecondMenu : UserControl
    {
        public delegate void MouseSelectedEventHandler(object sender, EventArgs e);

        public event MouseSelectedEventHandler MouseSelected;

        private PictureBox picture = new PictureBox();
        private Label label1 = new Label();
        private bool selected;

        public SecondMenu()
        {
            picture.Dock = DockStyle.Fill;
            picture.SizeMode = PictureBoxSizeMode.CenterImage;
            label1.Dock = DockStyle.Bottom;
            label1.Height = 18;
            label1.Text = "label1";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            foreach (Control c in new Control[] { picture, label1 })
            {
                c.Cursor = Cursors.Hand;
                c.Click += (s, e) => OnClick(e);
            }
            this.Controls.Add(picture);
            this.Controls.Add(label1);
            this.Size = new Size(80, 60);
            this.MenuEntity = new Menu();
        }

        /// <summary>
        /// The menu entity (an empty one until a menu is set).
        /// </summary>
        public Menu MenuEntity { get; set; }

        /// <summary>
        /// The MenuFlag of the first-level menu that holds this one.
        /// </summary>
        public string ParentMenuFlag { get; set; }

        public string Caption
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                this.BackColor = value ? SystemColor.BackColor : Color.Transparent;
                label1.ForeColor = value ? SystemColor.ActiveButtonColor : Color.Black;
            }
        }

        /// <summary>
        /// Shows the picture that the resources hold under the menu's flag, if any.
        /// </summary>
        public void SetBackImage()
        {
            picture.Image = MenuEntity == null ? null : ResourceExtend.GetImage(MenuEntity.MenuFlag);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (MouseSelected != null)
            {
                MouseSelected(this, e);
            }
        }
    }
}
