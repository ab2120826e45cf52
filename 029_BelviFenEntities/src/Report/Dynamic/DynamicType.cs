namespace BelviFen.Entities.Report.Dynamic
{
    /// <summary>
    /// Picks which customer-defined dynamic layout is built, a table or a card panel. Members carry
    /// no explicit values, so inserting a new one before the end shifts any stored numbers.
    /// </summary>
    public enum DynamicType
    {
        /// <summary>
        /// 客户自定义动态表格
        /// </summary>
        Dynamic_Table1,
        /// <summary>
        /// 客户自定义动态卡片(面板)
        /// </summary>
        Dynamic_Card1,
    }
}
