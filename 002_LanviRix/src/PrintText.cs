using System;
using System.Drawing;

namespace LanviRix
{
    /// <summary>
    /// Lays receipt text out line by line on a printer page. Each RenderReceipt call draws one
    /// row at the left edge x and the top y, wrapping the text inside its width, and then moves y
    /// down by the row's height: the given line height, or more when wrapped text needs it
    /// (a line height of 0 takes the text's own height). x is left as it is. Rows come in one, two
    /// or three cells side by side; a null font is the receipt's regular font, a null format
    /// aligns the left cell left and the others right.
    /// </summary>
    public static class PrintText
    {
        public static readonly StringFormat TextLeft = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near };
        public static readonly StringFormat TextCenter = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near };
        public static readonly StringFormat TextRight = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near };

        private static readonly Font RegularFont = new Font("Terminal", 9F);

        /// <summary>One cell as wide as the row.</summary>
        public static void RenderReceipt(Graphics g, ref float x, ref float y, float width, float lineHeight, StringFormat format, string text, Font font = null)
        {
            float height = DrawCell(g, x, y, width, lineHeight, format ?? TextLeft, text, font);
            y += height;
        }

        /// <summary>A left cell and a right cell, such as a label and its amount.</summary>
        public static void RenderReceipt(Graphics g, ref float x, ref float y, float leftWidth, float rightWidth, float lineHeight, string left, string right,
            Font leftFont = null, Font rightFont = null, StringFormat leftFormat = null, StringFormat rightFormat = null)
        {
            float height = Math.Max(
                DrawCell(g, x, y, leftWidth, lineHeight, leftFormat ?? TextLeft, left, leftFont),
                DrawCell(g, x + leftWidth, y, rightWidth, lineHeight, rightFormat ?? TextRight, right, rightFont));
            y += height;
        }

        /// <summary>Three cells, such as an item, its price times quantity, and the line total.</summary>
        public static void RenderReceipt(Graphics g, ref float x, ref float y, float firstWidth, float secondWidth, float thirdWidth, float lineHeight,
            string first, string second, string third)
        {
            float height = Math.Max(
                DrawCell(g, x, y, firstWidth, lineHeight, TextLeft, first, null),
                Math.Max(
                    DrawCell(g, x + firstWidth, y, secondWidth, lineHeight, TextRight, second, null),
                    DrawCell(g, x + firstWidth + secondWidth, y, thirdWidth, lineHeight, TextRight, third, null)));
            y += height;
        }

        /// <summary>Draws the text in its cell and gives the height the cell takes.</summary>
        private static float DrawCell(Graphics g, float x, float y, float width, float lineHeight, StringFormat format, string text, Font font)
        {
            font = font ?? RegularFont;
            text = text ?? "";
            SizeF size = g.MeasureString(text.Length == 0 ? " " : text, font, (int)Math.Max(1, width), format);
            float height = Math.Max(lineHeight, (float)Math.Ceiling(size.Height));
            g.DrawString(text, font, Brushes.Black, new RectangleF(x, y, width, height), format);
            return height;
        }
    }
}
