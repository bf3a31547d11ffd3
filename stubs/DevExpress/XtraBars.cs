// Stand-in for the DevExpress library (DevExpress.XtraBars): a bar is a Windows Forms
// ToolStrip, each of its item links one ToolStripButton (with a separator before it when the
// link begins a group).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    [Flags]
    public enum BarCanDockStyle
    {
        Floating = 1,
        Left = 2,
        Top = 4,
        Right = 8,
        Bottom = 16,
        All = Floating | Left | Top | Right | Bottom
    }

    public enum BarItemLinkAlignment
    {
        Default,
        Left,
        Right
    }

    public enum BarItemPaintStyle
    {
        /// <summary>The image when there is one, else the caption.</summary>
        Standard,
        CaptionGlyph
    }

    public class BarOptions
    {
        private readonly Bar bar;
        private bool disableCustomization;

        internal BarOptions(Bar bar)
        {
            this.bar = bar;
        }

        /// <summary>Whether the bar offers a menu to show or hide its links (the stand-in offers none).</summary>
        public bool AllowQuickCustomization { get; set; } = true;

        /// <summary>Whether the user is kept from closing the bar (the stand-in's bars have no close button).</summary>
        public bool DisableClose { get; set; }

        /// <summary>When on, the bar has no grip, so the user cannot move it.</summary>
        public bool DisableCustomization
        {
            get { return disableCustomization; }
            set { disableCustomization = value; bar.GripStyle = value ? ToolStripGripStyle.Hidden : ToolStripGripStyle.Visible; }
        }

        /// <summary>When on, the bar fills its whole row.</summary>
        public bool UseWholeRow
        {
            get { return bar.Stretch; }
            set { bar.Stretch = value; }
        }
    }

    /// <summary>
    /// A toolbar. Items are shown through their links (AddItem); right-aligned links follow
    /// each other left to right at the bar's right end.
    /// </summary>
    public class Bar : ToolStrip
    {
        private int barItemVertIndent;
        private BarCanDockStyle canDockStyle = BarCanDockStyle.All;

        public Bar()
        {
            Dock = DockStyle.Top;
            ImageScalingSize = new System.Drawing.Size(16, 16);
            ItemLinks = new BarItemLinkCollection();
            OptionsBar = new BarOptions(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }

        public BarOptions OptionsBar { get; private set; }

        public AppearanceObject Appearance { get; private set; }

        public BarItemLinkCollection ItemLinks { get; private set; }

        /// <summary>Space in pixels above and below each link's content.</summary>
        public int BarItemVertIndent
        {
            get { return barItemVertIndent; }
            set
            {
                barItemVertIndent = Math.Max(0, value);
                foreach (BarItemLink link in ItemLinks) link.ApplyIndent(barItemVertIndent);
            }
        }

        /// <summary>The edges the bar may dock to; a bar on another edge moves to the first allowed one.</summary>
        public BarCanDockStyle CanDockStyle
        {
            get { return canDockStyle; }
            set
            {
                canDockStyle = value;
                if (!CanDockTo(Dock))
                    foreach (DockStyle dock in new[] { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right, DockStyle.None })
                        if (CanDockTo(dock)) { Dock = dock; break; }
            }
        }

        /// <summary>Shows item on this bar through a new link at the end.</summary>
        public BarItemLink AddItem(BarItem item)
        {
            if (item == null) throw new ArgumentNullException("item");
            var link = new BarItemLink(this, item);
            link.ApplyIndent(barItemVertIndent);
            ItemLinks.Add(link);
            SyncItems();
            return link;
        }

        public void RemoveLink(BarItemLink link)
        {
            if (link == null || !ItemLinks.Remove(link)) return;
            link.Detach();
            SyncItems();
        }

        /// <summary>
        /// Puts the links' buttons in the ToolStrip: left links in order, then right links in
        /// reverse (a ToolStrip lays right-aligned items out from the right edge).
        /// </summary>
        internal void SyncItems()
        {
            SuspendLayout();
            Items.Clear();
            foreach (BarItemLink link in ItemLinks)
                if (!link.IsRight) { if (link.BeginGroup) Items.Add(link.Separator); Items.Add(link.Button); }
            for (int i = ItemLinks.Count - 1; i >= 0; i--)
            {
                BarItemLink link = ItemLinks[i];
                if (link.IsRight) { Items.Add(link.Button); if (link.BeginGroup) Items.Add(link.Separator); }
            }
            ResumeLayout(true);
        }

        private bool CanDockTo(DockStyle dock)
        {
            switch (dock)
            {
                case DockStyle.Top: return (canDockStyle & BarCanDockStyle.Top) != 0;
                case DockStyle.Bottom: return (canDockStyle & BarCanDockStyle.Bottom) != 0;
                case DockStyle.Left: return (canDockStyle & BarCanDockStyle.Left) != 0;
                case DockStyle.Right: return (canDockStyle & BarCanDockStyle.Right) != 0;
                default: return (canDockStyle & BarCanDockStyle.Floating) != 0;
            }
        }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();

        public int Count { get { return links.Count; } }

        public BarItemLink this[int index] { get { return links[index]; } }

        internal void Add(BarItemLink link) { links.Add(link); }
        internal bool Remove(BarItemLink link) { return links.Remove(link); }

        public IEnumerator<BarItemLink> GetEnumerator() { return links.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return links.GetEnumerator(); }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command shown on bars through its links.</summary>
    public class BarItem : Component
    {
        private string caption = string.Empty;
        internal readonly List<BarItemLink> Links = new List<BarItemLink>();

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? string.Empty;
                foreach (BarItemLink link in Links) link.Refresh();
            }
        }

        internal void OnClick(BarItemLink link)
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarButtonItem : BarItem
    {
        private BarItemLinkAlignment alignment;

        /// <summary>Right puts the item's links at the right end of their bars.</summary>
        public BarItemLinkAlignment Alignment
        {
            get { return alignment; }
            set
            {
                alignment = value;
                foreach (BarItemLink link in Links) link.Bar.SyncItems();
            }
        }

        /// <summary>Border style of the item's buttons (kept only: the bar's renderer draws every button alike).</summary>
        public BorderStyles Border { get; set; }
    }

    /// <summary>One appearance of an item on a bar.</summary>
    public class BarItemLink
    {
        private string caption;
        private bool visible = true, beginGroup;
        private BarItemPaintStyle paintStyle;

        internal BarItemLink(Bar bar, BarItem item)
        {
            Bar = bar;
            Item = item;
            Button = new ToolStripButton { TextImageRelation = TextImageRelation.ImageBeforeText };
            Separator = new ToolStripSeparator();
            Button.Click += delegate { Item.OnClick(this); };
            item.Links.Add(this);
            Refresh();
        }

        internal Bar Bar { get; private set; }
        internal ToolStripButton Button { get; private set; }
        internal ToolStripSeparator Separator { get; private set; }
        internal bool IsRight
        {
            get { var button = Item as BarButtonItem; return button != null && button.Alignment == BarItemLinkAlignment.Right; }
        }

        public BarItem Item { get; private set; }

        /// <summary>The link's own caption; the item's caption until one is set.</summary>
        public string Caption
        {
            get { return caption ?? Item.Caption; }
            set { caption = value; Refresh(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Refresh(); }
        }

        /// <summary>Whether the link is among the recently used ones (bars show every link either way).</summary>
        public bool MostRecentlyUsed { get; set; } = true;

        /// <summary>When on, a separator precedes the link.</summary>
        public bool BeginGroup
        {
            get { return beginGroup; }
            set { beginGroup = value; Refresh(); Bar.SyncItems(); }
        }

        public BarItemPaintStyle UserPaintStyle
        {
            get { return paintStyle; }
            set { paintStyle = value; Refresh(); }
        }

        /// <summary>Index of the link's image in its bar's ImageList.</summary>
        public int ImageIndex
        {
            get { return Button.ImageIndex; }
            set { Button.ImageIndex = value; Refresh(); }
        }

        internal void ApplyIndent(int indent)
        {
            Button.Padding = new Padding(Button.Padding.Left, indent, Button.Padding.Right, indent);
        }

        internal void Detach()
        {
            Item.Links.Remove(this);
        }

        internal void Refresh()
        {
            Button.Text = Caption;
            Button.ToolTipText = Caption;
            Button.Available = visible;
            Separator.Available = visible && beginGroup;
            ToolStripItemAlignment side = IsRight ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            Button.Alignment = Separator.Alignment = side;
            bool hasImage = Button.ImageIndex >= 0 && Bar.ImageList != null;
            Button.DisplayStyle = !hasImage ? ToolStripItemDisplayStyle.Text
                : paintStyle == BarItemPaintStyle.CaptionGlyph ? ToolStripItemDisplayStyle.ImageAndText
                : ToolStripItemDisplayStyle.Image;
        }
    }

    public class BarAndDockingControllerBarProperties
    {
        /// <summary>Whether a link lights up under the mouse.</summary>
        public bool AllowLinkLighting { get; set; } = true;
    }

    /// <summary>Shared look of the bars and dock panels of a form.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController()
        {
            PropertiesBar = new BarAndDockingControllerBarProperties();
        }

        public BarAndDockingController(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public BarAndDockingControllerBarProperties PropertiesBar { get; private set; }

        // A designer initialises the controller like its other components; its settings are
        // read when used, so nothing waits for EndInit.
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
