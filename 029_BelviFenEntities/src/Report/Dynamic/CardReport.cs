/*
 * BaseReport holds the name, data source and dynamic type shared by report definitions, and
 * CardReport adds an int KeyValue. The DefaultValue attributes are metadata only and set nothing.
 */
using System;
using BelviFen.Entities.Report.Dynamic;

namespace BelviFen.Entities.Report.Dynamic
{
    [Serializable]
    public class BaseReport
    {
        public virtual string reportName { get; set; }

        [global::System.ComponentModel.DefaultValue(ReportDataSource.EmptyData)]
        public virtual ReportDataSource DataSourceType { get; set; }

        [global::System.ComponentModel.DefaultValue(DynamicType.Dynamic_Table1)]
        public DynamicType DynamicType { get; set; }
        /// <summary>
        /// 类型描述
        /// </summary>
        public string DynamicTypeDes { get; set; }
    }

    public class CardReport : BaseReport
    {
        public int KeyValue { get; set; }
    }
}
