using System;
using BelviFen.Global.Utilities;

using BelviFen.Global.Core;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// Queued command for a clock terminal. Each new instance gets its job id and press time at
    /// construction, so the values exist before the row is saved.
    /// </summary>
    public class OperationQueue
    {
        public OperationQueue()
        {
            // Job id drawn over the whole long range, so it may be negative; code must not treat a
            // negative op_id as unset.
            op_id = ZenlaLorCommon.Getlong(long.MinValue, long.MaxValue);
            // Stamp is taken when the object is built, not when the command is sent; sendout_time
            // and return_time record those later moments.
            pressedtime = ZenlaLorCommon.GetStamp();
            
        }
        /// <summary>
        /// id
        /// </summary>
        public virtual int id
        { get; set; }
        /// <summary>
        /// 操作Jobid
        /// </summary>
        public virtual long op_id
        { get; set; }
        /// <summary>
        /// 操作 1.登记指纹；2删除人员；3禁用
        /// </summary>
        public virtual int action
        { get; set; }
        /// <summary>
        /// 操作参数
        /// </summary>
        public virtual string info
        { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public virtual long pressedtime
        { get; set; }
        /// <summary>
        /// 标识同一条执行语句
        /// </summary>
        public virtual long group_id
        { get; set; }
        /// <summary>
        /// 发出时间
        /// </summary>
        public virtual DateTime sendout_time
        { get; set; }
        /// <summary>
        /// 返回时间
        /// </summary>
        public virtual DateTime return_time
        { get; set; }
        /// <summary>
        /// 是否响应
        /// </summary>
        public virtual int return_flag
        { get; set; }

    }
    
}
