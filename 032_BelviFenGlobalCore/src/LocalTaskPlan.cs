/*
 * Holds a serializable plan for automatic collection and timed recalculation, with an equality
 * check that looks only at the collection settings and not at the recalculation ones.
 */
using System;

namespace BelviFen.Global.Core
{
    [Serializable]
    public class LocalTaskPlan
    {
        #region 属性
        /// <summary>
        /// 是否启动自动收集
        /// </summary>
        public bool StartUpEnable { get; set; }
        /// <summary>
        /// 是否启动实时重新收集未上传的数据
        /// </summary>
        public bool ReCheckEnable { get; set; }
        /// <summary>
        /// 收集间隔（分钟）
        /// </summary>
        public int MinutesInterval { get; set; }
        /// <summary>
        /// 是否定时重新计算, 重新计算的时间
        /// </summary>
        public bool StartCalculate { get; set; }
        public DateTime TmCalculate { get; set; }
        #endregion

        #region 方法

        /// <summary>
        /// Returns true when the start-up, recheck and interval values all match. StartCalculate
        /// and TmCalculate are ignored, so two plans that differ only in recalculation time compare
        /// equal. entity must not be null, because its properties are read directly.
        /// </summary>
        public bool Equals(LocalTaskPlan entity)
        {
            if (this.StartUpEnable != entity.StartUpEnable ||
                this.ReCheckEnable != entity.ReCheckEnable || this.MinutesInterval != entity.MinutesInterval)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
