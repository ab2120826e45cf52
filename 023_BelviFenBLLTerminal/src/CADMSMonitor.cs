/*
 * Holds one shared PhotoMonitor in a static, settable property.
 */
namespace BelviFen.BLL.Terminal
{
    public class CADMSMonitor
    {
        /// <summary>
        /// 当前ADMs监视器目标
        /// </summary>
        public static PhotoMonitor ADMSMonitor { get; set; }
    }
}
