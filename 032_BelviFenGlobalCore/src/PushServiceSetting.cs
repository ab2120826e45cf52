/*
 * Stores push-service connection settings, with one integer state behind two boolean switches.
 * UsePushModule must be true before EnablePushService can take effect, because enabling is ignored
 * while the state is 0. Instances are serializable and compare by value.
 */
using System;

namespace BelviFen.Global.Core
{
    [Serializable]
    public class PushServiceSetting : IEquatable<PushServiceSetting>
    {
        /// <summary>
        /// 0:none; 1:push module; 10:push service on
        /// </summary>
        public int PushServiceState { get; set; }

        public bool UsePushModule
        {
            get { return PushServiceState != 0; }
            // Turning the module on keeps any existing nonzero state, so a state of 10 stays 10
            // instead of dropping to 1; turning it off clears the state to 0.
            set
            {
                if (!value)
                    PushServiceState = 0;
                else if (PushServiceState == 0)
                    PushServiceState = 1;
            }
        }

        public bool EnablePushService
        {
            get { return PushServiceState == 10; }
            set
            {
                // While the module is off, setting this does nothing: a state of 0 stays 0 even
                // when the value set is true.
                if (PushServiceState == 0)
                    return;
                PushServiceState = value ? 10 : 1;
            }
        }

        public string PushService_IPAddress { get; set; }
        public int PushService_Port { get; set; }
        public int PushService_TimeZone { get; set; }
        public string PushService_AttPhotoDic { get; set; }
        public string PushService_BioPhotoDic { get; set; }

        public bool Equals(PushServiceSetting other)
        {
            return other != null &&
                   EnablePushService == other.EnablePushService && PushServiceState == other.PushServiceState &&
                   UsePushModule == other.UsePushModule && PushService_IPAddress == other.PushService_IPAddress &&
                   PushService_Port == other.PushService_Port && PushService_TimeZone == other.PushService_TimeZone &&
                   PushService_AttPhotoDic == other.PushService_AttPhotoDic &&
                   PushService_BioPhotoDic == other.PushService_BioPhotoDic;
        }
    }
}
