// Stand-in for DevExpress (DevExpress.Utils): small shared types (image options, formats, shortcuts, hyperlink and layout events, context buttons).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>An image given directly or by index into an image list.</summary>
    public class ImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public object SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public string ImageUri { get; set; }

        /// <summary>The image set directly, else the one at ImageIndex of Images.</summary>
        public Image GetImage()
        {
            return Image ?? ImageCollection.GetImageListImage(Images, ImageIndex);
        }

        /// <summary>
        /// Only Image, ImageIndex, Images and SvgImage are copied, so SvgImageSize and ImageUri
        /// keep the target's old values, unlike DevExpress, whose Assign copies every image
        /// setting.
        /// </summary>
        public void Assign(ImageOptions source)
        {
            if (source == null) return;
            Image = source.Image; ImageIndex = source.ImageIndex; Images = source.Images; SvgImage = source.SvgImage;
        }
    }

    /// <summary>How a value is turned into display text.</summary>
    public class FormatInfo
    {
        private string _formatString = string.Empty;

        public FormatInfo() { }
        public FormatInfo(FormatType type, string formatString) { FormatType = type; FormatString = formatString; }

        public event EventHandler Changed;

        public FormatType FormatType { get; set; }
        public string FormatString { get { return _formatString; } set { _formatString = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); } }
        public IFormatProvider Format { get; set; }

        public bool IsEmpty { get { return FormatType == FormatType.None && string.IsNullOrEmpty(FormatString) && Format == null; } }

        /// <summary>The value written with FormatString; a DateTime or number is formatted only when the type allows it.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            var provider = Format ?? CultureInfo.CurrentCulture;
            if (Format is ICustomFormatter cf) return cf.Format(FormatString, value, provider);
            string fmt = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            if (FormatType == FormatType.DateTime && !(value is DateTime || value is DateTimeOffset)) return Convert.ToString(value, provider);
            if (FormatType == FormatType.Numeric && !(value is IConvertible) ) return Convert.ToString(value, provider);
            try { return string.Format(provider, fmt, value); }
            catch (FormatException) { return Convert.ToString(value, provider); }
        }

        public void Assign(FormatInfo source)
        {
            if (source == null) return;
            FormatType = source.FormatType; FormatString = source.FormatString; Format = source.Format;
        }

        public void Reset() { FormatType = FormatType.None; FormatString = string.Empty; Format = null; }
    }

    /// <summary>A keyboard shortcut of a bar item or menu item.</summary>
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        public override string ToString() { return IsExist ? new KeysConverter().ConvertToString(Key) : string.Empty; }
        public override bool Equals(object obj) { return obj is KeyShortcut k && k.Key == Key; }
        public override int GetHashCode() { return Key.GetHashCode(); }
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public HyperlinkClickEventArgs() { }
        public string Link { get; set; }
        public string Text { get; set; }
        public MouseEventArgs MouseArgs { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    public class LayoutAllowEventArgs : EventArgs
    {
        public LayoutAllowEventArgs() { }
        public LayoutAllowEventArgs(string previousVersion) { PreviousVersion = previousVersion; }
        public bool Allow { get; set; } = true;
        public string PreviousVersion { get; private set; }
    }
    public delegate void LayoutAllowEventHandler(object sender, LayoutAllowEventArgs e);

    /// <summary>What BeforeLoadLayout hands out: the version of the layout being loaded.</summary>
    public class LayoutUpgradeEventArgs : LayoutAllowEventArgs
    {
        public LayoutUpgradeEventArgs(string previousVersion) : base(previousVersion) { }
    }

    public class OptionsLayoutBase
    {
        public string LayoutVersion { get; set; }
        public void Reset() { LayoutVersion = null; }
        public void Assign(OptionsLayoutBase source) { if (source != null) LayoutVersion = source.LayoutVersion; }
        public static OptionsLayoutBase FullLayout { get { return new OptionsLayoutBase(); } }
    }

    /// <summary>A small button shown over an item (tile, card).</summary>
    public class ContextButton
    {
        public ContextButton() { AppearanceNormal = new AppearanceObject(); AppearanceHover = new AppearanceObject(); ImageOptionsCollection = new ImageOptions(); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public Image Glyph { get; set; }
        public Image HoverGlyph { get; set; }
        public ContextItemAlignment Alignment { get; set; }
        public ContextItemVisibility Visibility { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public int Width { get; set; }
        public int Height { get; set; }
        public AppearanceObject AppearanceNormal { get; private set; }
        public AppearanceObject AppearanceHover { get; private set; }
        public ImageOptions ImageOptionsCollection { get; private set; }
        public Guid Id { get; set; } = Guid.NewGuid();
    }

    public class ContextItemCollection : List<ContextButton> { }

    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextButton item, object dataItem) { Item = item; DataItem = dataItem; }
        public ContextButton Item { get; private set; }
        public object DataItem { get; private set; }
    }
    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);

    /// <summary>Mouse arguments that can be marked handled.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    /// <summary>A point in float coordinates.</summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}
