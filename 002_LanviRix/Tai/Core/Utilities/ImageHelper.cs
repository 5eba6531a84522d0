using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Tai.Core.Utilities
{
    /// <summary>
    /// Pictures kept in the database as Base64 text (PNG).
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// The picture the Base64 text holds; null for an empty or unreadable text.
        /// </summary>
        public static Image ImageFromBase64(this string base64)
        {
            if (string.IsNullOrWhiteSpace(base64)) return null;
            try
            {
                var text = base64.Trim();
                int comma = text.IndexOf("base64,", StringComparison.Ordinal);
                if (comma >= 0) text = text.Substring(comma + 7);
                var bytes = Convert.FromBase64String(text);
                using (var stream = new MemoryStream(bytes))
                using (var image = Image.FromStream(stream))
                {
                    return new Bitmap(image);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The picture as Base64 PNG; "" for none.
        /// </summary>
        public static string ImageToBase64(Image image)
        {
            if (image == null) return "";
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// A copy of the picture drawn at width x height.
        /// </summary>
        public static Image ResizeImage(Image image, int width, int height)
        {
            if (image == null) return null;
            var result = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(result))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                graphics.DrawImage(image, 0, 0, width, height);
            }
            return result;
        }
    }
}
