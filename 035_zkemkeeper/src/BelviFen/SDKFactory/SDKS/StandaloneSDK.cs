/*
 * Drives one network terminal through a single zkemkeeper.CZKEM object. Connect opens the link and
 * fills the device facts; the other calls then read and write the terminal's tables through Rows,
 * Set and Delete, which give an empty list or false once IsConnected is false. Rows turns the
 * SDK's text into one dictionary per row, keyed by column, and Row builds the same form for
 * writes. Bulk reads and writes run inside Work, which marks this driver as reading or writing and
 * counts running jobs per ip:port in a static table shared by all instances. Terminal events reach
 * the SDK object and are passed on through this class's events.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BelviFen.Entities.Access;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;

namespace BelviFen.SDKFactory.SDKS
{
    using Terminal = BelviFen.Entities.Terminals.Terminal; // the entity, not the older terminal library (namespace BelviFen.Terminal)
    /// <summary>
    /// Driver of the network terminals (categories 1, 3 and unlisted) over the terminal SDK
    /// zkemkeeper.CZKEM. Data moves through the SDK's tables user, biodata (fingerprints type 1,
    /// faces 2, finger veins 7, palms 8), transaction (attendance logs), workcode, sms and usersms,
    /// a row being tab-separated "Column=value" pairs; photos are files of the terminal.
    /// </summary>
    public class StandaloneSDK : BaseSDK
    {
        #region MyRegion

        /// <summary>
        /// There is one SDK object per driver; its events are wired once, in the constructor.
        /// </summary>
        private zkemkeeper.CZKEM zk = new zkemkeeper.CZKEM();
        private Terminal terminal;
        /// <summary>
        /// Passed as the machine number to each SDK call here, except GetSystemOption and
        /// SetSystemOption, which take their own number.
        /// </summary>
        private int machineNumber = 1;
        /// <summary>
        /// Work sets these for the length of one job, and IsReading and IsWriting report them. They
        /// belong to this driver only, unlike busy.
        /// </summary>
        private bool reading;
        private bool writing;

        /// <summary>
        /// Reads and writes running per terminal address, over every driver of the process.
        /// </summary>
        private static Dictionary<string, int> busy = new Dictionary<string, int>();

        public delegate void HIDNumEvent(int card);

        /// <summary>
        /// Raised through the handler the constructor adds to the SDK's OnHIDNum.
        /// </summary>
        public event HIDNumEvent OnHIDNum;

        public delegate void EnrollFingerEvent(string pin, int finger, int result, int len);

        public event EnrollFingerEvent OnEnrollFinger;

        public delegate void FingerFeatureEvent(int score);

        public event FingerFeatureEvent OnFingerFeature;

        public delegate void NewPunchEvent(MonitorDetail detail);

        /// <summary>
        /// Raised for each live attendance event, which arrives only after Connect has registered
        /// the terminal's events.
        /// </summary>
        public event NewPunchEvent NewPunch;

        public delegate void NewPunchPhotoEvent(MonitorDetail detail, byte[] photoData, int photoLength);

        /// <summary>
        /// Raised after NewPunch, and only when the terminal hands over a photo file named after
        /// the punch time and pin.
        /// </summary>
        public event NewPunchPhotoEvent NewPunchPhoto;

        #endregion

        public StandaloneSDK(Terminal ter)
        {
            terminal = ter;
            // Each handler tests for subscribers when the event fires, so subscribing after
            // construction works and having no subscriber is harmless.
            zk.OnHIDNum += card => { if (OnHIDNum != null) OnHIDNum(card); };
            zk.OnFingerFeature += score => { if (OnFingerFeature != null) OnFingerFeature(score); };
            zk.OnEnrollFingerEx += (pin, finger, result, len) => { if (OnEnrollFinger != null) OnEnrollFinger(pin, finger, result, len); };
            zk.OnAttTransactionEx += zk_OnAttTransactionEx;
        }

        private string Address
        {
            // The key of busy: two drivers for the same ip:port share one count.
            get { return terminal.terminal_tcpip + ":" + terminal.terminal_port; }
        }

        public bool IsOnline
        {
            // Mirrors IsConnected, which Connect, Disconnect and a failed GetDeviceInfo set.
            get { return IsConnected; }
        }

        #region Connection

        /// <summary>
        /// Returns 1 when connected (with RegistEvent, the terminal's events start) and -1 when the
        /// terminal can't be reached or refuses the comm password.
        /// </summary>
        public override int Connect(bool RegistEvent = false)
        {
            int commKey;
            // A password that is empty or not a number leaves commKey at 0.
            int.TryParse(terminal.terminal_connectpwd, out commKey);
            zk.SetCommPassword(commKey);
            // Rows, Set and Delete test this flag before each SDK call.
            IsConnected = zk.Connect_Net(terminal.terminal_tcpip, terminal.terminal_port);
            if (!IsConnected)
            {
                return -1;
            }
            if (RegistEvent)
            {
                // Events are registered only on request; without this, NewPunch and the other
                // events stay silent.
                zk.RegEvent(machineNumber, 65535);
            }
            // Its result doesn't change the 1 returned, but when it can't read the IP it sets
            // IsConnected to false.
            GetDeviceInfo();
            return 1;
        }

        public override void Disconnect()
        {
            zk.Disconnect();
            IsConnected = false;
        }

        /// <summary>
        /// Reads the device facts and counts into para; false when the terminal is gone.
        /// </summary>
        public bool GetDeviceInfo()
        {
            string ip = string.Empty;
            // Reading the IP doubles as a liveness test. On failure, IsConnected becomes false and
            // false is returned.
            if (!IsConnected || !zk.GetDeviceIP(machineNumber, ref ip))
            {
                return IsConnected = false;
            }
            para.terminal_sn = GetSN();
            para.product_code = Option("~DeviceName");
            para.firmwareVersion = Option("FirmVer");
            para.ZEM = Option("~Platform");
            para.mac_address = Option("MAC");
            // template_type and algorithm get the same option value.
            para.template_type = para.algorithm = Option("~ZKFPVersion");
            para.date_fmt = Option("DtFmt");
            para.terminal_num = GetDeviceInfo(2);
            // The option is padded with '0' to nine characters so that positions 1, 2, 7 and 8
            // exist. For example, "011" becomes "011000000", which marks fingerprints and faces.
            // These positions match the biodata Type codes counted below.
            string types = getBiometricType().PadRight(9, '0');
            para.fp_available = types[1] == '1';
            para.face_available = types[2] == '1';
            para.fingerVein_available = types[7] == '1';
            para.palm_available = types[8] == '1';

            // Every user row and every biodata row come over the link just to be counted.
            List<Dictionary<string, string>> users = Rows("user", string.Empty);
            List<Dictionary<string, string>> bio = Rows("biodata", string.Empty);
            para.user_count = users.Count;
            // An administrator is a user whose Privilege is neither "0" nor empty.
            para.admin_count = users.Count(u => u["Privilege"] != "0" && u["Privilege"] != string.Empty);
            para.template_count = bio.Count(b => b["Type"] == "1");
            // Faces are counted per distinct pin and the other types per row. For example, pin 5
            // with two face rows and pin 6 with one gives faces 2.
            para.faces = bio.Where(b => b["Type"] == "2").Select(b => b["Pin"]).Distinct().Count();
            para.fingerVein = bio.Count(b => b["Type"] == "7");
            para.palms = bio.Count(b => b["Type"] == "8");
            // The whole transaction table is read to count the logs.
            para.punches_count = Rows("transaction", string.Empty).Count;
            return true;
        }

        public int GetDeviceInfo(int info)
        {
            int value = 0;
            // value stays 0 unless the SDK writes it, so a failed read gives 0.
            zk.GetDeviceInfo(machineNumber, info, ref value);
            return value;
        }

        public bool SetDeviceInfo(int info, int value)
        {
            return zk.SetDeviceInfo(machineNumber, info, value);
        }

        public bool GetSystemOption(int termNo, string name, ref string value)
        {
            string option;
            // value is written only on success, so the caller's text survives a failure.
            bool ok = zk.GetSysOption(termNo, name, out option);
            if (ok)
            {
                value = option;
            }
            return ok;
        }

        public bool SetSystemOption(int termNo, Dictionary<string, string> options)
        {
            // False when not connected. All stops at the first option the terminal refuses, and
            // the options before it stay set; an empty dictionary gives true.
            return IsConnected && options.All(o => zk.SetSysOption(termNo, o.Key, o.Value));
        }

        public string GetDeviceIP()
        {
            string ip = string.Empty;
            zk.GetDeviceIP(machineNumber, ref ip);
            return ip;
        }

        public bool SetDeviceIP(string ip)
        {
            return zk.SetDeviceIP(machineNumber, ip);
        }

        public bool SetCommPassword(string password)
        {
            // Writes the option COMKey, which Connect later sends as the comm password;
            // terminal_connectpwd is not changed here.
            return zk.SetSysOption(machineNumber, "COMKey", password);
        }

        public override string GetSN()
        {
            // Empty when the option can't be read, as with every Option call.
            return Option("~SerialNumber");
        }

        public override string GetSDKType()
        {
            return "Standalone SDK";
        }

        #endregion

        #region Users and templates

        public override List<Employee> GetEmps()
        {
            // Gives null, not an empty list, when not connected.
            if (!IsConnected)
                return null;
            // Runs under Work, so IsReading and IsWorking are true while the user table and the
            // photos come over.
            return Work(false, () => Rows("user", string.Empty).Select(u =>
            {
                // Enabled "0" gives emp_active 0; any other value, empty included, gives 1.
                Employee emp = new Employee()
                {
                    emp_pin = u["Pin"],
                    emp_Name = new EmployeeName() { emp_firstname = u["Name"] },
                    emp_pwd = u["Password"],
                    emp_privilege = u["Privilege"],
                    emp_cardNumber = u["CardNo"],
                    emp_active = u["Enabled"] == "0" ? 0 : 1,
                };
                byte[] photo;
                // Photos come one file per user, only when getPhoto is set; a user without a photo
                // file keeps emp_photo unset.
                if (getPhoto && zk.GetFileData(machineNumber, "userphoto/" + emp.emp_pin + ".jpg", out photo))
                {
                    emp.emp_photo = photo;
                }
                return emp;
            }).ToList());
        }

        /// <summary>
        /// One call sends all the users; with setPhoto, each user's photo follows.
        /// </summary>
        public override int SetEmps(List<Employee> emps, bool highRateMode, bool setPhoto, out string message)
        {
            message = string.Empty;
            if (!IsConnected)
            {
                message = "Connect failed.";
                return -1;
            }
            // All users go in one write. The name is Fullname, or empty when there is no name;
            // emp_active 1 sends Enabled 1, and any other value sends 0.
            bool ok = Work(true, () => Set("user", emps.Select(e => Row("Pin", e.emp_pin, "Name", e.emp_Name == null ? string.Empty : e.emp_Name.Fullname,
                "Password", e.emp_pwd, "Privilege", e.emp_privilege, "CardNo", e.emp_cardNumber, "Enabled", e.emp_active == 1 ? 1 : 0))));
            if (!ok)
            {
                // setUserError is used when it holds text; otherwise a fixed message is used.
                message = string.IsNullOrEmpty(setUserError) ? "Set users failed." : setUserError;
                return -1;
            }
            // Photos are sent only after the user write succeeded. Their results are not checked,
            // and the count returned is the number of users.
            foreach (Employee emp in emps.Where(e => setPhoto && e.emp_photo != null && e.emp_photo.Length > 0))
            {
                zk.SetFileData(machineNumber, "userphoto/" + emp.emp_pin + ".jpg", emp.emp_photo);
            }
            return emps.Count;
        }

        /// <summary>
        /// Fingerprints, and with getFace the merged face blocks (template type 99), of the given
        /// employees.
        /// </summary>
        public override List<Template> GetTmps(List<Employee> employeeList, bool getFace)
        {
            if (!IsConnected)
                return null;
            List<Template> list = new List<Template>();
            // The whole biodata table is read once and matched to the employees by pin.
            foreach (Dictionary<string, string> b in Work(false, () => Rows("biodata", string.Empty)))
            {
                Employee emp = employeeList.Find(e => e.emp_pin == b["Pin"]);
                // The template type is the number before the first '.' of Version. "99.0", as
                // SetTmps writes faces, gives 99; text that doesn't parse gives 0.
                int type = Int(b["Version"].Split('.')[0]);
                // Fingerprint rows of known pins are always kept; face rows only with getFace, and
                // only those of version 99.
                if (emp != null && (b["Type"] == "1" || (getFace && b["Type"] == "2" && type == 99)))
                {
                    // isForce is 3 for a duress row and 1 otherwise. template_len is the length of
                    // the template text, and every row, faces included, gets the FingerPrinter
                    // flag.
                    list.Add(new Template()
                    {
                        employee = emp,
                        template_index = Int(b["No"]),
                        template_type = type,
                        template_str = b["Tmp"],
                        template_len = b["Tmp"].Length,
                        effective = Int(b["Valid"]),
                        isForce = b["Duress"] == "1" ? 3 : 1,
                        flag = Convert.ToInt32(TemplateType.FingerPrinter),
                    });
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the fingerprints sent, and in uploadFaces the face blocks (template type 99),
        /// which go only with setFace.
        /// </summary>
        public override int SetTmps(List<Template> tmps, bool highRateMode, out string message, bool setFace, out int uploadFaces)
        {
            message = string.Empty;
            uploadFaces = 0;
            if (!IsConnected)
            {
                message = "Connect failed.";
                return -1;
            }
            // Without setFace, the type-99 templates are dropped before the write.
            List<Template> send = tmps.Where(t => setFace || t.template_type != 99).ToList();
            // Type-99 templates go as Type 2 rows and the rest as Type 1. Version is the template
            // type plus ".0", which GetTmps reads back, and isForce 3 sends Duress 1.
            bool ok = Work(true, () => Set("biodata", send.Select(t => Row("Pin", t.employee.emp_pin, "Type", t.template_type == 99 ? 2 : 1,
                "No", t.template_index, "Index", 0, "Valid", t.effective, "Duress", t.isForce == 3 ? 1 : 0, "Version", t.template_type + ".0", "Format", 0, "Tmp", t.template_str))));
            if (!ok)
            {
                message = string.IsNullOrEmpty(setTemplateError) ? "Set templates failed." : setTemplateError;
                return -1;
            }
            // For example, three fingerprints and one face with setFace give uploadFaces 1 and a
            // return of 3. Without setFace, the face is not sent and uploadFaces stays 0.
            uploadFaces = send.Count(t => t.template_type == 99);
            return send.Count - uploadFaces;
        }

        public override int uploadEmployeeInfo(Employee emp, List<Template> tmps, List<Template> faces, bool setPhoto, out string message, out int uploadFingers, out int uploadFaces)
        {
            uploadFingers = 0;
            uploadFaces = 0;
            // The user goes first. If it fails, nothing else is sent and 0 is returned with the
            // user's message.
            if (SetEmps(new List<Employee>() { emp }, false, setPhoto, out message) <= 0)
            {
                return 0;
            }
            int none;
            // Fingerprints go with setFace false, so a type-99 template in tmps is skipped; a
            // failed write (-1) counts as 0.
            uploadFingers = Math.Max(0, SetTmps(tmps, false, out message, false, out none));
            // Faces go with setFace true. message ends up holding the last call's text, and 1 is
            // returned whatever the template writes did.
            SetTmps(faces, false, out message, true, out uploadFaces);
            return 1;
        }

        public override int DelTmps(List<Template> tmps)
        {
            // Deletes by pin, Type 1 and finger number. When connected, an empty list sends
            // nothing and returns 0.
            return Result(Delete("biodata", tmps.Select(t => Row("Pin", t.employee.emp_pin, "Type", 1, "No", t.template_index)))) > 0 ? tmps.Count : -1;
        }

        /// <summary>
        /// Deletes the users with their templates and messages; deletedEmpPins lists their pins.
        /// </summary>
        public override int DelEmps(List<Employee> emps, out string message, out List<string> deletedEmpPins)
        {
            message = string.Empty;
            deletedEmpPins = new List<string>();
            if (!IsConnected)
            {
                return -1;
            }
            // The three deletes run in one write job and stop at the first failure, so a later
            // table can keep rows of users already deleted.
            List<string> pins = emps.Select(e => e.emp_pin).ToList();
            if (!Work(true, () => Delete("user", pins.Select(p => Row("Pin", p))) && Delete("biodata", pins.Select(p => Row("Pin", p))) && Delete("usersms", pins.Select(p => Row("Pin", p)))))
            {
                message = DeleteEmployeeFailed;
                return -1;
            }
            // deletedEmpPins is filled only when all three deletes succeeded.
            deletedEmpPins = pins;
            return pins.Count;
        }

        /// <summary>
        /// type: 10 clears the password, 12 the card, 11 deletes all the fingerprints and 0-9 one
        /// finger. Returns how many of the employees the terminal holds.
        /// </summary>
        public int DeleteEmpsEnrollData(List<Employee> emps, int type, ref int ret)
        {
            // Only pins held both by the terminal's user table and by emps are touched, and the
            // return counts them.
            List<string> pins = Rows("user", string.Empty).Select(u => u["Pin"]).Where(p => emps.Any(e => e.emp_pin == p)).ToList();
            // Types 10 and 12 rewrite the user row with an empty Password or CardNo. Type 11
            // deletes every Type 1 row of the pin. Any other type deletes the fingerprint whose No
            // equals it; for example, 3 deletes finger 3.
            bool ok = type == 10 || type == 12
                ? Set("user", pins.Select(p => Row("Pin", p, type == 10 ? "Password" : "CardNo", string.Empty)))
                : Delete("biodata", pins.Select(p => type == 11 ? Row("Pin", p, "Type", 1) : Row("Pin", p, "Type", 1, "No", type)));
            // ret is 1 or -1. For a delete type with no matching pin, Delete sends nothing, ret is
            // 1 and 0 is returned.
            ret = Result(ok);
            return ok ? pins.Count : 0;
        }

        /// <summary>
        /// Returns how many of the employees had faces on the terminal.
        /// </summary>
        public int DeleteUserFace(List<Employee> emps, ref int ret)
        {
            // The face rows are read with the filter Type=2 and reduced to the distinct pins that
            // emps holds.
            List<string> pins = Rows("biodata", Row("Type", 2)).Select(b => b["Pin"]).Distinct().Where(p => emps.Any(e => e.emp_pin == p)).ToList();
            bool ok = Delete("biodata", pins.Select(p => Row("Pin", p, "Type", 2)));
            ret = Result(ok);
            return ok ? pins.Count : 0;
        }

        public override List<BioTemplate> GetBioTemplates(List<Employee> employeeList, int aBioType, out int count)
        {
            List<BioTemplate> list = new List<BioTemplate>();
            // The terminal filters by type, and rows of pins no employee has are dropped. When not
            // connected, Rows gives nothing and count is 0.
            foreach (Dictionary<string, string> b in Work(false, () => Rows("biodata", Row("Type", aBioType))))
            {
                Employee emp = employeeList.Find(e => e.emp_pin == b["Pin"]);
                if (emp != null)
                {
                    list.Add(new BioTemplate()
                    {
                        employee = emp,
                        bio_type = aBioType,
                        template_no = Int(b["No"]),
                        template_no_index = Int(b["Index"]),
                        valid_flag = Int(b["Valid"]),
                        is_duress = Int(b["Duress"]),
                        version = b["Version"],
                        data_format = Int(b["Format"]),
                        template_data = b["Tmp"],
                        size = b["Tmp"].Length,
                    });
                }
            }
            count = list.Count;
            return list;
        }

        public override List<BioTemplate> BatchGetBioTemplates(List<Employee> employeeList, int aBioType, out int count)
        {
            // Makes the same single read as GetBioTemplates.
            return GetBioTemplates(employeeList, aBioType, out count);
        }

        /// <summary>
        /// Sends the templates whose bio_type is marked '1' at its position in needUploadBioTypes
        /// (e.g. "0110000000": fingerprints and faces).
        /// </summary>
        public override UploadCount setBioTemplates(string needUploadBioTypes, List<BioTemplate> bioTemplateList, out string message)
        {
            UploadCount count = new UploadCount();
            message = string.Empty;
            // A bio_type is sent only when needUploadBioTypes has '1' at that index; a type at or
            // past the end of the text is skipped.
            List<BioTemplate> send = bioTemplateList.Where(b => b.bio_type < needUploadBioTypes.Length && needUploadBioTypes[b.bio_type] == '1').ToList();
            if (!Work(true, () => Set("biodata", send.Select(b => Row("Pin", b.employee.emp_pin, "Type", b.bio_type, "No", b.template_no, "Index", b.template_no_index,
                "Valid", b.valid_flag, "Duress", b.is_duress, "Version", b.version, "Format", b.data_format, "Tmp", b.template_data)))))
            {
                message = string.IsNullOrEmpty(setTemplateError) ? "Set templates failed." : setTemplateError;
                // On failure, all the counts stay 0.
                return count;
            }
            // The counts are of the rows sent, by type, not of rows the terminal confirmed.
            count.uploadFPCount = send.Count(b => b.bio_type == (int)BiometricTypes.Fingerprint);
            count.uploadFaceCount = send.Count(b => b.bio_type == (int)BiometricTypes.Face);
            count.uploadFingerVeinCount = send.Count(b => b.bio_type == (int)BiometricTypes.FingerVein);
            count.uploadPalmCount = send.Count(b => b.bio_type == (int)BiometricTypes.Palm);
            return count;
        }

        /// <summary>
        /// The option BiometricType: a '1' at the position of each biometric type the terminal
        /// reads.
        /// </summary>
        public override string getBiometricType()
        {
            // The positions are the biodata Type codes that GetDeviceInfo checks.
            return Option("BiometricType");
        }

        public override string getBiometricVersion()
        {
            return Option("BiometricVersion");
        }

        public override string getBiometricCapacity()
        {
            return Option("BiometricMaxCount");
        }

        public override string getBiometricCount()
        {
            // Makes ten filtered reads, one for each type 0-9, joined with ':'. For example, 120
            // fingerprint rows and 35 face rows give "0:120:35:0:0:0:0:0:0:0".
            return string.Join(":", "0 1 2 3 4 5 6 7 8 9".Split(' ').Select(t => Rows("biodata", Row("Type", t)).Count));
        }

        #endregion

        #region Enrolment

        public bool CancelOperation()
        {
            return zk.CancelOperation();
        }

        public bool StartIdentify()
        {
            return zk.StartIdentify();
        }

        /// <summary>
        /// The terminal waits for the finger; OnFingerFeature tells each press and OnEnrollFinger
        /// the end (result 0: the template is stored).
        /// </summary>
        public bool StartEnroll(string pin, int finger, int flag)
        {
            return zk.StartEnrollEx(pin, finger, flag);
        }

        public bool GetEmployeeFPTemplate(string pin, int finger, out string template, out int length, out int flag)
        {
            // Takes the first row with that pin, Type 1 and No equal to finger.
            Dictionary<string, string> b = Rows("biodata", Row("Pin", pin, "Type", 1, "No", finger)).FirstOrDefault();
            // Without a row, the template is empty, length and flag are 0, and false is returned.
            template = b == null ? string.Empty : b["Tmp"];
            length = template.Length;
            flag = b == null ? 0 : Int(b["Valid"]);
            return b != null;
        }

        public bool DeleteEmployeeFPTemplate(string pin, int finger)
        {
            return Delete("biodata", new[] { Row("Pin", pin, "Type", 1, "No", finger) });
        }

        #endregion

        #region Attendance logs and photos

        public override List<Punches> GetPunches(List<Employee> employeeList, DateTime? start = null, DateTime? end = null)
        {
            List<Punches> list = new List<Punches>();
            // The whole transaction table is read, and the date bounds are applied here rather
            // than by the terminal.
            foreach (Dictionary<string, string> r in Work(false, () => Rows("transaction", string.Empty)))
            {
                // Logs of pins that no employee has, and times that don't parse, are left out.
                Employee emp = employeeList.Find(e => e.emp_pin == r["Pin"]);
                DateTime time;
                // Time parses with the invariant culture. Both bounds are inclusive, and a null
                // start or end makes its comparison false, so that bound isn't applied.
                if (emp == null || !DateTime.TryParse(r["Time"], CultureInfo.InvariantCulture, DateTimeStyles.None, out time) || time < start || time > end)
                {
                    continue;
                }
                // punch_type "0" marks a terminal punch. State, WorkCode and Verify fill
                // workstate, workcode and verifycode, and numbers that don't parse give 0.
                list.Add(new Punches()
                {
                    employee = emp,
                    punch_time = time,
                    punch_type = "0",
                    terminal = terminal,
                    workstate = Int(r["State"]),
                    workcode = Int(r["WorkCode"]),
                    verifycode = r["Verify"],
                });
            }
            return list;
        }

        public override int ClearAttLog()
        {
            // "*" deletes every log; the call returns 1 or -1.
            return Result(Delete("transaction", new[] { "*" }));
        }

        private void zk_OnAttTransactionEx(string pin, int isInValid, int attState, int verifyMethod, int year, int month, int day, int hour, int minute, int second, int workCode)
        {
            // verifyMethod fills both verifycode and, as text, verifymode.
            MonitorDetail detail = new MonitorDetail()
            {
                occurtime = new DateTime(year, month, day, hour, minute, second),
                actionname = TerminalAction.AttLog,
                terminal = terminal,
                pin = pin,
                verifycode = verifyMethod,
                verifymode = verifyMethod.ToString(),
                attstate = attState,
                workcode = workCode,
            };
            // NewPunch is raised before the photo is fetched, so listeners see the punch even when
            // there is no photo.
            if (NewPunch != null)
            {
                NewPunch(detail);
            }
            byte[] photo;
            // The file name is the punch time as yyyyMMddHHmmss, a '-', the pin and ".jpg", the
            // form GetAttPhotoList lists. It is fetched only when NewPunchPhoto has subscribers.
            if (NewPunchPhoto != null && zk.GetFileData(machineNumber, "photos/" + detail.occurtime.ToString("yyyyMMddHHmmss") + "-" + pin + ".jpg", out photo))
            {
                NewPunchPhoto(detail, photo, photo.Length);
            }
        }

        /// <summary>
        /// The names (without ".jpg", tab-separated) of the attendance photos, "yyyyMMddHHmmss-pin";
        /// with flag 1 only those taken from start to end (both "yyyyMMddHHmmss").
        /// </summary>
        public bool GetAttPhotoList(string start, string end, int flag, out string names)
        {
            string all;
            names = string.Empty;
            // Returns false with empty names when not connected or when the listing fails.
            if (!IsConnected || !zk.GetFileNames(machineNumber, "photos", out all))
            {
                return false;
            }
            // Only .jpg files are kept, without the extension. Any flag other than 0 keeps only
            // names whose first 14 characters lie from start to end, both inclusive. Fixed-width
            // digit stamps compare ordinally in time order, and names shorter than 14 characters
            // are dropped.
            names = string.Join("\t", all.Split('\t').Where(n => n.EndsWith(".jpg")).Select(n => n.Substring(0, n.Length - 4))
                .Where(n => flag == 0 || (n.Length >= 14 && string.CompareOrdinal(n.Substring(0, 14), start) >= 0 && string.CompareOrdinal(n.Substring(0, 14), end) <= 0)));
            return true;
        }

        public bool GetAttPhotoByName(string fileName, ref byte[] data, out int size)
        {
            byte[] photo;
            // fileName goes after "photos/" as given, so a name from GetAttPhotoList needs ".jpg"
            // added back.
            bool ok = zk.GetFileData(machineNumber, "photos/" + fileName, out photo);
            // On failure, data is left as passed and size is 0.
            data = ok ? photo : data;
            size = ok ? photo.Length : 0;
            return ok;
        }

        public bool ClearAttPhotoByTime(string start, string end, int flag)
        {
            string names;
            // The deletes stop at the first failure, and an empty list gives true.
            return GetAttPhotoList(start, end, flag, out names)
                && names.Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries).All(n => zk.DeleteFileData(machineNumber, "photos/" + n + ".jpg"));
        }

        #endregion

        #region Work codes and messages

        public override int SetWorkcode(List<Workcode> workcodes, out string message)
        {
            message = string.Empty;
            // Writes all the codes at once and returns their count, or -1.
            return Set("workcode", workcodes.Select(w => Row("Code", w.wc_code, "Name", w.wc_name))) ? workcodes.Count : -1;
        }

        public override int SetSMS(List<Message> messages, out string message)
        {
            message = string.Empty;
            // Minutes is the whole minutes between start and end, truncated; for example, 08:00 to
            // 09:30 gives 90.
            return Set("sms", messages.Select(m => Row("Id", m.code, "Tag", m.message_type, "Minutes", (int)(m.end_time - m.start_time).TotalMinutes,
                "Start", m.start_time.ToString("yyyy-MM-dd HH:mm:ss"), "Content", m.content))) ? messages.Count : -1;
        }

        /// <summary>
        /// The messages' receivers; a public message (no employee) goes to no one in particular.
        /// </summary>
        public override int SetUserSMS(List<Message2Entity> msg2Entity, out string message)
        {
            message = string.Empty;
            // Only messages with an employee become rows, and the count is of those rows.
            List<Message2Entity> personal = msg2Entity.Where(m => m.employee != null).ToList();
            return Set("usersms", personal.Select(m => Row("Pin", m.employee.emp_pin, "Id", m.message.code))) ? personal.Count : -1;
        }

        #endregion

        #region Access control

        /// <summary>
        /// The access time zones, each week as ACTimezone.ToAccString gives it.
        /// </summary>
        public int SetACTimezones(List<ACTimezone> timezones)
        {
            // UID is the zone's id and TZ its ToAccString text.
            return Set("timezone", timezones.Select(t => Row("UID", t.timezone_id, "TZ", t.ToAccString()))) ? timezones.Count : -1;
        }

        /// <summary>
        /// The access groups by number, their three time zones as "1:2:0".
        /// </summary>
        public int SetACGroups(List<ACGroup> groups)
        {
            // A missing time zone is sent as 0; for example, zones 1 and 2 with no third give
            // "1:2:0". HolidayValid goes as 1 or 0.
            return Set("accgroup", groups.Select(g => Row("ID", g.acgroup_id, "Verify", g.acgroup_verifystytle, "HolidayValid", g.acgroup_holidayValid ? 1 : 0,
                "TZ", string.Join(":", new[] { g.acgroup_timezone1, g.acgroup_timezone2, g.acgroup_timezone3 }.Select(t => t == null ? 0 : t.timezone_id))))) ? groups.Count : -1;
        }

        public int SetACUnlockCombs(List<ACUnlockComb> combs)
        {
            // GroupNo sends each empty group slot as 0.
            return Set("unlockcomb", combs.Select(c => Row("UID", c.unlockComb_id, "Group1", GroupNo(c.unlockComb_group1), "Group2", GroupNo(c.unlockComb_group2),
                "Group3", GroupNo(c.unlockComb_group3), "Group4", GroupNo(c.unlockComb_group4), "Group5", GroupNo(c.unlockComb_group5)))) ? combs.Count : -1;
        }

        /// <summary>
        /// Each user's group, time zones (UserACPrivilege.ToAccString) and verify style.
        /// </summary>
        public int SetUserACPrivileges(List<UserACPrivilege> privileges)
        {
            // A user without a group is sent with Grp 0.
            return Set("userauthorize", privileges.Select(p => Row("Pin", p.employee.emp_pin, "Grp", GroupNo(p.acGroup), "TZ", p.ToAccString(), "Verify", p.verifystytle))) ? privileges.Count : -1;
        }

        public int SetACHolidays(List<ACHolidaySetting> holidays)
        {
            // Dates go as yyyy-MM-dd, and a holiday without a time zone sends 0.
            return Set("holiday", holidays.Select(h => Row("UID", h.holiday_id, "HolidayName", h.holiday_name, "StartDate", h.holidayStart.ToString("yyyy-MM-dd"),
                "EndDate", h.holidayEnd.ToString("yyyy-MM-dd"), "TimeZone", h.acTimezoneId == null ? 0 : h.acTimezoneId.timezone_id))) ? holidays.Count : -1;
        }

        private static int GroupNo(ACGroup group)
        {
            return group == null ? 0 : group.acgroup_id;
        }

        #endregion

        #region Device commands

        public override int ClearUsersAndTemplates()
        {
            // Users, all biodata and the user messages are deleted in that order, stopping at the
            // first failure. The result is 1 only when all three succeed.
            return Result(Delete("user", new[] { "*" }) && Delete("biodata", new[] { "*" }) && Delete("usersms", new[] { "*" }));
        }

        public override int ClearUsersTemplates()
        {
            // Deletes only the Type 1 rows (fingerprints); faces and the other biometric types
            // stay.
            return Result(Delete("biodata", new[] { Row("Type", 1) }));
        }

        /// <summary>
        /// Every administrator becomes a plain user.
        /// </summary>
        public override int ClearAdmin()
        {
            // Each administrator's row carries only Pin and Privilege 0.
            return Result(Set("user", Rows("user", string.Empty).Where(u => u["Privilege"] != "0").Select(u => Row("Pin", u["Pin"], "Privilege", 0))));
        }

        public override int ClearAllData()
        {
            // ClearUsersAndTemplates and ClearAttLog give 1 on success, so > 0 means success. The
            // chain stops at the first failure and leaves the later tables untouched.
            return Result(ClearUsersAndTemplates() > 0 && ClearAttLog() > 0 && Delete("workcode", new[] { "*" }) && Delete("sms", new[] { "*" }));
        }

        public override int SetDeviceDateFormat(int dateFmt)
        {
            // Writes the number as text to the option DtFmt, which GetDeviceInfo reads into
            // date_fmt.
            return Result(zk.SetSysOption(machineNumber, "DtFmt", dateFmt.ToString()));
        }

        public override int SetTime()
        {
            return Result(zk.SetDeviceTime(machineNumber));
        }

        public override int SetFreeTime(int time)
        {
            // Writes the minutes as text to the option IdleMinute.
            return Result(zk.SetSysOption(machineNumber, "IdleMinute", time.ToString()));
        }

        public override bool Reboot()
        {
            // The driver disconnects whatever the restart call returned, so Connect must be called
            // again afterwards.
            bool ok = zk.RestartDevice(machineNumber);
            Disconnect();
            return ok;
        }

        public bool PowerOFF()
        {
            // Disconnects whatever the call returned, as Reboot does.
            bool ok = zk.PowerOffDevice(machineNumber);
            Disconnect();
            return ok;
        }

        /// <summary>
        /// Opens the door for the lock delay (option LockOn).
        /// </summary>
        public int OpenDoor()
        {
            // LockOn is read from the terminal on each call; a value that can't be read or parsed
            // gives 0.
            return Result(zk.ACUnlock(machineNumber, Int(Option("LockOn"))));
        }

        public override bool BeginBatchUpdate()
        {
            // Returns false without calling the SDK when not connected.
            return IsConnected && zk.BeginBatchUpdate(machineNumber, 1);
        }

        public override bool BatchUpdate()
        {
            return zk.BatchUpdate(machineNumber);
        }

        #endregion

        #region State

        public override bool ReachedMaxConnection
        {
            // This driver never reports a connection limit or an unsupported platform.
            get { return false; }
        }

        public override bool UnSupportedPlatform
        {
            get { return false; }
        }

        public override bool IsReading
        {
            // Reflects only this driver's own jobs; IsWorking covers all drivers of the address.
            get { return reading; }
        }

        public override bool IsWriting
        {
            get { return writing; }
        }

        /// <summary>
        /// True while any driver of the process reads or writes this terminal.
        /// </summary>
        public override bool IsWorking
        {
            // Locks busy because drivers on other threads change it. An address that was never
            // worked on is not in the table.
            get { lock (busy) { return busy.ContainsKey(Address) && busy[Address] > 0; } }
        }

        #endregion

        #region TooMethods

        private T Work<T>(bool write, Func<T> job)
        {
            // The key is taken once, so the count released in finally is the one that was raised.
            string key = Address;
            lock (busy)
            {
                // A count rather than a flag lets jobs on the same address overlap: IsWorking
                // stays true until the last of them ends.
                busy[key] = (busy.ContainsKey(key) ? busy[key] : 0) + 1;
            }
            reading = !write;
            writing = write;
            try
            {
                // The job runs outside the lock; busy is held only while the counter changes.
                return job();
            }
            finally
            {
                // finally clears the flags and releases the count even when the job throws.
                reading = writing = false;
                lock (busy)
                {
                    busy[key]--;
                }
            }
        }

        private string Option(string name)
        {
            string value;
            // Empty when the option can't be read.
            return zk.GetSysOption(machineNumber, name, out value) ? value : string.Empty;
        }

        private static int Int(string value)
        {
            int i;
            // TryParse sets i to 0 on failure, so empty or non-numeric text gives 0.
            int.TryParse(value, out i);
            return i;
        }

        private static int Result(bool ok)
        {
            // 1 for success and -1 for failure, the return form the overrides use.
            return ok ? 1 : -1;
        }

        /// <summary>
        /// Row("Pin", 1, "Name", "Ann") gives "Pin=1\tName=Ann".
        /// </summary>
        private static string Row(params object[] pairs)
        {
            // An odd last element is dropped (Length / 2). Tabs and line breaks inside values
            // become spaces, since tab separates columns and CRLF separates rows, and null becomes
            // empty through Convert.ToString.
            return string.Join("\t", Enumerable.Range(0, pairs.Length / 2)
                .Select(i => pairs[2 * i] + "=" + Convert.ToString(pairs[2 * i + 1]).Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ')));
        }

        private List<Dictionary<string, string>> Rows(string table, string filter)
        {
            string data;
            // The same empty list stands for no rows and for failure, so counts read 0 when the
            // link is down.
            if (!IsConnected || !zk.SSR_GetDeviceData(machineNumber, out data, table, filter))
            {
                return new List<Dictionary<string, string>>();
            }
            // Each field is split at its first '=', so a value may itself hold '='; fields without
            // '=' are skipped.
            return data.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(l => l.Split('\t').Where(p => p.Contains("=")).ToDictionary(p => p.Substring(0, p.IndexOf('=')), p => p.Substring(p.IndexOf('=') + 1))).ToList();
        }

        private bool Set(string table, IEnumerable<string> rows)
        {
            // The rows are joined with CRLF and sent in one SDK call per table.
            return IsConnected && zk.SSR_SetDeviceData(machineNumber, table, string.Join("\r\n", rows));
        }

        /// <summary>
        /// Each filter deletes the rows it matches; "*" deletes all, and no filter nothing.
        /// </summary>
        private bool Delete(string table, IEnumerable<string> filters)
        {
            string data = string.Join("\r\n", filters);
            // When connected, an empty filter list returns true without calling the SDK.
            return IsConnected && (data.Length == 0 || zk.SSR_DeleteDeviceData(machineNumber, table, data));
        }

        #endregion
    }
}
