/*
 * Describes a stored report template: id, name, description, template contents as a byte array,
 * data source, template type with its description, and a file name. Its DefaultValue attributes
 * only record defaults and set nothing.
 */
using System;

namespace BelviFen.Entities.Report.Fixed
{
    public class RepTemplate
    {
        public virtual Int32 ID { get; set; }

        public virtual String Name { get; set; }


        public virtual byte[] Template { get; set; }

        public virtual String Description { get; set; }

        [global::System.ComponentModel.DefaultValue(ReportDataSource.EmptyData)]
        public virtual ReportDataSource DataSourceType { get; set; }

        [global::System.ComponentModel.DefaultValue(TemplateType.Customized)]
        public TemplateType TemplateType { get; set; }
        /// <summary>
        /// 类型描述
        /// </summary>
        public string TemplateTypeDes { get; set; }
        public string FileName { get; set; }
    }
}
