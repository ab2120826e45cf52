/*
 * Declares delegate signatures for callbacks over push devices, command content keyed by serial
 * number, attendance logs, punches, attendance photos, terminal selection, device operations and
 * command results.
 */
using System.Collections.Generic;
using BelviFen.Entities.Push;
using BelviFen.Global.Utils;

namespace BelviFen.BLL.Push
{
    public delegate string GetBuildPushDeviceCmcContent(string sn);

    public delegate void PushDeviceHandler(PushDevice dev);

    public delegate void DeviceRealTimeAttLogHandler(List<AttLog> attLogList);

    public delegate void PushDeviceAttPhotoHandler(string Pin, byte[] photo);

    public delegate void PushDeviceRealTimePunchesHandler(List<BelviFen.Entities.Terminals.Punches> punshesList);
    
    public delegate List<BelviFen.Entities.Terminals.Terminal> SelectDeviceToOperate();

    public delegate void DealWithPushDevice(PushDevice dev, OperatedType type);

    /// <summary>
    /// Returns bool and receives the command IDs as one string, together with the results keyed by
    /// string.
    /// </summary>
    public delegate bool UpdatePushDeviceCmdResult(string cmdIds, Dictionary<string, PushDeviceCmdResult> list);

}
