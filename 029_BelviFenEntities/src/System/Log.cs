using System;

namespace BelviFen.Entities.System
{
    /// <summary>
    /// This object is mapped to the 'Log' table.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public virtual int id { get; set; }
        /// <summary>
        /// Gets or sets the TableName.
        /// </summary>
        public virtual string TableName { get; set; }
        /// <summary>
        /// Gets or sets the OperateType.
        /// </summary>
        public virtual string OperateType { get; set; }
        /// <summary>
        /// Gets or sets the Operator.
        /// </summary>
        public virtual string Operator { get; set; }
        /// <summary>
        /// Gets or sets the LogDate.
        /// </summary>
        public virtual DateTime log_date { get; set; }
        /// <summary>
        /// Gets or sets the Message.
        /// </summary>
        public virtual string message { get; set; }


    }
}
