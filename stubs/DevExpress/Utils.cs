// Stand-in for DevExpress.Utils, DevExpress.LookAndFeel and DevExpress.Data: appearances, images and
// the shared enums and events that the editors and grids use, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, EllipsisCharacter }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Top, Bottom, Left, Right }

    /// <summary>Which values of an appearance are used.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }

        /// <summary>The alignment as a System.Drawing.ContentAlignment.</summary>
        public ContentAlignment ToContentAlignment()
        {
            int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    /// <summary>Colours, font, text layout and image of a control or of a part of a grid.
    /// When it belongs to a control, colours and font set here go to that control.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private Color backColor, foreColor;
        private Font font;

        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); ImageIndex = -1; }
        public AppearanceObject(Control owner) : this() { this.owner = owner; }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; if (owner != null && !value.IsEmpty) SetOwnerBackColor(value); } }
        /// <summary>A control that can't show a transparent colour keeps its own.</summary>
        private void SetOwnerBackColor(Color value) { try { owner.BackColor = value; } catch (ArgumentException) { } }
        /// <summary>
        /// BackColor2, BorderColor and GradientMode are only stored and never reach the owner
        /// control, unlike DevExpress, which paints gradients and borders from them.
        /// </summary>
        public Color BackColor2 { get; set; }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; if (owner != null && !value.IsEmpty) owner.ForeColor = value; } }
        public Color BorderColor { get; set; }
        public Font Font { get { return font ?? (owner != null ? owner.Font : null); } set { font = value; Options.UseFont = true; if (owner != null && value != null) owner.Font = value; } }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public int ImageIndex { get; set; }
        public object ImageList { get; set; }
        public int HoverImageIndex { get; set; }
        public Image HoverImage { get; set; }

        /// <summary>The image to draw: Image, else ImageList[ImageIndex].</summary>
        public Image GetImage()
        {
            if (Image != null) return Image;
            return ImageCollection.GetImageListImage(ImageList, ImageIndex);
        }
    }

    /// <summary>Display format of values (FormatType plus a .NET format string).</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable)
            {
                string f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
                return string.Format(f, value);
            }
            return value.ToString();
        }
    }

    /// <summary>The serialized form of an image list kept in resources.</summary>
    [Serializable]
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { Images = new List<Image>(); }
        public List<Image> Images { get; private set; }
    }

    /// <summary>Reads an image list from resource bytes: one PNG strip of square images side by side.</summary>
    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            byte[] bytes = value as byte[];
            if (bytes == null) return base.ConvertFrom(context, culture, value);
            var streamer = new ImageCollectionStreamer();
            using (var strip = new Bitmap(new System.IO.MemoryStream(bytes)))
            {
                for (int x = 0; x + strip.Height <= strip.Width; x += strip.Height)
                {
                    var image = new Bitmap(strip.Height, strip.Height);
                    using (Graphics g = Graphics.FromImage(image))
                        g.DrawImage(strip, new Rectangle(0, 0, strip.Height, strip.Height), new Rectangle(x, 0, strip.Height, strip.Height), GraphicsUnit.Pixel);
                    streamer.Images.Add(image);
                }
            }
            return streamer;
        }
    }

    /// <summary>A list of images, by index or key.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList list = new ImageList();

        public ImageCollection() { list.ColorDepth = ColorDepth.Depth32Bit; }
        public ImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }

        public ImageList.ImageCollection Images { get { return list.Images; } }
        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public ImageCollectionStreamer ImageStream
        {
            get { var s = new ImageCollectionStreamer(); foreach (Image i in list.Images) s.Images.Add(i); return s; }
            set { if (value != null) foreach (var i in value.Images) list.Images.Add(i); }
        }

        /// <summary>Inserts an image under a key at the position.</summary>
        public void InsertImage(Image image, string name, Type resourceType, int index)
        {
            var images = new List<Image>();
            var keys = new List<string>();
            for (int i = 0; i < list.Images.Count; i++) { images.Add(list.Images[i]); keys.Add(list.Images.Keys[i]); }
            index = Math.Max(0, Math.Min(index, images.Count));
            images.Insert(index, image);
            keys.Insert(index, name);
            list.Images.Clear();
            for (int i = 0; i < images.Count; i++) list.Images.Add(keys[i] ?? "", images[i]);
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal static Image GetImageListImage(object images, int index)
        {
            if (index < 0) return null;
            var c = images as ImageCollection;
            var l = c != null ? c.list : images as ImageList;
            return l != null && index < l.Images.Count ? l.Images[index] : null;
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Skin }

    /// <summary>Look-and-feel settings; the stand-in draws with the platform's own style.</summary>
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
        /// <summary>
        /// Style, skin name and mask colours are only stored in this stub, unlike DevExpress, which
        /// paints its controls with the chosen style or skin.
        /// </summary>
        public LookAndFeelStyle Style { get; set; }
        public string SkinName { get; set; }
        public Color SkinMaskColor { get; set; }
        public Color SkinMaskColor2 { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Object }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -1) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
