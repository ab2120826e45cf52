namespace BelviFen.UI.Base
{
    /// <summary>
    /// 表格样式
    /// </summary>
    public class CellStyleEnum
    {
    }
}
