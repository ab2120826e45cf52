/*
 * Runs a polling loop that, every five seconds until stopped, reads a batch of Pushqueue rows,
 * groups them by Destination and POSTs each group as UTF-8 text. A group stays queued for the next
 * pass unless the server answers "OK". When the queue is empty, an empty post to /SyncData/ is
 * sent instead. The status flags change around each send and reach the UI through
 * WDMSMain.OnStatusChangeEvent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using BelviFen.BLL.WDMS;
using BelviFen.Entities.WDMS;
using BelviFen.Global.Core;
using BelviFen.Log;

namespace BelviFen.WDMSControler
{
    /// <summary>
    /// Sends the queued change records (Pushqueue rows, one line each) to the WDMS server,
    /// http://{WDMSIP}:{WDMSPort}{Destination}?ClientAlias=..; the rows the server answers "OK" for
    /// are deleted from the queue, a 401 answer marks the client as not authorized.
    /// </summary>
    public class WDMSFunction
    {
        /// <summary>
        /// The wait between passes, in milliseconds; Stop cuts it short through stopEvent.
        /// </summary>
        private const int Interval = 5000;
        private readonly AutoResetEvent stopEvent = new AutoResetEvent(false);
        private bool stopping;

        public WDMSSettings WDMSSettings { get; set; }
        public bool IsListening { get; set; }
        public bool IsDataProcessing { get; set; }
        public bool IsConnected { get; set; }
        public bool IsPushing { get; set; }
        public bool IsAuthorized { get; set; }

        public void Run()
        {
            stopping = false;
            IsListening = true;
            while (!stopping)
            {
                try
                {
                    // Any exception in a pass, from the database or from opening the request
                    // stream, marks the client as disconnected, and the loop carries on.
                    PushQueue();
                }
                catch (Exception ex)
                {
                    IsConnected = false;
                    LogHelper.Error(ex.Message, ex);
                }
                // The flags are reset after every pass, so the status shows idle during the wait.
                IsPushing = IsDataProcessing = false;
                ChangeStatus();
                // An AutoResetEvent keeps a Set made during a pass, so a Stop is never missed and
                // the loop re-checks stopping at once.
                stopEvent.WaitOne(Interval);
            }
            IsListening = false;
        }

        public void Stop()
        {
            stopping = true;
            stopEvent.Set();
        }

        /// <summary>
        /// Sends one batch of the queue (at most GetPushContentsize rows per destination).
        /// </summary>
        public void PushQueue()
        {
            CommandPushqueue queue = new CommandPushqueue();
            IsDataProcessing = true;
            // Rows are taken oldest id first, at most GetPushContentsize of them.
            IList<Pushqueue> rows = queue.pushqueueDAL.GetEntities("from Pushqueue order by id", GlobaVaribles.GetPushContentsize());
            if (rows.Count == 0)
            {
                // The empty post still refreshes the connection and authorization flags.
                Send("/SyncData/", string.Empty);
                return;
            }
            foreach (var group in rows.GroupBy(p => p.Destination))
            {
                // The rows' ToString texts are joined with no separator added.
                if (Send(group.Key, string.Concat(group.Select(p => p.ToString()))))
                {
                    // Only the rows of an acknowledged group are deleted, by a comma-joined id
                    // list such as "3,4,9".
                    queue.DeletePushqueues(string.Join(",", group.Select(p => p.id.ToString())));
                }
            }
        }

        private bool Send(string destination, string content)
        {
            string url = string.Format("http://{0}:{1}{2}?ClientAlias={3}", WDMSSettings.WDMSIP, WDMSSettings.WDMSPort, destination, Uri.EscapeDataString(WDMSSettings.ClientAlias ?? ""));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            // ConnectTimeout is in seconds with a floor of one: 0 gives 1000 ms and 30 gives 30000
            // ms.
            request.Timeout = Math.Max(WDMSSettings.ConnectTimeout, 1) * 1000;
            byte[] data = Encoding.UTF8.GetBytes(content);
            IsPushing = data.Length > 0;
            ChangeStatus();
            // The body is written outside the try, so a failure here reaches Run's catch instead
            // of the WebException handler.
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    IsConnected = IsAuthorized = true;
                    return reader.ReadToEnd().Trim() == "OK";
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                IsConnected = response != null;
                // No response means not connected, while authorization stays true; a 401 means
                // connected but not authorized; any other error status means connected and
                // authorized.
                IsAuthorized = response == null || response.StatusCode != HttpStatusCode.Unauthorized;
                return false;
            }
        }

        private void ChangeStatus()
        {
            if (WDMSMain.OnStatusChangeEvent != null)
            {
                WDMSMain.OnStatusChangeEvent(IsConnected, IsPushing, IsDataProcessing, IsAuthorized);
            }
        }
    }
}
