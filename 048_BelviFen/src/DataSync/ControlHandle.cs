using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Utilities;
using BelviFen.Log;
using BelviFen.PushServer.HttpServerLib;
using Newtonsoft.Json;

namespace BelviFen.DataSync
{
    /// <summary>
    /// 通知 (messages of the Android middleware connections for the main window).
    /// </summary>
    public class Notify
    {
        public delegate void PopupNotifyEvent(string notify);
        public event PopupNotifyEvent PopupNotify;

        public void Show(string notify)
        {
            if (PopupNotify != null)
            {
                PopupNotify(notify);
            }
        }
    }

    /// <summary>
    /// A connection to the Android middleware (appSettings ZenlaLorServerIP, and the port named by the
    /// caller); requests and answers are JSON, one a line.
    /// </summary>
    public class MiddlewareConnection
    {
        public Notify notify = new Notify();
        protected TcpClient client;
        protected StreamReader reader;
        protected StreamWriter writer;
        private readonly string portKey;

        public MiddlewareConnection(string portKey)
        {
            this.portKey = portKey;
        }

        public bool IsConnect
        {
            get { return client != null && client.Connected; }
        }

        protected bool Connect()
        {
            try
            {
                client = new TcpClient(AppSettingHelper.GetAppSetElement("ZenlaLorServerIP") ?? "127.0.0.1", AppSettingHelper.GetAppSetElement(portKey, 0));
                NetworkStream stream = client.GetStream();
                reader = new StreamReader(stream);
                writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\n" };
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("ZenlaLor " + portKey + ": " + ex.Message);
                CloseSocket();
                return false;
            }
        }

        /// <summary>
        /// Sends one request and reads its answer; null when the connection is lost.
        /// </summary>
        protected string Request(object request)
        {
            lock (this)
            {
                try
                {
                    writer.WriteLine(JsonConvert.SerializeObject(request));
                    string answer = reader.ReadLine();
                    if (answer == null)
                    {
                        CloseSocket();
                    }
                    return answer;
                }
                catch (Exception)
                {
                    CloseSocket();
                    return null;
                }
            }
        }

        public void CloseSocket()
        {
            if (client != null)
            {
                client.Close();
            }
            client = null;
        }
    }
}

namespace BelviFen.DataSync.ControlServer
{
    /// <summary>
    /// 控制端 (the control connection to the middleware, port ZenlaLorControlPort).
    /// </summary>
    public class ControlServer : MiddlewareConnection
    {
        public ControlServer() : base("ZenlaLorControlPort")
        {
        }

        /// <summary>
        /// The middleware's terminals; null when it can't be asked.
        /// </summary>
        public List<AndroidTerminal> GetAndroidClient()
        {
            string answer = IsConnect ? Request(new { cmd = "GetAllDevices" }) : null;
            return answer == null ? null : JsonConvert.DeserializeObject<List<AndroidTerminal>>(answer);
        }

        /// <summary>
        /// The middleware's terminals as the search adds them (047 TerminalModule.Adding): Android
        /// terminals, category 11, known by their serial number.
        /// </summary>
        public List<object> GetAllDevices()
        {
            List<AndroidTerminal> terminals = GetAndroidClient();
            return terminals == null ? null : terminals.ConvertAll<object>(t => new Entities.Terminals.Terminal { terminal_sn = t.SN, terminal_tcpip = t.IP,
                terminal_port = t.Port, terminal_name = t.Name, policy = t.policy, terminal_status = 1, terminal_category = 11 });
        }
    }

    /// <summary>
    /// 处理控制端: keeps the control connection, reports its state and starts a sync thread for each
    /// zone of the middleware's terminals.
    /// </summary>
    public class ControlHandle : ControlServer
    {
        public delegate void RemoveThreadEvent();
        public event RemoveThreadEvent RemoveThread;
        public delegate void newThreadEvent(Zone zone);
        public event newThreadEvent NewThread;
        public delegate void ConnectedEvent(int status);
        public event ConnectedEvent OnConnected;

        public void Run()
        {
            int status = -1;
            while (true)
            {
                if (!IsConnect)
                {
                    Connect();
                }
                if (status != (IsConnect ? 1 : 0))
                {
                    status = IsConnect ? 1 : 0;
                    if (status == 0 && RemoveThread != null)
                    {
                        RemoveThread();
                    }
                    if (OnConnected != null)
                    {
                        OnConnected(status);
                    }
                }
                List<AndroidTerminal> terminals = GetAndroidClient();
                if (terminals != null && NewThread != null)
                {
                    ZoneBLL zoneBLL = new ZoneBLL();
                    foreach (AndroidTerminal terminal in terminals)
                    {
                        Zone zone = terminal.ZoneID == 0 ? null : zoneBLL.GetZoneByZoneID(terminal.ZoneID);
                        NewThread(zone);
                    }
                }
                Thread.Sleep(5000);
            }
        }
    }
}

namespace BelviFen.DataSync.SyncServer
{
    /// <summary>
    /// 推送端 of one zone (port ZenlaLorSyncPort): hands the zone's queued changes
    /// (zenlalor_sync_queue) to the middleware and drops those it takes, then pulls the
    /// operations of its terminals (their attendance logs become punches) and acknowledges them.
    /// </summary>
    public class SyncHandle : MiddlewareConnection
    {
        private readonly Zone zone;

        public SyncHandle(Zone zone) : base("ZenlaLorSyncPort")
        {
            this.zone = zone;
        }

        public void Run()
        {
            ZenlaLorSyncQueueBLL queueBLL = new ZenlaLorSyncQueueBLL();
            while (true)
            {
                if (IsConnect || Connect() && Request(new { cmd = "open", clientID = zone.clientID }) == "OK")
                {
                    List<ZenlaLorSyncQueue> queues = queueBLL.GetSyncQueuesByZone(zone.clientID);
                    if (queues.Count > 0 && Request(new { cmd = "push", operations = queues.ConvertAll(q => new { q.op_id, q.action, q.info }) }) == "OK")
                    {
                        queueBLL.BatchDeleteSyncQueue(queues.ConvertAll<object>(q => q));
                        notify.Show(zone.zoneName + ": " + queues.Count);
                    }
                    string pulled = Request(new { cmd = "pull" });
                    List<ZenlaLorSyncQueue> operations = pulled != null && pulled.StartsWith("[") ? JsonConvert.DeserializeObject<List<ZenlaLorSyncQueue>>(pulled) : new List<ZenlaLorSyncQueue>();
                    if (operations.Count > 0)
                    {
                        SavePunches(operations);
                        Request(new { cmd = "done", operations[operations.Count - 1].op_id });
                    }
                }
                Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// The inserts of table attendance_log ("table=attendance_log;sn=..;pin=..;time=..;verify=..")
        /// as punches of the terminal with that serial number; those of unknown employees and those
        /// already stored are skipped.
        /// </summary>
        private static void SavePunches(List<ZenlaLorSyncQueue> operations)
        {
            EmployeeBLL employeeBLL = new EmployeeBLL();
            TerminalBLL terminalBLL = new TerminalBLL();
            List<Punches> punches = new List<Punches>();
            foreach (ZenlaLorSyncQueue operation in operations.Where(o => o.action == 1))
            {
                Dictionary<string, string> fields = UtitlyHelpers.GetDictionaryFromSplitSign(operation.info, ';');
                DateTime time;
                long sn;
                if (UtitlyHelpers.GetValueByKeyFromDictionary(fields, "table") == "attendance_log" && DateTime.TryParse(UtitlyHelpers.GetValueByKeyFromDictionary(fields, "time"), out time))
                {
                    long.TryParse(UtitlyHelpers.GetValueByKeyFromDictionary(fields, "sn"), out sn);
                    punches.Add(new Punches { employee = employeeBLL.GetEmployeeByPin(UtitlyHelpers.GetValueByKeyFromDictionary(fields, "pin")), terminal = terminalBLL.GetTerminalBySN(sn),
                        punch_time = time, punch_type = "0", verifycode = UtitlyHelpers.GetValueByKeyFromDictionary(fields, "verify") });
                }
            }
            PunchesBLL punchesBLL = new PunchesBLL();
            punchesBLL.BatchCreatePunhces(punchesBLL.GetNewPunches(punches));
        }
    }
}
