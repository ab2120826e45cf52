/*
 * Draws a first-level menu caption for the title bar and reports clicks on it. The caption label
 * fills the whole control, so its click and mouse events are passed on to this control's own
 * overrides. Selected sets the background colour, and leaving the control with the mouse puts back
 * the colour that Selected calls for.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Menu = BelviFen.Entities.System.Menu;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// A first-level menu in the title bar: its caption on the main colour, lighter while the mouse
    /// is over it, marked while selected. A click raises MouseSelected.
    /// </summary>
    public class FirstMenu : UserControl
    {
        public delegate void MouseSelectedEventHandler(object sender, EventArgs e);

        public event MouseSelectedEventHandler MouseSelected;

        private Label label1 = new Label();
        private bool selected;

        public FirstMenu()
        {
            label1.Dock = DockStyle.Fill;
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label1.ForeColor = Color.White;
            label1.BackColor = Color.Transparent;
            label1.Cursor = Cursors.Hand;
            // The label covers the control, so without these forwards OnClick, OnMouseEnter and
            // OnMouseLeave of the control would never run.
            label1.Click += (s, e) => OnClick(e);
            label1.MouseEnter += (s, e) => OnMouseEnter(e);
            label1.MouseLeave += (s, e) => OnMouseLeave(e);
            this.Controls.Add(label1);
            this.BackColor = Color.Transparent;
            this.Size = new Size(80, 45);
        }

        /// <summary>
        /// The menu entity; its MenuFlag names the menu.
        /// </summary>
        public Menu MenuEntity { get; set; }

        public string Caption
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }

        public Font TextFont
        {
            get { return label1.Font; }
            set { label1.Font = value; }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                // A selected menu keeps the active colour; an unselected one is transparent and
                // shows the title bar behind it.
                this.BackColor = value ? SystemColor.ActiveButtonColor : Color.Transparent;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // MouseSelected is raised after the base class has raised Click.
            if (MouseSelected != null)
            {
                MouseSelected(this, e);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // The hover colour is skipped while selected, so the selected mark stays visible.
            if (!selected)
            {
                this.BackColor = SystemColor.DeActiveButtonColor;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Assigning through the setter restores either the selected colour or transparency,
            // which removes the hover colour.
            this.Selected = selected;
        }
    }
}
