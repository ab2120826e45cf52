/*
 * Operating system of a device, numbered in steps of ten.
 */
namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 系统类型
    /// </summary>
    public enum DeviceSys
    {
        Unknown = 0,
        Android = 10,
        Linux = 20,
    }
}
