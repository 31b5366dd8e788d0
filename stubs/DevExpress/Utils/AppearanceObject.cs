// Stand-in for DevExpress (DevExpress.Utils): appearance settings (font, colours, text layout) held for a control or element.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    /// <summary>Which appearance settings are in force.</summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageAlign { get; set; }

        public void Assign(AppearanceOptions source)
        {
            if (source == null) return;
            UseFont = source.UseFont; UseForeColor = source.UseForeColor; UseBackColor = source.UseBackColor;
            UseBorderColor = source.UseBorderColor; UseTextOptions = source.UseTextOptions; UseImage = source.UseImage;
        }

        public void Reset()
        {
            UseFont = UseForeColor = UseBackColor = UseBorderColor = UseTextOptions = UseImage = false;
        }
    }

    /// <summary>Text layout of an appearance.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }

        public void Assign(TextOptions source)
        {
            if (source == null) return;
            HAlignment = source.HAlignment; VAlignment = source.VAlignment; WordWrap = source.WordWrap;
            Trimming = source.Trimming; HotkeyPrefix = source.HotkeyPrefix;
        }

        public void Reset()
        {
            HAlignment = HorzAlignment.Default; VAlignment = VertAlignment.Default; WordWrap = WordWrap.Default;
            Trimming = Trimming.Default; HotkeyPrefix = HKeyPrefix.Default;
        }

        /// <summary>The alignment as a WinForms ContentAlignment (Default counts as Near/Center).</summary>
        public ContentAlignment ToContentAlignment()
        {
            int col = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>Colours, font and text layout of a control or one of its parts.</summary>
    public class AppearanceObject : ICloneable
    {
        private Font _font;
        private Color _foreColor = Color.Empty, _backColor = Color.Empty, _backColor2 = Color.Empty, _borderColor = Color.Empty;

        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public AppearanceObject(string name) : this() { Name = name; }

        public event EventHandler Changed;

        public string Name { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleCenter;
        public LinearGradientMode GradientMode { get; set; }

        public Font Font
        {
            get { return _font ?? System.Windows.Forms.Control.DefaultFont; }
            set { _font = value; Options.UseFont = value != null; OnChanged(); }
        }
        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); }
        }
        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); }
        }
        public Color BackColor2
        {
            get { return _backColor2; }
            set { _backColor2 = value; OnChanged(); }
        }
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); }
        }

        /// <summary>Grows or shrinks the font by this many points relative to the default font.</summary>
        public int FontSizeDelta
        {
            get { return _fontSizeDelta; }
            set { _fontSizeDelta = value; ApplyDeltas(); }
        }
        private int _fontSizeDelta;

        public FontStyle FontStyleDelta
        {
            get { return _fontStyleDelta; }
            set { _fontStyleDelta = value; ApplyDeltas(); }
        }
        private FontStyle _fontStyleDelta;

        private void ApplyDeltas()
        {
            Font baseFont = System.Windows.Forms.Control.DefaultFont;
            _font = new Font(baseFont.FontFamily, Math.Max(1f, baseFont.Size + _fontSizeDelta), baseFont.Style | _fontStyleDelta);
            Options.UseFont = true;
            OnChanged();
        }

        /// <summary>True when the font was set explicitly.</summary>
        public bool FontIsSet { get { return _font != null; } }

        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            _font = source._font; _foreColor = source._foreColor; _backColor = source._backColor;
            _backColor2 = source._backColor2; _borderColor = source._borderColor; Image = source.Image;
            GradientMode = source.GradientMode;
            _fontSizeDelta = source._fontSizeDelta; _fontStyleDelta = source._fontStyleDelta;
            Options.Assign(source.Options); TextOptions.Assign(source.TextOptions);
            OnChanged();
        }

        public void Reset()
        {
            _font = null; _foreColor = _backColor = _backColor2 = _borderColor = Color.Empty; Image = null;
            _fontSizeDelta = 0; _fontStyleDelta = FontStyle.Regular;
            Options.Reset(); TextOptions.Reset();
            OnChanged();
        }

        public object Clone()
        {
            var copy = new AppearanceObject(Name);
            copy.Assign(this);
            return copy;
        }

        /// <summary>Copies the settings in force onto a WinForms control.</summary>
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (control == null) return;
            if (_font != null) control.Font = _font;
            if (!_foreColor.IsEmpty) control.ForeColor = _foreColor;
            if (!_backColor.IsEmpty && _backColor.A == 255) control.BackColor = _backColor;
        }

        /// <summary>
        /// The cache argument is ignored, and each call makes a new brush that the caller must
        /// dispose; DevExpress takes the brush from the GraphicsCache, which owns it.
        /// </summary>
        public Brush GetForeBrush(Drawing.GraphicsCache cache) { return new SolidBrush(_foreColor.IsEmpty ? SystemColors.ControlText : _foreColor); }
        public Brush GetBackBrush(Drawing.GraphicsCache cache) { return new SolidBrush(_backColor.IsEmpty ? SystemColors.Control : _backColor); }

        /// <summary>
        /// TextOptions alignment, wrapping and trimming are not applied here, while DevExpress
        /// draws the text with a format built from them.
        /// </summary>
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var brush = GetForeBrush(cache))
                cache.Graphics.DrawString(text ?? string.Empty, Font, brush, bounds);
        }

        /// <summary>
        /// BackColor2 and GradientMode are ignored, so this fills with one colour, while DevExpress
        /// paints a gradient from BackColor to BackColor2 when the second colour is set.
        /// </summary>
        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (var brush = GetBackBrush(cache))
                cache.Graphics.FillRectangle(brush, bounds);
        }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

    }

    /// <summary>An appearance that designers write out (used by editor buttons).</summary>
    public class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
        public SerializableAppearanceObject(string name) : base(name) { }
    }

    /// <summary>A named set of appearances; parts are added by the classes that extend it.</summary>
    public class BaseAppearanceCollection
    {
        /// <summary>
        /// Empty here, while the real Reset resets every appearance in the set.
        /// </summary>
        public void Reset() { }
    }
}
