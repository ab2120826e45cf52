// Stand-in for DevExpress.XtraTab: a tab control and its pages, built on System.Windows.Forms.TabControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Keeps every page in XtraTabPageCollection and puts only those with PageVisible set onto the
    /// base TabControl, in collection order, through ShowPages. The collection's add, remove and
    /// clear methods call ShowPages, and so does each PageVisible change on an owned page.
    /// SelectedPageChanged is raised from OnSelectedIndexChanged only when the selected page
    /// differs from the last one reported, and not while ShowPages is rearranging the base pages.
    /// </summary>
    public class PageAppearance
    {
        public PageAppearance() { Header = new AppearanceObject(); HeaderActive = new AppearanceObject(); PageClient = new AppearanceObject(); }
        public AppearanceObject Header { get; private set; }
        public AppearanceObject HeaderActive { get; private set; }
        public AppearanceObject PageClient { get; private set; }
    }

    /// <summary>A tab page; a page whose PageVisible is false is taken off the tab control.</summary>
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        public XtraTabPage() { Appearance = new PageAppearance(); UseVisualStyleBackColor = false; }
        public PageAppearance Appearance { get; private set; }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        internal XtraTabControl Owner;

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; if (Owner != null) Owner.ShowPages(); }
        }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>All pages of a tab control, shown or not.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> Pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count { get { return Pages.Count; } }
        public XtraTabPage this[int index] { get { return Pages[index]; } }
        public void Add(XtraTabPage page) { page.Owner = owner; Pages.Add(page); owner.ShowPages(); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) { p.Owner = owner; Pages.Add(p); } owner.ShowPages(); }
        public void Remove(XtraTabPage page) { Pages.Remove(page); owner.ShowPages(); }
        public void Clear() { Pages.Clear(); owner.ShowPages(); }
        public int IndexOf(XtraTabPage page) { return Pages.IndexOf(page); }
        public bool Contains(XtraTabPage page) { return Pages.Contains(page); }
        public IEnumerator<XtraTabPage> GetEnumerator() { return Pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return Pages.GetEnumerator(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly XtraTabPageCollection pages;
        private XtraTabPage previous;
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;
        private bool showing;

        public XtraTabControl()
        {
            pages = new XtraTabPageCollection(this);
            Appearance = new AppearanceObject(this);
            AppearancePage = new PageAppearance();
            LookAndFeel = new UserLookAndFeel();
        }

        public new XtraTabPageCollection TabPages { get { return pages; } }
        public new AppearanceObject Appearance { get; private set; }
        public PageAppearance AppearancePage { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// BorderStyle, BorderStylePage and PaintStyleName are only stored here and do not change
        /// the drawing, unlike in DevExpress.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public string PaintStyleName { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        /// <summary>Index among all pages, shown or not.</summary>
        public int SelectedTabPageIndex
        {
            get { return pages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < pages.Count) SelectedTabPage = pages[value]; }
        }

        /// <summary>False hides the tab headers; the pages are then switched by code.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                bool hide = value == DefaultBoolean.False;
                base.Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
                SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
                // The headers are squeezed to flat buttons one pixel high here rather than
                // removed, as DevExpress does.
                ItemSize = hide ? new Size(0, 1) : new Size(0, 18);
            }
        }

        /// <summary>Puts the visible pages on the control, in order.</summary>
        internal void ShowPages()
        {
            var selected = SelectedTab;
            showing = true;
            SuspendLayout();
            var shown = pages.Pages.FindAll(p => p.PageVisible);
            for (int i = base.TabPages.Count - 1; i >= 0; i--)
                if (!shown.Contains(base.TabPages[i] as XtraTabPage)) base.TabPages.RemoveAt(i);
            for (int i = 0; i < shown.Count; i++)
            {
                if (i < base.TabPages.Count && base.TabPages[i] == shown[i]) continue;
                if (base.TabPages.Contains(shown[i])) base.TabPages.Remove(shown[i]);
                base.TabPages.Insert(i, shown[i]);
            }
            ResumeLayout();
            showing = false;
            if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
            if (SelectedTab != previous) OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (showing) return;
            var page = SelectedTabPage;
            if (page == previous) return;
            var prev = previous;
            previous = page;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, page));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
