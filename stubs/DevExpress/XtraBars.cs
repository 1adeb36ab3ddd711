// Stand-in for DevExpress WinForms bars and ribbon (DevExpress.XtraBars, DevExpress.XtraBars.Ribbon,
// DevExpress.XtraBars.Ribbon.Gallery, DevExpress.XtraBars.Helpers): a ribbon is a strip of group
// boxes (with tabs when it has more than one page); a group shows a button per item, large ones in
// a column of their own and small ones stacked in rows; a click on the button raises the item's
// ItemClick. An edit item shows its caption and the editor that its repository item creates. The
// ribbon's buttons and editors are not tab stops. Docked bars (Bar) are kept but not shown; skins
// in the skin gallery are only names.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle { All, Bottom, Top, Left, Right, Floating, Standalone }
    public enum BarDockStyle { None, Top, Bottom, Left, Right, Standalone }
    public enum BarLinkUserDefines { None, PaintStyle, Caption, Width }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never }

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
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }

        /// <summary>
        /// Whether the item starts a new column in its ribbon group.
        /// </summary>
        internal bool BeginGroup { get; }
    }

    /// <summary>
    /// The address of an item's image; a file that exists becomes the item's large image.
    /// </summary>
    public class BarItemImageUri
    {
        internal Action changed;
        private string uri;

        public string Uri
        {
            get { return uri; }
            set { uri = value; changed?.Invoke(); }
        }

        /// <summary>
        /// The image in the file at Uri, read through a stream (Mono's Image.FromFile ignores
        /// MONO_IOMAP); null when there is no such file or it is not an image.
        /// </summary>
        internal Image Load()
        {
            // Only a path to an existing file gives an image here. DevExpress reads Uri as the
            // name of an image in its own image gallery, which this stub cannot resolve, so items
            // given such names show no image.
            if (string.IsNullOrEmpty(uri) || !File.Exists(uri))
                return null;
            try
            {
                using (FileStream stream = File.OpenRead(uri))
                using (Image image = Image.FromStream(stream))
                    return new Bitmap(image);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class BarItemImageOptions
    {
        internal Action changed;
        private Image image;
        private Image largeImage;

        public BarItemImageOptions()
        {
            ImageUri.changed = () => changed?.Invoke();
        }

        public Image Image
        {
            get { return image; }
            set { image = value; changed?.Invoke(); }
        }

        public Image LargeImage
        {
            get { return largeImage; }
            set { largeImage = value; changed?.Invoke(); }
        }

        public BarItemImageUri ImageUri { get; } = new BarItemImageUri();
        /// <summary>
        /// Kept but not read: images keep their own colours, where DevExpress tints glyphs with the
        /// skin when this is True.
        /// </summary>
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DefaultBoolean AllowStubGlyph { get; set; }
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>
    /// An item of a ribbon. The ribbon shows it as the control that View builds once; Caption,
    /// Enabled and the images update that control, Visibility makes the ribbon arrange again.
    /// </summary>
    public class BarItem : Component
    {
        internal const int RowHeight = 24;
        internal RibbonControl ribbon;
        private Control view;
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;

        public BarItem()
        {
            ImageOptions.changed = Update;
        }

        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Kept but not read: captions are shown as plain text with any markup visible, where
        /// DevExpress renders its HTML-like tags when this is True.
        /// </summary>
        public DefaultBoolean AllowHtmlText { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemImageUri ImageUri { get { return ImageOptions.ImageUri; } }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public BarItemAppearance ItemInMenuAppearance { get; } = new BarItemAppearance();
        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set { caption = value; Update(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Update(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; ribbon?.Rebuild(); }
        }

        public void PerformClick()
        {
            if (enabled)
                ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>
        /// Whether the ribbon gives the item a column of its own.
        /// </summary>
        internal virtual bool Large { get { return false; } }

        internal Control View
        {
            get
            {
                if (view == null)
                {
                    view = CreateView();
                    Update();
                }
                return view;
            }
        }

        internal virtual Control CreateView()
        {
            Button button = new Button { FlatStyle = FlatStyle.Flat, UseVisualStyleBackColor = false, TabStop = false };
            button.FlatAppearance.BorderSize = 0;
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(205, 228, 252);
            button.Click += (sender, e) => PerformClick();
            return button;
        }

        private void Update()
        {
            if (view == null)
                return;
            UpdateView(view);
            ribbon?.FitBoxes();
        }

        internal virtual void UpdateView(Control view)
        {
            Button button = (Button)view;
            button.Text = caption;
            button.Enabled = enabled;
            Image image = ImageOptions.ImageUri.Load();
            if (Large)
            {
                button.Image = Fit(image ?? ImageOptions.LargeImage ?? ImageOptions.Image, 32);
                button.TextImageRelation = TextImageRelation.ImageAboveText;
                button.ImageAlign = ContentAlignment.TopCenter;
                button.TextAlign = ContentAlignment.BottomCenter;
                Size text = TextRenderer.MeasureText(caption ?? "", button.Font);
                button.Size = new Size(Math.Max(text.Width + 12, 52), 3 * RowHeight);
            }
            else
            {
                button.Image = Fit(image ?? ImageOptions.Image, 16);
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
                button.TextAlign = ContentAlignment.MiddleLeft;
                Size text = TextRenderer.MeasureText(caption ?? "", button.Font);
                button.Size = new Size(text.Width + (button.Image == null ? 12 : 32), RowHeight - 2);
            }
        }

        private static Image Fit(Image image, int size)
        {
            if (image == null || image.Width <= size && image.Height <= size)
                return image;
            return new Bitmap(image, new Size(size, size));
        }
    }

    /// <summary>
    /// A button; large in the ribbon when it has a large image (or asks to be large).
    /// </summary>
    public class BarButtonItem : BarItem
    {
        internal override bool Large
        {
            get { return RibbonStyle == RibbonItemStyles.Large || ImageOptions.LargeImage != null; }
        }
    }

    /// <summary>
    /// A caption; a click on it raises ItemClick.
    /// </summary>
    public class BarStaticItem : BarItem
    {
        internal override Control CreateView()
        {
            Label label = new Label { AutoSize = true, Padding = new Padding(0, 4, 0, 0) };
            label.Click += (sender, e) => PerformClick();
            return label;
        }

        internal override void UpdateView(Control view)
        {
            view.Text = Caption;
            view.Enabled = Enabled;
        }
    }

    /// <summary>
    /// A caption and the editor that Edit creates, EditWidth wide. EditValue is that editor's
    /// value; a value set before the ribbon shows the editor is handed to it then.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private BaseEdit editor;
        private Label label;
        private object editValue;
        private int editWidth = 100;

        public RepositoryItem Edit { get; set; }

        public int EditWidth
        {
            get { return editWidth; }
            set { editWidth = value; if (editor != null) editor.Width = value; }
        }

        /// <summary>
        /// Setting EditValue raises no change event on the item here, unlike DevExpress's
        /// BarEditItem with its EditValueChanged, so a change can be seen only through the editor.
        /// </summary>
        public object EditValue
        {
            get { return editor != null ? editor.EditValue : editValue; }
            set { editValue = value; if (editor != null) editor.EditValue = value; }
        }

        internal override Control CreateView()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(2, 1, 2, 1) };
            label = new Label { AutoSize = true, Margin = new Padding(0, 4, 2, 0) };
            label.Click += (sender, e) => PerformClick();
            panel.Controls.Add(label);
            if (Edit != null)
            {
                editor = Edit.CreateEditor();
                editor.Width = editWidth;
                editor.Margin = new Padding(0, 1, 0, 0);
                editor.TabStop = false;
                if (editValue != null)
                    editor.EditValue = editValue;
                panel.Controls.Add(editor);
            }
            return panel;
        }

        internal override void UpdateView(Control view)
        {
            label.Text = Caption;
            label.Visible = !string.IsNullOrWhiteSpace(Caption);
            view.Enabled = Enabled;
        }
    }

    /// <summary>
    /// A button that drops down (or, right-clicked, opens) the gallery's skins by group; picking
    /// one sets the skin name of the default look and feel.
    /// </summary>
    public class SkinRibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();

        internal override bool Large { get { return true; } }

        /// <summary>
        /// DevExpress shows the skins as a gallery of preview images inside the ribbon. Here they
        /// are a menu of bare names, rebuilt each time it opens, with the current skin checked.
        /// </summary>
        internal override Control CreateView()
        {
            Button button = (Button)base.CreateView();
            ContextMenuStrip menu = button.ContextMenuStrip = new ContextMenuStrip();
            menu.Opening += (sender, e) =>
            {
                menu.Items.Clear();
                foreach (GalleryItemGroup group in Gallery.Groups)
                {
                    ToolStripMenuItem header = new ToolStripMenuItem(group.Caption);
                    foreach (GalleryItem item in group.Items)
                    {
                        string skin = item.Caption;
                        header.DropDownItems.Add(new ToolStripMenuItem(skin, null, (s, a) => LookAndFeel.UserLookAndFeel.Default.SkinName = skin)
                        {
                            Checked = skin == LookAndFeel.UserLookAndFeel.Default.SkinName
                        });
                    }
                    menu.Items.Add(header);
                }
            };
            button.Click += (sender, e) => menu.Show(button, new Point(0, button.Height));
            return button;
        }
    }

    public class LinkPersistInfo
    {
        /// <summary>
        /// userDefine and paintStyle are ignored here and only the item is kept, while DevExpress
        /// keeps the link's paint style as given.
        /// </summary>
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

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public class GalleryItem
    {
        public GalleryItem(string caption) { Caption = caption; }

        public string Caption { get; set; }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonQuickAccessToolbarLocation { Default, Hidden }
    public enum RibbonVisibility { Auto, Visible, Hidden }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }
    public enum RibbonPageGroupState { Auto, Expanded }

    public enum RibbonItemStyles { Default, Large }

    public class RibbonGallery
    {
        public Collection<GalleryItemGroup> Groups { get; } = new Collection<GalleryItemGroup>();
    }

    public class FormIconOptions
    {
        private readonly Form form;

        internal FormIconOptions(Form form)
        {
            this.form = form;
        }

        public Icon Icon
        {
            get { return form.Icon; }
            set { form.Icon = value; }
        }
    }

    /// <summary>
    /// The ribbon is shown as it is; RibbonVisibility is kept but does not hide it.
    /// </summary>
    public class RibbonForm : XtraEditors.XtraForm
    {
        public RibbonForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; }
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonVisibility RibbonVisibility { get; set; }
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

    public class RibbonPageGroupItemLinkCollection : RibbonCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }
    }

    public class RibbonPageGroupCollection : RibbonCollection<RibbonPageGroup> { }

    public class RibbonPageCollection : RibbonCollection<RibbonPage> { }

    public class RibbonBarItems : RibbonCollection<BarItem> { }

    public class RibbonRepositoryItems : RibbonCollection<RepositoryItem> { }

    public class RibbonPageGroup : Component
    {
        internal RibbonControl ribbon;
        internal GroupBox box;
        internal FlowLayoutPanel columns;
        private string text;
        private bool visible = true;

        public RibbonPageGroup() { }
        public RibbonPageGroup(string text) { Text = text; }

        public string Name { get; set; }
        public bool AllowTextClipping { get; set; }
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public RibbonPageGroupState State { get; set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; } = new RibbonPageGroupItemLinkCollection();

        public string Text
        {
            get { return text; }
            set { text = value; if (box != null) box.Text = value; ribbon?.FitBoxes(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; ribbon?.Rebuild(); }
        }
    }

    public class RibbonPage : Component
    {
        internal TabPage tab;
        private string text;

        public RibbonPage() { }
        public RibbonPage(string text) { Text = text; }

        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();

        public string Text
        {
            get { return text; }
            set { text = value; if (tab != null) tab.Text = value; }
        }
    }

    public class RibbonToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonOptionsAnimation
    {
        public DefaultBoolean PageCategoryShowAnimation { get; set; }
    }

    public class RibbonOptionsPageCategories
    {
        public bool ShowCaptions { get; set; }
    }

    /// <summary>
    /// A box per group of the pages, with a button or editor per item link; tabs for the pages when
    /// there are more than one and headers are not hidden. Its height follows its content.
    /// </summary>
    public class RibbonControl : UserControl, ISupportInitialize
    {
        private bool tabs;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 122;
            Pages.added = page =>
            {
                page.Groups.added = group => { group.ItemLinks.added = link => Rebuild(); Rebuild(); };
                foreach (RibbonPageGroup group in page.Groups)
                    group.ItemLinks.added = link => Rebuild();
                Rebuild();
            };
        }

        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public RibbonRepositoryItems RepositoryItems { get; } = new RibbonRepositoryItems();
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItem SearchEditItem { get; } = new BarEditItem();
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowMinimizeRibbon { get; set; }
        public bool AllowMdiChildButtons { get; set; }
        public bool AllowTrimPageText { get; set; }
        public bool ShowCategoryInCaption { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        /// <summary>
        /// These show flags are kept but not read. No application button, quick access toolbar,
        /// expand/collapse button or display options menu is drawn here, whatever their values.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public VertAlignment ItemsVertAlign { get; set; }
        public RibbonToolbar Toolbar { get; } = new RibbonToolbar();
        public RibbonOptionsAnimation OptionsAnimation { get; } = new RibbonOptionsAnimation();
        public RibbonOptionsPageCategories OptionsPageCategories { get; } = new RibbonOptionsPageCategories();

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        /// <summary>
        /// Lays the pages out again once the control exists; changes before that wait for it. The
        /// items' controls are kept and moved into the new boxes.
        /// </summary>
        internal void Rebuild()
        {
            if (!IsHandleCreated)
                return;
            SuspendLayout();
            foreach (RibbonPage page in Pages)
                foreach (RibbonPageGroup group in page.Groups)
                    foreach (BarItemLink link in group.ItemLinks)
                        link.Item.View.Parent = null;
            List<Control> old = Controls.Cast<Control>().ToList();
            Controls.Clear();
            old.ForEach(c => c.Dispose());

            List<Control> pages = new List<Control>();
            foreach (RibbonPage page in Pages)
            {
                // A page wider than the ribbon scrolls sideways here; DevExpress instead collapses
                // groups whose State is Auto into drop-down buttons.
                FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    group.ribbon = this;
                    group.box = null;
                    if (group.Visible)
                        groups.Controls.Add(Arrange(group));
                }
                pages.Add(groups);
            }
            // Only Hide is honoured. With a single page no tabs appear even when
            // ShowPageHeadersMode is Show, whereas DevExpress shows the page header then.
            tabs = Pages.Count > 1 && ShowPageHeadersMode != ShowPageHeadersMode.Hide;
            if (tabs)
            {
                TabControl tabControl = new TabControl { Dock = DockStyle.Fill };
                for (int i = 0; i < Pages.Count; i++)
                {
                    Pages[i].tab = new TabPage(Pages[i].Text);
                    Pages[i].tab.Controls.Add(pages[i]);
                    tabControl.TabPages.Add(Pages[i].tab);
                }
                Controls.Add(tabControl);
            }
            else if (pages.Count > 0)
                Controls.Add(pages[0]);
            ResumeLayout();
            FitBoxes();
        }

        /// <summary>
        /// Sizes each group's box to its items and caption, and the ribbon to its highest box.
        /// </summary>
        internal void FitBoxes()
        {
            if (!IsHandleCreated)
                return;
            int height = 0;
            foreach (RibbonPage page in Pages)
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (group.box == null)
                        continue;
                    Size size = group.columns.PreferredSize;
                    int caption = TextRenderer.MeasureText(group.Text ?? "", group.box.Font).Width + 16;
                    group.box.Size = new Size(Math.Max(size.Width + 8, caption), size.Height + 24);
                    height = Math.Max(height, group.box.Height + 6);
                }
            Height = Math.Max(height + (tabs ? 26 : 0), MinimumSize.Height);
        }

        /// <summary>
        /// A box with the group's caption; large items take a column each, the others stack in
        /// columns of as many rows as the group's ItemsLayout asks (three by default).
        /// </summary>
        private GroupBox Arrange(RibbonPageGroup group)
        {
            int rows = group.ItemsLayout == RibbonPageGroupItemsLayout.OneRow ? 1 : group.ItemsLayout == RibbonPageGroupItemsLayout.TwoRows ? 2 : 3;
            GroupBox box = new GroupBox { Text = group.Text, Margin = new Padding(2) };
            FlowLayoutPanel columns = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Location = new Point(4, 18), MinimumSize = new Size(0, 3 * BarItem.RowHeight + 2) };
            FlowLayoutPanel column = null;
            foreach (BarItemLink link in group.ItemLinks)
            {
                BarItem item = link.Item;
                item.ribbon = this;
                if (item.Visibility == BarItemVisibility.Never)
                    continue;
                if (item.Large)
                {
                    column = null;
                    item.View.Margin = new Padding(1);
                    columns.Controls.Add(item.View);
                    continue;
                }
                if (column == null || column.Controls.Count == rows || link.BeginGroup)
                {
                    column = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, Margin = new Padding(1) };
                    columns.Controls.Add(column);
                }
                column.Controls.Add(item.View);
            }
            box.Controls.Add(columns);
            group.box = box;
            group.columns = columns;
            return box;
        }
    }

    /// <summary>
    /// An empty strip along the bottom of the form.
    /// </summary>
    public class RibbonStatusBar : Panel
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
        }

        public RibbonControl Ribbon { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>
        /// Fills the gallery with the skins that can be picked: the current one, the built-in one
        /// (The Bezier) and the registered ones.
        /// </summary>
        public static void InitSkinGallery(SkinRibbonGalleryBarItem item)
        {
            // DevExpress adds its skins in several named groups, each item with a preview. Here
            // everything goes into one group of bare names, and Distinct drops a name that appears
            // twice, such as a current skin that is also registered.
            GalleryItemGroup group = new GalleryItemGroup { Caption = "Standard Skins" };
            foreach (string skin in new[] { LookAndFeel.UserLookAndFeel.Default.SkinName, "The Bezier" }.Concat(UserSkins.RegisteredSkins.Names).Distinct())
                group.Items.Add(new GalleryItem(skin));
            item.Gallery.Groups.Add(group);
        }
    }
}
