namespace BelviFen.UI.Base
{
    /// <summary>
    /// 公用Cell类
    /// </summary>
    public class ComControlBase
    {
        /// <summary>
        /// 单元格中默认行数
        /// </summary>
        public const int CellRowCount = 5;

        /// <summary>
        /// 显示的Cell提示信息格式
        /// </summary>
        public const string TxtEmptyFormat = "   {0}    ";
    }
}
