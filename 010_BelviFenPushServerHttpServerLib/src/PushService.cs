using BelviFen.BLL.Push;
using BelviFen.Global.Core;
using BelviFen.Global.Utils;
using BelviFen.PushServer.CacheDataLib;

namespace BelviFen.PushServer.HttpServerLib
{
    /// <summary>
    /// The program's push server: started with the program when its PushServiceSetting turns the
    /// service on (PushServiceState 10), on the setting's address and port.
    /// </summary>
    public static class PushService
    {
        public static HttpServer Server { get; private set; }

        public static void Start(PushServiceSetting setting)
        {
            if (setting == null || !setting.EnablePushService || (Server != null && Server.CheckServerRun))
            {
                return;
            }
            CommonConstString.PushServiceTimeZone = setting.PushService_TimeZone;
            CommonConstString.AttPhotoDirectory = setting.PushService_AttPhotoDic ?? string.Empty;
            CommonConstString.BioPhotoDirectory = setting.PushService_BioPhotoDic ?? string.Empty;
            // Terminals saved or changed in the program reach the server's device cache.
            PushDeviceBLL.UpdatePushDevice -= SetCacheData.UpdatePushDevice;
            PushDeviceBLL.UpdatePushDevice += SetCacheData.UpdatePushDevice;
            Server = new HttpServer(setting.PushService_IPAddress, setting.PushService_Port);
            Server.StartListener();
        }

        public static void Stop()
        {
            if (Server != null)
            {
                Server.StopListener();
            }
        }
    }
}
