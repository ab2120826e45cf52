using System.Threading;

namespace BelviFen.WDMSControler
{
    /// <summary>
    /// The main window's WDMS thread: started after login when WDMSAutodatasync is on, it hands the
    /// change records of the Pushqueue table to the WDMS server named by the WDMS settings.
    /// </summary>
    public static class WDMSMain
    {
        public delegate void ChangeWDMSStatusDelegate(bool isconnected, bool ispushing, bool isdataprecessing, bool isAuthorized);

        public static WDMSFunction WDMSFunInstance;
        public static ChangeWDMSStatusDelegate OnStatusChangeEvent;
        private static Thread thread;

        public static void Start()
        {
            Stop();
            WDMSFunInstance.IsListening = true;
            thread = new Thread(WDMSFunInstance.Run) { IsBackground = true };
            thread.Start();
        }

        public static void Stop()
        {
            if (WDMSFunInstance != null)
            {
                WDMSFunInstance.Stop();
            }
        }
    }
}
