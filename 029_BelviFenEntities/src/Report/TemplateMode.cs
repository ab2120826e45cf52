namespace BelviFen.Entities.Report
{
    /// <summary>
    /// 模态
    /// </summary>
    public enum TemplateMode
    {
        /// <summary>
        /// 固定模板
        /// </summary>
        FixedTemplate,
        /// <summary>
        /// 动态面板
        /// </summary>
        DynamicTemplate1,
        /// <summary>
        /// 动态表格
        /// </summary>
        DynamicTemplate2,
    } 
}
