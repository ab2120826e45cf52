/*
 * Recomputes a device's status when it asks for its parameters, choosing between paired states by
 * whether the device reports VisilightFun as 1.
 */
using BelviFen.Entities.Push;
using BelviFen.Global.Utils;

namespace BelviFen.PushServer.CacheDataLib
{
    public class DeviceStatusHelpers
    {
        static bool CheckDeviceContain(PushDevice dev) {

            return dev.VisilightFun == 1;
            
        }

        /// <summary>
        /// Works on the caller's variable through ref and changes only Status.
        /// </summary>
        public static void UpdateDeviceStatusOnGetParams(ref PushDevice dev) {

            bool isOptainOtherOption = CheckDeviceContain(dev);

            // None and both Obtaining states become Obtaining or Obtaining_No by the flag;
            // Started_No moves up to Started when the flag is set; Started, Departing, Departed
            // and Departed_No fall to Started_No when it is not; AddFailure, Adding and any
            // unlisted status stay unchanged.
            switch (dev.Status)
            {
                case DeviceStatusEnum.None:
                    dev.Status = isOptainOtherOption ? DeviceStatusEnum.Obtaining : DeviceStatusEnum.Obtaining_No;
                    break;
                case DeviceStatusEnum.AddFailure:
                    dev.Status = DeviceStatusEnum.AddFailure;
                    break;
                case DeviceStatusEnum.Adding:
                    dev.Status = DeviceStatusEnum.Adding;
                    break;
                case DeviceStatusEnum.Obtaining:
                    dev.Status = isOptainOtherOption ? DeviceStatusEnum.Obtaining : DeviceStatusEnum.Obtaining_No;
                    break;
                case DeviceStatusEnum.Obtaining_No:
                    dev.Status = isOptainOtherOption ? DeviceStatusEnum.Obtaining : DeviceStatusEnum.Obtaining_No;
                    break;
                case DeviceStatusEnum.Started_No:
                    dev.Status = isOptainOtherOption ? DeviceStatusEnum.Started : DeviceStatusEnum.Started_No;
                    break;
                case DeviceStatusEnum.Started:
                case DeviceStatusEnum.Departing:
                case DeviceStatusEnum.Departed:
                case DeviceStatusEnum.Departed_No:
                    if (!isOptainOtherOption) {
                        dev.Status = DeviceStatusEnum.Started_No;
                    }
                    break;

            }
        }
    }
}
