namespace BelviFen.Entities.Report.Fixed
{
    /// <summary>
    /// Separates built-in fixed templates from customer ones. Values are implicit, 0 and 1, so new
    /// members belong at the end.
    /// </summary>
    public enum TemplateType
    {
        /// <summary>
        /// 内嵌模板
        /// </summary>
        Embedded,
        /// <summary>
        /// 客户自定义模板
        /// </summary>
        Customized,
    }
}
