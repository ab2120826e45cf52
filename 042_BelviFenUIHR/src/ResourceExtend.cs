/*
 * Finds a bitmap by name by reading the same-named public property of Resources through
 * reflection.
 */
using System.Drawing;
using BelviFen.UI.HR.Properties;
using System.Reflection;
namespace BelviFen.UI.HR
{
    public class ResourceExtend
    {
        public static Bitmap GetImage(string fileName)
        {
            Resources re = new Resources();
            PropertyInfo pi = re.GetType().GetProperty(fileName);

            if (pi == null)
                return null;

            object icon = pi.GetValue(re, null);

            // A value that is not a Bitmap comes back as null, just like a missing name.
            return icon as Bitmap;
        }
    }
}
