// Stand-in for the DevExpress library (DevExpress.Utils, DevExpress.Utils.Localization,
// DevExpress.Data): appearances, image collections, localizer base and global switches, on
// Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;

namespace DevExpress.Utils
{
    /// <summary>
    /// Colours and font of a control. A value is applied only while its Use* option is on;
    /// every change raises Changed so the owner can apply it.
    /// </summary>
    public class AppearanceObject
    {
        private Color backColor = Color.Empty, foreColor = Color.Empty;
        private Font font;

        /// <summary>Font that new forms take (null: the Windows Forms default).</summary>
        public static Font DefaultFont { get; set; }

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; private set; }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Font Font
        {
            get { return font ?? DefaultFont ?? System.Windows.Forms.Control.DefaultFont; }
            set { font = value; OnChanged(); }
        }

        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        /// <summary>Gives control the colours and font whose Use* options are on.</summary>
        internal void ApplyTo(System.Windows.Forms.Control control)
        {
            if (Options.UseBackColor) control.BackColor = BackColor;
            if (Options.UseForeColor) control.ForeColor = ForeColor;
            if (Options.UseFont) control.Font = Font;
        }
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        private bool useBackColor, useForeColor, useFont;

        internal AppearanceOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; owner.OnChanged(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; owner.OnChanged(); } }
        public bool UseFont { get { return useFont; } set { useFont = value; owner.OnChanged(); } }
    }

    /// <summary>Serialised form of an image collection's images (what a designer resource holds).</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        private readonly List<Image> images;

        public ImageCollectionStreamer(IEnumerable<Image> images)
        {
            this.images = new List<Image>(images);
        }

        internal IList<Image> Images { get { return images; } }
    }

    /// <summary>
    /// A list of images, addressed by index or key, shared by bars and dock panels. Changed is
    /// raised when the images are replaced (once, at EndInit, while a designer initialises it).
    /// </summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private bool initializing, changedWhileInitializing;

        public ImageCollection()
        {
            Images = new ImageCollectionImages();
        }

        public ImageCollection(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public event EventHandler Changed;

        public ImageCollectionImages Images { get; private set; }

        /// <summary>All images at once. Setting null (a resource with no images) empties the list.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(Images); }
            set
            {
                Images.Clear();
                if (value != null)
                    foreach (Image image in value.Images) Images.Add(image);
                OnChanged();
            }
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            if (changedWhileInitializing) OnChanged();
        }

        private void OnChanged()
        {
            changedWhileInitializing = initializing;
            if (!initializing && Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class ImageCollectionImages : IEnumerable<Image>
    {
        private readonly List<Image> images = new List<Image>();
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        public Image this[int index]
        {
            get { return index >= 0 && index < images.Count ? images[index] : null; }
        }

        public Image this[string key]
        {
            get
            {
                foreach (var pair in keys)
                    if (pair.Value == key) return this[pair.Key];
                return null;
            }
        }

        public void Add(Image image)
        {
            images.Add(image);
        }

        public void Clear()
        {
            images.Clear();
        }

        /// <summary>Names the image at index. The name is kept even before the image is loaded.</summary>
        public void SetKeyName(int index, string name)
        {
            keys[index] = name;
        }

        public IEnumerator<Image> GetEnumerator() { return images.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return images.GetEnumerator(); }
    }

    /// <summary>
    /// Mouse wheel routing switch. The stand-in's controls scroll the focused control, as
    /// Windows Forms does; the switch records the requested mode.
    /// </summary>
    public static class MouseWheelHelper
    {
        public static bool SmartMouseWheelProcessing { get; set; }
    }
}

namespace DevExpress.Utils.Localization
{
    /// <summary>
    /// Base of every localizer: one active localizer per string-id enum. The default one gives
    /// the English text written in each id's Description attribute.
    /// </summary>
    public class XtraLocalizer<T> where T : struct
    {
        private static readonly XtraLocalizer<T> english = new XtraLocalizer<T>();
        private static XtraLocalizer<T> active;

        protected XtraLocalizer() { }

        /// <summary>The localizer the library's controls read. Setting null restores English.</summary>
        public static XtraLocalizer<T> Active
        {
            get { return active ?? english; }
            set { active = value; }
        }

        public virtual string GetLocalizedString(T id)
        {
            FieldInfo field = typeof(T).GetField(id.ToString(), BindingFlags.Public | BindingFlags.Static);
            var text = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return text != null ? text.Description : id.ToString();
        }
    }
}

namespace DevExpress.Data
{
    /// <summary>Data access switches of the grid.</summary>
    public static class CurrencyDataController
    {
        /// <summary>
        /// When false, a grid refuses data source changes made from a thread other than its
        /// own (see GridControl.DataSource).
        /// </summary>
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}
