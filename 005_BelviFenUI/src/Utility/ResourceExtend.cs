/*
 * Looks up an image among the project's resource properties by name through reflection, returning
 * null when no such property exists or its value is not a Bitmap.
 */
using System;

namespace BelviFen.UI.Utility
{
    public class ResourceExtend
    {
        /// <summary>
        /// 从资源文件中获取Bitmap类型的数据
        /// </summary>
        /// <param name="fileName">相应的资源名称</param>
        /// <returns>返回Bitmap对象</returns>
        public static System.Drawing.Bitmap GetImage(string fileName)
        {
            BelviFen.UI.Properties.Resources images = new Properties.Resources();
            //用反射查找
            System.Type type = images.GetType();
            // The name must match a public property name exactly, including case.
            System.Reflection.PropertyInfo propertyInfo = type.GetProperty(fileName);

            //如果没有该图片则返回空
            if (propertyInfo == null)
                return null;

            return propertyInfo.GetValue(images, null) as System.Drawing.Bitmap;

        }
    }
}
