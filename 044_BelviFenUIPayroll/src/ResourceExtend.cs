/*
 * Fetches a Bitmap from the project's Resources class by reflection, treating the given name as a
 * property name.
 */
using System;
using System.Reflection;
using BelviFen.UI.Payroll.Properties;
using System.Drawing;

namespace BelviFen.UI.Payroll
{
    /// <summary>
    /// 资源拓展
    /// </summary>
    public class ResourceExtend
    {
        public static Bitmap GetImage(string fileName)
        {
            Resources res = new Resources();
            Type t = res.GetType();
            PropertyInfo property = t.GetProperty(fileName);
            // An unknown name, or a property whose value is not a Bitmap, returns null rather than
            // throwing.
            if (property == null)
            {
                return null;
            }
            return property.GetValue(res, null) as Bitmap;
        }
    }
}
