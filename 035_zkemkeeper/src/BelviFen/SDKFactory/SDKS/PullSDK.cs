/*
 * Adapts a terminal reached through the native pull library, whose static calls all take the
 * device handle kept in CONNECT_DEVICE_HANDLE. Connect opens that handle and accepts the device
 * only if its serial number matches the terminal's configured serial, or if none is configured. It
 * then loads device parameters, and Disconnect resets the handle and IsConnected. Read methods
 * fill a 10 MB buffer and keep the ASCII text before the first zero byte. That text is split into
 * lines, the first line is skipped, and the rest are parsed by comma position. Write methods build
 * tab-separated key=value records.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Log;
using BelviFen.Global.Utilities;

namespace BelviFen.SDKFactory.SDKS
{
    using Terminal = BelviFen.Entities.Terminals.Terminal; // the entity, not the older terminal library (namespace BelviFen.Terminal)
    /// <summary>
    /// Device adapter for the pull protocol. Members with no pull equivalent return -1 with a
    /// message, return 0 or false, or throw NotSupportedException.
    /// </summary>
    public class PullSDK : BaseSDK
    {
        #region MyRegion

        /// <summary>
        /// Each PullSDK instance holds its own device handle. A value of 0
        /// or below means not connected.
        /// </summary>
        int CONNECT_DEVICE_HANDLE = -1;
        private bool _ReachedMaxConnection;
        private bool _UnSupportedPlatform;
        private  Terminal terminal { get; set; }
        /// <summary>
        /// Built once in the constructor, so later changes to the terminal's password do not reach
        /// this instance.
        /// </summary>
        private string Connect_Para { get; set; }

        public int LastError
        {
            // The library call takes no handle, so the value is not tied to this instance's
            // connection.
            get { return BelviFen.PullSDK.PullSDK.PullLastError(); }
        }

        #endregion

        public PullSDK(Terminal ter )
        {
            if (ter != null)
            {
                terminal = ter;
            }
            // The connection string reads the terminal's password, so it depends on the terminal
            // assigned just above.
            Connect_Para = CreatConPara();
            supportBiometricIntegration = false;
        }


        private string  CreatConPara()
        {
            // With password "123" this yields "protocol=USB,timeout=5000,passwd=123". An empty
            // password leaves "passwd=" with nothing after it.
            return "protocol=USB,timeout=5000,passwd=" + terminal.terminal_connectpwd ;
        }
        #region Method

        public override int Connect(bool RegistEvent = false)
        {
            CONNECT_DEVICE_HANDLE = BelviFen.PullSDK.PullSDK.Connect(Connect_Para);
            // A handle of zero or below counts as a failed open, and IsConnected is left as it
            // was.
            if (CONNECT_DEVICE_HANDLE <= 0)
                return -1;

            // The serial read here is checked against terminal_sns. If no serial is configured,
            // any device is accepted.
            this.para.terminal_sn = GetSN();
            if (string.IsNullOrEmpty(this.terminal.terminal_sns))
            {   
                this.IsConnected = true;
            }

            if (this.terminal.terminal_sns == this.para.terminal_sn)
            {
                this.IsConnected = true;
            }

            if (!IsConnected)
            {
                this.IsConnected = false;
                // On a serial mismatch the stored handle becomes -1, so later handle checks fail
                // and -1 is returned.
                return CONNECT_DEVICE_HANDLE = -1;
            }

            // Runs only after the serial check passes, and fills the rest of para from the device.
            GetParas();
            return CONNECT_DEVICE_HANDLE;
        }

        public override void Disconnect()
        {
            // Does nothing without an open handle, so calling it twice is harmless.
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return;
            }
            BelviFen.PullSDK.PullSDK.Disconnect(CONNECT_DEVICE_HANDLE);
            IsConnected = false;
            CONNECT_DEVICE_HANDLE = -1;

        }

        public override List<Employee> GetEmps()
        {
            if (!IsConnected)
                return null;
            // The buffer starts zero-filled, so if the call writes nothing, Buffer2String yields
            // "" and an empty list results.
            int nBuffersize = 1024 * 1024 * 10;
            byte[] buffer = new byte[nBuffersize];

            string sTableFiles = "";
            // Buffer2Emps reads these fields by position, so their order here must match the
            // indexes used there.
            string sFilter = "PIN\tName\tCard\tPIN2";
            string sOptions = "";

            BelviFen.PullSDK.PullSDK.GetDeviceData(CONNECT_DEVICE_HANDLE, buffer, nBuffersize, "user", sFilter, sOptions, sTableFiles);

            string sEmpinfos = Buffer2String(buffer);

            return Buffer2Emps(sEmpinfos);
        }

        public override List<Template> GetTmps(List<Employee> employeeList, bool getFace)
        {
            if (!IsConnected)
                return null;
            int nBuffersize = 1024 * 1024 * 10;
            byte[] buffer = new byte[nBuffersize];

            string sTableFiles = "";
            string sFilter = "*";
            string sOptions = "";

            BelviFen.PullSDK.PullSDK.GetDeviceData(CONNECT_DEVICE_HANDLE, buffer, nBuffersize, "template", sFilter, sOptions, sTableFiles);

            string sTmps = Buffer2String(buffer);

            return Buffer2Tmps(sTmps, employeeList);
        }

        /// <summary>
        /// Each record's first column is matched to an employee's emp_pin, and its second column is
        /// decoded by TimeFlag2DateTime.
        /// </summary>
        public override List<Punches> GetPunches(List<Employee> employeeList, DateTime? start=null, DateTime? end=null)
        {
            int nBuffersize = 1024 * 1024 * 10;
            byte[] buffer = new byte[nBuffersize];
            

            string sTableFiles = "Userpin2\tDatetime\tAttState\tverified\tUserLOG";
            string sFilter = "";
            string sOptions = "";

            // The field list goes in the same argument slot where GetEmps passes its field list.
            BelviFen.PullSDK.PullSDK.GetDeviceData(CONNECT_DEVICE_HANDLE, buffer, nBuffersize, "routelog", sTableFiles, sFilter, sOptions);

            string sRecords = Buffer2String(buffer);
            return Buffer2Punches(sRecords, employeeList);
        }

        public override int SetEmps(List<Employee> emps, bool highRateMode, bool setPhoto, out string message)
        {
            message = string.Empty;
            if (!IsConnected)
            {
                message = "Connect failed.";
                return -1;
            }
            int n = 0;
            string sEmpinfos = string.Empty;
            string sOptions = "";
            // PIN takes emp_pin2, or the employee id when that is empty, and PIN2 takes emp_pin.
            // For example, id 42 with no pin2 and emp_pin "1001" gives "PIN=42 ... PIN2=1001".
            // Buffer2Emps reverses this mapping on read.
            string fmt = "PIN={0}\tName={1}\tCard={2}\tPIN2={3}\r\n";
            try
            {
                // All users are joined into one text block and sent in a single call. A null
                // emp_Name throws here and ends in the catch below.
                sEmpinfos = emps.Aggregate(sEmpinfos, (current, emp) => current + (string.Format(fmt, string.IsNullOrEmpty(emp.emp_pin2) ? emp.id.ToString() : emp.emp_pin2, emp.emp_Name.Fullname, emp.emp_cardNumber, emp.emp_pin)));
                // On success the full list count is returned and the ControlDevice call below is
                // not reached. A negative library result falls through and returns n, which stays
                // 0.
                if (BelviFen.PullSDK.PullSDK.SetDeviceData(CONNECT_DEVICE_HANDLE, "user", sEmpinfos, sOptions) >= 0)
                    return emps.Count;
            }
            catch (Exception)
            {
                return -1 ;
            }
            ControlDevice(39, 2, 0, 0, 0, "");
            return n;
        }

        public override int SetTmps(List<Template> tmps, bool highRateMode, out string message, bool setFace, out int uploadFaces)
        {
            message = string.Empty;
            uploadFaces = 0;
            if (CONNECT_DEVICE_HANDLE <= 0)
                return -1;
            if (!this.IsConnected)
            {
                message = "Connect failed.";
                return -1;
            }

            // Unlike SetEmps, records carry no line terminator because each template is sent in
            // its own call. Valid is always 1.
            string fmt = "PIN={0}\tFingerID={1}\tValid={2}\tTemplate={3}";
            string sOptions = "";

            int i = 0;
            foreach (var tmp in tmps)
            {
                string sTemplate = string.Format(fmt, string.IsNullOrEmpty(tmp.employee.emp_pin2) ? tmp.employee.id.ToString() : tmp.employee.emp_pin2, tmp.template_index.ToString(), 1, tmp.template_str);

                // Counts only the sends the library accepts. Rejected templates are skipped
                // without a message.
                if (BelviFen.PullSDK.PullSDK.SetDeviceData(CONNECT_DEVICE_HANDLE, "template", sTemplate, sOptions) >= 0)
                    i++;
            }
            // Here the control call runs after every upload, whatever the individual results were.
            ControlDevice(39, 2, 0, 0, 0, "");
            return i;
        }

        public override int DelEmps(List<Employee> emps, out string message, out List<string> deletedEmpPins)
        {
            message = string.Empty;
            deletedEmpPins = new List<string>();
            if (!IsConnected)
            {
                return -1;
            }
            int result = -1;
            string sOptions = "";
            // Deletion is keyed by the device PIN, as written by SetEmps. An empty employee list builds no text, so nothing is
            // sent and -1 is returned.
            string fmt = "PIN={0}\r\n";
            string sDelinfos=string.Empty;
            foreach (var emp in emps)
            {
                sDelinfos += (string.Format(fmt, string.IsNullOrEmpty(emp.emp_pin2) ? emp.id.ToString() : emp.emp_pin2));
            }
            
            if(!string.IsNullOrEmpty(sDelinfos))
                result = BelviFen.PullSDK.PullSDK.DeleteDeviceData(CONNECT_DEVICE_HANDLE,"user",sDelinfos,sOptions);
            return result;
        }

        /// <summary>
        /// Work codes, SMS and user SMS are not supported: each returns -1 and puts the reason in
        /// message.
        /// </summary>
        public override int SetWorkcode(List<Workcode> workcodes, out string message)
        {
            message = "Not support WorkCode ";
            return -1;
        }

        public override int SetSMS(List<Message> messages, out string message)
        {
            message = "Not support SMS ";
            return -1;
        }

        public override int SetUserSMS(List<Message2Entity> msg2Entity, out string message)
        {
            message = "Not support SMS";
            return -1;
        }

        public override int ClearAttLog()
        {
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                // With the stored handle at -1, this returns -2. Otherwise the library result is
                // shifted by one, so a library 0 becomes 1.
                return CONNECT_DEVICE_HANDLE - 1;
            }
            return BelviFen.PullSDK.PullSDK.DeleteDeviceData(CONNECT_DEVICE_HANDLE, "routelog", string.Empty, string.Empty) + 1;
        }

        public override string GetSDKType()
        {
            return "Pull SDK";
        }

         /// <summary>
         /// Returns the raw library result. Callers such as SetTime add 1, so a missing handle
         /// gives 0.
         /// </summary>
         public int SetDeviceParam(string para)
        {
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return -1;
            }
            return BelviFen.PullSDK.PullSDK.SetDeviceParam(CONNECT_DEVICE_HANDLE, para);
        }

        public int ControlDevice(int opeartionId, long para1, long para2, long para3, long para4, string para)
        {
            // The handle is passed without a check, so this runs even when it is -1.
            return BelviFen.PullSDK.PullSDK.ControlDevice(CONNECT_DEVICE_HANDLE, opeartionId, para1, para2, para3, para4, para);
        }

        public override string GetSN()
        {

            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return string.Empty;
            }
            string sn=string.Empty;
            int nBuffersize = 1024 * 1024 * 10;
            byte[] buffer = new byte[nBuffersize];
            BelviFen.PullSDK.PullSDK.GetDeviceParam(CONNECT_DEVICE_HANDLE, buffer, nBuffersize, "~SerialNumber");
            // string2Data keeps the text after the first '=', so a reply of the form key=value
            // yields value.
            sn = string2Data(Buffer2String(buffer));
            return sn;
        }

        private int GetParas()
        {
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return -1;
            }
             
            int nBuffersize = 1024 * 1024 * 10;
            byte[] buffer = new byte[nBuffersize];

            string sItems = "CurrPatrolName,~SerialNumber,DeviceID,DtFmt";

            // The reply is split on commas, and the first three parts are read by position. DtFmt
            // is requested but not parsed. A DeviceID that is not numeric makes Convert.ToInt32
            // throw, and the exception leaves Connect.
            if (BelviFen.PullSDK.PullSDK.GetDeviceParam(CONNECT_DEVICE_HANDLE, buffer, nBuffersize, sItems) >= 0)
            {
                string[] x = Buffer2String(buffer).Split(",".ToCharArray());
                this.para.TerminalName = string2Data(x[0]);
                this.para.terminal_sn = string2Data(x[1]);
                this.para.terminal_id = Convert.ToInt32(string2Data(x[2]));
            }
            // Counts come from separate library calls and are stored without checking for negative
            // results.
            this.para.user_count = BelviFen.PullSDK.PullSDK.GetDeviceDataCount(CONNECT_DEVICE_HANDLE,"user",string.Empty,string.Empty);
            this.para.template_count = BelviFen.PullSDK.PullSDK.GetDeviceDataCount(CONNECT_DEVICE_HANDLE, "template", string.Empty, string.Empty);
            // Template type, date format and face fields are fixed values, not read from the
            // device.
            this.para.template_type = "10";
            this.para.punches_count = BelviFen.PullSDK.PullSDK.GetDeviceDataCount(CONNECT_DEVICE_HANDLE, "routelog", string.Empty, string.Empty);

            this.para.date_fmt = "YY-MM-DD";
            this.para.face_available = false;
            this.para.faces = 0;
            return 0;
        }

        public override int ClearAdmin()
        {
            return 0;
        }

        public override int ClearAllData()
        {
            int result = -1;
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return CONNECT_DEVICE_HANDLE - 1;
            }
            // Deletes templates, then users, then attendance records. Each step runs only when the
            // previous result, after the +1 shift, is at least 0. If every library call returns 0,
            // the inner methods return 1 and this returns 1.
            if (ClearUsersAndTemplates() >= 0)
            {
                result = BelviFen.PullSDK.PullSDK.DeleteDeviceData(CONNECT_DEVICE_HANDLE, "routelog", "*", string.Empty);
            }
            return result + 1;
        }

        public override int ClearUsersAndTemplates()
        {
            int result = -1;
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return CONNECT_DEVICE_HANDLE - 1;
            }
            result = ClearUsersTemplates();
            if (result >= 0)
            {
               result =  BelviFen.PullSDK.PullSDK.DeleteDeviceData(CONNECT_DEVICE_HANDLE, "user", "*", string.Empty);
            }
            return result + 1;
        }

        public override int ClearUsersTemplates()
        {
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return CONNECT_DEVICE_HANDLE - 1;
            }
            return BelviFen.PullSDK.PullSDK.DeleteDeviceData(CONNECT_DEVICE_HANDLE, "template", "*", string.Empty) + 1;
        }

        /// <summary>
        /// Deleting templates is not done here; 0 is returned for any list.
        /// </summary>
        public override int DelTmps(List<Template> tmps)
        {
            return 0;
        }

        public override int SetDeviceDateFormat(int dateFmt)
        {
            // For dateFmt 2 this sends "DtFmt=2". The +1 shift makes a missing handle return 0.
            string para=string.Concat("DtFmt=", dateFmt);
            return SetDeviceParam(para) + 1;
        }

        public override bool Reboot()
        {
            int result = 0;
            // The handle is disconnected right after the control call, whatever its result. The
            // result then only decides the return value.
            result = BelviFen.PullSDK.PullSDK.ControlDevice(CONNECT_DEVICE_HANDLE, 244, 0, 0, 0, 0, "");
            this.Disconnect();
            return result >= 0;
        }

        public override int SetTime()
        {
            // Uses local time, encoded by DateTime2TimeFlag.
            string timeFlag = DateTime2TimeFlag(DateTime.Now);
            string para = "DateTime=" + timeFlag;
            return SetDeviceParam(para) + 1;
        }

        public override int SetFreeTime(int time)
        {
            // For time 10 this sends "IdleMinute=10".
            string para = string.Concat("IdleMinute=", time);
            return SetDeviceParam(para) + 1;
        }

        #endregion

        #region TooMethods
        /// <summary>
        /// Counts seconds from 2000 as if every month had 31 days (0x1f) and every year 12 such
        /// months. For 2001-02-03 04:05:06: days = 12*31 + 31 + 2 = 405, so 405*86400 + 4*3600 +
        /// 5*60 + 6 = 35006706.
        /// </summary>
        private string DateTime2TimeFlag(DateTime time)
        {
            return ((((((time.Year - 2000) * 12 * 0x1f) + ((time.Month - 1) * 0x1f)) + (time.Day - 1)) * 24 * 60 * 60) + time.Hour * 60 * 60 + time.Minute * 60 + time.Second).ToString();
        }

        /// <summary>
        /// Reverses DateTime2TimeFlag by peeling off seconds, minutes, hours, 31-day months and
        /// 12-month years. 35006706 decodes back to 2001-02-03 04:05:06. int.Parse sits outside the
        /// try, so a non-numeric flag throws to the caller.
        /// </summary>
        private static DateTime TimeFlag2DateTime(string timeflag)
        {
            int time = int.Parse(timeflag);

            int d, m, y, h, mm, s;
            s = time % 60;
            int totalMinutes = time / 60;
            mm = totalMinutes % 60;
            int totalHours = totalMinutes / 60;
            h = totalHours % 24;
            int totalDays = totalHours / 24;
            d = totalDays % 31 + 1;
            int totalMonths = totalDays / 31;
            m = totalMonths % 12 + 1;
            y = totalMonths / 12 + 2000;

            DateTime dateTime;
            // A flag can name a day a real month lacks, such as day 31 in February. The DateTime
            // constructor then throws, and the fixed 1970 value is returned after logging.
            try
            {
                dateTime = new DateTime(y, m, d, h, mm, s);
            }
            catch (Exception ex)
            {
                dateTime = new DateTime(1970, 1, 1, 1, 1, 1);
                LogHelper.Error(ex.Message, null);
            }
            return dateTime;
        }

        List<Employee> Buffer2Emps(string data)
        {
            List<Employee> list = new List<Employee>();

            // Splitting on '\r' and '\n' separately leaves an empty entry between them. The blank
            // check below skips those, and starting at index 1 skips the first line.
            string[] datalist = data.Split("\r\n".ToCharArray());

            for (int i = 1; i < datalist.Length; i++)
            {
                string p = datalist[i];
                if (!string.IsNullOrEmpty(p.Trim()))
                {
                    // A line with fewer than four comma-separated fields throws, and nothing here
                    // catches it.
                    string[] r = p.Split(','); //id,empname,cardno,pin2
                    Employee o = new Employee()
                    {
                        emp_pin = r[3],
                        emp_Name = new EmployeeName() { emp_firstname = r[1] },
                        emp_cardNumber = r[2],
                        emp_pin2 = r[0],
                    };
                    list.Add(o);
                }
            }
            return list;
        }

        List<Punches> Buffer2Punches(string data, List<Employee> employeeList)
        {
            List<Punches> list = new List<Punches>();

             
            string[] datalist = data.Split("\r\n".ToCharArray());

            for (int i = 1; i < datalist.Length; i++)
            {
                string p = datalist[i];
                if (!string.IsNullOrEmpty(p.Trim()))
                {
                    string[] temp;
                    temp = p.Split(',');
                    try
                    {
                        // Records whose first column matches no employee's emp_pin are dropped.
                        // Any parse failure in the record also drops it through the catch below.
                        Employee currentEmployee = employeeList.Find(e => e.emp_pin == temp[0]);
                        if (currentEmployee == null)
                        {
                            continue;
                        }
                        Punches r = new Punches()
                        {
                            employee = currentEmployee,
                            punch_time = TimeFlag2DateTime(temp[1]),
                            punch_type = "0",
                            terminal = terminal,
                            workstate = temp[2].ToInt(),
                        };
                        list.Add(r);
                    }
                    catch (Exception)
                    {
                        continue;
                    }  
                }
            }

            return list;
        }

        /// <summary>
        /// Templates are kept only for employees in employeeList whose emp_pin2 equals the record's
        /// PIN column.
        /// </summary>
        List<Template> Buffer2Tmps(string data, List<Employee> employeeList)
        {
            List<Template> list = new List<Template>();

            string[] datalist = data.Split("\r\n".ToCharArray());

            for (int i = 1; i < datalist.Length; i++)
            {
                string p = datalist[i];
                if (!string.IsNullOrEmpty(p.Trim()))
                {
                    //'Size\tPIN\tFingerID\tValid\tTemplate')
                    string[] r = p.Split(',');
                    Template tmp=new Template(){
                        employee=new Employee(){
                            emp_pin2=r[1]
                        },
                        template_index=int.Parse(r[2]),
                        template_len=int.Parse(r[0]),
                        template_type=r[4].Substring(0,3)=="oco"?9:10,
                        template_str=r[4].Trim(),
                        flag=Convert.ToInt32(TemplateType.TEMLATEPAK10),
                        effective=1
                    };

                    // The same Template instance is added once per matching employee. With two
                    // employees sharing pin2 "7", the list holds that one object twice, and its
                    // employee is the second match.
                    var emp = employeeList.Where(e => tmp.employee.emp_pin2 == e.emp_pin2);

                    foreach (var z in emp)
                    {
                        tmp.employee = z;
                        list.Add(tmp);
                    }
                }    
            }
            return list;
        }

        private  string Buffer2String(byte[] buffer)
        {
            int length = 0;
            // If the buffer holds no zero byte, length stays 0 and the result is an empty string.
            for (int i = 0; i < buffer.Length; i++)
            {
                if (buffer[i] == 0)
                {
                    length = i;
                    break;
                }
            }

            return Encoding.ASCII.GetString(buffer, 0, length).Trim();
        }

        string string2Data(string stringData)
        {
            try
            {
                // When there is no '=', IndexOf gives -1 and Substring(0) returns the whole
                // string. A null input throws and yields an empty string.
                return stringData.Substring(stringData.IndexOf("=") + 1);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Nothing is uploaded: both counts are set to 0 and 0 is returned.
        /// </summary>
        public override int uploadEmployeeInfo(Employee emp, List<Template> tmps, List<Template> faces, bool setPhoto, out string message, out int uploadFingers, out int uploadFaces)
        {
            message=string.Empty;
            uploadFingers=0;
            uploadFaces = 0;
            return 0;
        }

        /// <summary>
        /// Batch updates are not offered, so both batch methods report false.
        /// </summary>
        public override bool BeginBatchUpdate()
        {
            return false;
        }

        public override bool BatchUpdate()
        {
            return false;
        }

        public override bool ReachedMaxConnection { get { return _ReachedMaxConnection; } }
        public override bool UnSupportedPlatform { get { return _UnSupportedPlatform; } }

        /// <summary>
        /// The read, write and work status flags are constant false and are not tied to calls in
        /// progress.
        /// </summary>
        public override bool IsReading
        {
            get { return false; }
        }

        public override bool IsWriting
        {
            get { return false; }
        }

        public override bool IsWorking
        {
            get { return false; }
        }

        /// <summary>
        /// Biometric template and capacity members all throw, matching supportBiometricIntegration
        /// being set to false in the constructor.
        /// </summary>
        public override List<BioTemplate> GetBioTemplates(List<Employee> employeeList, int aBioType, out int count)
        {
            throw new NotSupportedException();
        }

        public override List<BioTemplate> BatchGetBioTemplates(List<Employee> employeeList, int aBioType, out int count)
        {
            throw new NotSupportedException();
        }

        public override string getBiometricCapacity()
        {
            throw new NotSupportedException();
        }

        public override string getBiometricCount()
        {
            throw new NotSupportedException();
        }

        public override string getBiometricType()
        {
            throw new NotSupportedException();
        }

        public override string getBiometricVersion()
        {
            throw new NotSupportedException();
        }

        public override UploadCount setBioTemplates(string needUploadBioTypes, List<BioTemplate> bioTemplateList, out string message)
        {
            throw new NotSupportedException();
        }
    }
}
