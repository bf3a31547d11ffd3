// Stand-in for the DevExpress library (DevExpress.XtraBars.Docking): dock panels are Windows
// Forms panels docked on their manager's form, with a caption strip (image, text, buttons)
// above their ControlContainer.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility
    {
        Visible,
        Hidden,
        /// <summary>Collapsed to its caption strip (showing TabText); a click on it shows the panel.</summary>
        AutoHide
    }

    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility)
        {
            Panel = panel;
            Visibility = visibility;
        }

        public DockPanel Panel { get; private set; }
        public DockVisibility Visibility { get; private set; }
    }

    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class DockingOptions
    {
        private readonly DockManager manager;
        private bool showCaptionImage;

        internal DockingOptions(DockManager manager)
        {
            this.manager = manager;
        }

        /// <summary>Whether an auto-hidden panel collapses at once rather than after a pause (the stand-in always collapses at once).</summary>
        public bool HideImmediatelyOnAutoHide { get; set; }

        /// <summary>Whether panel captions show the panel's image from the manager's Images.</summary>
        public bool ShowCaptionImage
        {
            get { return showCaptionImage; }
            set { showCaptionImage = value; foreach (DockPanel panel in manager.RootPanels) panel.RefreshCaption(); }
        }
    }

    public class DockPanelOptions
    {
        private readonly DockPanel panel;
        private bool showCloseButton = true;

        internal DockPanelOptions(DockPanel panel)
        {
            this.panel = panel;
        }

        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        /// <summary>Whether the panel may float (the stand-in's panels float only when Dock is Float).</summary>
        public bool AllowFloating { get; set; } = true;

        public bool ShowCloseButton
        {
            get { return showCloseButton; }
            set { showCloseButton = value; panel.RefreshCaption(); }
        }
    }

    /// <summary>The client area of a dock panel, below its caption.</summary>
    public class ControlContainer : Panel
    {
    }

    /// <summary>
    /// A panel docked on a form edge. Visibility Hidden hides it, AutoHide collapses it to its
    /// caption; each change raises VisibilityChanged.
    /// </summary>
    public class DockPanel : Panel
    {
        private readonly ToolStrip captionBar;
        private readonly ToolStripLabel captionLabel;
        private readonly ToolStripButton autoHideButton, closeButton;
        private DockVisibility visibility = DockVisibility.Visible;
        private DockingStyle dock = DockingStyle.Float;
        private string tabText, hint;
        private int imageIndex = -1;
        private Size shownSize;         // size before the panel was last hidden or collapsed

        public DockPanel()
        {
            Options = new DockPanelOptions(this);
            captionBar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false };
            captionLabel = new ToolStripLabel { TextImageRelation = TextImageRelation.ImageBeforeText };
            autoHideButton = new ToolStripButton("\u2013") { Alignment = ToolStripItemAlignment.Right };
            closeButton = new ToolStripButton("\u00d7") { Alignment = ToolStripItemAlignment.Right };
            captionBar.Items.AddRange(new ToolStripItem[] { captionLabel, closeButton, autoHideButton });
            Controls.Add(captionBar);

            closeButton.Click += delegate { Visibility = DockVisibility.Hidden; };
            autoHideButton.Click += delegate { Visibility = visibility == DockVisibility.AutoHide ? DockVisibility.Visible : DockVisibility.AutoHide; };
            captionLabel.Click += delegate { if (visibility == DockVisibility.AutoHide) Visibility = DockVisibility.Visible; };
            TextChanged += delegate { RefreshCaption(); };
            RefreshCaption();
        }

        public event VisibilityChangedEventHandler VisibilityChanged;

        internal DockManager Manager { get; set; }

        public Guid ID { get; set; }

        public DockPanelOptions Options { get; private set; }

        /// <summary>Size the panel takes when it floats.</summary>
        public Size OriginalSize { get; set; }

        /// <summary>The caption's tool tip.</summary>
        public string Hint
        {
            get { return hint; }
            set { hint = value; RefreshCaption(); }
        }

        /// <summary>Caption shown while the panel is auto-hidden (Text when empty).</summary>
        public string TabText
        {
            get { return tabText; }
            set { tabText = value; RefreshCaption(); }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; RefreshCaption(); }
        }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                if ((value == DockingStyle.Left && !Options.AllowDockLeft) || (value == DockingStyle.Right && !Options.AllowDockRight)) return;
                dock = value;
                if (value == DockingStyle.Float && !OriginalSize.IsEmpty) Size = OriginalSize;
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right
                    : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                if (visibility == DockVisibility.Visible) shownSize = Size;
                visibility = value;
                Visible = value != DockVisibility.Hidden;
                foreach (Control child in Controls)
                    if (child != captionBar) child.Visible = value == DockVisibility.Visible;
                if (value == DockVisibility.AutoHide) Collapse();
                else if (value == DockVisibility.Visible && !shownSize.IsEmpty) Size = shownSize;
                RefreshCaption();
                if (VisibilityChanged != null) VisibilityChanged(this, new VisibilityChangedEventArgs(this, value));
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The container fills what the caption leaves; the front control docks last.
            if (e.Control is ControlContainer)
            {
                e.Control.Dock = DockStyle.Fill;
                e.Control.BringToFront();
            }
        }

        private void Collapse()
        {
            int strip = captionBar.Height;
            if (dock == DockingStyle.Left || dock == DockingStyle.Right) Width = strip;
            else Height = strip;
        }

        internal void RefreshCaption()
        {
            captionLabel.Text = visibility == DockVisibility.AutoHide && !string.IsNullOrEmpty(tabText) ? tabText : Text;
            captionLabel.ToolTipText = hint;
            ImageCollection images = Manager == null ? null : Manager.Images;
            captionLabel.Image = images != null && Manager.DockingOptions.ShowCaptionImage ? images.Images[imageIndex] : null;
            closeButton.Visible = Options.ShowCloseButton;
            autoHideButton.Text = visibility == DockVisibility.AutoHide ? "\u25a1" : "\u2013";
        }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        private readonly DockManager manager;

        internal DockPanelCollection(DockManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(DockPanel[] panels)
        {
            foreach (DockPanel panel in panels) Add(panel);
        }

        protected override void InsertItem(int index, DockPanel item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            item.RefreshCaption();
            manager.DockPanels();
        }
    }

    /// <summary>
    /// Docks its root panels on Form (after EndInit when initialised by a designer). Controls
    /// whose type is named in TopZIndexControls stay outside the panels.
    /// </summary>
    public class DockManager : Component, ISupportInitialize
    {
        private ContainerControl form;
        private ImageCollection images;
        private bool initializing;

        public DockManager()
        {
            DockingOptions = new DockingOptions(this);
            RootPanels = new DockPanelCollection(this);
            TopZIndexControls = new StringCollection();
        }

        public DockManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public BarAndDockingController Controller { get; set; }

        public DockingOptions DockingOptions { get; private set; }

        public DockPanelCollection RootPanels { get; private set; }

        public StringCollection TopZIndexControls { get; private set; }

        public ContainerControl Form
        {
            get { return form; }
            set { form = value; DockPanels(); }
        }

        public ImageCollection Images
        {
            get { return images; }
            set
            {
                if (images != null) images.Changed -= ImagesChanged;
                images = value;
                if (images != null) images.Changed += ImagesChanged;
                ImagesChanged(this, EventArgs.Empty);
            }
        }

        private void ImagesChanged(object sender, EventArgs e)
        {
            foreach (DockPanel panel in RootPanels) panel.RefreshCaption();
        }

        /// <summary>Takes every panel off the form and forgets it.</summary>
        public void Clear()
        {
            foreach (DockPanel panel in RootPanels)
            {
                if (panel.Parent != null) panel.Parent.Controls.Remove(panel);
                panel.Manager = null;
            }
            RootPanels.Clear();
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            DockPanels();
        }

        internal void DockPanels()
        {
            if (initializing || form == null) return;
            foreach (DockPanel panel in RootPanels)
                if (panel.Parent == null) form.Controls.Add(panel);
            // A control at the back of the z-order docks first, so it stays outside the panels.
            foreach (Control control in form.Controls.Cast<Control>().ToList())
                if (IsTopZIndex(control)) control.SendToBack();
        }

        private bool IsTopZIndex(Control control)
        {
            // Bars are ToolStrips on the form itself here, so they count as the bars' dock control.
            return TopZIndexControls.Contains(control.GetType().FullName)
                || (control is Bar && TopZIndexControls.Contains(typeof(Bar).Namespace + ".BarDockControl"));
        }
    }
}
