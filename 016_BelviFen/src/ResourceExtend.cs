using System;
using System.Drawing;
using System.Reflection;

namespace BelviFen
{
    public class ResourceExtend
    {
        /// <summary>
        /// 根据资源名称获取图片不包括后缀
        /// </summary>
        /// <param name="fileName">资源名称</param>
        /// <returns></returns>
        public static Bitmap GetImage(string fileName)
        {
            // A new designer-generated Resources instance is used only as the reflection target;
            // its properties read the shared ResourceManager.
            Properties.Resources resources = new Properties.Resources();
            Type t = resources.GetType();
            PropertyInfo pi = t.GetProperty(fileName);
            // Unknown names give null rather than throwing, and so does a resource that is not a
            // Bitmap.
            if (pi == null) return null;
            return pi.GetValue(resources, null) as Bitmap;

        }

        /// <summary>
        /// The names of the report templates built into the program (resources under
        /// BelviFen.ReportTemplates.); one report quick card each.
        /// </summary>
        public static System.Collections.Generic.List<string> GetReportTemplates()
        {
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            foreach (string name in typeof(ResourceExtend).Assembly.GetManifestResourceNames())
            {
                if (name.StartsWith("BelviFen.ReportTemplates."))
                {
                    names.Add(name.Substring("BelviFen.ReportTemplates.".Length));
                }
            }
            return names;
        }
    }
}
