/*
 * Scales an image into a new bitmap while keeping its aspect ratio. Also reads an image file's raw
 * bytes and tests a byte array for null or zero length.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace BelviFen.Global.Utilities
{
    public static class ImageHelper
    {
        /// <summary>
        ///  等比例缩放
        /// </summary>
        public static Bitmap Resize(Image image, int width, int height)
        {
            float scale = (float)width / (float)image.Width;
            float scale2 = (float)height / (float)image.Height;
            // The smaller ratio makes the result fit inside width by height. A 400x200 image into
            // a 100x100 box gives ratios 0.25 and 0.5, so 0.25 is used and the bitmap is 100x50,
            // with no padding.
            float val = (scale2 < scale) ? scale2 : scale;
            float scaledWidth = (float)image.Width * val;
            float scaledHeight = (float)image.Height * val;
            // The casts to int truncate fractional pixel sizes.
            Rectangle destRect = new Rectangle(0, 0, (int)scaledWidth, (int)scaledHeight);
            Bitmap bitmap = new Bitmap(destRect.Width, destRect.Height);
            // The source's DPI is copied so that the physical size scales in step.
            bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // SourceCopy overwrites the destination pixels, alpha included, instead of
                // blending them.
                graphics.CompositingMode = CompositingMode.SourceCopy;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                using (ImageAttributes imageAttributes = new ImageAttributes())
                {
                    // Mirroring at the edges keeps bicubic sampling near the borders from pulling
                    // in outside pixels, which would leave a faint halo.
                    imageAttributes.SetWrapMode(WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);
                }
            }
            // The caller owns the returned bitmap and has to dispose it.
            return bitmap;
        }

        /// <summary>
        /// The bytes of an image file, as they are sent to a terminal.
        /// </summary>
        public static byte[] GetShowImageDataFromPath(string path)
        {
            return System.IO.File.ReadAllBytes(path);
        }

        /// <summary>
        /// True when there are no image bytes to load.
        /// </summary>
        public static bool CheckImageBytesDataIsNull(byte[] data)
        {
            // Treats both null and an empty array as no data.
            return data == null || data.Length == 0;
        }
    }
}
