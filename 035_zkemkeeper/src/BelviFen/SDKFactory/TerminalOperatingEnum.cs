/*
 * Explicit codes for device operations, grouped as 1–2, 10–12 and 21–23, so existing values must
 * be kept when adding members.
 */
using BelviFen.Global.Utilities;
using BelviFen.Entities;
using zkemkeeper;

namespace BelviFen.SDKFactory
{
    /// <summary>
    /// 设备枚举操作类型
    /// </summary>
    public enum TerminalOperatingEnum{
        Connection = 1,
        DisConnect = 2,
        Start = 10,
        Pause = 11,
        Stop = 12,
        SendInfo = 21,
        GetInfo = 22,
        Monitoring = 23
    }
}
