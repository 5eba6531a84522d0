// Stand-in for DevExpress (DevExpress.Utils.Drawing.GraphicsCache, DevExpress.Utils.Paint.XPaint):
// not the vendor's library. A GraphicsCache wraps the Graphics of a custom-draw event and keeps the
// pens and brushes it hands out until it is disposed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils.Paint;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        private readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();
        private readonly Dictionary<KeyValuePair<Color, int>, Pen> pens = new Dictionary<KeyValuePair<Color, int>, Pen>();
        private XPaint paint;

        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }

        public Graphics Graphics { get; private set; }

        public XPaint Paint { get { return paint ?? (paint = new XPaint()); } }

        public SolidBrush GetSolidBrush(Color color)
        {
            SolidBrush brush;
            if (!brushes.TryGetValue(color, out brush)) brushes[color] = brush = new SolidBrush(color);
            return brush;
        }

        public Pen GetPen(Color color) { return GetPen(color, 1); }

        public Pen GetPen(Color color, int width)
        {
            var key = new KeyValuePair<Color, int>(color, width);
            Pen pen;
            if (!pens.TryGetValue(key, out pen)) pens[key] = pen = new Pen(color, width);
            return pen;
        }

        public void FillRectangle(Brush brush, Rectangle rect) { Graphics.FillRectangle(brush, rect); }

        public void FillRectangle(Brush brush, RectangleF rect) { Graphics.FillRectangle(brush, rect); }

        public void FillRectangle(Color color, Rectangle rect) { Graphics.FillRectangle(GetSolidBrush(color), rect); }

        public void DrawRectangle(Pen pen, Rectangle rect) { Graphics.DrawRectangle(pen, rect); }

        public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format)
        {
            Graphics.DrawString(text ?? string.Empty, font, brush, bounds, format);
        }

        /// <summary>Draws text turned by <paramref name="angle"/> degrees (270 = bottom to top) inside bounds.</summary>
        public void DrawVString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format, int angle)
        {
            GraphicsState state = Graphics.Save();
            try
            {
                Graphics.TranslateTransform(bounds.X + bounds.Width / 2f, bounds.Y + bounds.Height / 2f);
                Graphics.RotateTransform(angle);
                bool sideways = (angle / 90) % 2 != 0;
                float w = sideways ? bounds.Height : bounds.Width, h = sideways ? bounds.Width : bounds.Height;
                Graphics.DrawString(text ?? string.Empty, font, brush, new RectangleF(-w / 2, -h / 2, w, h), format);
            }
            finally
            {
                Graphics.Restore(state);
            }
        }

        public void Dispose()
        {
            foreach (var b in brushes.Values) b.Dispose();
            foreach (var p in pens.Values) p.Dispose();
            brushes.Clear();
            pens.Clear();
        }
    }
}

namespace DevExpress.Utils.Paint
{
    public class XPaint
    {
        public void DrawImage(Graphics g, Image image, Rectangle rect)
        {
            if (g != null && image != null) g.DrawImage(image, rect);
        }
    }
}
