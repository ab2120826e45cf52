using System;
using System.Windows.Forms;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// A containing menu with scrolling capabilities.
    /// </summary>
    public class ScrollMenu : UserControl
    {
        // Scrolls to the left every timerLeft.Interval milliseconds while buttonLeft is hovered on.
        private Timer timerLeft;
        /// <summary>
        /// Counterpart of timerLeft for buttonRight.
        /// </summary>
        private Timer timerRight;

        /// <summary>
        /// Raised only when the items panel's horizontal scroll bar appears or disappears, so hosts
        /// can react to the menu becoming scrollable or not.
        /// </summary>
        public event EventHandler MenuScrollabilityChanged;

        private System.ComponentModel.IContainer components;
        private Button buttonLeft;
        private Button buttonRight;
        /// <summary>
        /// Items live in its ItemsPanel, which MenuPanel exposes; the arrows are docked siblings
        /// that narrow it when shown.
        /// </summary>
        private HScrollFlowPanel menuPanel;

        /// <summary>
        /// Creates a new ScrollMenu.
        /// </summary>
        public ScrollMenu()
        {
            InitializeComponent();
            this.BackColor = System.Drawing.Color.Transparent;
            // At 50 ms a held hover gives 20 steps per second; with MenuScrollChange 5 that is 100
            // pixels per second.
            this.timerLeft = new Timer { Interval = 50 };
            this.timerLeft.Tick += TimerLeft_Tick;
            this.timerRight = new Timer { Interval = 50 };
            this.timerRight.Tick += TimerRight_Tick;
            this.menuPanel.ItemsPanel.ScrollVisibilityChanged += ItemsPanel_ScrollVisibilityChanged;
        }

        private void TimerRight_Tick(object sender, EventArgs e)
        {
            ScrollRight();
            // Refreshed after every step so an arrow disappears once its end is reached.
            TryShowButtons(true);
        }

        private void TimerLeft_Tick(object sender, EventArgs e)
        {
            ScrollLeft();
            TryShowButtons(true);
        }

        private void ItemsPanel_ScrollVisibilityChanged(object sender, ScrollVisibilityChangedEventArgs e)
        {
            if (e.HorizontalScrollVisibilityChanged && MenuScrollabilityChanged != null)
            {
                MenuScrollabilityChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// The panel holding the menu items.
        /// </summary>
        public FlowLayoutPanel MenuPanel
        {
            // Menu items are added here, not to menuPanel directly.
            get { return this.menuPanel.ItemsPanel; }
        }

        /// <summary>
        /// True if <see cref="MenuPanel"/> is current scrollable.
        /// </summary>
        public bool MenuScrollable
        {
            // Scrollability is read from the scroll bar's visibility, so it follows the panel's
            // own auto-scroll layout.
            get { return MenuPanel.HorizontalScroll.Visible; }
        }

        /// <summary>
        /// The visible height of the panel. Used to correctly place the left/right buttons.
        /// </summary>
        public int MenuVisibleHeight
        {
            // Subtracts the bar height whether or not the bar is shown; e.g. a 150-pixel panel
            // with a 17-pixel bar gives 133.
            get { return MenuPanel.Height - SystemInformation.HorizontalScrollBarHeight; }
        }

        /// <summary>
        /// The left hovering button.
        /// </summary>
        public Button LeftButton
        {
            get { return this.buttonLeft; }
        }

        /// <summary>
        /// The right hovering button.
        /// </summary>
        public Button RightButton
        {
            get { return this.buttonRight; }
        }

        /// <summary>
        /// Stops scrolling right.
        /// </summary>
        private void buttonRight_MouseLeave(object sender, EventArgs e)
        {
            this.timerRight.Stop();
        }

       /// <summary>
       /// Stops scrolling left.
        /// </summary>
        private void buttonLeft_MouseLeave(object sender, EventArgs e)
        {
            this.timerLeft.Stop();
        }

        /// <summary>
        /// Starts scrolling left.
        /// </summary>
        private void buttonLeft_MouseEnter(object sender, EventArgs e)
        {
            this.timerLeft.Start();
        }

        /// <summary>
        /// Starts scrolling right.
        /// </summary>
        private void buttonRight_MouseEnter(object sender, EventArgs e)
        {
            this.timerRight.Start();
        }

        /// <summary>
        /// True if the left hovering button should be visible right now.
        /// </summary>
        public bool MenuScrollLeftEndReached
        {
            // True at the far left; TryShowButtons then hides the left arrow.
            get { return MenuPanel.HorizontalScroll.Value <= MenuPanel.HorizontalScroll.Minimum; }
        }

        /// <summary>
        /// True if the right hovering button should be visible right now.
        /// </summary>
        public bool MenuScrollRightEndReached
        {
            // The last reachable Value is Maximum - LargeChange + 1; e.g. Maximum 499 with
            // LargeChange 300 ends at 200. True there, and the right arrow is hidden.
            get { return MenuPanel.HorizontalScroll.Value >= MenuPanel.HorizontalScroll.Maximum - MenuPanel.HorizontalScroll.LargeChange+ 1; }
        }

        /// <summary>
        /// Shows or hides the scrolling buttons accordingly.
        /// </summary>
        /// <param name="visible">False to always hide the buttons.</param>
        public void TryShowButtons(bool visible)
        {
            // Passing false hides both arrows whatever the scroll position.
            if (visible && MenuScrollable)
            {
                this.buttonLeft.Visible = !MenuScrollLeftEndReached;
                this.buttonRight.Visible = !MenuScrollRightEndReached;
                this.buttonLeft.Visible = !MenuScrollLeftEndReached;
            }
            else
            {
                this.buttonLeft.Visible = this.buttonRight.Visible = false;
            }
        }

        /// <summary>
        /// Scrolls left by one scroll change.
        /// </summary>
        public void ScrollLeft()
        {
            // The AutoScrollPosition setter takes a positive offset; Y is fixed at 0 so only
            // horizontal scrolling happens.
            this.MenuPanel.AutoScrollPosition = new System.Drawing.Point(this.MenuPanel.HorizontalScroll.Value - this.MenuPanel.HorizontalScroll.SmallChange, 0);
        }

        /// <summary>
        /// Scrolls right by one scroll change.
        /// </summary>
        public void ScrollRight()
        {
            this.MenuPanel.AutoScrollPosition = new System.Drawing.Point(this.MenuPanel.HorizontalScroll.Value + this.MenuPanel.HorizontalScroll.SmallChange, 0);
        }

        /// <summary>
        /// Makes a control inside the <see cref="menuPanel"/> visible by scrolling.
        /// </summary>
        /// <param name="menuItem">The control to make visible inside <see cref="menuPanel"/>. Must be <see cref="MenuPanel"/>'s direct or indirect child.</param>
        public void ScrollIntoView(Control menuItem)
        {
            // Start hidden; the arrows are re-shown one at a time because each docked arrow that
            // appears narrows the panel.
            TryShowButtons(false);
            if (MenuScrollable)
            {
                // Shown before scrolling so the item ends up left of the right arrow rather than
                // under it.
                this.RightButton.Visible = true;
                this.menuPanel.ItemsPanel.ScrollIntoView(menuItem);

                if (!MenuScrollLeftEndReached && MenuScrollable)
                {
                    this.LeftButton.Visible = true;
                    // Scrolled again because showing the left arrow shifted the viewport.
                    this.menuPanel.ItemsPanel.ScrollIntoView(menuItem);
                    // The last item sits at the right end, so the right arrow is not needed.
                    if (LastVisibleMenuItem == menuItem)
                    {
                        this.RightButton.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The first visible menu item (or null if no menu item is visible).
        /// </summary>
        public Control FirstVisibleMenuItem
        {
            get
            {
                // Visible reflects the item and its parents, not whether it lies inside the
                // scrolled viewport; order is the order of Controls.
                foreach (Control menuItem in MenuPanel.Controls)
                {
                    if (menuItem.Visible)
                    {
                        return menuItem;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The last visible menu item (or null if no menu item is visible).
        /// </summary>
        public Control LastVisibleMenuItem
        {
            get
            {
                for (int i = MenuPanel.Controls.Count - 1; i >= 0; i--)
                {
                    var control = MenuPanel.Controls[i];
                    if (control.Visible)
                    {
                        return control;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The scroll change of the menu.
        /// </summary>
        [System.ComponentModel.DefaultValue(1)]
        public int MenuScrollChange
        {
            get
            {
                // Pixels moved per ScrollLeft/ScrollRight call and so per timer tick.
                return this.MenuPanel.HorizontalScroll.SmallChange;
            }

            set
            {
                this.MenuPanel.HorizontalScroll.SmallChange = value;
            }
        }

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
            this.buttonLeft = new System.Windows.Forms.Button();
            this.buttonRight = new System.Windows.Forms.Button();
            this.menuPanel = new HScrollFlowPanel();
            this.SuspendLayout();
            // 
            // buttonLeft
            // 
            this.buttonLeft.BackColor = System.Drawing.Color.Transparent;
            this.buttonLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonLeft.FlatAppearance.BorderSize = 0;
            this.buttonLeft.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonLeft.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLeft.ForeColor = System.Drawing.Color.Transparent;
            this.buttonLeft.Location = new System.Drawing.Point(0, 0);
            this.buttonLeft.Margin = new System.Windows.Forms.Padding(0);
            this.buttonLeft.Name = "buttonLeft";
            this.buttonLeft.Size = new System.Drawing.Size(50, 150);
            this.buttonLeft.TabIndex = 0;
            this.buttonLeft.UseVisualStyleBackColor = false;
            this.buttonLeft.Visible = false;
            this.buttonLeft.MouseEnter += new System.EventHandler(this.buttonLeft_MouseEnter);
            this.buttonLeft.MouseLeave += new System.EventHandler(this.buttonLeft_MouseLeave);
            // 
            // buttonRight
            // 
            this.buttonRight.BackColor = System.Drawing.Color.Transparent;
            this.buttonRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonRight.FlatAppearance.BorderSize = 0;
            this.buttonRight.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonRight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRight.ForeColor = System.Drawing.Color.Transparent;
            this.buttonRight.Location = new System.Drawing.Point(350, 0);
            this.buttonRight.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRight.Name = "buttonRight";
            this.buttonRight.Size = new System.Drawing.Size(50, 150);
            this.buttonRight.TabIndex = 1;
            this.buttonRight.UseVisualStyleBackColor = false;
            this.buttonRight.Visible = false;
            this.buttonRight.MouseEnter += new System.EventHandler(this.buttonRight_MouseEnter);
            this.buttonRight.MouseLeave += new System.EventHandler(this.buttonRight_MouseLeave);
            // 
            // menuPanel
            // 
            this.menuPanel.BackColor = System.Drawing.Color.Transparent;
            this.menuPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuPanel.Location = new System.Drawing.Point(50, 0);
            this.menuPanel.Margin = new System.Windows.Forms.Padding(0);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Size = new System.Drawing.Size(300, 150);
            this.menuPanel.TabIndex = 0;
            // 
            // ScrollMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.menuPanel);
            this.Controls.Add(this.buttonLeft);
            this.Controls.Add(this.buttonRight);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "ScrollMenu";
            this.Size = new System.Drawing.Size(400, 150);
            this.ResumeLayout(false);
        }
    }
}
