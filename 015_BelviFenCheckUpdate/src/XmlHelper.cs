/*
 * Reads values from the update config XML. GetInfo scans the text forward and returns one
 * attribute of the first element with a given name, and three wrappers fix the element and
 * attribute names for date, URL and version. GetFiles loads the whole document and lists the
 * FileName attribute of each child of AutoUpdater/UpdateFileList. Both readers set XmlResolver to
 * null, so no external resources are fetched.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace BelviFen.CheckUpdate
{
    public class XmlHelper
    {
        /// <summary>
        /// 获取某一个节点的属性值
        /// </summary>
        /// <param name="Content">xml内容</param>
        /// <param name="name">哪个节点</param>
        /// <param name="value">那个属性</param>
        /// <returns>节点值</returns>
        public static string GetInfo(string Content, string name, string value)
        {
            string outstr = string.Empty;
            try
            {
                XmlTextReader xmlReader = new XmlTextReader(new StringReader(Content)); //读取xml
                xmlReader.XmlResolver = null;

                while (xmlReader.Read())
                {
                    // Name matches the first start tag with that name; GetAttribute returns null
                    // when that attribute is absent, so callers can receive null.
                    if (xmlReader.Name == name)
                    {
                        outstr = xmlReader.GetAttribute(value);
                        break;
                    }
                }
                xmlReader.Close();
            }
            catch
            {
            }
            return outstr;
        }
        /// <summary>
        /// 获取服务器上最新版本日期
        /// </summary>
        public static string GetTheLastUpdateTime(string fileContent)
        {
            return GetInfo(fileContent, "UpdateTime", "Date");
        }
        /// <summary>
        /// 获取服务器上URL
        /// </summary>
        public static string GetURL(string fileContent)
        {
            return GetInfo(fileContent, "URLAddres", "URL");
        }
        /// <summary>
        /// 获取更新版本号
        /// </summary>
        public static string GetVersion(string fileContent)
        {
            return GetInfo(fileContent, "Version", "Num");
        }
        /// <summary>
        /// 获取更新文件列表
        /// </summary>
        public static List<string> GetFiles(string updateFileInfo)
        {
            List<string> listFiles = new List<string>();
            StringReader reader = new StringReader(updateFileInfo);
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(reader);
            // Unlike GetInfo, a missing UpdateFileList node or malformed XML throws to the caller
            // here.
            XmlNodeList nodeList = document.SelectSingleNode("AutoUpdater/UpdateFileList").ChildNodes;
            foreach (XmlNode xn in nodeList)
            {
                XmlElement xe = (XmlElement)xn;
                // A child without a FileName attribute adds an empty string to the list.
                listFiles.Add(xe.GetAttribute("FileName"));
            }
            return listFiles;
        }
    }
}
