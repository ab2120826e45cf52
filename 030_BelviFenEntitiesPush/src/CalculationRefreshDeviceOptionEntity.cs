/*
 * Decides, per device serial number, when a device should be refreshed by combining a connection
 * counter with a timer anchored at FirstRefreshTime. Each read of IsRefresh first bumps the
 * counter through IsRefreshForNum and, only if that does not trigger, runs the timer logic in
 * IsRefreshForTime. Both paths mutate ConnNum, FirstRefreshTime and RefreshOption, so two reads in
 * a row can give different answers. RefreshOption marks that a refresh was just reported, letting
 * the next timer step suppress or clear it.
 */
using System;

namespace BelviFen.Entities.Push
{
    /// <summary>
    /// 计时器 刷新设备实体
    /// </summary>
    public class CalculationRefreshDeviceOptionEntity
    {
        /// <summary>
        /// 设备刷新次数
        /// </summary>
        private int RefreshDeviceNum = 1800;
        /// <summary>
        /// 冗余刷新次数
        /// </summary>
        private int RefreshOffsetNum = 10;
        /// <summary>
        /// 刷新设备时间（单位：分钟）
        /// </summary>
        private int RefreshDeviceMinute = 3;
        /// <summary>
        /// 刷新设备冗余时间（单位：分钟）
        /// </summary>
        private int RedundancyMinute = 15;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="sn"></param>
        public CalculationRefreshDeviceOptionEntity(string sn)
        {
            DevSN = sn;
        }

        /// <summary>
        /// 设备序列号
        /// </summary>
        public string DevSN { get; set; }
        /// <summary>
        /// 连接数
        /// </summary>
        private int _connNum;
        /// <summary>
        /// Keeps the count within 0..60: the setter stores 0 for anything outside that range, so
        /// incrementing from 60 gives 0, and the getter repairs an out-of-range field the same way.
        /// </summary>
        private int ConnNum
        {
            get
            {
                if (_connNum < 0 || _connNum > 60)
                {
                    _connNum = 0;
                }
                return _connNum;
            }
            set
            {
                if (value < 0 || value > 60)
                {
                    _connNum = 0;
                    return;
                }
                _connNum = value;
            }
        }

        /// <summary>
        /// 第一次刷新时间
        /// </summary>
        public DateTime? FirstRefreshTime { get; set; }

        /// <summary>
        /// 刷新选项
        /// </summary>
        private bool RefreshOption { get; set; }

        /// <summary>
        /// 连接参数需要设备刷新
        /// </summary>
        private bool IsRefreshForNum
        {
            // Each read increments the counter. Below RefreshDeviceNum it returns false; otherwise
            // ClearNum resets the counter and timer state and true is returned.
            get
            {
                ConnNum++;
                if (ConnNum < RefreshDeviceNum)
                {
                    return false;
                }
                //当剩余连接数小于等于设置连接数：设置第一次刷新时间为null --直到触发计时器
                ClearNum();
                return true;
            }
        }

        /// <summary>
        /// 时间参数判断是否需要刷新
        /// </summary>
        private bool IsRefreshForTime
        {
            // Returns false while FirstRefreshTime is null. If the CompareTime check against
            // FirstRefreshTime plus RedundancyMinute holds, the timer is cleared and true is
            // returned only when RefreshOption was not yet set. Otherwise the check against
            // FirstRefreshTime plus RefreshDeviceMinute decides: an unflagged state restarts the
            // timer at now, sets the flag and returns true, and a flagged state returns false.
            get
            {
                if (FirstRefreshTime==null)
                {
                    return false;
                }
                //判断冗余时间是否超出，如果超出：首刷设置为null
                if (BelviFen.Global.Utils.Utitly.CompareTime(DateTime.Now, FirstRefreshTime.Value.AddMinutes(RedundancyMinute), true))
                {
                    FirstRefreshTime = null;
                    if (RefreshOption)
                    {
                        return false;
                    }
                    RefreshOption = true;
                    return true;
                }
                //判断需要刷新的时间是否相差3分钟。
                if (BelviFen.Global.Utils.Utitly.CompareTime(FirstRefreshTime.Value.AddMinutes(RefreshDeviceMinute), DateTime.Now, false))
                {
                    if (!RefreshOption)
                    {
                        if ((ConnNum + RefreshOffsetNum) >= RefreshDeviceNum)
                        {
                            ConnNum = 0;
                        }
                        FirstRefreshTime = DateTime.Now;
                        RefreshOption = true;
                        return true;
                    }
                    return false;
                }
                else
                {
                    // When neither check holds, the state alternates. A flagged state clears timer
                    // and flag and returns false, leaving the timer idle. An unflagged one
                    // restarts the timer at now and returns true.
                    if (RefreshOption)
                    {
                        FirstRefreshTime = null;
                        RefreshOption = false;
                        return false;
                    }
                    else
                    {
                        FirstRefreshTime = DateTime.Now;
                        RefreshOption = true;
                        return true;
                    }
                }
            }
        }
        /// <summary>
        /// 返回是否需要设备刷新
        /// </summary>
        public bool IsRefresh
        {
            // A blank DevSN returns false before any counter or timer state changes. The count
            // check runs on every other read; the timer check runs only when the count did not
            // trigger.
            get
            {
                _isRefresh = false;
                //序列号有效性验证
                if (string.IsNullOrWhiteSpace(DevSN))
                {
                    return _isRefresh;
                }
                //触发刷新设备连接符参数。
                if (IsRefreshForNum)
                {
                    _isRefresh = true;
                    return _isRefresh;
                }
                if (IsRefreshForTime)
                {
                    _isRefresh = true;
                }

                return _isRefresh;
            }
            private set
            {
                _isRefresh = value;
            }
        }

        private bool _isRefresh;
        /// <summary>
        /// 设置刷新的时候重置时间
        /// </summary>
        public void SetRefreshFormTime()
        {
            // Anchors the timer at the current time. Until FirstRefreshTime is set, here or
            // through its public setter, the time-based checks return false.
            FirstRefreshTime = DateTime.Now;
        }

        /// <summary>
        /// 清空连接数参数属性值
        /// </summary>
        private void ClearNum()
        {
            // Resets the counter and sets RefreshOption, then clears the timer when either the
            // three-minute or the fifteen-minute CompareTime check calls for it, and otherwise
            // moves it forward.
            ConnNum = 0;
            if (!RefreshOption)
            {
                RefreshOption = true;
            }
            if (FirstRefreshTime == null)
            {
                return;
            }
            //判断计时器时间是否超出3分钟，如果超出则设置为null 新的冗余时间进行判断
            if (!BelviFen.Global.Utils.Utitly.CompareTime(DateTime.Now, FirstRefreshTime.Value.AddMinutes(RefreshDeviceMinute), false))
            {
                FirstRefreshTime = null;
            }
            //如果超出15分钟：本次抛弃，重置计时器，3分钟后在刷新
            else if (BelviFen.Global.Utils.Utitly.CompareTime(DateTime.Now, FirstRefreshTime.Value.AddMinutes(RedundancyMinute), true))
            {
                FirstRefreshTime = null;
            }
            else
            {
               // An anchor at time T becomes T plus twice RefreshDeviceMinute, i.e. T plus 6
               // minutes.
               FirstRefreshTime = FirstRefreshTime.Value.AddMinutes(RefreshDeviceMinute * 2);
            }
        }
    }
}
