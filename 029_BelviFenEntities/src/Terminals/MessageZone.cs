namespace BelviFen.Entities.Terminals
{
    /// <summary>
    /// 指定消息显示的区域
    /// </summary>
    public class MessageZone
    {
        /// <summary>
        /// 消息
        /// </summary>
        public virtual Message message { get; set; }

        /// <summary>
        /// 显示区域DMA
        /// </summary>
        public virtual Zone zone { get; set; }

    }
}
