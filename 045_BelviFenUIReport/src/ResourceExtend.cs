/*
 * Finds a bitmap by reflecting on the Resources class for a public instance property whose name
 * exactly matches the given name.
 */
using System.Drawing;
using System.Reflection;
using System.Resources;
using BelviFen.UI.Report.Properties;

namespace BelviFen.UI.Report
{
    public class ResourceExtend
    {
        /// <summary>
        /// 获取对应的图片
        /// </summary>
        /// <param name="fileName">图片文件名称</param>
        public static Bitmap GetImage(string fileName)
        {
            Resources r = new Resources();

            // GetProperty matches case-sensitively, so a name with an extension such as ".png"
            // never matches.
            PropertyInfo imgPro = r.GetType().GetProperty(fileName);
            if (imgPro == null)
            {
                return null;
            }
            // A matching property that is not a Bitmap returns null from the as cast.
            return imgPro.GetValue(r, null) as Bitmap;
        }
    }
}
