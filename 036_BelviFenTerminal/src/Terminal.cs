/*
 * Wraps one network terminal behind a StandaloneSDK driver built from an address, port and comm
 * password. It converts between the driver's employee, template and punch entities and the
 * DataType users, templates and punches. The progress-bar methods call the driver directly. The
 * _Ex methods and DoSendData/DoDeleteData connect first when the terminal is offline, and on a
 * failed connect they return early with the device address as their message. DoSendData and
 * DoDeleteData take no arguments and work on the public users, templates and faces lists, so those
 * must be filled before the call. Each job given a progress bar moves it once by StepValue when
 * done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using DevExpress.XtraEditors;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.SDKFactory.SDKS;
using Employee = BelviFen.Entities.HR.Employee;
using EmployeeName = BelviFen.Entities.HR.EmployeeName;
using Workcode = BelviFen.Entities.Terminals.Workcode;

namespace BelviFen.Terminal
{
    /// <summary>
    /// A network terminal of the older screens, by address, port and comm password. It hands on to
    /// the program's terminal driver (StandaloneSDK) and turns its employees, templates and logs
    /// into the older users, templates and punches.
    /// </summary>
    public class Terminal
    {
        /// <summary>
        /// Created once in the constructor and used by every member; IsOnline and para are read
        /// from it, so the connection state lives in the driver.
        /// </summary>
        private readonly StandaloneSDK sdk;
        /// <summary>
        /// Passed to every Connect call, so reconnects made by the _Ex and Do methods use the same
        /// choice as the first connect.
        /// </summary>
        private readonly bool regEvent;

        /// <summary>
        /// The users (with their templates and faces) that DoSendData sends and DoDeleteData deletes.
        /// </summary>
        public List<DataType.User> users = new List<DataType.User>();
        /// <summary>
        /// Fingerprints sent by DoSendData; ToEntity matches each one to a user by pin.
        /// </summary>
        public List<DataType.Template> templates = new List<DataType.Template>();
        /// <summary>
        /// Sent by DoSendData in a separate SetTmps call flagged as faces; their count is the third
        /// number in its message.
        /// </summary>
        public List<DataType.Template> faces = new List<DataType.Template>();

        /// <summary>
        /// Without regEvent the terminal's events are not started on connecting.
        /// </summary>
        public Terminal(string ip, int port, int commKey)
            : this(ip, port, false, commKey)
        {
        }

        /// <summary>
        /// regEvent: the terminal's events (live punches, enrolment) start on connecting.
        /// </summary>
        public Terminal(string ip, int port, bool regEvent, int commKey)
        {
            this.regEvent = regEvent;
            // The comm password travels as its decimal text, e.g. 12345 becomes "12345";
            // terminal_category is fixed at 1.
            sdk = new StandaloneSDK(new Entities.Terminals.Terminal
            {
                terminal_tcpip = ip,
                terminal_port = port,
                terminal_connectpwd = commKey.ToString(),
                terminal_category = 1
            });
            // Kept because failed-connection results report this address as their message.
            DeviceIP = ip;
        }

        public string DeviceIP { get; private set; }

        /// <summary>
        /// The device facts and counts read on connecting (CountRecords reads them again).
        /// </summary>
        public Parameters para
        {
            // Writes through this property reach the driver's own object, as GetDeviceDateFormat
            // does with date_fmt.
            get { return sdk.para; }
        }

        public bool IsOnline
        {
            // Checked before each connect attempt in the _Ex and Do methods, so an open connection
            // is reused rather than reopened.
            get { return sdk.IsOnline; }
        }

        /// <summary>
        /// How far one job of this terminal moves the progress bar it is given.
        /// </summary>
        public int StepValue = 100;

        #region Connection

        public bool connect_Net()
        {
            // Success only for a driver result above 0; zero and negatives both count as not
            // connected.
            return sdk.Connect(regEvent) > 0;
        }

        public void Connect()
        {
            // The result is dropped; callers that need it check IsOnline or call connect_Net.
            connect_Net();
        }

        public void Disconnect()
        {
            // After this, IsOnline comes from the driver, and the _Ex and Do methods connect again
            // when it is false.
            sdk.Disconnect();
        }

        public bool CountRecords()
        {
            // Refreshes the para counts and returns the driver's own success flag.
            return sdk.GetDeviceInfo();
        }

        public string GetDeviceDateFormat()
        {
            string value = string.Empty;
            // On a failed read para.date_fmt keeps its earlier value, and that value is returned
            // either way, so the caller cannot tell a failed read from a successful one.
            if (sdk.GetSystemOption(1, "DtFmt", ref value))
            {
                para.date_fmt = value;
            }
            return para.date_fmt;
        }

        #endregion

        #region Users and templates

        public void GetUserInfo(out List<DataType.User> list, ProgressBarControl progress)
        {
            // A null employee list becomes empty, so list is never null; each employee passes
            // through ToUser.
            list = (sdk.GetEmps() ?? new List<Employee>()).Select(ToUser).ToList();
            Step(progress);
        }

        /// <summary>
        /// The fingerprints and faces of the selected users.
        /// </summary>
        public void GetselectTemplate(out List<DataType.Template> fingerprints, out List<DataType.Template> faceList, List<DataType.User> selected, ProgressBarControl progress)
        {
            // The selected users are turned back into employees only to tell the driver whose
            // templates to read; a null result gives two empty lists.
            List<DataType.Template> all = (sdk.GetTmps(selected.Select(ToEmployee).ToList(), true) ?? new List<Entities.HR.Template>()).Select(ToTemplate).ToList();
            // The split is by type text: a template whose type equals the face type goes to
            // faceList, and every other type goes to fingerprints.
            fingerprints = all.FindAll(t => t.type != SpecialString.FACE_TEMPLATETYPE);
            faceList = all.FindAll(t => t.type == SpecialString.FACE_TEMPLATETYPE);
            Step(progress);
        }

        /// <summary>
        /// Sends the users, then their fingerprints and faces; with setPhoto their photos too.
        /// </summary>
        public void SetUserInfo(List<DataType.User> list, List<DataType.Template> fingerprints, List<DataType.Template> faceList, bool setPhoto,
            out int userCount, out int fpCount, out int faceCount, ProgressBarControl progress)
        {
            string message;
            // The employees are built once and reused, so ToEntity can attach each template to the
            // same employee object that is being sent.
            List<Employee> emps = list.Select(ToEmployee).ToList();
            // A negative driver result is clamped to 0, so userCount is never below 0; message is
            // overwritten by the later calls.
            userCount = Math.Max(0, sdk.SetEmps(emps, false, setPhoto, out message));
            int none;
            // The driver is not called for an empty list; the count is the clamped return value,
            // and the out count is not used.
            fpCount = fingerprints.Count == 0 ? 0 : Math.Max(0, sdk.SetTmps(fingerprints.Select(t => ToEntity(t, emps)).ToList(), false, out message, false, out none));
            faceCount = 0;
            if (faceList.Count > 0)
            {
                // Faces use the face flag, and their count comes from the out parameter with the
                // return value dropped; with no faces faceCount stays 0.
                sdk.SetTmps(faceList.Select(t => ToEntity(t, emps)).ToList(), false, out message, true, out faceCount);
            }
            Step(progress);
        }

        public void DeleteUserInfo(List<DataType.User> list, out int count)
        {
            string message;
            List<string> pins;
            // When the driver reports success (above 0), count is the number of pins it returns;
            // otherwise it is 0 and pins is not read.
            count = sdk.DelEmps(list.Select(ToEmployee).ToList(), out message, out pins) > 0 ? pins.Count : 0;
        }

        /// <summary>
        /// type 10 clears the users' passwords, 11 deletes their fingerprints.
        /// </summary>
        public void DeleteUserFPOrPwd(List<DataType.User> list, int type, out int count)
        {
            int ret = 0;
            // count is the driver's return value as given, not clamped as in SetUserInfo.
            count = sdk.DeleteEmpsEnrollData(list.Select(ToEmployee).ToList(), type, ref ret);
        }

        public void DeleteUserFace(List<DataType.User> list, out int count)
        {
            int ret = 0;
            count = sdk.DeleteUserFace(list.Select(ToEmployee).ToList(), ref ret);
        }

        /// <summary>
        /// Reads the users, and with the flags their fingerprints and faces.
        /// </summary>
        public GetUsersInfoEventArgs GetData_Ex(int withTemplates, int withFaces)
        {
            // Starts as finished; only the failed-connection path changes that.
            GetUsersInfoEventArgs args = new GetUsersInfoEventArgs { Type = DataProcessType.结束 };
            // On a failed connect the result is returned with Result false, the address as
            // ErrorMessage and Type 进度.
            if (!IsOnline && !connect_Net())
            {
                args.ErrorMessage = DeviceIP;
                args.Type = DataProcessType.进度;
                return args;
            }
            // Users are read first because the template read below is limited to them.
            GetUserInfo(out args.Users, null);
            if (withTemplates != 0 || withFaces != 0)
            {
                List<DataType.Template> fingerprints, faceList;
                // One template read serves both flags, and the parts not asked for are dropped.
                // With withTemplates 1 and withFaces 0, Templates is filled and Faces stays empty.
                GetselectTemplate(out fingerprints, out faceList, args.Users, null);
                args.Templates = withTemplates != 0 ? fingerprints : args.Templates;
                args.Faces = withFaces != 0 ? faceList : args.Faces;
            }
            args.Result = true;
            return args;
        }

        public Result DoSendData()
        {
            if (!IsOnline && !connect_Net())
            {
                return new Result { Success = false, Message = DeviceIP };
            }
            int userCount, fpCount, faceCount;
            // Photos are not sent here and no bar is moved.
            SetUserInfo(users, templates, faces, false, out userCount, out fpCount, out faceCount, null);
            // Success needs every user sent. With 3 users of which 2 are sent, 5 fingerprints and
            // 1 face, Success is false and Message is "2 5 1".
            return new Result { Success = userCount == users.Count, Message = string.Format("{0} {1} {2}", userCount, fpCount, faceCount) };
        }

        public Result DoDeleteData()
        {
            if (!IsOnline && !connect_Net())
            {
                return new Result { Success = false, Message = DeviceIP };
            }
            int count;
            DeleteUserInfo(users, out count);
            // An empty users list gives count 0 and so counts as success.
            return new Result { Success = count == users.Count, Message = count.ToString() };
        }

        /// <summary>
        /// The Result of a DoSendData run through its delegate's BeginInvoke.
        /// </summary>
        public Result EndDoSend(IAsyncResult asyncResult)
        {
            // The cast to AsyncResult only works for an IAsyncResult from BeginInvoke on a
            // Delegate_DoSendData; EndInvoke waits for that call and returns its Result.
            return ((Delegate_DoSendData)((AsyncResult)asyncResult).AsyncDelegate).EndInvoke(asyncResult);
        }

        public Result EndDoDelete(IAsyncResult asyncResult)
        {
            // As EndDoSend, for a Delegate_DoDeleteData call.
            return ((Delegate_DoDeleteData)((AsyncResult)asyncResult).AsyncDelegate).EndInvoke(asyncResult);
        }

        /// <summary>
        /// Sends the work codes (code, name); returns how many.
        /// </summary>
        public int SetWorkCode(Dictionary<int, string> workCodes)
        {
            string message;
            // Each entry becomes one work code, with the key as code and the value as name; a
            // negative driver result is returned as 0.
            return Math.Max(0, sdk.SetWorkcode(workCodes.Select(w => new Workcode { wc_code = w.Key, wc_name = w.Value }).ToList(), out message));
        }

        #endregion

        #region Attendance logs

        /// <summary>
        /// The logs of the terminal's users; with byTime only those from start to end, with clear
        /// the terminal's logs are cleared once read.
        /// </summary>
        public GetPunchesEventArgs GetPunches_Ex(DateTime start, DateTime end, int byTime, int clear)
        {
            // Starts as finished; a failed connect returns with Result false, the address as
            // ErrorMessage and Type 进度.
            GetPunchesEventArgs args = new GetPunchesEventArgs { Type = DataProcessType.结束 };
            if (!IsOnline && !connect_Net())
            {
                args.ErrorMessage = DeviceIP;
                args.Type = DataProcessType.进度;
                return args;
            }
            // The logs are asked for the terminal's own employees, read fresh here, and a null
            // list becomes empty; with byTime the start to end range is passed as well.
            List<Entities.Terminals.Punches> punches = byTime != 0
                ? sdk.GetPunches(sdk.GetEmps() ?? new List<Employee>(), start, end)
                : sdk.GetPunches(sdk.GetEmps() ?? new List<Employee>());
            // Each punch is stamped with para.terminal_num, the number read on connecting, and its
            // verify code is turned into an int.
            args.Punches = punches.Select(p => new DataType.Punches
            {
                pin = p.employee.emp_pin,
                time = p.punch_time,
                terminalNumber = para.terminal_num,
                state = p.workstate,
                verify = p.verifycode.ToInt(),
                workcode = p.workcode
            }).ToList();
            if (clear != 0)
            {
                // The log is cleared only after the punches are copied into args; the result of
                // the clear is not checked, so Result is true even when the clear fails.
                ClearAttLog();
            }
            args.Result = true;
            return args;
        }

        #endregion

        #region Device commands

        public bool SetDeviceDateFormat(int dateFormat)
        {
            // Like the commands below, this reports success only for a driver result above 0.
            return sdk.SetDeviceDateFormat(dateFormat) > 0;
        }

        public bool SetTime()
        {
            return sdk.SetTime() > 0;
        }

        public bool ClearAdmin()
        {
            return sdk.ClearAdmin() > 0;
        }

        public bool ClearUsersAndTemplates()
        {
            return sdk.ClearUsersAndTemplates() > 0;
        }

        public bool ClearUsersTemplates()
        {
            return sdk.ClearUsersTemplates() > 0;
        }

        public bool ClearAttLog()
        {
            // GetPunches_Ex also calls this when its clear flag is set.
            return sdk.ClearAttLog() > 0;
        }

        public bool ClearAllData()
        {
            return sdk.ClearAllData() > 0;
        }

        #endregion

        #region Conversions

        private void Step(ProgressBarControl progress)
        {
            // The _Ex and Do methods pass null, so they never touch a bar.
            if (progress != null)
            {
                // Each job moves the bar by StepValue and repaints it at once.
                progress.Increment(StepValue);
                progress.Refresh();
            }
        }

        private static DataType.User ToUser(Employee emp)
        {
            // Every user comes back selected (isselect 1) with pin2 equal to pin; a missing name,
            // card or password becomes empty text.
            return new DataType.User
            {
                isselect = 1,
                pin = emp.emp_pin,
                pin2 = emp.emp_pin,
                name = emp.emp_Name == null ? string.Empty : emp.emp_Name.Fullname,
                card = emp.emp_cardNumber ?? string.Empty,
                privilege = emp.emp_privilege.ToInt(),
                password = emp.emp_pwd ?? string.Empty,
                photo = emp.emp_photo
            };
        }

        private static Employee ToEmployee(DataType.User user)
        {
            // The whole name goes into the first-name field, and privilege becomes text, e.g. 3
            // becomes "3"; every employee sent is active.
            return new Employee
            {
                emp_pin = user.pin,
                emp_Name = new EmployeeName { emp_firstname = user.name },
                emp_cardNumber = user.card,
                emp_privilege = user.privilege.ToString(),
                emp_pwd = user.password,
                emp_photo = user.photo,
                emp_active = 1
            };
        }

        private static DataType.Template ToTemplate(Entities.HR.Template tmp)
        {
            // template_type becomes text here, which GetselectTemplate compares with the face type
            // string.
            return new DataType.Template
            {
                pin = tmp.employee.emp_pin,
                finger_id = tmp.template_index,
                size = tmp.template_len,
                valid = tmp.effective,
                base64 = tmp.template_str,
                type = tmp.template_type.ToString()
            };
        }

        private static Entities.HR.Template ToEntity(DataType.Template tmp, List<Employee> emps)
        {
            // Each template is attached to the employee with the same pin from the batch being
            // sent; when there is none, a bare employee with only the pin is made. isForce is set
            // to 1 for every template.
            return new Entities.HR.Template
            {
                employee = emps.Find(e => e.emp_pin == tmp.pin) ?? new Employee { emp_pin = tmp.pin },
                template_index = tmp.finger_id,
                template_len = tmp.size,
                effective = tmp.valid,
                template_str = tmp.base64,
                template_type = tmp.type.ToInt(),
                isForce = 1
            };
        }

        #endregion
    }
}
