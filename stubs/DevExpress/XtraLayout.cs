// Stand-in for DevExpress WinForms layout (DevExpress.XtraLayout, DevExpress.XtraLayout.Utils): a
// panel that places each item of its root group where the designer put it, stretched to the
// panel's width; the items along the bottom take the height that is left, and a hidden item's
// place goes to its neighbour in the row. An item shows its Text as a caption left of its control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// The stub has only two values; the library's LayoutVisibility also has OnlyInCustomization
    /// and OnlyInRuntime.
    /// </summary>
    public enum LayoutVisibility { Always, Never }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { UseParentOptions, AutoSize }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        internal LayoutControl owner;
        private string text;
        private bool textVisible = true;
        private LayoutVisibility visibility;

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public bool AllowHotTrack { get; set; }
        public int BestFitWeight { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        /// <summary>
        /// This stub keeps TextLocation but never reads it, so each caption goes left of its
        /// control; the library can also place a caption above, below or right of the control.
        /// </summary>
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 3;

        public string Text
        {
            get { return text; }
            set { text = value; Changed(); }
        }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; Changed(); }
        }

        /// <summary>
        /// Never hides the item with its control; Always shows them again.
        /// </summary>
        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; ShowControl(); Changed(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal virtual void ShowControl() { }

        internal void Changed()
        {
            owner?.PerformLayout();
        }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutControlItem : BaseLayoutItem
    {
        internal Label label;
        private Control control;

        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                if (Visibility == LayoutVisibility.Never)
                    ShowControl();
                Changed();
            }
        }

        internal override void ShowControl()
        {
            if (control != null)
                control.Visible = Visibility == LayoutVisibility.Always;
        }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
                Add(item);
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        /// <summary>
        /// This stub never reads GroupBordersVisible; in the library a true value draws the group's
        /// border and caption.
        /// </summary>
        public bool GroupBordersVisible { get; set; }
        public bool AllowCustomizeChildren { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }

    /// <summary>
    /// Places the items of Root: each keeps its designed row and column, scaled to the width
    /// that the panel has; items that end at the designed bottom grow or shrink with the height.
    /// Captions are as wide as the widest visible one (an AutoSize item's as its own text).
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private const int Indent = 10;
        private const int Inset = 2;
        private bool arranging;

        public LayoutControl()
        {
            AutoScroll = true;
        }

        public LayoutControlGroup Root { get; set; }
        /// <summary>
        /// This stub ignores AllowCustomization and never opens a customization form; in the
        /// library a true value lets the user open one at runtime and rearrange the items.
        /// </summary>
        public bool AllowCustomization { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (arranging || Root == null || Root.Items.Count == 0)
                return;
            arranging = true;
            try
            {
                Arrange();
            }
            finally
            {
                arranging = false;
            }
        }

        private void Arrange()
        {
            BaseLayoutItem[] items = Root.Items.ToArray();
            int designWidth = items.Max(i => i.Location.X + i.Size.Width);
            int designHeight = items.Max(i => i.Location.Y + i.Size.Height);
            if (designWidth <= 0)
                return;
            double scale = Math.Max(ClientSize.Width - 2 * Indent, 100) / (double)designWidth;
            int extra = ClientSize.Height - 2 * Indent - designHeight;
            int captionWidth = items.OfType<LayoutControlItem>()
                .Where(i => ShowsCaption(i) && i.Visibility == LayoutVisibility.Always && i.TextAlignMode != TextAlignModeItem.AutoSize)
                .Select(CaptionWidth).DefaultIfEmpty(0).Max();
            Dictionary<BaseLayoutItem, Rectangle> cells = Cells(items);
            Point scroll = AutoScrollPosition;
            int bottom = 0;
            foreach (BaseLayoutItem item in items)
            {
                item.owner = this;
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem == null)
                    continue;
                if (controlItem.label == null)
                {
                    controlItem.label = new Label { AutoSize = false, AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
                    Controls.Add(controlItem.label);
                }
                Rectangle cell = cells[item];
                int left = Indent + (int)Math.Round(cell.X * scale) + scroll.X;
                int right = Indent + (int)Math.Round(cell.Right * scale) + scroll.X;
                int height = cell.Height;
                if (cell.Bottom == designHeight)
                    height = Math.Max(height + extra, Math.Min(height, 40));
                int top = Indent + cell.Y + scroll.Y;
                bottom = Math.Max(bottom, Indent + cell.Y + height);

                bool caption = ShowsCaption(controlItem);
                int width = !caption ? 0 : controlItem.TextAlignMode == TextAlignModeItem.AutoSize ? CaptionWidth(controlItem) : captionWidth;
                Label label = controlItem.label;
                label.Visible = caption && item.Visibility == LayoutVisibility.Always;
                label.Text = item.Text;
                label.Bounds = new Rectangle(left + Inset, top + Inset, width, Math.Min(height - 2 * Inset, 21));
                Control control = controlItem.Control;
                if (control != null)
                {
                    int x = left + Inset + (caption ? width + item.TextToControlDistance : 0);
                    control.Bounds = new Rectangle(x, top + Inset, Math.Max(right - Inset - x, 10), Math.Max(height - 2 * Inset, 10));
                }
            }
            AutoScrollMinSize = new Size(0, bottom + Indent);
        }

        /// <summary>
        /// The designed place of each item, where a visible item also takes the place of a hidden
        /// one beside it in the same row (the one on its left, else the one on its right).
        /// </summary>
        private static Dictionary<BaseLayoutItem, Rectangle> Cells(BaseLayoutItem[] items)
        {
            Dictionary<BaseLayoutItem, Rectangle> cells = items.ToDictionary(i => i, i => new Rectangle(i.Location, i.Size));
            foreach (BaseLayoutItem hidden in items.Where(i => i.Visibility == LayoutVisibility.Never))
            {
                Rectangle gap = cells[hidden];
                BaseLayoutItem next = items.FirstOrDefault(i => i.Visibility == LayoutVisibility.Always && cells[i].Y == gap.Y && cells[i].Height == gap.Height && cells[i].X == gap.Right);
                BaseLayoutItem previous = items.FirstOrDefault(i => i.Visibility == LayoutVisibility.Always && cells[i].Y == gap.Y && cells[i].Height == gap.Height && cells[i].Right == gap.X);
                BaseLayoutItem neighbour = next ?? previous;
                if (neighbour != null)
                    cells[neighbour] = Rectangle.Union(cells[neighbour], gap);
            }
            return cells;
        }

        private static bool ShowsCaption(LayoutControlItem item)
        {
            return item.TextVisible && !string.IsNullOrEmpty(item.Text);
        }

        private int CaptionWidth(LayoutControlItem item)
        {
            return TextRenderer.MeasureText(item.Text, Font).Width + 2;
        }
    }
}
