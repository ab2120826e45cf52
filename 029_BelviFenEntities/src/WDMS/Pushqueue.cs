namespace BelviFen.Entities.WDMS
{
    /// <summary>
    /// Adms Pushqueue实体
    /// </summary>
    public class Pushqueue
    {
        /// <summary>
        ///   记录编号
        ///   <remarks>
        ///   无实际业务意义，仅用于数据库设计层面要求每张表要定义一个主键编号
        ///   来源为Cdata文件
        ///   </remarks>
        /// </summary>
        public virtual int id { get; set; }


        /// <summary>
        ///   推送到终端的数据
        ///   <remarks>
        ///   Data{Destination=[DEVICE.{terminal_sn}],Content={Cdata}
        ///   </remarks>
        /// </summary>
        public virtual string Content { get; set; }


        /// <summary>
        /// 目标。[DEVICE.{terminal_sn}]
        /// </summary>
        public virtual string Destination { get; set; }


        /// <summary>
        /// 数据时间戳
        /// </summary>
        public virtual string cuser1 { get; set; }

        public override string ToString()
        {
            // Builds one tab-separated line ending in CRLF: Destination, Content, then "Stamp="
            // followed by cuser1. Null parts become empty text.
            return Destination + "\t" + Content + "\t" + "Stamp=" + cuser1 + "\r\n";
        }
    }
}
