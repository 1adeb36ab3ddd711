// Stand-in for DevExpress WinForms bars and ribbon (DevExpress.XtraBars, DevExpress.XtraBars.Ribbon):
// a ribbon is a tab strip whose pages hold one box per group with a button per item; a click on
// the button raises the item's ItemClick. Docked bars (Bar) are kept but not shown.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle { All, Bottom, Top, Left, Right, Floating, Standalone }
    public enum BarDockStyle { None, Top, Bottom, Left, Right, Standalone }
    public enum BarLinkUserDefines { None, PaintStyle, Caption, Width }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItem : Component
    {
        internal readonly List<Button> buttons = new List<Button>();
        private string caption;
        private bool enabled = true;

        public int Id { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set { caption = value; buttons.ForEach(b => b.Text = value); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; buttons.ForEach(b => b.Enabled = value); }
        }

        public void PerformClick()
        {
            if (enabled)
                ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar : Component
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonPageGroupItemLinkCollection : RibbonCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            Add(link);
            return link;
        }
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup(string text) { Text = text; }

        public string Text { get; set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; } = new RibbonPageGroupItemLinkCollection();
    }

    public class RibbonPage : Component
    {
        public RibbonPage(string text) { Text = text; }

        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonCollection<T> : Collection<T>
    {
        internal Action<T> added;

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }
    }

    public class RibbonPageGroupCollection : RibbonCollection<RibbonPageGroup> { }

    public class RibbonPageCollection : RibbonCollection<RibbonPage> { }

    public class RibbonBarItems : RibbonCollection<BarItem> { }

    /// <summary>
    /// Tabs for the pages; on each, a box per group with a button per item link.
    /// </summary>
    public class RibbonControl : UserControl
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 120;
            Controls.Add(tabs);
            Pages.added = page =>
            {
                page.Groups.added = group => { group.ItemLinks.added = link => Rebuild(); Rebuild(); };
                foreach (RibbonPageGroup group in page.Groups)
                    group.ItemLinks.added = link => Rebuild();
                Rebuild();
            };
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonBarItems Items { get; } = new RibbonBarItems();

        /// <summary>
        /// Builds the tabs again once the control exists; additions before that wait for it.
        /// </summary>
        private void Rebuild()
        {
            if (!IsHandleCreated)
                return;
            foreach (BarItem item in Items)
                item.buttons.Clear();
            tabs.TabPages.Clear();
            foreach (RibbonPage page in Pages)
            {
                TabPage tab = new TabPage(page.Text);
                FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    GroupBox box = new GroupBox { Text = group.Text };
                    FlowLayoutPanel links = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Location = new Point(4, 18) };
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        BarItem item = link.Item;
                        Button button = new Button { Text = item.Caption, AutoSize = true, Enabled = item.Enabled };
                        button.Click += (sender, e) => item.PerformClick();
                        item.buttons.Add(button);
                        links.Controls.Add(button);
                    }
                    box.Controls.Add(links);
                    box.Size = new Size(Math.Max(links.PreferredSize.Width, 60) + 8, links.PreferredSize.Height + 24);
                    groups.Controls.Add(box);
                }
                tab.Controls.Add(groups);
                tabs.TabPages.Add(tab);
            }
        }
    }
}
