/*
 * An empty class that only declares a public parameterless constructor.
 */
namespace BelviFen.UI.Base
{
    /// <summary>
    /// 表格单元格样式辅助类
    /// </summary>
    public class CellStyleHelpers
    {
        public CellStyleHelpers() { }
    }
}
