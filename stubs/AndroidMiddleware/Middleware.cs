// Stand-in for the Android terminals' middleware: the outside server that the program's
// ServicesManager (048) reaches through BelviFen.DataSync's ControlHandle (control port: asks
// {"cmd":"GetAllDevices"}) and SyncHandle (sync port, one connection per zone: {"cmd":"open",
// "clientID":..}, then {"cmd":"push","operations":[{op_id,action,info}..]}, {"cmd":"pull"} and
// {"cmd":"done","op_id":..}). Requests and answers are JSON, one a line.
//
// AndroidMiddleware.exe [folder] [control port] [sync port]   (AndroidTerminals, 9010, 9011)
//
// <folder>/terminals.txt: a header line of AndroidTerminal field names (SN, IP, Port, Name,
// Description, Replicated, Authorized, policy, Connected, ZoneID, Policy, ZoneName), then one
// terminal a line, tab-separated; read again for each request. A zone's id here is the client id
// its sync connection opens with, so an operation pushed for client C goes to the terminals
// whose ZoneID is C.
// <folder>/<SN>/<table>.txt: that terminal's rows of the operations' tables (employee, template,
// attendance_log), one a line, the info's key=value fields tab-separated. A terminal's punches are
// the rows written to its attendance_log.txt (pin=.., time=yyyy-MM-dd HH:mm:ss, verify=..): "pull"
// hands those not yet taken on to the zone's client as insert operations of table attendance_log
// (with the terminal's sn), "done" marks those up to its op_id taken (<SN>/attendance_log.sent).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

class Middleware
{
    static string folder;
    static readonly object fileLock = new object();

    // The fields that name a row of a table; other tables are named by their first field.
    static readonly Dictionary<string, string[]> keys = new Dictionary<string, string[]>
    {
        { "employee", new[] { "_id" } },
        { "template", new[] { "emp_id", "flag", "index" } },
    };

    static void Main(string[] args)
    {
        folder = args.Length > 0 ? args[0] : "AndroidTerminals";
        Listen(args.Length > 1 ? int.Parse(args[1]) : 9010, true);
        Listen(args.Length > 2 ? int.Parse(args[2]) : 9011, false);
        Console.WriteLine("Android middleware stand-in: terminals in {0}", Path.GetFullPath(Path.Combine(folder, "terminals.txt")));
        Thread.Sleep(Timeout.Infinite);
    }

    static void Listen(int port, bool control)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("{0} port {1}", control ? "control" : "sync", port);
        new Thread(() =>
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, control)) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
    }

    static void Serve(TcpClient client, bool control)
    {
        string peer = client.Client.RemoteEndPoint.ToString();
        Console.WriteLine("{0} connection from {1}", control ? "control" : "sync", peer);
        long? clientID = null;
        string lastDevices = null;
        List<KeyValuePair<string, string>> pulled = new List<KeyValuePair<string, string>>();
        try
        {
            using (client)
            {
                StreamReader reader = new StreamReader(client.GetStream());
                StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\n" };
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    JObject request = JObject.Parse(line);
                    string cmd = (string)request["cmd"];
                    string answer;
                    if (control && cmd == "GetAllDevices")
                    {
                        answer = JsonConvert.SerializeObject(ReadTerminals());
                        if (answer != lastDevices)
                        {
                            Console.WriteLine("GetAllDevices: " + answer);
                            lastDevices = answer;
                        }
                    }
                    else if (!control && cmd == "open")
                    {
                        long id = (long)request["clientID"];
                        int count = ZoneTerminals(id).Count;
                        Console.WriteLine("open: client {0}, {1} terminal(s) in its zone", id, count);
                        if (count == 0)
                        {
                            writer.WriteLine("ERROR: no terminal in zone " + id);
                            break;
                        }
                        clientID = id;
                        answer = "OK";
                    }
                    else if (!control && cmd == "push" && clientID != null)
                    {
                        foreach (JToken operation in request["operations"])
                        {
                            Apply(clientID.Value, (int)operation["action"], (string)operation["info"]);
                        }
                        answer = "OK";
                    }
                    else if (!control && cmd == "pull" && clientID != null)
                    {
                        pulled = Pull(clientID.Value);
                        answer = JsonConvert.SerializeObject(pulled.Select((p, i) => new { op_id = i + 1, action = 1,
                            info = "table=attendance_log;sn=" + p.Key + ";" + p.Value.Replace('\t', ';') }));
                        if (pulled.Count > 0)
                        {
                            Console.WriteLine("pull: client {0}, {1} punch(es) handed on", clientID, pulled.Count);
                        }
                    }
                    else if (!control && cmd == "done" && clientID != null)
                    {
                        long taken = (long)request["op_id"];
                        lock (fileLock)
                        {
                            foreach (KeyValuePair<string, string> punch in pulled.Take((int)Math.Min(taken, pulled.Count)))
                            {
                                File.AppendAllLines(Path.Combine(folder, punch.Key, "attendance_log.sent"), new[] { punch.Value });
                            }
                        }
                        Console.WriteLine("done: client {0} took {1} punch(es)", clientID, Math.Min(taken, pulled.Count));
                        pulled.Clear();
                        answer = "OK";
                    }
                    else
                    {
                        answer = "ERROR: " + cmd + (clientID == null && !control ? " before open" : " is not served on this port");
                        Console.WriteLine(answer);
                    }
                    writer.WriteLine(answer);
                }
            }
        }
        catch (IOException)
        {
        }
        Console.WriteLine("{0} connection from {1} closed", control ? "control" : "sync", peer);
    }

    /// <summary>
    /// The terminals of terminals.txt, each value as a number, true/false or text.
    /// </summary>
    static List<JObject> ReadTerminals()
    {
        string[] lines = File.ReadAllLines(Path.Combine(folder, "terminals.txt")).Where(l => l.Trim().Length > 0).ToArray();
        string[] fields = lines[0].Split('\t');
        List<JObject> terminals = new List<JObject>();
        foreach (string line in lines.Skip(1))
        {
            string[] values = line.Split('\t');
            JObject terminal = new JObject();
            for (int i = 0; i < fields.Length; i++)
            {
                string value = i < values.Length ? values[i] : string.Empty;
                long number;
                bool flag;
                terminal[fields[i]] = long.TryParse(value, out number) ? new JValue(number) : bool.TryParse(value, out flag) ? new JValue(flag) : new JValue(value);
            }
            terminals.Add(terminal);
        }
        return terminals;
    }

    /// <summary>
    /// The punches of the zone's terminals not yet taken: (SN, row) pairs.
    /// </summary>
    static List<KeyValuePair<string, string>> Pull(long clientID)
    {
        List<KeyValuePair<string, string>> punches = new List<KeyValuePair<string, string>>();
        lock (fileLock)
        {
            foreach (JObject terminal in ZoneTerminals(clientID))
            {
                string sn = terminal["SN"].ToString();
                string file = Path.Combine(folder, sn, "attendance_log.txt");
                string sentFile = Path.Combine(folder, sn, "attendance_log.sent");
                HashSet<string> sent = new HashSet<string>(File.Exists(sentFile) ? File.ReadAllLines(sentFile) : new string[0]);
                if (File.Exists(file))
                {
                    punches.AddRange(File.ReadAllLines(file).Where(r => r.Trim().Length > 0 && !sent.Contains(r)).Select(r => new KeyValuePair<string, string>(sn, r)));
                }
            }
        }
        return punches;
    }

    static List<JObject> ZoneTerminals(long zone)
    {
        return ReadTerminals().Where(t => t["ZoneID"] != null && t["ZoneID"].Type == JTokenType.Integer && (long)t["ZoneID"] == zone).ToList();
    }

    /// <summary>
    /// Applies one operation (action 1 insert, 2 update, 3 delete; info "table=..;key=value;..",
    /// a delete may also hold conditions such as "time<..") to the table file of each terminal in
    /// the client's zone.
    /// </summary>
    static void Apply(long clientID, int action, string info)
    {
        List<string> parts = info.Split(';').ToList();
        string table = parts[0].Substring(parts[0].IndexOf('=') + 1);
        List<string> fields = parts.Skip(1).ToList();
        string[] key = keys.ContainsKey(table) ? keys[table] : fields.Take(1).Select(f => Name(f)).ToArray();
        lock (fileLock)
        {
            foreach (JObject terminal in ZoneTerminals(clientID))
            {
                string file = Path.Combine(folder, terminal["SN"].ToString(), table + ".txt");
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                List<string> rows = File.Exists(file) ? File.ReadAllLines(file).ToList() : new List<string>();
                int before = rows.Count;
                string row = string.Join("\t", fields);
                string result;
                if (action == 3)
                {
                    rows.RemoveAll(r => fields.All(f => Matches(r.Split('\t'), f)));
                    result = "deleted " + (before - rows.Count);
                }
                else
                {
                    int removed = rows.RemoveAll(r => key.All(k => fields.Where(f => Name(f) == k).All(f => Matches(r.Split('\t'), f))));
                    if (action == 2 && removed == 0)
                    {
                        result = "updated none: no such row";
                    }
                    else
                    {
                        rows.Add(row);
                        result = action == 1 ? (removed > 0 ? "replaced" : "inserted") : "updated";
                    }
                }
                File.WriteAllLines(file, rows);
                Console.WriteLine("client {0}, terminal {1} ({2}): {3} {4} [{5}] -> {6}, {7} row(s)",
                    clientID, terminal["SN"], terminal["Name"], new[] { "?", "insert", "update", "delete" }[action < 4 ? action : 0], table,
                    string.Join(", ", fields), result, rows.Count);
            }
        }
    }

    static string Name(string field)
    {
        int end = field.IndexOfAny(new[] { '=', '<', '>' });
        return end < 0 ? field : field.Substring(0, end);
    }

    /// <summary>
    /// Whether a row (its key=value fields) meets one field of an operation: equal for
    /// "key=value", before or after for "key<value" and "key>value".
    /// </summary>
    static bool Matches(string[] row, string field)
    {
        string name = Name(field);
        string value = field.Substring(Math.Min(name.Length + 1, field.Length));
        string have = row.Where(f => Name(f) == name && f.Length > name.Length && f[name.Length] == '=').Select(f => f.Substring(name.Length + 1)).FirstOrDefault();
        if (have == null)
        {
            return false;
        }
        char op = name.Length < field.Length ? field[name.Length] : '=';
        int compare = string.CompareOrdinal(have, value);
        return op == '<' ? compare < 0 : op == '>' ? compare > 0 : compare == 0;
    }
}
