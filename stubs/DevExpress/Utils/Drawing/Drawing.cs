// Stand-in for DevExpress (DevExpress.Utils.Drawing): drawing state and the graphics wrapper handed to custom-draw events.
using System;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    [Flags]
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>Wraps the Graphics of a paint so custom-draw code can draw on it.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public GraphicsCache(System.Windows.Forms.PaintEventArgs e) : this(e.Graphics) { }
        public Graphics Graphics { get; private set; }

        /// <summary>
        /// Each of these makes a new object that the caller owns, while DevExpress caches brushes,
        /// pens and fonts in the GraphicsCache and frees them when it is disposed.
        /// </summary>
        public Brush GetSolidBrush(Color color) { return new SolidBrush(color); }
        public Pen GetPen(Color color) { return new Pen(color); }
        public Pen GetPen(Color color, int width) { return new Pen(color, width); }
        public Font GetFont(Font font, FontStyle style) { return new Font(font, style); }

        public void FillRectangle(Brush brush, Rectangle rect) { Graphics.FillRectangle(brush, rect); }
        public void FillRectangle(Color color, Rectangle rect) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, rect); }
        public void DrawRectangle(Pen pen, Rectangle rect) { Graphics.DrawRectangle(pen, rect); }
        public void DrawString(string text, Font font, Brush brush, Rectangle rect, StringFormat format) { Graphics.DrawString(text, font, brush, rect, format); }
        public void DrawString(string text, Font font, Brush brush, Rectangle rect) { Graphics.DrawString(text, font, brush, rect); }
        public void DrawImage(Image image, Rectangle rect) { if (image != null) Graphics.DrawImage(image, rect); }
        public void DrawImage(Image image, Point pt) { if (image != null) Graphics.DrawImage(image, pt); }
        public void DrawLine(Pen pen, Point a, Point b) { Graphics.DrawLine(pen, a, b); }
        public SizeF CalcTextSize(string text, Font font, StringFormat format, int maxWidth) { return Graphics.MeasureString(text, font, maxWidth, format); }

        /// <summary>
        /// Frees nothing, because this cache holds nothing.
        /// </summary>
        public void Dispose() { }
    }

    /// <summary>Base of the arguments a painter draws from.</summary>
    public class ObjectInfoArgs
    {
        public ObjectInfoArgs() { }
        public ObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache?.Graphics; } }
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }

    public class StyleObjectInfoArgs : ObjectInfoArgs
    {
        public StyleObjectInfoArgs() { Appearance = new AppearanceObject(); }
        public StyleObjectInfoArgs(GraphicsCache cache) : base(cache) { Appearance = new AppearanceObject(); }
        public AppearanceObject Appearance { get; set; }
    }

    /// <summary>Draws nothing special: the stand-in paints through plain GDI+.</summary>
    public class ObjectPainter
    {
        public void DrawObject(ObjectInfoArgs e) { }
        public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) { }
    }
}
