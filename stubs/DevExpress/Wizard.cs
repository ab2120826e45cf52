// Stand-in for DevExpress.XtraWizard: a wizard of pages with Back, Next/Finish and Cancel buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraWizard
{
    public class BaseWizardPage : Panel
    {
        private bool allowNext = true;

        internal WizardControl Owner;

        public bool AllowNext { get { return allowNext; } set { allowNext = value; if (Owner != null) Owner.UpdateButtons(); } }

        private bool shown = true;

        /// <summary>False leaves the page out of the wizard: Next and Back pass over it.</summary>
        public new bool Visible { get { return shown; } set { shown = value; if (Owner != null) Owner.UpdateButtons(); } }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get { return base.Text; } set { base.Text = value; } }
    }

    public class WizardPage : BaseWizardPage
    {
        public string DescriptionText { get; set; }
    }

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageCollection : List<BaseWizardPage>
    {
        private readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) Add(p); }
        public new void Add(BaseWizardPage page) { base.Add(page); page.Owner = owner; owner.ShowPage(); }
    }

    /// <summary>Shows one page at a time, with the page's text and description at the top.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 48, BackColor = SystemColors.Window };
        private readonly Label title = new Label { Dock = DockStyle.Top, Height = 22, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), Padding = new Padding(8, 4, 0, 0) };
        private readonly Label description = new Label { Dock = DockStyle.Fill, Padding = new Padding(16, 0, 0, 0) };
        private readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 40 };
        private readonly Button back = new Button { Text = "< Back", Anchor = AnchorStyles.Right | AnchorStyles.Top, Size = new Size(80, 25) };
        private readonly Button next = new Button { Text = "Next >", Anchor = AnchorStyles.Right | AnchorStyles.Top, Size = new Size(80, 25) };
        private readonly Button cancel = new Button { Text = "Cancel", Anchor = AnchorStyles.Right | AnchorStyles.Top, Size = new Size(80, 25) };
        private int selected;
        private string nextText = "Next >", finishText = "Finish";

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            // Nothing here reads LookAndFeel, so a skin or style set on it changes nothing in this
            // stub, unlike DevExpress, where it sets how the wizard is painted.
            LookAndFeel = new UserLookAndFeel();
            header.Controls.Add(description);
            header.Controls.Add(title);
            footer.Controls.AddRange(new Control[] { back, next, cancel });
            footer.Resize += delegate { LayoutButtons(); };
            Controls.Add(footer);
            Controls.Add(header);
            back.Click += delegate { OnBack(); };
            next.Click += delegate { OnNext(); };
            cancel.Click += delegate { OnCancel(); };
        }

        public WizardPageCollection Pages { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public string PreviousText { get { return back.Text; } set { back.Text = value; } }
        public string CancelText { get { return cancel.Text; } set { cancel.Text = value; } }
        public string NextText { get { return nextText; } set { nextText = value; UpdateButtons(); } }
        public string FinishText { get { return finishText; } set { finishText = value; UpdateButtons(); } }

        public event WizardCommandButtonClickEventHandler NextClick;
        public event CancelEventHandler FinishClick;
        public event EventHandler SelectedPageChanged;

        private BaseWizardPage SelectedPage { get { return selected >= 0 && selected < Pages.Count ? Pages[selected] : null; } }

        public int SelectedPageIndex
        {
            get { return selected; }
            set
            {
                if (value < 0 || value >= Pages.Count || value == selected) return;
                selected = value;
                ShowPage();
                if (SelectedPageChanged != null) SelectedPageChanged(this, EventArgs.Empty);
            }
        }

        private bool IsLast { get { return Step(1) == selected; } }

        /// <summary>The next (or previous) page the wizard shows; the current one when there is none.</summary>
        private int Step(int direction)
        {
            for (int i = selected + direction; i >= 0 && i < Pages.Count; i += direction) if (Pages[i].Visible) return i;
            return selected;
        }

        internal void ShowPage()
        {
            for (int i = 0; i < Pages.Count; i++)
            {
                var p = Pages[i];
                if (p.Parent != this) Controls.Add(p);
                p.Dock = DockStyle.Fill;
                ((Control)p).Visible = i == selected;
                if (i == selected) p.BringToFront();
            }
            var page = SelectedPage;
            title.Text = page == null ? "" : page.Text;
            var wp = page as WizardPage;
            description.Text = wp == null ? "" : wp.DescriptionText;
            UpdateButtons();
        }

        internal void UpdateButtons()
        {
            var page = SelectedPage;
            back.Enabled = Step(-1) != selected;
            next.Text = IsLast ? finishText : nextText;
            next.Enabled = page == null || page.AllowNext;
            if (page != null) { var wp = page as WizardPage; description.Text = wp == null ? "" : wp.DescriptionText; }
        }

        private void LayoutButtons()
        {
            int x = footer.Width - 10;
            foreach (var b in new[] { cancel, next, back }) { x -= b.Width; b.Location = new Point(x, 8); x -= 6; }
        }

        private void OnBack()
        {
            SelectedPageIndex = Step(-1);
        }

        private void OnNext()
        {
            if (IsLast)
            {
                var f = new CancelEventArgs();
                if (FinishClick != null) FinishClick(this, f);
                if (!f.Cancel) CloseForm(DialogResult.OK);
                return;
            }
            var e = new WizardCommandButtonClickEventArgs(SelectedPage);
            if (NextClick != null) NextClick(this, e);
            if (!e.Handled) SelectedPageIndex = Step(1);
        }

        private void OnCancel()
        {
            CloseForm(DialogResult.Cancel);
        }

        private void CloseForm(DialogResult result)
        {
            var form = FindForm();
            if (form == null) return;
            form.DialogResult = result;
            form.Close();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ShowPage(); }
    }
}
