// Stand-in for zkemkeeper.CZKEM, the network terminal SDK (a COM class on Windows). It simulates one
// terminal per address: the terminal at IP:port keeps its data as plain files in the folder
// <TerminalSimulatorFolder>/<ip>_<port>/ (the README lists the files). No network is used.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace zkemkeeper
{
    public delegate void _IZKEMEvents_OnHIDNumEventHandler(int CardNumber);
    public delegate void _IZKEMEvents_OnFingerFeatureEventHandler(int Score);
    public delegate void _IZKEMEvents_OnEnrollFingerExEventHandler(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength);
    public delegate void _IZKEMEvents_OnAttTransactionExEventHandler(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode);

    public class CZKEM
    {
        /// <summary>
        /// Table files: one row a line, columns tab-separated in this order; the leading number
        /// says how many first columns identify a row (0: rows are only appended).
        /// </summary>
        static readonly Dictionary<string, string> Tables = new Dictionary<string, string>
        {
            { "user", "1 Pin Name Password Privilege CardNo Enabled" },
            { "biodata", "4 Pin Type No Index Valid Duress Version Format Tmp" },
            { "transaction", "0 Pin Time Verify State WorkCode" },
            { "workcode", "1 Code Name" },
            { "sms", "1 Id Tag Minutes Start Content" },
            { "usersms", "2 Pin Id" },
            { "timezone", "1 UID TZ" },
            { "accgroup", "1 ID Verify HolidayValid TZ" },
            { "unlockcomb", "1 UID Group1 Group2 Group3 Group4 Group5" },
            { "userauthorize", "1 Pin Grp TZ Verify" },
            { "holiday", "1 UID HolidayName StartDate EndDate TimeZone" },
        };

        public event _IZKEMEvents_OnHIDNumEventHandler OnHIDNum;
        public event _IZKEMEvents_OnFingerFeatureEventHandler OnFingerFeature;
        public event _IZKEMEvents_OnEnrollFingerExEventHandler OnEnrollFingerEx;
        public event _IZKEMEvents_OnAttTransactionExEventHandler OnAttTransactionEx;

        string dir;
        int commKey;
        List<string[]> batch;
        Timer watcher;
        SynchronizationContext events;
        int seenLogs;
        string enrollPin;
        int enrollFinger;

        /// <summary>
        /// The environment variable TerminalSimulatorFolder, else the folder Terminals beside the
        /// program.
        /// </summary>
        public static string Folder
        {
            get
            {
                string f = Environment.GetEnvironmentVariable("TerminalSimulatorFolder");
                return string.IsNullOrEmpty(f) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Terminals") : f;
            }
        }

        bool Online { get { return dir != null && Directory.Exists(dir); } }

        /// <summary>
        /// The version is a fixed string here, whereas the real SDK reports the version of the
        /// installed library.
        /// </summary>
        public bool GetSDKVersion(ref string version)
        {
            version = "6.3.0.7";
            return true;
        }

        public bool SetCommPassword(int commKey)
        {
            this.commKey = commKey;
            return true;
        }

        /// <summary>
        /// Reaches the terminal whose folder exists and whose COMKey option (default 0) matches.
        /// </summary>
        public bool Connect_Net(string IPAdd, int Port)
        {
            string d = Path.Combine(Folder, IPAdd + "_" + Port);
            if (!Directory.Exists(d) || (Options(d).TryGetValue("COMKey", out string key) ? key : "0") != commKey.ToString())
                return false;
            dir = d;
            return true;
        }

        public void Disconnect()
        {
            if (watcher != null)
                watcher.Dispose();
            watcher = null;
            dir = null;
        }

        /// <summary>
        /// Starts the terminal's events: a card number written to card.txt, a template written to
        /// finger.txt while enrolling, and rows added to transaction.txt. On a window's thread the
        /// events arrive on that thread, as the COM events do.
        /// </summary>
        public bool RegEvent(int dwMachineNumber, int EventMask)
        {
            // EventMask is ignored: all four events are raised whatever the mask, while the real
            // SDK raises only the event kinds the mask selects.
            if (!Online)
                return false;
            events = SynchronizationContext.Current;
            seenLogs = Read("transaction").Count;
            if (watcher == null)
                watcher = new Timer(Watch, null, 500, 500);
            return true;
        }

        void Watch(object state)
        {
            if (!Monitor.TryEnter(this))
                return;
            try
            {
                if (!Online)
                    return;
                string card = Path.Combine(dir, "card.txt");
                if (File.Exists(card))
                {
                    int number;
                    int.TryParse(File.ReadAllText(card).Trim(), out number);
                    File.Delete(card);
                    Raise(() => { if (OnHIDNum != null) OnHIDNum(number); });
                }
                List<string[]> logs = Read("transaction");
                seenLogs = Math.Min(seenLogs, logs.Count);
                for (; seenLogs < logs.Count; seenLogs++)
                {
                    string[] r = logs[seenLogs];
                    DateTime t;
                    if (DateTime.TryParse(r[1], CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
                        Raise(() => { if (OnAttTransactionEx != null) OnAttTransactionEx(r[0], 0, Int(r[3]), Int(r[2]), t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second, Int(r[4])); });
                }
                string finger = Path.Combine(dir, "finger.txt");
                if (enrollPin != null && File.Exists(finger))
                {
                    string pin = enrollPin, tmp = File.ReadAllText(finger).Trim();
                    int no = enrollFinger;
                    File.Delete(finger);
                    enrollPin = null;
                    SSR_SetDeviceData(1, "biodata", string.Format("Pin={0}\tType=1\tNo={1}\tIndex=0\tValid=1\tDuress=0\tVersion=10.0\tFormat=0\tTmp={2}", pin, no, tmp));
                    Raise(() =>
                    {
                        for (int i = 0; i < 3 && OnFingerFeature != null; i++)
                            OnFingerFeature(100);
                        if (OnEnrollFingerEx != null)
                            OnEnrollFingerEx(pin, no, 0, tmp.Length);
                    });
                }
            }
            catch (IOException)
            {
                // a file still being written: read again at the next tick
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        void Raise(Action raise)
        {
            if (events != null)
                events.Post(s => raise(), null);
            else
                raise();
        }

        static int Int(string s)
        {
            int i;
            int.TryParse(s, out i);
            return i;
        }

        #region Enrolment

        /// <summary>
        /// Waits for a finger (finger.txt); refused when the user already has that finger.
        /// </summary>
        public bool StartEnrollEx(string UserID, int FingerID, int Flag)
        {
            string data;
            if (!SSR_GetDeviceData(1, out data, "biodata", string.Format("Pin={0}\tType=1\tNo={1}", UserID, FingerID)) || data.Length > 0)
                return false;
            enrollPin = UserID;
            enrollFinger = FingerID;
            return true;
        }

        public bool StartEnroll(int UserID, int FingerID)
        {
            return StartEnrollEx(UserID.ToString(), FingerID, 0);
        }

        public bool CancelOperation()
        {
            enrollPin = null;
            return Online;
        }

        /// <summary>
        /// The real SDK puts the terminal into identification mode; this stub only drops a pending
        /// enrolment and reports whether the terminal folder is reached.
        /// </summary>
        public bool StartIdentify()
        {
            return CancelOperation();
        }

        #endregion

        #region Tables

        List<string[]> Read(string table)
        {
            string file = Path.Combine(dir, table + ".txt");
            int n = Tables[table].Split(' ').Length - 1;
            if (!File.Exists(file))
                return new List<string[]>();
            return File.ReadAllLines(file).Where(l => l.Trim().Length > 0)
                .Select(l => l.Split('\t').Concat(Enumerable.Repeat(string.Empty, n)).Take(n).ToArray()).ToList();
        }

        void Write(string table, List<string[]> rows)
        {
            File.WriteAllLines(Path.Combine(dir, table + ".txt"), rows.Select(r => string.Join("\t", r)));
        }

        /// <summary>
        /// "Column=value" pairs, tab-separated, as (column index, value).
        /// </summary>
        static List<KeyValuePair<int, string>> Pairs(string table, string line)
        {
            List<string> columns = Tables[table].Split(' ').Skip(1).ToList();
            return line.Split('\t').Where(p => p.Contains('='))
                .Select(p => new KeyValuePair<int, string>(columns.IndexOf(p.Substring(0, p.IndexOf('='))), p.Substring(p.IndexOf('=') + 1)))
                .Where(p => p.Key >= 0).ToList();
        }

        static bool Match(string[] row, List<KeyValuePair<int, string>> filter)
        {
            return filter.All(p => row[p.Key] == p.Value);
        }

        /// <summary>
        /// The rows that match the filter (tab-separated "Column=value", empty for all), each as
        /// tab-separated "Column=value" pairs, one row a line (CRLF).
        /// </summary>
        public bool SSR_GetDeviceData(int dwMachineNumber, out string Buffer, string Table, string Filter)
        {
            Buffer = string.Empty;
            if (!Online)
                return false;
            string[] columns = Tables[Table].Split(' ').Skip(1).ToArray();
            var filter = Pairs(Table, Filter ?? string.Empty);
            Buffer = string.Join("\r\n", Read(Table).Where(r => Match(r, filter))
                .Select(r => string.Join("\t", columns.Select((c, i) => c + "=" + r[i]))));
            return true;
        }

        /// <summary>
        /// Adds or replaces rows given as lines of tab-separated "Column=value" pairs. Between
        /// BeginBatchUpdate and BatchUpdate the rows are kept and written at BatchUpdate.
        /// </summary>
        public bool SSR_SetDeviceData(int dwMachineNumber, string Table, string Data)
        {
            if (!Online)
                return false;
            if (batch != null)
            {
                batch.Add(new[] { Table, Data });
                return true;
            }
            int keys = int.Parse(Tables[Table].Split(' ')[0]);
            int n = Tables[Table].Split(' ').Length - 1;
            List<string[]> rows = Read(Table);
            foreach (string line in Data.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var pairs = Pairs(Table, line);
                var key = pairs.Where(p => p.Key < keys).ToList();
                string[] row = key.Count == keys && keys > 0 ? rows.FirstOrDefault(r => Match(r, key)) : null;
                if (row == null)
                    rows.Add(row = Enumerable.Repeat(string.Empty, n).ToArray());
                pairs.ForEach(p => row[p.Key] = p.Value.Replace('\t', ' '));
            }
            Write(Table, rows);
            return true;
        }

        /// <summary>
        /// Deletes the rows matching any line of Data (a filter each); "*" or empty deletes all.
        /// </summary>
        public bool SSR_DeleteDeviceData(int dwMachineNumber, string Table, string Data)
        {
            if (!Online)
                return false;
            var filters = (Data ?? string.Empty).Trim() == "*" ? new List<List<KeyValuePair<int, string>>>()
                : Data.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(l => Pairs(Table, l)).ToList();
            Write(Table, filters.Count == 0 ? new List<string[]>() : Read(Table).Where(r => !filters.Any(f => Match(r, f))).ToList());
            return true;
        }

        /// <summary>
        /// A user's template of one finger (biodata); false when there is none.
        /// </summary>
        public bool SSR_GetUserTmpStr(int dwMachineNumber, string EnrollNumber, int FingerIndex, out string TmpData, out int TmpLength)
        {
            string data;
            SSR_GetDeviceData(dwMachineNumber, out data, "biodata", string.Format("Pin={0}\tType=1\tNo={1}", EnrollNumber, FingerIndex));
            TmpData = data.Split(new[] { "\r\n" }, StringSplitOptions.None)[0].Split('\t').Where(p => p.StartsWith("Tmp=")).Select(p => p.Substring(4)).FirstOrDefault() ?? string.Empty;
            TmpLength = TmpData.Length;
            return TmpLength > 0;
        }

        public bool GetUserTmpExStr(int dwMachineNumber, string EnrollNumber, int FingerIndex, out int Flag, out string TmpData, out int TmpLength)
        {
            Flag = 1;
            return SSR_GetUserTmpStr(dwMachineNumber, EnrollNumber, FingerIndex, out TmpData, out TmpLength);
        }

        public bool GetUserTmpStr(int dwMachineNumber, int EnrollNumber, int FingerIndex, ref string TmpData, ref int TmpLength)
        {
            return SSR_GetUserTmpStr(dwMachineNumber, EnrollNumber.ToString(), FingerIndex, out TmpData, out TmpLength);
        }

        public bool SSR_DelUserTmpExt(int dwMachineNumber, string EnrollNumber, int FingerIndex)
        {
            return SSR_DeleteDeviceData(dwMachineNumber, "biodata", string.Format("Pin={0}\tType=1\tNo={1}", EnrollNumber, FingerIndex));
        }

        public bool DelUserTmp(int dwMachineNumber, int EnrollNumber, int FingerIndex)
        {
            return SSR_DelUserTmpExt(dwMachineNumber, EnrollNumber.ToString(), FingerIndex);
        }

        public bool BeginBatchUpdate(int dwMachineNumber, int UpdateFlag)
        {
            batch = Online ? new List<string[]>() : null;
            return batch != null;
        }

        public bool BatchUpdate(int dwMachineNumber)
        {
            List<string[]> pending = batch;
            batch = null;
            return pending != null && pending.All(b => SSR_SetDeviceData(dwMachineNumber, b[0], b[1]));
        }

        #endregion

        #region Files (user photos, attendance photos)

        /// <summary>
        /// The names of the files in a folder of the terminal, tab-separated.
        /// </summary>
        public bool GetFileNames(int dwMachineNumber, string Folder, out string Names)
        {
            Names = string.Empty;
            if (!Online)
                return false;
            string d = Path.Combine(dir, Folder);
            Names = Directory.Exists(d) ? string.Join("\t", Directory.GetFiles(d).Select(Path.GetFileName).OrderBy(f => f)) : string.Empty;
            return true;
        }

        public bool GetFileData(int dwMachineNumber, string FileName, out byte[] Data)
        {
            Data = null;
            if (!Online || !File.Exists(Path.Combine(dir, FileName)))
                return false;
            Data = File.ReadAllBytes(Path.Combine(dir, FileName));
            return true;
        }

        public bool SetFileData(int dwMachineNumber, string FileName, byte[] Data)
        {
            if (!Online)
                return false;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, FileName)));
            File.WriteAllBytes(Path.Combine(dir, FileName), Data);
            return true;
        }

        public bool DeleteFileData(int dwMachineNumber, string FileName)
        {
            if (!Online || !File.Exists(Path.Combine(dir, FileName)))
                return false;
            File.Delete(Path.Combine(dir, FileName));
            return true;
        }

        #endregion

        #region Options and device control

        /// <summary>
        /// options.txt: one "Name=value" a line, over the factory settings.
        /// </summary>
        internal static Dictionary<string, string> Options(string d)
        {
            string file = Path.Combine(d, "options.txt");
            var options = new Dictionary<string, string> { { "COMKey", "0" }, { "DeviceID", "1" }, { "~ZKFPVersion", "10" }, { "BiometricType", "0100000000" } };
            if (File.Exists(file))
                foreach (string l in File.ReadAllLines(file).Where(l => l.Contains('=')))
                    options[l.Substring(0, l.IndexOf('='))] = l.Substring(l.IndexOf('=') + 1);
            return options;
        }

        public bool GetSysOption(int dwMachineNumber, string Option, out string Value)
        {
            Value = string.Empty;
            return Online && Options(dir).TryGetValue(Option, out Value);
        }

        public bool SetSysOption(int dwMachineNumber, string Option, string Value)
        {
            if (!Online)
                return false;
            var options = Options(dir);
            options[Option] = Value;
            File.WriteAllLines(Path.Combine(dir, "options.txt"), options.Select(o => o.Key + "=" + o.Value));
            return true;
        }

        /// <summary>
        /// Device information by number, kept as the option DeviceID (number 2, the device number)
        /// or DeviceInfo&lt;number&gt;.
        /// </summary>
        public bool GetDeviceInfo(int dwMachineNumber, int dwInfo, ref int dwValue)
        {
            string value;
            if (!GetSysOption(dwMachineNumber, dwInfo == 2 ? "DeviceID" : "DeviceInfo" + dwInfo, out value))
                return false;
            dwValue = Int(value);
            return true;
        }

        public bool SetDeviceInfo(int dwMachineNumber, int dwInfo, int dwValue)
        {
            return SetSysOption(dwMachineNumber, dwInfo == 2 ? "DeviceID" : "DeviceInfo" + dwInfo, dwValue.ToString());
        }

        /// <summary>
        /// The option IPAddress, else the address the terminal is reached at.
        /// </summary>
        public bool GetDeviceIP(int dwMachineNumber, ref string IPAddr)
        {
            string ip;
            if (!Online)
                return false;
            IPAddr = GetSysOption(dwMachineNumber, "IPAddress", out ip) ? ip : Path.GetFileName(dir).Split('_')[0];
            return true;
        }

        public bool SetDeviceIP(int dwMachineNumber, string IPAddr)
        {
            return SetSysOption(dwMachineNumber, "IPAddress", IPAddr);
        }

        public bool SetDeviceTime(int dwMachineNumber)
        {
            return SetSysOption(dwMachineNumber, "DateTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// A new IPAddress takes effect: the terminal's folder moves to the new address.
        /// </summary>
        public bool RestartDevice(int dwMachineNumber)
        {
            string ip = null;
            if (!GetDeviceIP(dwMachineNumber, ref ip))
                return false;
            string d = dir, moved = Path.Combine(Folder, ip + "_" + Path.GetFileName(d).Split('_')[1]);
            Disconnect();
            if (moved != d && !Directory.Exists(moved))
                Directory.Move(d, moved);
            return true;
        }

        public bool PowerOffDevice(int dwMachineNumber)
        {
            // The real SDK shuts the terminal down. Here only this connection is dropped and the
            // folder stays, so a later Connect_Net reaches the terminal again.
            bool online = Online;
            Disconnect();
            return online;
        }

        /// <summary>
        /// The real SDK releases the door lock for the given delay; this stub ignores Delay and
        /// only reports whether the terminal is reached.
        /// </summary>
        public bool ACUnlock(int dwMachineNumber, int Delay)
        {
            return Online;
        }

        #endregion
    }
}
