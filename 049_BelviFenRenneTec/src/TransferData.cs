/*
 * Copies records from a source attendance database, read with plain SQL through an IDBConnection,
 * into the NHibernate-mapped target entities, with one kind of record per step. BeginTransfer
 * opens the connection and runs the steps in a fixed order, because later steps look up what
 * earlier ones saved in static lists and dictionaries: departments through the source-to-target id
 * map, employees by PIN, timetables and shifts by name, and terminals by IP or serial number. Each
 * step loads what the target already holds, skips source rows that match it, and batch-saves the
 * rest. Progress, completion and errors go out through static delegates.
 */
using BelviFen.Global.Utilities;
using BelviFen.Global.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Security.Cryptography;
using BelviFen.Entities.HR;
using NHibernate;
using BelviFen.DAL.Base;
using BelviFen.Log;
using BelviFen.Entities.Terminals;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.Access;

namespace BelviFen.RenneTec
{
    /// <summary>
    /// Every field is static, so the lists, the connection and the callbacks belong to the type.
    /// They keep their contents between calls of BeginTransfer until a step clears or reloads them.
    /// </summary>
    public class TransferData
    {

        /// <summary>
        /// The source connection, set by BeginTransfer. Each step runs its SELECT through it into a
        /// DataTable.
        /// </summary>
        private static IDBConnection conn;

        /// <summary>
        /// True only when OpenConnection succeeded. Each step checks it together with cancel before
        /// doing any work.
        /// </summary>
        private static bool connected = false;

        /// <summary>
        /// The target session factory, handed to every DBHelper call that loads, adds or updates
        /// entities.
        /// </summary>
        private static NHibernate.ISessionFactory sessionFactory = null;

        /// <summary>
        /// Cancel reads and writes this static flag, so setting it through any instance affects the
        /// whole type. Steps test it only on entry, so a step already running finishes all its rows
        /// and the steps after it do nothing.
        /// </summary>
        private static bool cancel = false;
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

        public delegate void ProgressBarIncrement();

        public delegate void ProgressBarMaxChanged(int max);

        /// <summary>
        /// Called once per handled source row; SetProgressBarIncrement invokes it directly, so it
        /// has to be assigned before a transfer starts.
        /// </summary>
        public static ProgressBarIncrement progressBarIncrement = null;

        /// <summary>
        /// Called at the start of each step with that step's source row count, so the bar starts
        /// over for every step rather than covering the whole run.
        /// </summary>
        public static ProgressBarMaxChanged progressBarMaxChanged = null;

        public delegate void Finished();

        /// <summary>
        /// Invoked after the last step returns without an exception. This also happens when cancel
        /// made the remaining steps skip their work.
        /// </summary>
        public static Finished onFinished = null;

        public delegate void Errored(string msg);

        /// <summary>
        /// Receives the message of the exception that ended the run. No step after the failing one
        /// is run.
        /// </summary>
        public static Errored onErrored = null;

        public static string BLeave = "BLeave";

        /// <summary>
        /// The first Company of the target, or null when there is none. New departments and
        /// holidays are attached to it, and source department 1 renames it.
        /// </summary>
        private static BelviFen.Entities.HR.Company company = null;

        /// <summary>
        /// The target department flagged defaultDepartment=1. Employees whose source department is
        /// 1 or lower get this department.
        /// </summary>
        private static BelviFen.Entities.HR.Department defaultDepartment = null;

        /// <summary>
        /// The target zone flagged defaultZone=1. Every new employee is placed in it, and so is
        /// every new terminal when the zone is not null.
        /// </summary>
        private static BelviFen.Entities.Terminals.Zone defaultZone = null;

 

        /// <summary>
        /// Builds the source connection from the database type and the connection string, then runs
        /// the transfer of the overload below.
        /// </summary>
        public static void BeginTransfer(string connectString, DBType dbType, NHibernate.ISessionFactory sessionFactory)
        {
            BeginTransfer(BaseConnection.GetConnection(dbType, connectString), sessionFactory);
        }

        /// <summary>
        /// Runs all steps on the calling thread. When OpenConnection returns false it returns at
        /// once and invokes neither onFinished nor onErrored.
        /// </summary>
        public static void BeginTransfer(IDBConnection connection, NHibernate.ISessionFactory sessionFactory)
        {

            TransferData.sessionFactory = sessionFactory;

            conn = connection;

            connected = conn.OpenConnection();
            if (connected)
            {
                try
                {
                    // The lookups come first. TransferPunches needs the work-state map,
                    // TransferLeave and TransferException need the pay codes, and the department,
                    // employee and terminal steps need the company, default department and default
                    // zone.
                    BuildWorkStateDic();

                    GetAllPaycode();

                    GetCompany();

                    GetDefaultDepartment();

                    GetDefaultZone();

                    // Timetables go before shifts because TransferShift finds each day's timetable
                    // by name in timetableList. Departments go before employees because of
                    // departmentDic, and employees go before every step that matches rows by PIN.
                    TransferTimetable();

                    TransferShift();

                    TransferDepartment();

                    TransferEmployee();

                    TransferTemplate();

                    // Terminals, together with the access groups and unlock combinations made for
                    // them, must exist before the punch step and the access-control steps at the
                    // end.
                    TransferTerminal();

                    TransferPunches();

                    TransferSchedule();

                    TransferTempSchedule();

                    // Leave classes become statistic items before TransferException runs, because
                    // that step links each leave to its item by name.
                    TransferLeave();

                    TransferHoliday();

                    TransferException();

                    // Messages are saved before TransferMessage2Entity, which finds them by the
                    // source SMS id kept in their title.
                    TransferSMS();

                    TransferMessage2Entity();

                    // Access time zones come first, then the groups that refer to them, then the
                    // unlock combinations that refer to groups, and last the user privileges that
                    // refer to all three.
                    TransferAcTimezone();

                    TransferAcGroup();

                    TransferAcUnlockComb();

                    TransferAcPrivilege();

                    onFinished.Invoke();
                }
                catch (Exception ex)
                {
                    // Only the message is logged and then passed to onErrored. The steps after the
                    // one that threw are not run.
                    LogHelper.Error(ex.Message);
                    onErrored.Invoke(ex.Message);
                }
            }
        }

        private static void GetCompany()
        {
            // FirstOrDefault gives null when the target has no company. TransferDepartment then
            // skips the rename, and new departments and holidays get no company.
            company = DBHelper.GetEntityAll<BelviFen.Entities.HR.Company>(sessionFactory).FirstOrDefault();
        }

        private static void GetDefaultDepartment()
        {
            string hql = " from Department d where d.defaultDepartment=1 ";

            // Null when no department is flagged. Employees of source department 1 then get no
            // department.
            defaultDepartment = DBHelper.GetEntities<BelviFen.Entities.HR.Department>(sessionFactory, hql, null).FirstOrDefault();

        }

        private static void GetDefaultZone()
        {
            string hql = " from Zone z where z.defaultZone=1 ";

            // Null when no zone is flagged. New terminals are then left without a zone list, while
            // new employees get a list holding null.
            defaultZone = DBHelper.GetEntities<BelviFen.Entities.Terminals.Zone>(sessionFactory, hql, null).FirstOrDefault();
        }

        /// <summary>
        /// Clearing first lets BeginTransfer run more than once, because the dictionary is static
        /// and Add throws on a key that is already present. Keys are case-sensitive, so upper and
        /// lower case codes give different states: for example, "O" gives 1 and "o" gives 5.
        /// </summary>
        private static void BuildWorkStateDic() 
        {
            workstateDic.Clear();
            workstateDic.Add("I", 0);
            workstateDic.Add("O", 1);
            workstateDic.Add("0", 2);
            workstateDic.Add("1", 3);
            workstateDic.Add("i", 4);
            workstateDic.Add("o", 5);
            workstateDic.Add("U", 6);
            workstateDic.Add("u", 7);
        }

        private static void GetAllPaycode() 
        {
            // Fills statisticItems with every statistic item of the target. TransferLeave checks
            // leave names against this list and adds the items it saves.
            statisticItems = DBHelper.GetEntityAll<BelviFen.Entities.Attendance.StatisticItem>(sessionFactory).ToListExt();
        }

        #region 转换部门

        /// <summary>
        /// Target departments, reloaded at the start of TransferDepartment and extended with each
        /// one saved. TransferEmployee looks departments up here by their target id.
        /// </summary>
        private static List<BelviFen.Entities.HR.Department> departmentList = new List<BelviFen.Entities.HR.Department>();
        /// <summary>
        /// Maps a source deptid to a target department id, for both matched and newly saved
        /// departments. Source department 1 is the company and never gets an entry.
        /// </summary>
        private static Dictionary<int, int> departmentDic = new Dictionary<int, int>();
        /// <summary>
        /// Source department 1 renames the company. Any other department is matched to a target
        /// department of the same name, or saved as a new one, and its id pair is recorded in
        /// departmentDic.
        /// </summary>
        private static void TransferDepartment()
        {
            if (connected && !cancel)
            {
                departmentDic.Clear();
                departmentList.Clear();
                departmentList = DBHelper.GetEntityAll<BelviFen.Entities.HR.Department>(sessionFactory).ToList();

                string sql = " select d.deptid,d.deptname,d.supdeptid,s.name as shift_name from departments d left join Num_Run s on d.defaultschid=s.num_runid ";

                DataTable dt = conn.ExecuteSQL(sql, null);

                SetProgressBarMax(dt.Rows.Count);
                BelviFen.Entities.HR.Department department;
                int deptid, supdeptid;
                foreach (DataRow dr in dt.Rows)
                {
                    deptid = int.Parse(dr["deptid"].ToString());
                    // Source department 1 stands for the company itself and not for a department,
                    // so only the company name is copied and the company is updated at once.
                    if (deptid == 1)
                    {
                        if (company != null)
                        {
                            company.cmp_name = dr["deptname"].ToString();
                            DBHelper.BatchUpdateEntity(sessionFactory, new List<object>() { company });
                        }
                    }
                    else
                    {                       
                        // Matching is by exact name. An existing department with that name is
                        // reused as it is, and only its id is recorded for the source deptid.
                        department = departmentList.Find(d => d.dept_name == dr["deptname"].ToString());
                        if (department != null) 
                        {
                            departmentDic.Add(deptid, department.id);
                            continue;
                        }
                        department = new BelviFen.Entities.HR.Department();
                        // dept_code comes from DBHelper.CreateQuery over the maximum dept_code.
                        // The query runs again for each new department, after the previous one was
                        // added.
                        department.dept_code = DBHelper.CreateQuery("select Max(d.dept_code) from Department d ", sessionFactory, 1);

                        department.dept_name = dr["deptname"].ToString();
                        department.company = company;
                        department.defaultShift = null;

                        supdeptid = int.Parse(dr["supdeptid"].ToString());
                        // A parent of 1, the company, makes the department top level with parent
                        // code 0. A parent already in departmentDic is mapped to its target id, so
                        // a child row must come after its parent's row to be linked; otherwise
                        // dept_parentcode keeps its initial value.
                        if (supdeptid == 1)
                        {
                            department.dept_parentcode = 0;
                        }
                        else if (departmentDic.ContainsKey(supdeptid))
                        {
                            department.dept_parentcode = departmentDic[supdeptid];
                        }

                        // The id pair is recorded only when AddEntity returns true, and the id is
                        // read from the entity after that save. departmentDic therefore holds only
                        // departments that were stored.
                        if (DBHelper.AddEntity(sessionFactory, department)) 
                        {
                            departmentList.Add(department);
                            departmentDic.Add(deptid, department.id);
                        }
                    }
                    SetProgressBarIncrement();
                }
            }
        }
        #endregion

        #region 转换员工

        /// <summary>
        /// Target employees, reloaded by TransferEmployee and extended with the saved batch. Later
        /// steps find employees here by emp_pin, so a source row whose PIN is missing here is
        /// skipped in those steps.
        /// </summary>
        private static List<BelviFen.Entities.HR.Employee> employeeList = new List<BelviFen.Entities.HR.Employee>();
        /// <summary>
        /// Each source userinfo row whose badge number is not yet a target PIN becomes a new
        /// employee. All new employees are saved in one batch after the loop.
        /// </summary>
        private static void TransferEmployee()
        {
            if (connected && !cancel)
            {
                employeeList.Clear();
                employeeList = DBHelper.GetEntityAll<BelviFen.Entities.HR.Employee>(sessionFactory).ToList();

                string sql = " select badgenumber as emp_pin,name as emp_name,gender as emp_gender,ssn as emp_ssn,minzu as emp_state,pager as emp_phone, title as emp_title,privilege as emp_privilege,birthday as emp_birthday,hiredday as emp_hiredate, cardno as emp_cardNumber,street as emp_address ,photo as emp_photo,defaultdeptid from userinfo";

                DataTable dt = conn.ExecuteSQL(sql, null);
                SetProgressBarMax(dt.Rows.Count);
                BelviFen.Entities.HR.Employee emp;
                int defaultDeptid = 1;

                List<object> empListT = new List<object>();

                List<BelviFen.Entities.HR.Employee> employeeListT = new List<BelviFen.Entities.HR.Employee>();
                foreach (DataRow dr in dt.Rows)
                {
                    // A PIN that already exists in the target skips the whole row, so existing
                    // employees are never updated by this step.
                    if (employeeList.Find(e=>e.emp_pin == dr["emp_pin"].ToString())!=null)
                    {
                        continue;
                    }

                    // The source name fills only the first name, so EmployeeName has to be created
                    // before it is set.
                    emp = new BelviFen.Entities.HR.Employee() { emp_Name = new EmployeeName() };
                    emp.emp_pin = dr["emp_pin"].ToString();
                    emp.emp_Name.emp_firstname = dr["emp_name"].ToString();

                    // DBNull.ToString() gives an empty string, so a missing gender counts as empty
                    // and becomes Male. Only the two listed values, after trimming, give Female;
                    // every other value gives Male.
                    if (string.IsNullOrEmpty(dr["emp_gender"].ToString()))
                        emp.emp_gender = (int)Gender.Male;
                    else if (dr["emp_gender"].ToString().Trim() == "女" ||
                        dr["emp_gender"].ToString().Trim() == "F")
                        emp.emp_gender = (int)Gender.Female;
                    else
                        emp.emp_gender = (int)Gender.Male;

                    emp.emp_ssn = dr["emp_ssn"].ToString();
                    emp.emp_state = dr["emp_state"].ToString();
                    emp.emp_phone = dr["emp_phone"].ToString();
                    emp.emp_title = dr["emp_title"].ToString();
                    emp.emp_privilege = dr["emp_privilege"].ToString();

                    // An empty birthday gives null. An empty hire date gives 1 January 1970
                    // instead, so emp_hiredate always has a value.
                    if (string.IsNullOrEmpty(dr["emp_birthday"].ToString())) 
                    {
                        emp.emp_birthday = null;
                    }
                    else 
                    {
                        // Convert.ToDateTime parses the text form of the value with the current
                        // culture's date rules.
                        emp.emp_birthday = Convert.ToDateTime(dr["emp_birthday"].ToString());
                    }
                    if (string.IsNullOrEmpty(dr["emp_hiredate"].ToString()))
                    {
                        emp.emp_hiredate = new DateTime(1970, 1, 1);
                    }
                    else
                    {
                        emp.emp_hiredate = Convert.ToDateTime(dr["emp_hiredate"].ToString());
                    }
                    emp.emp_cardNumber = dr["emp_cardNumber"].ToString();
                    emp.emp_address = dr["emp_address"].ToString();

                    // The photo is cast straight to a byte array, and only when the column is not
                    // empty. A missing photo leaves emp_photo unset.
                    if (!string.IsNullOrEmpty(dr["emp_photo"].ToString())) 
                    {
                        emp.emp_photo = (byte[])dr["emp_photo"];
                    }

                    // Department ids below 1 are treated as 1. For example, 0 becomes 1 and gives
                    // the default department, while 5 goes through departmentDic[5], the target id
                    // saved for source department 5, which is then found in departmentList.
                    defaultDeptid = int.Parse(dr["defaultdeptid"].ToString());
                    if (defaultDeptid < 1) 
                    {
                        defaultDeptid = 1;
                    }
                    if (defaultDeptid == 1)
                    {
                        emp.department = defaultDepartment;
                    }
                    else 
                    {
                        emp.department = departmentList.Find(d=>d.id==departmentDic[defaultDeptid]);
                    }

                    // Every new employee is placed in the default zone, and only there.
                    emp.zoneList = new List<Zone>() { defaultZone };

                    // employeeListT keeps the typed entities for employeeList, while empListT
                    // holds the same objects as object for BatchAddEntity.
                    employeeListT.Add(emp);
                    empListT.Add(emp);
                    SetProgressBarIncrement();
                }

                if (employeeListT.Count > 0) 
                {
                    // employeeList grows only when the whole batch is saved. After a failed save,
                    // later steps find none of these employees and skip their rows.
                    if (DBHelper.BatchAddEntity(sessionFactory, empListT)) 
                    {
                        employeeList.AddRange(employeeListT);
                    }
                }
            }
        }
        #endregion

        #region 转换模板

        private static List<BelviFen.Entities.HR.Template> templateList = new List<BelviFen.Entities.HR.Template>();
        /// <summary>
        /// Target biometric templates, loaded at the start of TransferTemplate. They serve only to
        /// skip templates that are already stored.
        /// </summary>
        private static List<BelviFen.Entities.HR.BioTemplate> bioTemplateList = new List<BelviFen.Entities.HR.BioTemplate>();
        /// <summary>
        /// Reads three source tables (fingerprints, faces and generic bio templates) and turns each
        /// row into BioTemplate entities of the employee with the matching PIN. Templates from all
        /// three tables are saved together in one batch at the end.
        /// </summary>
        private static void TransferTemplate()
        {
            if (connected && !cancel)
            {
                bioTemplateList.Clear();
                bioTemplateList = DBHelper.GetEntityAll<BelviFen.Entities.HR.BioTemplate>(sessionFactory).ToList();

                // Joining template to userinfo gives each fingerprint the employee's badge number,
                // which is the key into employeeList.
                string sql = " select e.badgenumber as emp_pin,fingerid,flag,divisionfp,template3,template4 from template t,userinfo e where t.userid=e.userid ";

                DataTable dt = conn.ExecuteSQL(sql, null);
                SetProgressBarMax(dt.Rows.Count);

                List<object> objList = new List<object>();
                BelviFen.Entities.HR.BioTemplate template;
                BelviFen.Entities.HR.Employee emp;
                foreach (DataRow dr in dt.Rows)
                {
                    emp = employeeList.Find(e => e.emp_pin == dr["emp_pin"].ToString());
                    if (emp != null)
                    {
                        // One fingerprint row can give two templates: template3 is stored as
                        // version 9.0 and template4 as version 10.0. Each is skipped when the
                        // employee already has a finger template of that version with the same
                        // finger number.
                        if (!string.IsNullOrEmpty(dr["template3"].ToString()))
                        {
                            if (bioTemplateList.Find(t => t.employee.id == emp.id && t.bio_type == Convert.ToInt32(BiometricTypes.Finger) && t.version.Equals("9.0") && t.template_no == int.Parse(dr["fingerid"].ToString())) != null)
                            {
                                continue;
                            }
                            template = new BelviFen.Entities.HR.BioTemplate();
                            // The source flag is copied into is_duress as a number, and every new
                            // fingerprint is marked valid.
                            template.is_duress = int.Parse(dr["flag"].ToString());
                            template.valid_flag = 1;
                            template.template_no = int.Parse(dr["fingerid"].ToString());

                            template.bio_type = Convert.ToInt32(BiometricTypes.Finger);
                            template.version = "9.0";
                            template.data_format = 0;
                            // size is the byte length of the raw template, and template_data is
                            // its Base64 text. For example, 600 bytes give a size of 600 and an
                            // 800-character string.
                            template.size = ((byte[])dr["template3"]).Length;
                            template.template_data = Convert.ToBase64String((byte[])dr["template3"]);
                            template.employee = emp;
                            objList.Add(template);
                        }

                        if (!string.IsNullOrEmpty(dr["template4"].ToString())) 
                        {
                            if (bioTemplateList.Find(t => t.employee.id == emp.id && t.bio_type == Convert.ToInt32(BiometricTypes.Finger) && t.version.Equals("10.0") && t.template_no == int.Parse(dr["fingerid"].ToString())) != null)
                            {
                                continue;
                            }
                            template = new BelviFen.Entities.HR.BioTemplate();
                            template.is_duress = int.Parse(dr["flag"].ToString());
                            template.valid_flag = 1;
                            template.template_no = int.Parse(dr["fingerid"].ToString());

                            template.bio_type = Convert.ToInt32(BiometricTypes.Finger);
                            template.version = "10.0";
                            template.data_format = 0;
                            template.size = ((byte[])dr["template4"]).Length;
                            template.template_data = Convert.ToBase64String((byte[])dr["template4"]);
                            template.employee = emp;
                            objList.Add(template);
                        }
                    }

                    SetProgressBarIncrement();
                }


                // Face rows carry the PIN in userno. The face id goes into template_no_index while
                // template_no is always 0, so the duplicate check compares the index and version
                // 7.0 instead of the template number.
                sql = " select * from FaceTemp f ";
                DataTable dtFace = conn.ExecuteSQL(sql, null);
                foreach (DataRow dr in dtFace.Rows)
                {
                    emp = employeeList.Find(e => e.emp_pin == dr["userno"].ToString());
                    if (emp == null)
                    {
                        continue;
                    }
                    if (bioTemplateList.Find(t => t.employee.id == emp.id && t.bio_type == Convert.ToInt32(BiometricTypes.Face) && t.version.Equals("7.0") && t.template_no_index == int.Parse(dr["faceid"].ToString())) != null)
                    {
                        continue;
                    }
                    template = new BelviFen.Entities.HR.BioTemplate();
                    template.bio_type = Convert.ToInt32(BiometricTypes.Face);
                    template.data_format = 0;
                    template.employee = emp;
                    template.template_no = 0;
                    template.valid_flag = 1;
                    template.template_data = Convert.ToBase64String((byte[])dr["template"]);
                    // For faces, size comes from the source size column and not from the length of
                    // the data.
                    template.size = int.Parse(dr["size"].ToString());
                    template.version = "7.0";
                    template.template_no_index = int.Parse(dr["faceid"].ToString());
                    template.is_duress = 0;
                    objList.Add(template);

                    SetProgressBarIncrement();
                }


                // Biotemplate rows already have the target layout, with template data stored as
                // Base64 text, so their fields are copied over as they are.
                sql = " select * from Biotemplate b ";
                DataTable dtb = conn.ExecuteSQL(sql, null);
                foreach (DataRow dr in dtb.Rows)
                {

                    // Each row has its own try block. A row that fails to parse is logged and
                    // skipped, and the other rows still go into the batch.
                    try
                    {
                        emp = employeeList.Find(e => e.emp_pin == dr["user_pin"].ToString());
                        if (emp == null)
                        {
                            continue;
                        }

                        // A row counts as a duplicate only when type, version, template number and
                        // index all match a stored template of the same employee.
                        if (bioTemplateList.Find(t => t.employee.id == emp.id && t.bio_type == int.Parse(dr["bio_type"].ToString()) && t.version.Equals(dr["version"].ToString()) && t.template_no == int.Parse(dr["template_no"].ToString()) && t.template_no_index == int.Parse(dr["template_no_index"].ToString())) != null)
                        {
                            continue;
                        }

                        template = new BelviFen.Entities.HR.BioTemplate();
                        template.bio_type = int.Parse(dr["bio_type"].ToString());
                        template.data_format = int.Parse(dr["data_format"].ToString());
                        template.employee = emp;
                        template.template_no = int.Parse(dr["template_no"].ToString());
                        template.valid_flag = int.Parse(dr["valid_flag"].ToString());
                        template.template_data = dr["template_data"].ToString();
                        // size is the decoded length of the Base64 text. For example, a
                        // 1,000-character string without padding decodes to 750 bytes.
                        template.size = Convert.FromBase64String(dr["template_data"].ToString()).Length;
                        template.version = dr["version"].ToString();
                        template.template_no_index = int.Parse(dr["template_no_index"].ToString());
                        template.is_duress = int.Parse(dr["is_duress"].ToString());
                        objList.Add(template);

                        SetProgressBarIncrement();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex.Message);
                    }
                }

                if (objList.Count > 0)
                {
                    DBHelper.BatchAddEntity(sessionFactory, objList);
                }
            }
        }
        #endregion

        #region 转换时段

        /// <summary>
        /// Target timetables, looked up by timetable_name in TransferShift, FindOrSaveTimetable and
        /// TransferTempSchedule. Merged timetables built for shifts are added here once they are
        /// saved.
        /// </summary>
        private static List<BelviFen.Entities.Attendance.Timetable> timetableList = new List<BelviFen.Entities.Attendance.Timetable>();
        /// <summary>
        /// Each SchClass row whose name is not yet a target timetable becomes a new timetable, with
        /// its start, end, late tolerance and early tolerance.
        /// </summary>
        private static void TransferTimetable()
        {
            if (connected && !cancel)
            {
                timetableList.Clear();
                timetableList = DBHelper.GetEntityAll<BelviFen.Entities.Attendance.Timetable>(sessionFactory).ToList();

                BelviFen.Entities.Attendance.Timetable timetable = new BelviFen.Entities.Attendance.Timetable();
                List<object> objList = new List<object>();
                List<BelviFen.Entities.Attendance.Timetable> timetableListT = new List<BelviFen.Entities.Attendance.Timetable>();

                string sql = " select * from SchClass ";

                DataTable dt = conn.ExecuteSQL(sql, null);
                SetProgressBarMax(dt.Rows.Count);

                foreach (DataRow dr in dt.Rows)
                {
                    // Timetables are matched by exact name, so a source timetable under a new name
                    // is saved as a new one.
                    if (timetableList.Find(t=>t.timetable_info.timetable_name == dr["schName"].ToString())!=null) 
                    {
                        continue;
                    }

                    timetable = new BelviFen.Entities.Attendance.Timetable() { timetable_info = new TimetableInfo() };
                    timetable.timetable_info.timetable_name = dr["schName"].ToString();
                    timetable.timetable_info.timetable_start = Convert.ToDateTime(dr["StartTime"].ToString());
                    timetable.timetable_info.timetable_end = Convert.ToDateTime(dr["EndTime"].ToString());
                    // An empty column leaves the minutes at their initial value, and the flag is
                    // then derived from that value. For example, LateMinutes 10 gives
                    // timetable_latecome 10 and timetable_late true, while 0 gives false.
                    if (!string.IsNullOrEmpty(dr["LateMinutes"].ToString()))
                    {
                        timetable.timetable_latecome = Convert.ToInt32(dr["LateMinutes"].ToString());
                    }
                    timetable.timetable_late = timetable.timetable_latecome > 0;
                    if (!string.IsNullOrEmpty(dr["EarlyMinutes"].ToString()))
                    {
                        timetable.timetable_earlyout = Convert.ToInt32(dr["EarlyMinutes"].ToString());
                    }
                    timetable.timetable_early = timetable.timetable_earlyout > 0;
                    timetableListT.Add(timetable);
                    objList.Add(timetable);
                    SetProgressBarIncrement();
                }

                if (objList.Count > 0) 
                {
                    // timetableList is extended only when the batch succeeds, and TransferShift,
                    // which runs next, looks timetables up only in that list.
                    if (DBHelper.BatchAddEntity(sessionFactory, objList)) 
                    {
                        timetableList.AddRange(timetableListT);
                    }
                }
            }
        }
        #endregion

        #region 转换班次

        /// <summary>
        /// Target shifts, matched by name here and looked up by name in TransferSchedule.
        /// </summary>
        private static List<BelviFen.Entities.Attendance.Shift> shiftList = new List<BelviFen.Entities.Attendance.Shift>();
        /// <summary>
        /// Target breaks. TransferShift reuses a break with the same start and end time, and adds
        /// each break it saves to this list.
        /// </summary>
        private static List<BelviFen.Entities.Attendance.Break> breakList = new List<BelviFen.Entities.Attendance.Break>();
        /// <summary>
        /// Rebuilds each source shift from its detail rows. The rows of one shift name form one
        /// Shift, and the rows of one day offset form one ShiftDetails. When a day has two or more
        /// timetables, they are merged into a single timetable with breaks between them.
        /// </summary>
        private static void TransferShift()
        {
            if (connected && !cancel)
            {
                shiftList.Clear();
                shiftList = DBHelper.GetEntityAll<BelviFen.Entities.Attendance.Shift>(sessionFactory).ToList();


                breakList.Clear();
                breakList = DBHelper.GetEntityAll<BelviFen.Entities.Attendance.Break>(sessionFactory).ToList();


                // Each row is one entry of shift, day offset and timetable from Num_Run_Deil,
                // joined with its shift and timetable. The loop expects the rows of one shift, and
                // of one day within it, to come one after another.
                string sql = " select d.sdays,d.edays,t.schName as timetable_name,t.schclassid as timetable_id,s.Name as shift_name,s.startdate,s.cyle,s.units from (Num_Run_Deil d  left join Num_Run s on d.Num_RunID = s.Num_RunID)  left join SchClass t on d.SchClassID = t.schclassid ";

                DataTable dt = conn.ExecuteSQL(sql, null);

                SetProgressBarMax(dt.Rows.Count);
                List<BelviFen.Entities.Attendance.Shift> shiftListT = new List<BelviFen.Entities.Attendance.Shift>();

                // shiftDetail, shift, sftDList and timetable hold the day and the shift being
                // built. They are handed to CloseShift when the shift name changes and again after
                // the loop.
                BelviFen.Entities.Attendance.ShiftDetails shiftDetail = new BelviFen.Entities.Attendance.ShiftDetails();

                BelviFen.Entities.Attendance.Shift shift = new BelviFen.Entities.Attendance.Shift() { shift_detailsList = new List<BelviFen.Entities.Attendance.ShiftDetails>() };

                List<BelviFen.Entities.Attendance.ShiftDetails> sftDList = new List<BelviFen.Entities.Attendance.ShiftDetails>();

                List<object> objList = new List<object>();
                // sdays holds the day offset of the previous row. The value -1 marks the first
                // row of a shift, and it is reset when a new shift begins.
                int sdays = -1;

                BelviFen.Entities.Attendance.Timetable timetable = new BelviFen.Entities.Attendance.Timetable()
                {
                    timetable_info = new TimetableInfo()
                };
                // Day offsets of the current cycle that have not had a row yet. CloseShift fills
                // each of them with an empty day.
                List<int> shiftdates = new List<int>();
                foreach (DataRow dr in dt.Rows)
                {
                    // A new shift name closes the shift being built, if there is one, and starts
                    // the next shift from this row's header fields.
                    if (dr["shift_name"].ToString() != shift.shift_name) 
                    {
                        if (!string.IsNullOrEmpty(shift.shift_name))
                        {
                            CloseShift(shift, shiftDetail, timetable, sftDList, shiftdates);
                            // The shift is queued only when no target shift has its name. It is
                            // still closed first, so the breaks and merged timetables it produced
                            // are saved either way.
                            if (shiftList.Find(s => s.shift_name == shift.shift_name) == null) 
                            {
                                shiftListT.Add(shift);
                                objList.Add(shift);
                            }
                            shift = new BelviFen.Entities.Attendance.Shift();
                            shiftDetail = new BelviFen.Entities.Attendance.ShiftDetails();
                            sftDList = new List<BelviFen.Entities.Attendance.ShiftDetails>();
                            shiftdates = new List<int>();
                            sdays = -1;
                        }
                        
                        shift.shift_name = dr["shift_name"].ToString();
                        shift.start_date = Convert.ToDateTime(dr["startdate"].ToString());
                        shift.cycle_available = true;
                        shift.cycle_type = Convert.ToInt32(dr["units"].ToString());
                        shift.cycle_parameter = Convert.ToInt32(dr["cyle"].ToString());

                        // A units value of 2 is turned into a day cycle of 31 days, which is the
                        // same as cycle_type 0 with a parameter of 31.
                        if (shift.cycle_type == 2)
                        {
                            shift.cycle_type = 0;
                            shift.cycle_parameter = 31;
                        }

                        // dayNum is the number of offsets in the cycle: cycle_parameter days for
                        // type 0, cycle_parameter weeks for type 1, and 0 for any other type,
                        // which then gets no empty days. For example, type 1 with cyle 2 gives the
                        // 14 offsets 0 to 13.
                        int dayNum = 0;

                        if (shift.cycle_type == 0)
                        {
                            dayNum = shift.cycle_parameter;
                        }
                        else if (shift.cycle_type == 1)
                        {
                            dayNum = shift.cycle_parameter * 7;
                        }

                        for (int i = 0; i < dayNum; i++) 
                        {
                            shiftdates.Add(i);
                        }
                    }

                    // The branches compare this offset with the previous row's offset. Equal means
                    // another timetable on the same day, a different value means a new day, and -1
                    // means this is the shift's first row.
                    int sd = int.Parse(dr["sdays"].ToString());

                    // A second timetable on the same day is merged into the one being built. For
                    // example, Morning 08:00–12:00 followed by Afternoon (id 7) 13:00–17:00 gives
                    // a break Morning_7 from 12:00 to 13:00, and a timetable Morning_7 from 08:00
                    // to 17:00.
                    if (sdays == sd)
                    {
                        BelviFen.Entities.Attendance.Timetable curTimetable = timetableList.Find(t => t.timetable_info.timetable_name == dr["timetable_name"].ToString());

                        // A break is reused when a stored one has the same start and end, whatever
                        // its name.
                        Break abreak = breakList.Find(b => b.break_start == timetable.timetable_info.timetable_end && b.break_end == curTimetable.timetable_info.timetable_start);
                        if (abreak == null)
                        {
                            abreak = new Break();
                            abreak.break_name = timetable.timetable_info.timetable_name + "_" + dr["timetable_id"].ToString();
                            abreak.break_needcheck = false;
                            abreak.break_start = timetable.timetable_info.timetable_end;
                            // The advance and delay windows are one hour before the break starts
                            // and one hour after it ends. For a 12:00–13:00 break these are 11:00
                            // and 14:00.
                            abreak.break_advance = abreak.break_start.AddHours(-1);
                            abreak.break_end = curTimetable.timetable_info.timetable_start;
                            abreak.break_delay = abreak.break_end.AddHours(1);
                            abreak.break_autodeduct = true;
                            // When the end is not after the start, the break runs past midnight,
                            // so a day is added to the end first. For example, 23:00 to 01:00
                            // gives 2 hours, or 120 minutes. Only the Hours and Minutes parts of
                            // the span are used.
                            if (abreak.break_end > abreak.break_start)
                            {
                                abreak.break_deductminute = (abreak.break_end - abreak.break_start).Hours * 60 + (abreak.break_end - abreak.break_start).Minutes;
                            }
                            else
                            {
                                abreak.break_deductminute = (abreak.break_end.AddDays(1) - abreak.break_start).Hours * 60 + (abreak.break_end.AddDays(1) - abreak.break_start).Minutes;
                            }
                            // Only a saved break joins breakList, so a later shift with the same
                            // gap reuses it instead of saving it again.
                            if (DBHelper.AddEntity(sessionFactory, abreak)) 
                            {
                                breakList.Add(abreak);
                            }
                        }

                        // A break is attached to the merged timetable once, even when a later
                        // merge produces the same break name.
                        if (timetable.break_timetableList.ToList().Find(b => b.break_name == abreak.break_name) == null)
                        {
                            timetable.break_timetableList.Add(abreak);
                        }

                        // The merged timetable takes the end time and check-out window of the
                        // later timetable and appends that timetable's source id to its name.
                        // FindOrSaveTimetable therefore treats the merge as a timetable of its
                        // own.
                        timetable.timetable_info.timetable_end = curTimetable.timetable_info.timetable_end;
                        timetable.timetable_info.timetable_checkout_begin = curTimetable.timetable_info.timetable_checkout_begin;
                        timetable.timetable_info.timetable_checkout_end = curTimetable.timetable_info.timetable_checkout_end;
                        timetable.timetable_info.timetable_name += "_" + dr["timetable_id"].ToString();
                    }
                    else if (sdays >= 0)
                    {
                        // A new day closes the previous one: its timetable, merged or not, is
                        // found or saved by name, and its detail joins sftDList.
                        shiftDetail.timetable = FindOrSaveTimetable(timetable);

                        sftDList.Add(shiftDetail);

                        shiftDetail = new BelviFen.Entities.Attendance.ShiftDetails();

                        BelviFen.Entities.Attendance.Timetable timetableFound = timetableList.Find(t => t.timetable_info.timetable_name == dr["timetable_name"].ToString());
                        timetable = new BelviFen.Entities.Attendance.Timetable();
                        if (timetableFound != null)
                        {
                            // A deep copy is used so that merging later rows into it changes only
                            // the copy and not the timetable held in timetableList.
                            timetable = SerializationHelper.DeepClone(timetableFound) as BelviFen.Entities.Attendance.Timetable;
                        }
                        // The break list starts empty. Only breaks found between this day's
                        // timetables are added to it.
                        timetable.break_timetableList = new List<Break>();

                        // For week cycles the date comes from GetShiftDate. For any other cycle it
                        // is the start date plus the offset: for example, a start of 1 March with
                        // offset 3 gives 4 March.
                        if (shift.cycle_type != 1)
                        {
                            shiftDetail.shift_date = shift.start_date.AddDays(sd);
                        }
                        else 
                        {
                            shiftDetail.shift_date = GetShiftDate(sd, shift.start_date);
                        }
                        // Removing the offset marks the day as having a timetable, so CloseShift
                        // adds no empty day for it. An offset outside the cycle is not in the
                        // list, and Remove then does nothing.
                        shiftdates.Remove(sd);
                        shiftDetail.shift = shift;
                    }
                    else
                    {
                        // The shift's first row starts the first day without closing anything.
                        // Apart from that it works like the branch above.
                        BelviFen.Entities.Attendance.Timetable timetableFound = timetableList.Find(t => t.timetable_info.timetable_name == dr["timetable_name"].ToString());
                        timetable = new BelviFen.Entities.Attendance.Timetable();
                        if (timetableFound != null)
                        {
                            timetable = SerializationHelper.DeepClone(timetableFound) as BelviFen.Entities.Attendance.Timetable;
                        }
                        timetable.break_timetableList = new List<Break>();

                        if (shift.cycle_type != 1)
                        {
                            shiftDetail.shift_date = shift.start_date.AddDays(sd); 
                        }
                        else
                        {
                            shiftDetail.shift_date = GetShiftDate(sd, shift.start_date);
                        }
                        shiftdates.Remove(sd);
                        shiftDetail.shift = shift;
                    }
                    // Remembering the offset lets the next row tell a timetable on the same day
                    // from a new day.
                    sdays = sd;
                    SetProgressBarIncrement();
                }

                // Closes the shift still open after the loop ends.
                if (!string.IsNullOrEmpty(shift.shift_name))
                {
                    CloseShift(shift, shiftDetail, timetable, sftDList, shiftdates);
                }

                // The last shift is queued here and not inside the loop. This happens when it is
                // not already queued and no target shift has its name.
                if (shiftListT.Find(s => s.shift_name == shift.shift_name) == null && !string.IsNullOrEmpty(shift.shift_name)) 
                {
                    if (shiftList.Find(s => s.shift_name == shift.shift_name) == null)
                    {
                        shiftListT.Add(shift);
                        objList.Add(shift);
                    }
                }

                if (shiftListT.Count > 0)
                {
                    // shiftList grows only when the batch is saved, and TransferSchedule finds
                    // shifts only in that list.
                    if (DBHelper.BatchAddEntity(sessionFactory, objList))
                    {
                        shiftList.AddRange(shiftListT);
                    }
                }
            }
        }

        /// <summary>
        /// Closes the last open day of a shift, gives every day of its cycle that had no row a
        /// detail with no timetable, and gives the shift its collected details.
        /// </summary>
        private static void CloseShift(BelviFen.Entities.Attendance.Shift shift, BelviFen.Entities.Attendance.ShiftDetails shiftDetail, BelviFen.Entities.Attendance.Timetable timetable, List<BelviFen.Entities.Attendance.ShiftDetails> sftDList, List<int> shiftdates)
        {
            // The last day is closed like the other days: its timetable is looked up by name, and
            // saved when it is not found.
            if (sftDList.Find(d => d.shift_date == shiftDetail.shift_date) == null)
            {
                if (timetable != null)
                {
                    shiftDetail.timetable = FindOrSaveTimetable(timetable);
                }
                else
                {
                    shiftDetail.timetable = null;
                }
                sftDList.Add(shiftDetail);
            }

            // Each offset left in shiftdates gets an empty detail, inserted before the first
            // detail with a later date so that the list stays in date order. For example, with
            // details for days 0 and 2 and day 1 missing, the new detail goes in at index 1.
            foreach (int sd in shiftdates)
            {
                shiftDetail = new BelviFen.Entities.Attendance.ShiftDetails();

                shiftDetail.shift = shift;
                shiftDetail.timetable = null;

                if (shift.cycle_type != 1)
                {
                    shiftDetail.shift_date = shift.start_date.AddDays(sd);
                }
                else
                {
                    shiftDetail.shift_date = GetShiftDate(sd, shift.start_date);
                }

                bool added = false;
                for (int i = 0; i < sftDList.Count; i++)
                {
                    BelviFen.Entities.Attendance.ShiftDetails d = sftDList[i];
                    if (d.shift_date.Date > shiftDetail.shift_date.Date)
                    {
                        sftDList.Insert(i, shiftDetail);
                        added = true;
                        break;
                    }
                }
                if (!added)
                {
                    sftDList.Add(shiftDetail);
                }
            }

            // The collected list replaces whatever details the shift had before.
            shift.shift_detailsList = sftDList;
        }

        /// <summary>
        /// Gives the stored timetable of the same name, or saves this one as a new row and gives
        /// it; null when the save fails.
        /// </summary>
        private static BelviFen.Entities.Attendance.Timetable FindOrSaveTimetable(BelviFen.Entities.Attendance.Timetable timetable)
        {
            BelviFen.Entities.Attendance.Timetable timetableT = timetableList.Find(t=>t.timetable_info.timetable_name == timetable.timetable_info.timetable_name);
            if (timetableT != null)
            {
                return timetableT;
            }
            // The id is reset to 0 because the timetable may be a deep copy of a stored one and
            // would otherwise carry that row's id.
            timetable.id = 0;
            if (DBHelper.AddEntity(sessionFactory, timetable)) 
            {
                // Adding the timetable to timetableList means the same merged name, later in this
                // shift or in another one, is found instead of saved again.
                timetableList.Add(timetable);
                return timetable;
            }
            return null;
        }

        /// <summary>
        /// The number of days to add places the weekday of the offset (offset % 7) on or after the
        /// start date, in the week given by offset / 7. Example: a start on Wednesday (DayOfWeek 3)
        /// with offset 1 gives (1 − 3 + 7) % 7 = 5, so the following Monday.
        /// </summary>
        private static DateTime GetShiftDate(int spanDays, DateTime shift_startDate) 
        {
            int weekDay = Convert.ToInt32(shift_startDate.DayOfWeek);
            // Another example: a start on Sunday (0) with offset 9 gives (2 − 0 + 7) % 7 + 7 = 9
            // days, which is the Tuesday of the second week.
            return shift_startDate.AddDays((spanDays % 7 - weekDay + 7) % 7 + spanDays / 7 * 7);
        }

        #endregion

        #region 转换考勤计划

        /// <summary>
        /// The employees' shifts (USER_OF_RUN: the shift and its dates), matched by employee, shift
        /// and start date.
        /// </summary>
        private static void TransferSchedule()
        {
            if (connected && !cancel)
            {
                // Existing assignments are loaded only so that source rows already transferred can
                // be skipped.
                List<EmployeeShift> empShiftList = DBHelper.GetEntityAll<EmployeeShift>(sessionFactory).ToList();

                string sql = " select e.badgenumber as emp_pin,s.name as shift_name,u.startdate,u.enddate from (USER_OF_RUN u left join userinfo e on u.userid=e.userid) left join Num_Run s on u.num_of_run_id=s.num_runid ";

                DataTable dt = conn.ExecuteSQL(sql, null);
                SetProgressBarMax(dt.Rows.Count);

                List<object> objList = new List<object>();
                foreach (DataRow dr in dt.Rows)
                {
                    BelviFen.Entities.HR.Employee emp = employeeList.Find(e => e.emp_pin == dr["emp_pin"].ToString());
                    BelviFen.Entities.Attendance.Shift shift = shiftList.Find(s => s.shift_name == dr["shift_name"].ToString());
                    // Rows whose employee or shift is not in the lists are skipped. This includes
                    // rows that found no match in the left joins.
                    if (emp == null || shift == null)
                    {
                        continue;
                    }
                    DateTime startDate = Convert.ToDateTime(dr["startdate"].ToString());
                    if (empShiftList.Find(es => es.employee.id == emp.id && es.shift.id == shift.id && es.startDate == startDate) != null)
                    {
                        continue;
                    }
                    // modifyDate is set to the time of the transfer, not to a value from the
                    // source.
                    objList.Add(new EmployeeShift() { employee = emp, shift = shift, startDate = startDate, endDate = Convert.ToDateTime(dr["enddate"].ToString()), modifyDate = DateTime.Now });
                    SetProgressBarIncrement();
                }

                if (objList.Count > 0)
                {
                    DBHelper.BatchAddEntity(sessionFactory, objList);
                }
            }
        }
        #endregion

        #region 转换临时考勤计划

        /// <summary>
        /// The employees' temporary timetables (USER_TEMP_SCH: a day's timetable), matched by
        /// employee and day.
        /// </summary>
        private static void TransferTempSchedule()
        {
            if (connected && !cancel)
            {
                List<EmployeeTempShift> tempShiftList = DBHelper.GetEntityAll<EmployeeTempShift>(sessionFactory).ToList();

                string sql = " select e.badgenumber as emp_pin,t.schName as timetable_name,u.cometime from (USER_TEMP_SCH u left join userinfo e on u.userid=e.userid) left join SchClass t on u.schclassid=t.schclassid ";

                DataTable dt = conn.ExecuteSQL(sql, null);
                SetProgressBarMax(dt.Rows.Count);

                List<object> objList = new List<object>();
                foreach (DataRow dr in dt.Rows)
                {
                    BelviFen.Entities.HR.Employee emp = employeeList.Find(e => e.emp_pin == dr["emp_pin"].ToString());
                    if (emp == null)
                    {
                        continue;
                    }
                    // Only the date part of cometime is kept, so there is at most one temporary
                    // entry per employee and day.
                    DateTime schDate = Convert.ToDateTime(dr["cometime"].ToString()).Date;
                    if (tempShiftList.Find(t => t.employee.id == emp.id && t.schDate == schDate) != null)
                    {
                        continue;
                    }
                    EmployeeTempShift tempShift = new EmployeeTempShift() { employee = emp, schDate = schDate, isTemp = true };
                    // A timetable name that is not in timetableList leaves the timetable null, and
                    // the entry is still saved.
                    tempShift.timetable = timetableList.Find(t => t.timetable_info.timetable_name == dr["timetable_name"].ToString());
                    // Adding the entry to tempShiftList makes a later source row for the same
                    // employee and day be skipped as well.
                    tempShiftList.Add(tempShift);
                    objList.Add(tempShift);
                    SetProgressBarIncrement();
                }

                if (objList.Count > 0)
                {
                    DBHelper.BatchAddEntity(sessionFactory, objList);
                }
            }
        }
        #endregion

        #region 转换假期

        /// <summary>
        /// Target holidays, matched by name so that holidays already there are not added again.
        /// </summary>
        private static List<BelviFen.Entities.Attendance.HolidayDetails> holidayList = new List<BelviFen.Entities.Attendance.HolidayDetails>();
      
        private static void TransferHoliday()
        {
            if (connected && !cancel)
            {
                holidayList.Clear();
                holidayList = DBHelper.GetEntityAll<BelviFen.Entities.Attendance.HolidayDetails>(sessionFactory).ToList();


                string sql = " select holidayname,starttime,duration from holidays ";

                DataTable dt = conn.ExecuteSQL(sql, null);

                SetProgressBarMax(dt.Rows.Count);

                List<object> objList = new List<object>();
                int horCode = DBHelper.CreateQuery(" select Max(h.hor_code) from HolidayDetails h ", sessionFactory, 1);
                BelviFen.Entities.Attendance.HolidayDetails hd;
                foreach (DataRow dr in dt.Rows)
                {
                    // Matching is by name only, so a source holiday with the same name as a stored
                    // one is skipped even when its date differs.
                    if (holidayList.Find(h=>h.hor_name == dr["holidayname"].ToString())!=null) 
                    {
                        continue;
                    }
                    hd = new BelviFen.Entities.Attendance.HolidayDetails();
                    hd.hor_name = dr["holidayname"].ToString();
                    // duration becomes the number of holiday days, counted from starttime.
                    hd.hor_days = int.Parse(dr["duration"].ToString());
                    hd.hor_date = Convert.ToDateTime(dr["starttime"].ToString());
                    hd.company = company;
                    hd.hor_cycleType = 0;
                    // The code comes from the current maximum in the target. It is queried once
                    // and counted up for each row, because all the rows are saved in one batch afterwards.
                    hd.hor_code = horCode;
                    horCode++;
                    objList.Add(hd);
                    SetProgressBarIncrement();
                }

                if (objList.Count>0) 
                {
                    DBHelper.BatchAddEntity(sessionFactory, objList);
                }
            }
        }
        #endregion

        #region 转换请假类型
        /// <summary>
        /// Name prefixes for the generated unlock combinations and access groups, each followed by
        /// its number, for example Combination3 or Group5.
        /// </summary>
        public static string UnLockCombName = "Combination";
        public static string ACGroupName = "Group";

        /// <summary>
        /// Target statistic items, loaded by GetAllPaycode and extended by TransferLeave.
        /// TransferException links each leave to one of them by name.
        /// </summary>
        private static List<BelviFen.Entities.Attendance.StatisticItem> statisticItems= new List<BelviFen.Entities.Attendance.StatisticItem>();

        private static void TransferLeave_()
        {

        }
        private static void TransferLeave()
        {
            if (connected && !cancel)
            {
                string sql = " select * from leaveclass ";

                DataTable dt = conn.ExecuteSQL(sql, null);

                SetProgressBarMax(dt.Rows.Count);

                List<BelviFen.Entities.Attendance.StatisticItem> itemListT = new List<BelviFen.Entities.Attendance.StatisticItem>();
                List<object> objList = new List<object>();
                // A result of 50 or less is raised to 51, so leave items never take codes up to
                // 50; each new item counts up from there. For example, a result of 12 gives 51, 52
                // and 53 for three new leaves.
                int itemCode = DBHelper.CreateQuery(" select Max(p.item_code) from StatisticItem p ", sessionFactory, 1);
                if (itemCode <= 50) 
                {
                    itemCode = 51;
                }
                BelviFen.Entities.Attendance.StatisticItem statisticItem;
                foreach (DataRow dr in dt.Rows)
                {
                    // Names are compared without regard to case, so a source leave "Sick" is
                    // skipped when "SICK" already exists.
                    if (statisticItems.Find(p => p.item_desc.ToLowerInvariant() == dr["leavename"].ToString().ToLowerInvariant()) != null)
                    {
                        continue;
                    }
                    statisticItem = new BelviFen.Entities.Attendance.StatisticItem();
                    statisticItem.item_desc = dr["leavename"].ToString();
                    statisticItem.isDeleted = false;
                    statisticItem.item_type = (int)ItemTypes.Leave;
                    // The source report symbol becomes the item's sign, and each new leave item
                    // gets a yearly limit of 365.
                    statisticItem.sign = dr["reportsymbol"].ToString();

                    statisticItem.item_code = itemCode;
                    itemCode++;

                    statisticItem.item_Mode = 1;
                    statisticItem.yearlyLimit = new decimal(365);

                    itemListT.Add(statisticItem);
                    objList.Add(statisticItem);
                    SetProgressBarIncrement();
                }

                if (itemListT.Count > 0)
                {
                    if (DBHelper.BatchAddEntity(sessionFactory, objList)) 
                    {
                        // statisticItems grows only when the batch is saved, and TransferException
                        // looks leave items up only in that list.
                        statisticItems.AddRange(itemListT);
                    }
                }
            }
        }

        #endregion

        #region 转换考勤异常

        /// <summary>
        /// The employees' leaves (USER_SPEDAY: from, to and the leave class), as exceptions of
        /// the leave's statistic item, matched by employee and start time.
        /// </summary>
        private static void TransferException()
        {
            if (connected && !cancel)
            {
                // Existing exceptions are loaded so that leaves already transferred can be
                // skipped.
                List<ExceptionAssign> exceptionList = DBHelper.GetEntityAll<ExceptionAssign>(sessionFactory).ToList();

                string sql = " select e.badgenumber as emp_pin,l.leavename,u.startspecday,u.endspecday from (USER_SPEDAY u left join userinfo e on u.userid=e.userid) left join leaveclass l on u.dateid=l.leaveid ";

                DataTable dt = conn.ExecuteSQL(sql, null);
                SetProgressBarMax(dt.Rows.Count);

                List<object> objList = new List<object>();
                foreach (DataRow dr in dt.Rows)
                {
                    BelviFen.Entities.HR.Employee emp = employeeList.Find(e => e.emp_pin == dr["emp_pin"].ToString());
                    if (emp == null)
                    {
                        continue;
                    }
                    DateTime starttime = Convert.ToDateTime(dr["startspecday"].ToString());
                    // A row is skipped when an exception with the same employee and the exact same
                    // start time exists.
                    if (exceptionList.Find(x => x.employee.id == emp.id && x.starttime == starttime) != null)
                    {
                        continue;
                    }
                    // exception_date is the date part of the start. The end time is kept exactly
                    // as the source gives it.
                    ExceptionAssign exception = new ExceptionAssign() { employee = emp, exception_date = starttime.Date, starttime = starttime, endtime = Convert.ToDateTime(dr["endspecday"].ToString()) };
                    // A leave name not found in statisticItems, compared without regard to case,
                    // leaves the exception without a statistic item.
                    exception.statisticItem = statisticItems.Find(p => p.item_desc.ToLowerInvariant() == dr["leavename"].ToString().ToLowerInvariant());
                    // Adding the exception to exceptionList makes a later row with the same
                    // employee and start time be skipped.
                    exceptionList.Add(exception);
                    objList.Add(exception);
                    SetProgressBarIncrement();
                }

                if (objList.Count > 0)
                {
                    DBHelper.BatchAddEntity(sessionFactory, objList);
                }
            }
        }
        #endregion

        #region 转换门权限设置

        /// <summary>
        /// Gives a terminal of category below 10 ten unlock combinations, numbered 1 to 10. Only
        /// the first is linked to a group, the terminal's first access group, so CreateACGroup has
        /// to run before this method.
        /// </summary>
        private static void CreateACUnlockComb(BelviFen.Entities.Terminals.Terminal ter) 
        {
            if (ter.terminal_category < 10) 
            {
                List<BelviFen.Entities.Access.ACUnlockComb> unlockCombListT = new List<BelviFen.Entities.Access.ACUnlockComb>();
                BelviFen.Entities.Access.ACUnlockComb unlockCombT;
                for (int i = 1; i <= 10; i++) 
                {
                    unlockCombT = new BelviFen.Entities.Access.ACUnlockComb();
                    unlockCombT.unlockComb_id = i;
                    unlockCombT.unlockComb_name = UnLockCombName + i;
                    unlockCombT.terminal = ter;
                    if (i == 1) 
                    {
                        if (ter.acGroupList != null) 
                        {
                            if (ter.acGroupList.Count > 0) 
                            {
                                unlockCombT.unlockComb_group1 = ter.acGroupList[0];
                            }
                        }
                        
                    }
                    unlockCombListT.Add(unlockCombT);
                }
                ter.acUnlockCombList = unlockCombListT;
            }
        }

        /// <summary>
        /// Gives a terminal of category below 10 five access groups, numbered 1 to 5 and named
        /// Group1 to Group5. TransferAcGroup later updates any of them whose number matches a
        /// source group.
        /// </summary>
        private static void CreateACGroup(BelviFen.Entities.Terminals.Terminal ter)
        {
            if (ter.terminal_category < 10) 
            {
                List<BelviFen.Entities.Access.ACGroup> acgroupListT = new List<BelviFen.Entities.Access.ACGroup>();
                BelviFen.Entities.Access.ACGroup acgroupT;
                for (int i = 1; i <= 5; i++) 
                {
                    acgroupT = new BelviFen.Entities.Access.ACGroup();
                    acgroupT.acgroup_id = i;
                    acgroupT.acgroup_name = ACGroupName + i;
                    acgroupT.terminal = ter;
                    acgroupListT.Add(acgroupT);
                }
                ter.acGroupList = acgroupListT;
            }
            
        }

        #endregion

        #region 转换终端
        /// <summary>
        /// Target terminals. TransferPunches finds them by serial number and TransferAcPrivilege
        /// finds them by IP address.
        /// </summary>
        private static List<BelviFen.Entities.Terminals.Terminal> terminalList = new List<BelviFen.Entities.Terminals.Terminal>();
        private static void TransferTerminal()
        {
            if (connected && !cancel)
            {

                terminalList.Clear();
                terminalList = DBHelper.GetEntityAll<BelviFen.Entities.Terminals.Terminal>(sessionFactory).ToList();


                string sql = " select * from machines ";

                DataTable dt = conn.ExecuteSQL(sql, null);

                SetProgressBarMax(dt.Rows.Count);

                List<BelviFen.Entities.Terminals.Terminal> terminalListT = new List<BelviFen.Entities.Terminals.Terminal>();
                List<object> objList = new List<object>();

                BelviFen.Entities.Terminals.Terminal terminal;

                foreach (DataRow dr in dt.Rows)
                {
                    // Rows with ConnectType 0 are not transferred. For ConnectType 2 the duplicate
                    // check uses the machine number among USB terminals; for any other value it
                    // uses the IP address or the serial number.
                    if (int.Parse(dr["ConnectType"].ToString()) == 0)
                    {
                        continue;
                    }
                    else
                    {
                        if (int.Parse(dr["ConnectType"].ToString()) == 2)
                        {
                            if (terminalList.Find(t => t.terminal_no.ToString() == dr["MachineNumber"].ToString() && t.connection_model == (int)CommonString.ConnectionMode.USB) != null)
                            {
                                continue;
                            }
                        }
                        else 
                        {
                            // Either field matching is enough, so a source machine that shares
                            // only its serial number with a stored terminal is skipped.
                            if (terminalList.Find(t => t.terminal_tcpip == dr["ip"].ToString() || t.terminal_sns == dr["sn"].ToString()) != null)
                            {
                                continue;
                            }
                        }
                    }

                    terminal = new BelviFen.Entities.Terminals.Terminal();
                    if (defaultZone != null) 
                    {
                        terminal.zoneList = new List<Zone>() { defaultZone };
                    }
                    terminal.terminal_name = dr["MachineAlias"].ToString();
                    terminal.terminal_no = int.Parse(dr["MachineNumber"].ToString());
                    // Category 1 is below 10, so CreateACGroup and CreateACUnlockComb always give
                    // these terminals their groups and combinations.
                    terminal.terminal_category = 1;
                    // The target connection model is the source ConnectType minus one, so 1 gives
                    // 0 and 2 gives 1.
                    terminal.connection_model = int.Parse(dr["ConnectType"].ToString())-1;
                    // The IP address is kept only for TCP/IP terminals. The serial number is kept
                    // whenever it is not empty.
                    if (terminal.connection_model == (int)CommonString.ConnectionMode.TCPIP)
                    {
                        terminal.terminal_tcpip = dr["ip"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dr["sn"].ToString())) 
                    {
                        terminal.terminal_sns = dr["sn"].ToString();
                    }

                    terminal.terminal_port = int.Parse(dr["Port"].ToString());
                    terminal.terminal_connectpwd = dr["CommPassword"].ToString();
                    // bool.Parse accepts only "True" or "False", in any case and after trimming.
                    terminal.terminal_status = bool.Parse(dr["Enabled"].ToString()) ? 1 : 0;

                    // Groups must be made first, because the first unlock combination takes the
                    // terminal's first group.
                    CreateACGroup(terminal);
                    CreateACUnlockComb(terminal);

                    objList.Add(terminal);
                    terminalListT.Add(terminal);
                    SetProgressBarIncrement();
                }

                if (objList.Count > 0) 
                {
                    if (DBHelper.BatchAddEntity(sessionFactory, objList)) 
                    {
                        // terminalList is extended only when the batch is saved, and the punch and
                        // privilege steps search only that list.
                        terminalList.AddRange(terminalListT);
                    }
                }
            }
        }
        #endregion

        #region 转换考勤记录

        private static List<BelviFen.Entities.Terminals.Punches> punchesList = new List<BelviFen.Entities.Terminals.Punches>();
        /// <summary>
        /// Maps a source CHECKTYPE code to a target work state. It is filled by BuildWorkStateDic
        /// before any step runs.
        /// </summary>
        private static Dictionary<string, int> workstateDic = new Dictionary<string, int>();
        private static void TransferPunches()
        {
            if (connected && !cancel)
            {
                punchesList.Clear();
                punchesList = DBHelper.GetEntityAll<BelviFen.Entities.Terminals.Punches>(sessionFactory).ToList();


                // The left join brings in each punch's badge number. Punches of users missing from
                // userinfo get none and are skipped below.
                string sql = " select p.*,u.badgenumber from checkinout p left join userinfo u on p.userid=u.userid ";

                DataTable dt = conn.ExecuteSQL(sql, null);

                SetProgressBarMax(dt.Rows.Count);

                List<object> objList = new List<object>();

                BelviFen.Entities.HR.Employee emp;

                BelviFen.Entities.Terminals.Punches punch;
                foreach (DataRow dr in dt.Rows)
                {
                    emp = employeeList.Find(e=>e.emp_pin == dr["badgenumber"].ToString());
                    if (emp == null) 
                    {
                        continue;
                    }
                    // Both times go through ToString, so the duplicate match is made on their text
                    // form.
                    if (punchesList.Find(p => p.employee.id == emp.id && p.punch_time.ToString() == dr["checktime"].ToString()) != null) 
                    {
                        continue;
                    }

                    punch = new BelviFen.Entities.Terminals.Punches();
                    punch.employee = emp;
                    punch.punch_time = Convert.ToDateTime(dr["checktime"].ToString());
                    // Every punch is stored as an attendance punch, with the number of that type
                    // written as text.
                    punch.punch_type = ((int)PunchTypes.Attendance).ToString();
                    punch.workcode = int.Parse(dr["workcode"].ToString());
                    punch.verifycode = dr["verifycode"].ToString();

                    // A code that is not in the map gets work state 0, the same state as "I".
                    if (workstateDic.ContainsKey(dr["CHECKTYPE"].ToString()))
                    {
                        punch.workstate = workstateDic[dr["CHECKTYPE"].ToString()];
                    }
                    else
                    {
                        punch.workstate = 0;
                    }

                    // The terminal is found by serial number, and it stays null when no stored
                    // terminal matches.
                    punch.terminal = terminalList.Find(t=>t.terminal_sns == dr["sn"].ToString());

                    objList.Add(punch);
                    SetProgressBarIncrement();
                }

                if (objList.Count > 0) 
                {
                    DBHelper.BatchAddEntity(sessionFactory, objList);
                }
            }
        }
        #endregion

        #region 转换短信

        /// <summary>
        /// Target messages. The source smsid is stored in title, and it is the key used both here
        /// and in TransferMessage2Entity.
        /// </summary>
        private static List<BelviFen.Entities.Terminals.Message> messageList = new List<BelviFen.Entities.Terminals.Message>();
        private static void TransferSMS()
        {
            if (connected && !cancel)
            {
                messageList.Clear();
                messageList = DBHelper.GetEntityAll<BelviFen.Entities.Terminals.Message>(sessionFactory).ToList();

                string sql = " select * from tbsmsinfo ";

                DataTable dt = conn.ExecuteSQL(sql, null);

                SetProgressBarMax(dt.Rows.Count);

                List<object> objList = new List<object>();
                List<BelviFen.Entities.Terminals.Message> messageListT = new List<BelviFen.Entities.Terminals.Message>();

                int smstype = 0;
                int messageCode = DBHelper.CreateQuery("select Max(m.code) from Message m", sessionFactory, 1);
                BelviFen.Entities.Terminals.Message message;
                foreach (DataRow dr in dt.Rows)
                {
                    smstype = int.Parse(dr["smstype"].ToString());
                    // A message whose smsid is already stored is skipped, and so is every message
                    // with smstype 255.
                    if (messageList.Find(m => m.title == dr["smsid"].ToString()) != null) 
                    {
                        continue;
                    }
                    if (smstype == 255)
                    {
                        continue;
                    }
                    message = new BelviFen.Entities.Terminals.Message();
                    // Broadcast messages become public messages, and every other type becomes a
                    // personal message.
                    message.message_type = (smstype == (int)SMSType.Broadcast) ? (int)MessageType.PublicType : (int)MessageType.PersonalType;
                    message.middle_message_id = ZenlaLorCommon.Getlong(long.MinValue, long.MaxValue);
                    message.start_time = Convert.ToDateTime(dr["smsstarttm"]);
                    // The end time is the start time plus smstmleng minutes. For example, 09:00
                    // with 30 gives 09:30.
                    message.end_time = message.start_time.AddMinutes(Convert.ToInt32(dr["smstmleng"]));
                    message.content = dr["smscontent"].ToString();
                    message.title = dr["smsid"].ToString();
                    // Codes count up from the result of the max query, one per new message,
                    // because the whole list is saved in one batch.
                    message.code = messageCode;
                    messageCode++;
                    messageListT.Add(message);
                    objList.Add(message);
                    SetProgressBarIncrement();
                }

                if (objList.Count > 0)
                {
                    if (DBHelper.BatchAddEntity(sessionFactory, objList))
                    {
                        messageList.AddRange(messageListT);

                        List<object> msg2EntityObjs = new List<object>();
                        BelviFen.Entities.Terminals.Message2Entity msg2Entity;
                        foreach (BelviFen.Entities.Terminals.Message m in messageListT) 
                        {
                            // Each public message gets one unread link with no employee.
                            // TransferMessage2Entity treats that link as covering every employee.
                            if (m.message_type == (int)MessageType.PublicType) 
                            {
                                msg2Entity = new Message2Entity() { employee = null, message = m, readed = (int)ReadType.UnRead };
                                msg2EntityObjs.Add(msg2Entity);
                            }
                        }
                        if (msg2EntityObjs.Count > 0) 
                        {
                            DBHelper.BatchAddEntity(sessionFactory, msg2EntityObjs);
                        }
                    }
                }
            }
        }
        #endregion

        #region 转换短信分配

        /// <summary>
        /// Target message links, loaded so that links already present can be skipped.
        /// </summary>
        private static  List<BelviFen.Entities.Terminals.Message2Entity> message2EntityList = new List<BelviFen.Entities.Terminals.Message2Entity>();
        private static void TransferMessage2Entity() 
        {
            if (connected && !cancel)
            {

                message2EntityList.Clear();
                message2EntityList = DBHelper.GetEntityAll<BelviFen.Entities.Terminals.Message2Entity>(sessionFactory).ToList();


                // tbsmsallot links users to messages by reference. The joins turn each link into
                // the badge number and smsid used for matching.
                string sql = " select e.badgenumber,m.smsid from (tbsmsallot t left join userinfo e on e.userid=t.userref)  left join tbsmsinfo m on m.reference = t.smsref ";

                DataTable dt = conn.ExecuteSQL(sql, null);

                SetProgressBarMax(dt.Rows.Count);

                List<object> objList = new List<object>();

                Message message;
                BelviFen.Entities.HR.Employee emp;
                BelviFen.Entities.Terminals.Message2Entity msg2Entity;
                foreach (DataRow dr in dt.Rows)
                {
                    message = messageList.Find(m=>m.title == dr["smsid"].ToString());
                    emp = employeeList.Find(e=>e.emp_pin == dr["badgenumber"].ToString());
                    if (message == null || emp == null) 
                    {
                        continue;
                    }
                    // The row is skipped when a link to this message exists with no employee or
                    // with this employee. Public messages, which got a link without an employee in
                    // TransferSMS, therefore get no personal links.
                    if (message2EntityList.Find(m => (m.employee==null||m.employee.id == emp.id) && m.message.id == message.id) != null) 
                    {
                        continue;
                    }

                    msg2Entity = new Message2Entity() { employee = emp, message = message, readed = (int)ReadType.UnRead };

                    objList.Add(msg2Entity);
                    SetProgressBarIncrement();
                }

                if (objList.Count > 0) 
                {
                    DBHelper.BatchAddEntity(sessionFactory, objList);
                }
            }
        }
        #endregion

        #region 门禁

        #region 转换门禁时段

        /// <summary>
        /// Target access time zones, looked up by timezone_id in the group step and the privilege
        /// step.
        /// </summary>
        private static List<BelviFen.Entities.Access.ACTimezone> acTimezoneList = new List<BelviFen.Entities.Access.ACTimezone>();
        private static void TransferAcTimezone()
        {
            if (connected && !cancel)
            {

                acTimezoneList.Clear();
                acTimezoneList = DBHelper.GetEntityAll<BelviFen.Entities.Access.ACTimezone>(sessionFactory).ToList();

                string sql = " select * from actimezones ";

                DataTable dt = conn.ExecuteSQL(sql, null);

                SetProgressBarMax(dt.Rows.Count);

                List<BelviFen.Entities.Access.ACTimezone> acTimezoneListT = new List<BelviFen.Entities.Access.ACTimezone>();
                List<object> objList = new List<object>();

                BelviFen.Entities.Access.ACTimezone acTimezone;
                foreach (DataRow dr in dt.Rows)
                {
                    // Time zones are matched by number only, so a stored zone with the same number
                    // keeps its own times.
                    if (acTimezoneList.Find(ac => ac.timezone_id == int.Parse(dr["timezoneid"].ToString()))!=null) 
                    {
                        continue;
                    }

                    acTimezone = new BelviFen.Entities.Access.ACTimezone();

                    acTimezone.timezone_id = int.Parse(dr["timezoneid"].ToString());
                    acTimezone.timezone_name = dr["name"].ToString();
                    
                    // Each weekday's start and end come from the source values through
                    // Convert.ToDateTime.
                    acTimezone.timezone_SunStart = Convert.ToDateTime(dr["sunstart"]);
                    acTimezone.timezone_SunEnd = Convert.ToDateTime(dr["sunend"]);

                    acTimezone.timezone_MonStart = Convert.ToDateTime(dr["monstart"]);
                    acTimezone.timezone_MonEnd = Convert.ToDateTime(dr["monend"]);

                    acTimezone.timezone_TuesStart = Convert.ToDateTime(dr["tuesstart"]);
                    acTimezone.timezone_TuesEnd = Convert.ToDateTime(dr["tuesend"]);

                    acTimezone.timezone_WedStart = Convert.ToDateTime(dr["wedstart"]);
                    acTimezone.timezone_WedEnd = Convert.ToDateTime(dr["wedend"]);

                    acTimezone.timezone_ThursStart = Convert.ToDateTime(dr["thursstart"]);
                    acTimezone.timezone_ThursEnd = Convert.ToDateTime(dr["thursend"]);

                    acTimezone.timezone_FriStart = Convert.ToDateTime(dr["fristart"]);
                    acTimezone.timezone_FriEnd = Convert.ToDateTime(dr["friend"]);

                    acTimezone.timezone_SatStart = Convert.ToDateTime(dr["satstart"]);
                    acTimezone.timezone_SatEnd = Convert.ToDateTime(dr["satend"]);
                    
                    acTimezoneListT.Add(acTimezone);
                    objList.Add(acTimezone);
                    SetProgressBarIncrement();
                }

                if (objList.Count > 0) 
                {
                    if (DBHelper.BatchAddEntity(sessionFactory, objList)) 
                    {
                        // acTimezoneList grows only when the batch is saved, and the group and
                        // privilege steps resolve time zones only from that list.
                        acTimezoneList.AddRange(acTimezoneListT);
                    }
                }

            }
        }
        #endregion

        #region 转换门禁组

        /// <summary>
        /// Target access groups, extended with the groups added and updated here. The unlock
        /// combination step and the privilege step find a group by its number and terminal.
        /// </summary>
        private static List<BelviFen.Entities.Access.ACGroup> acGroupList = new List<BelviFen.Entities.Access.ACGroup>();
        private static void TransferAcGroup()
        {
            if (connected && !cancel)
            {

                acGroupList.Clear();
                acGroupList = DBHelper.GetEntityAll<BelviFen.Entities.Access.ACGroup>(sessionFactory).ToList();

                string sql = " select * from acgroup ";

                DataTable dt = conn.ExecuteSQL(sql, null);
                SetProgressBarMax(dt.Rows.Count);

                List<BelviFen.Entities.Access.ACGroup> acgroupListT = new List<BelviFen.Entities.Access.ACGroup>();
                List<BelviFen.Entities.Access.ACGroup> acgroupListTU = new List<BelviFen.Entities.Access.ACGroup>();
                List<object> objList = new List<object>();
                List<BelviFen.Entities.Terminals.Terminal> terList = new List<BelviFen.Entities.Terminals.Terminal>();
                // Terminals are loaded only when there are source groups, with their groups
                // fetched in the same query. distinct removes the repeated terminal rows that the
                // join produces.
                if (dt.Rows.Count > 0) 
                {
                    string hql = " select distinct a from Terminal as a left join fetch a.acGroupList b ";
                    terList = DBHelper.GetEntities<BelviFen.Entities.Terminals.Terminal>(sessionFactory, hql, null).ToList();
                }
                if (terList.Count > 0)
                {
                    List<BelviFen.Entities.Access.ACGroup> acgroupListExist;
                    BelviFen.Entities.Access.ACGroup acgroup;
                    // Each source group is applied to every target terminal: the terminal's group
                    // with the same number is updated, or a new one is created. For example, 2
                    // source groups and 3 terminals give 6 groups.
                    foreach (DataRow dr in dt.Rows)
                    {
                        foreach (BelviFen.Entities.Terminals.Terminal ter in terList)
                        {
                            acgroupListExist = ter.acGroupList.ToList();
                            acgroup = acgroupListExist.Find(ac => ac.acgroup_id == int.Parse(dr["groupid"].ToString()));
                            
                            if (acgroup == null)
                            {
                                acgroup = new BelviFen.Entities.Access.ACGroup() { terminal = ter };
                            }

                            acgroup.acgroup_id = int.Parse(dr["groupid"].ToString());
                            acgroup.acgroup_name = dr["name"].ToString();
                            bool holidayValid = false;
                            // A value that is neither True nor False leaves holidayValid false.
                            if (dr["holidayvaild"] != null) bool.TryParse(dr["holidayvaild"].ToString(), out holidayValid);
                            acgroup.acgroup_holidayValid = holidayValid;
                            if (!string.IsNullOrEmpty(dr["verifystyle"].ToString())) 
                            {
                                acgroup.acgroup_verifystytle = Convert.ToInt32(dr["verifystyle"]);
                            }
                            // An empty time zone column gives null, and so does a number that is
                            // not in acTimezoneList.
                            acgroup.acgroup_timezone1 = string.IsNullOrEmpty(dr["TimeZone1"].ToString()) ? null : acTimezoneList.Find(ac => ac.timezone_id == Convert.ToInt32(dr["TimeZone1"]));
                            acgroup.acgroup_timezone2 = string.IsNullOrEmpty(dr["TimeZone2"].ToString()) ? null : acTimezoneList.Find(ac => ac.timezone_id == Convert.ToInt32(dr["TimeZone2"]));
                            acgroup.acgroup_timezone3 = string.IsNullOrEmpty(dr["TimeZone3"].ToString()) ? null : acTimezoneList.Find(ac => ac.timezone_id == Convert.ToInt32(dr["TimeZone3"]));

                            // An id of 0 marks a group not yet in the target, which is added.
                            // Every other group is updated.
                            if (acgroup.id == 0)
                            {
                                acgroupListT.Add(acgroup);

                                objList.Add(acgroup);
                            }
                            else 
                            {
                                acgroupListTU.Add(acgroup);
                            }
                        }
                        SetProgressBarIncrement();
                    }
                }

                if (acgroupListT.Count > 0)
                {
                    if (DBHelper.BatchAddEntity(sessionFactory, objList)) 
                    {
                        acGroupList.AddRange(acgroupListT);
                    }
                }
                if (acgroupListTU.Count > 0)
                {
                    // objList is reused for the updates once the new groups have been handled.
                    objList.Clear();
                    acgroupListTU.ForEach(a => objList.Add(a));
                    if (DBHelper.BatchUpdateEntity(sessionFactory, objList))
                    {
                        acGroupList.AddRange(acgroupListTU);
                    }
                }
            }
        }
        #endregion

        #region 转换门禁组合

        /// <summary>
        /// Target unlock combinations, reloaded at the start of TransferAcUnlockComb.
        /// </summary>
        private static List<BelviFen.Entities.Access.ACUnlockComb> acUnlockCombList = new List<BelviFen.Entities.Access.ACUnlockComb>();
        private static void TransferAcUnlockComb()
        {
            if (connected && !cancel)
            {                
                acUnlockCombList.Clear();
                acUnlockCombList = DBHelper.GetEntityAll<BelviFen.Entities.Access.ACUnlockComb>(sessionFactory).ToList();

                string sql = " select * from acunlockcomb ";

                DataTable dt = conn.ExecuteSQL(sql, null);
                SetProgressBarMax(dt.Rows.Count);

                List<object> objList = new List<object>();
                List<object> objListU = new List<object>();
                List<BelviFen.Entities.Terminals.Terminal> terList = new List<BelviFen.Entities.Terminals.Terminal>();
                if (dt.Rows.Count > 0)
                {
                    // Terminals are loaded with their unlock combinations fetched in the same
                    // query, and only when source combinations exist.
                    string hql = " select distinct a from Terminal as a left join fetch a.acUnlockCombList b ";
                    terList = DBHelper.GetEntities<BelviFen.Entities.Terminals.Terminal>(sessionFactory, hql, null).ToList();
                }
                if (terList.Count > 0)
                {
                    List<BelviFen.Entities.Access.ACUnlockComb> acUnlockCombListExist;
                    BelviFen.Entities.Access.ACUnlockComb acUnlockComb;
                    foreach (DataRow dr in dt.Rows)
                    {
                        foreach (BelviFen.Entities.Terminals.Terminal ter in terList) 
                        {
                            acUnlockCombListExist = ter.acUnlockCombList.ToList();
                            // As with groups, each source combination is matched by number on
                            // every terminal, and is updated there or created for that terminal.
                            acUnlockComb = acUnlockCombListExist.Find(ac => ac.unlockComb_id == int.Parse(dr["UnlockCombID"].ToString()));
                            if (acUnlockComb == null)
                            {
                                acUnlockComb = new BelviFen.Entities.Access.ACUnlockComb() { terminal = ter };
                            }

                            acUnlockComb.unlockComb_id = int.Parse(dr["UnlockCombID"].ToString());
                            acUnlockComb.unlockComb_name = dr["name"].ToString();
                            // Group columns hold group numbers. Each one is resolved to the group
                            // with that number on the same terminal, and an empty column leaves
                            // that slot as it was.
                            if (!string.IsNullOrEmpty(dr["Group01"].ToString())) 
                            {
                                acUnlockComb.unlockComb_group1 = acGroupList.Find(ac => ac.acgroup_id == Convert.ToInt32(dr["Group01"]) && ac.terminal.id == ter.id);
                            }
                            if (!string.IsNullOrEmpty(dr["Group02"].ToString())) 
                            {
                                acUnlockComb.unlockComb_group2 = acGroupList.Find(ac => ac.acgroup_id == Convert.ToInt32(dr["Group02"]) && ac.terminal.id == ter.id);
                            }
                            if (!string.IsNullOrEmpty(dr["Group03"].ToString())) 
                            {
                                acUnlockComb.unlockComb_group3 = acGroupList.Find(ac => ac.acgroup_id == Convert.ToInt32(dr["Group03"]) && ac.terminal.id == ter.id);
                            }
                            if (!string.IsNullOrEmpty(dr["Group04"].ToString())) 
                            {
                                acUnlockComb.unlockComb_group4 = acGroupList.Find(ac => ac.acgroup_id == Convert.ToInt32(dr["Group04"]) && ac.terminal.id == ter.id);
                            }
                            if (!string.IsNullOrEmpty(dr["Group05"].ToString())) 
                            {
                                acUnlockComb.unlockComb_group5 = acGroupList.Find(ac => ac.acgroup_id == Convert.ToInt32(dr["Group05"]) && ac.terminal.id == ter.id);
                            }
                            // An id of 0 marks a combination not yet stored, which is added. Every
                            // other combination is updated.
                            if (acUnlockComb.id == 0)
                            {
                                objList.Add(acUnlockComb);
                            }
                            else 
                            {
                                objListU.Add(acUnlockComb);
                            }

                            
                        }
                        SetProgressBarIncrement();
                    }
                }

                if (objList.Count > 0)
                {
                    DBHelper.BatchAddEntity(sessionFactory, objList);
                }
                if (objListU.Count > 0)
                {
                    DBHelper.BatchUpdateEntity(sessionFactory, objListU);
                }
            }
        }
        #endregion

        #region 用户门禁权限
        /// <summary>
        /// Target user privileges, loaded so that employee and terminal pairs already present can
        /// be skipped.
        /// </summary>
        private static List<BelviFen.Entities.Access.UserACPrivilege> userAcPrivilegeList = new List<BelviFen.Entities.Access.UserACPrivilege>();
        private static void TransferAcPrivilege()
        {
            if (connected && !cancel)
            {
                userAcPrivilegeList.Clear();
                userAcPrivilegeList = DBHelper.GetEntityAll<BelviFen.Entities.Access.UserACPrivilege>(sessionFactory).ToList();

                // The join with machines gives the device's IP address, which is the key used to
                // find the target terminal.
                string sql = " select uac.*,t.ip,e.badgenumber from (useracprivilege uac left join machines t on uac.deviceid=t.id) left join userinfo e on uac.userid=e.userid ";

                DataTable dt = conn.ExecuteSQL(sql, null);
                SetProgressBarMax(dt.Rows.Count);

                List<object> objList = new List<object>();

                BelviFen.Entities.HR.Employee employee;
                BelviFen.Entities.Terminals.Terminal terminal;
                BelviFen.Entities.Access.UserACPrivilege userAcPrivilege;
                foreach (DataRow dr in dt.Rows)
                {
                    employee = employeeList.Find(e=>e.emp_pin == dr["badgenumber"].ToString());
                    // Terminals are matched by IP address only, so a privilege on a device whose
                    // IP matches no stored terminal is skipped.
                    terminal = terminalList.Find(t => t.terminal_tcpip == dr["ip"].ToString());
                    if (employee == null || terminal == null) 
                    {
                        continue;
                    }
                    // At most one privilege is added per employee and terminal, counting those
                    // already stored in the target.
                    if (userAcPrivilegeList.Find(ac => ac.employee.id == employee.id && ac.terminal.id == terminal.id) != null) 
                    {
                        continue;
                    }
                    userAcPrivilege = new BelviFen.Entities.Access.UserACPrivilege();
                    if (!string.IsNullOrEmpty(dr["IsUseGroup"].ToString())) 
                    {
                        // Each setting is copied only when its column is not empty. The group is
                        // found by number on this terminal, and the time zones are found by
                        // number.
                        userAcPrivilege.isUserGroup = Convert.ToBoolean(dr["IsUseGroup"]);
                    }
                    if (!string.IsNullOrEmpty(dr["ACGroupID"].ToString())) 
                    {
                        userAcPrivilege.acGroup = acGroupList.Find(ac => ac.acgroup_id == Convert.ToInt32(dr["ACGroupID"]) && ac.terminal.id == terminal.id);
                    }
                    if (!string.IsNullOrEmpty(dr["verifystyle"].ToString())) 
                    {
                        userAcPrivilege.verifystytle = Convert.ToInt32(dr["verifystyle"]);
                    }
                    if (!string.IsNullOrEmpty(dr["TimeZone1"].ToString()))
                    {
                        userAcPrivilege.acTimezone1 = acTimezoneList.Find(ac => ac.timezone_id == Convert.ToInt32(dr["TimeZone1"]));
                    }
                    if (!string.IsNullOrEmpty(dr["TimeZone2"].ToString()))
                    {
                        userAcPrivilege.acTimezone2 = acTimezoneList.Find(ac => ac.timezone_id == Convert.ToInt32(dr["TimeZone2"]));
                    }
                    if (!string.IsNullOrEmpty(dr["TimeZone3"].ToString()))
                    {
                        userAcPrivilege.acTimezone3 = acTimezoneList.Find(ac => ac.timezone_id == Convert.ToInt32(dr["TimeZone3"]));
                    }
                    userAcPrivilege.terminal = terminal;
                    userAcPrivilege.employee = employee;
                    objList.Add(userAcPrivilege);
                    SetProgressBarIncrement();
                }
                if (objList.Count > 0) 
                {
                    DBHelper.BatchAddEntity(sessionFactory, objList);
                }
            }
        }
        #endregion

        #endregion

        #region 进度

        /// <summary>
        /// Forwards the row count of the step that is starting to progressBarMaxChanged.
        /// </summary>
        private static void SetProgressBarMax(int max)
        {
            progressBarMaxChanged.Invoke(max);
        }

        /// <summary>
        /// Forwards one finished source row to progressBarIncrement.
        /// </summary>
        private static void SetProgressBarIncrement() 
        {
            progressBarIncrement.Invoke();
        }

        #endregion

    }
}
