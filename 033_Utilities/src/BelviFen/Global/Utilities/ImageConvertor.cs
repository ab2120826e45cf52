using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using BelviFen.Global.Core;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// Image to bytes and back, and the employee photos, kept as UserPhoto/&lt;PIN&gt;.jpg as the
    /// terminals name them.
    /// </summary>
    public static class ImageConvertor
    {
        public static Image FromBytes(byte[] data)
        {
            if (CheckBytesDataIsNull(data))
            {
                return null;
            }
            using (MemoryStream ms = new MemoryStream(data))
            {
                return new Bitmap(Image.FromStream(ms));
            }
        }

        /// <summary>
        /// The image as JPEG bytes.
        /// </summary>
        public static byte[] ToBytes(this Image image)
        {
            if (image == null)
            {
                return null;
            }
            using (MemoryStream ms = new MemoryStream())
            {
                new Bitmap(image).Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        public static bool CheckBytesDataIsNull(byte[] data)
        {
            return ImageHelper.CheckImageBytesDataIsNull(data);
        }

        /// <summary>
        /// The picture of an image file as JPEG bytes.
        /// </summary>
        public static byte[] GetPhotoDataFromPath(string path)
        {
            return FromBytes(File.ReadAllBytes(path)).ToBytes();
        }

        /// <summary>
        /// The stored photo, else the photo file of the PIN, else null.
        /// </summary>
        public static byte[] GetEmployeePhoto(string pin, byte[] photo)
        {
            if (!CheckBytesDataIsNull(photo))
            {
                return photo;
            }
            string file = PhotoFile(pin);
            return File.Exists(file) ? File.ReadAllBytes(file) : null;
        }

        /// <summary>
        /// Writes the photo file of the PIN (JPEG); no photo removes it.
        /// </summary>
        public static void SaveEmployeePhoto(string pin, Image photo)
        {
            string file = PhotoFile(pin);
            if (photo == null)
            {
                File.Delete(file);
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, photo.ToBytes());
        }

        private static string PhotoFile(string pin)
        {
            return Path.Combine(GlobaVaribles.UserPhotoDirectory, pin + ".jpg");
        }
    }
}
