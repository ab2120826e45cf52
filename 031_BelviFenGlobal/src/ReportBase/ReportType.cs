/*
 * An attribute that tags code elements with a report's actual value, a display name and a
 * DevExpress XtraUserControl for query input. It can be placed on any target.
 */
using System;
using DevExpress.XtraEditors;
namespace BelviFen.Global.ReportBase
{
    /// <summary>
    /// AllowMultiple lets one element carry several reports. A control is not a valid attribute
    /// argument type, so DispalyControl cannot be set in attribute syntax, only on an instance read
    /// at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ReportType : Attribute
    {
        private string actualValue;//报表实际值，对应DLL名称
        /// <summary>
        /// 报表实际值，对应DLL名称
        /// </summary>
        public string ActualValue
        {
            get { return actualValue; }
            set { actualValue = value; }
        }
        private string dispalyname;//显示值
        /// <summary>
        /// 显示值
        /// </summary>
        public string DispalyName
        {
            get { return dispalyname; }
            set { dispalyname = value; }
        }
        private XtraUserControl dispalyControl;//根据类型显示查询的自定义的查询值控件
        /// <summary>
        /// 根据类型显示查询的自定义的查询值控件
        /// </summary>
        public XtraUserControl DispalyControl
        {
            get { return dispalyControl; }
            set { dispalyControl = value; }
        }
    }
}
