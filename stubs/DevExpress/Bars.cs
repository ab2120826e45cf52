// Stand-in for DevExpress.XtraBars: bar items and pop-up menus, shown as a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }
    public enum BarLinkUserDefines { None, PaintStyle }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command of a bar or menu.</summary>
    public class BarItem : Component
    {
        public BarItem() { Enabled = true; ImageIndex = -1; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public BarManager Manager { get; set; }
        public event ItemClickEventHandler ItemClick;

        internal void PerformClick() { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>An item that opens a sub-menu of links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(); }
        public LinksInfo LinksPersistInfo { get; private set; }
    }

    public class SkinBarSubItem : BarSubItem
    {
    }

    /// <summary>A link to an item in a menu, with how it is shown.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, bool visible, BarItem item, bool beginGroup) : this(item, beginGroup) { UserDefine = userDefine; Visible = visible; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
        public BarLinkUserDefines UserDefine { get; private set; }
        public bool Visible { get; private set; }
        public BarItemPaintStyle PaintStyle { get; private set; }

        internal bool Shown { get { return Item != null && Visible && Item.Visibility != BarItemVisibility.Never; } }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { base.AddRange(links); }
    }

    public class BarItems : List<BarItem>
    {
        public void AddRange(BarItem[] items) { base.AddRange(items); }
    }

    /// <summary>A dock area of a bar manager; bars are not docked in this stand-in, so it stays empty.</summary>
    public class BarDockControl : Control
    {
    }

    /// <summary>Holds the bar items, their images and the form they serve.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items = new BarItems(); DockControls = new List<BarDockControl>(); }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public BarItems Items { get; private set; }
        public List<BarDockControl> DockControls { get; private set; }
        public Control Form { get; set; }
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { foreach (var i in Items) i.Manager = this; }
    }

    /// <summary>A pop-up menu of bar items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { LinksPersistInfo = new LinksInfo(); }
        public PopupMenu(IContainer container) : this() { if (container != null) container.Add(this); }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        /// <summary>Shows the menu at a point on the screen.</summary>
        public void ShowPopup(Point screenPoint)
        {
            // Each call builds a new WinForms menu from the links as they are now and disposes it
            // after it closes. DevExpress instead shows its own skinned popup.
            var menu = new ContextMenuStrip();
            AddLinks(menu.Items, LinksPersistInfo);
            menu.Closed += delegate { menu.BeginInvoke(new MethodInvoker(menu.Dispose)); };
            menu.Show(screenPoint);
        }

        private void AddLinks(ToolStripItemCollection items, LinksInfo links)
        {
            foreach (var link in links)
            {
                if (!link.Shown) continue;
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                var item = link.Item;
                var mi = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled };
                // An item gets an image only when the menu has a Manager. The image is looked up
                // by its ImageIndex in Manager.Images.
                mi.Image = Manager == null ? null : ImageCollection.GetImageListImage(Manager.Images, item.ImageIndex);
                var sub = item as BarSubItem;
                if (sub != null) AddLinks(mi.DropDownItems, sub.LinksPersistInfo);
                else mi.Click += delegate { item.PerformClick(); };
                items.Add(mi);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
