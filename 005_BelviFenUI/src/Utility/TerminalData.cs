/*
 * Moves employee, template, punch and work-code data between the database entities, the terminal
 * library's data types and the U-disk records BWUserInfo and TemplateInfo. Static fields cache the
 * employees and punches loaded through the DAL objects. GetAllDBUser refills the employee cache,
 * and later lookups by pin read that cache. The two save methods load the current rows and split
 * the incoming records into inserts and updates by matching pins. They always batch-insert the new
 * rows, but send updates only when overwrite is true. Most converters map one to one; the
 * exceptions filter by template type or drop records whose pin has no employee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Utility
{
    using Terminal = BelviFen.Terminal; // the older terminal library, not BelviFen.UI.Terminal
    /// <summary>
    /// All members are static, so the two list fields are shared by every caller. They stay null
    /// until their loader runs, and each reload replaces them rather than merging.
    /// </summary>
    public class TerminalData
    {
        //define a variable of empDAL
        public static DAL.DLL.Employee.Employee empDAL = new DAL.DLL.Employee.Employee();
        /// <summary>
        /// Filled by GetAllDBUser. SaveUser2DB, SaveTemplate2DB and GetAllUser reload it first;
        /// Convert2EntityPunches only reads it.
        /// </summary>
        public static List<Employee> list_DBEmps = null;

        //define a variable of PunchesDAL
        public static DAL.DLL.Employee.PunchesDAL punchDAL = new DAL.DLL.Employee.PunchesDAL();
        /// <summary>
        /// Filled by GetAllDBPunches; no other member of this class reads it.
        /// </summary>
        public static List<Punches> list_DBPunches = null;

        /// <summary>
        /// To Get All The DB Employee
        /// </summary>
        /// <returns></returns>
        public static void GetAllDBUser()
        {               
            // The cache is replaced before normalization, so an exception in the loop below leaves
            // a partly normalized list in place.
            list_DBEmps = new List<Employee>(empDAL.FindAll()); 

            foreach (Employee emp in list_DBEmps)
            {
                // A null emp_pin2, or one that parses to zero, is replaced by the database id. For
                // example, id 57 with emp_pin2 "0" becomes "57". A non-numeric emp_pin2 makes
                // int.Parse throw FormatException. The rewritten value stays on the cached entity,
                // and SaveUser2DB can send that entity into its update batch.
                if (emp.emp_pin2 == null)
                {
                    emp.emp_pin2 = emp.id.ToString();
                }
                else
                {
                    if (int.Parse(emp.emp_pin2) == 0)
                    {
                        emp.emp_pin2 = emp.id.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// To Get All The DB Punches
        /// </summary>
        public static void GetAllDBPunches()
        {
            list_DBPunches = new List<Punches>(punchDAL.FindAll());
        }

        /// <summary>
        /// To Convert to the list of Data which Type is TerminalUser
        /// </summary>
        /// <param name="list_uDiskUser"></param>
        /// <returns></returns>
        public static List<Terminal.DataType.User> Convert2TerminalUser(List<BWUserInfo> list_uDiskUser)
        {
            List<Terminal.DataType.User> list_TerUsers = new List<Terminal.DataType.User>();
            list_uDiskUser.ForEach(user =>
            {
                // Each record is marked selected (isselect = 1) and numeric fields become decimal
                // strings; for example, cardNo 12345 becomes "12345". timeZones is not carried
                // over.
                list_TerUsers.Add(new Terminal.DataType.User
                {
                    isselect = 1,
                    pin = user.userNo.ToString(),
                    privilege = user.privilege,
                    password = user.userPwd,
                    name = user.Name,
                    card = user.cardNo.ToString(),
                    pin2 = user.Pin2.ToString(),
                    group= user.Group
                });
            });
            return list_TerUsers;
        }

        /// <summary>
        /// To Convert to the list of Data which Type is TerminalTemplate
        /// <remarks>param tmpType,the template type.it can be 1,10,12 and so on.</remarks>
        /// </summary>
        /// <param name="list_uDiskTemplate"></param>
        /// <returns></returns>
        public static List<Terminal.DataType.Template> Convert2TerminalTemplate(List<TemplateInfo> list_uDiskTemplate, string tmpType)
        {
            List<Terminal.DataType.Template> list_template = new List<Terminal.DataType.Template>();
            list_uDiskTemplate.ForEach(template =>
            {
                // Every template is stamped with tmpType, whatever TemplateType the TemplateInfo
                // holds.
                list_template.Add(new Terminal.DataType.Template
                {
                    size = template.Size,
                    pin = template.Pin.ToString(),
                    finger_id = template.fingerID,
                    valid = template.Valid,
                    base64 = template.TemplateStr,
                    type = tmpType
                });
            });
            return list_template;
        }

        /// <summary>
        /// Convert the list of terminal users to the list of user data for the U disk
        /// </summary>
        /// <param name="list_TerUser"></param>
        /// <returns></returns>
        public static List<BWUserInfo> Convert2uDiskUser(List<Terminal.DataType.User> list_TerUser)
        {
            List<BWUserInfo> list_uDiskUsers = new List<BWUserInfo>();
            list_TerUser.ForEach(user =>
            {
                // This reverses Convert2TerminalUser, parsing strings with the ToInt/ToUInt
                // extensions. timeZones stays at its default of 0.
                list_uDiskUsers.Add(new BWUserInfo
                {
                    userNo = user.pin.ToInt(),
                    privilege = user.privilege,
                    userPwd = user.password,
                    Name = user.name,
                    cardNo = Convert.ToUInt32(user.card.ToUInt()),
                    Pin2 = user.pin2.ToInt(),
                    Group=user.group
                });
            });
            return list_uDiskUsers;
        }

        /// <summary>
        /// To Convert to the list of Template data whch type is TemplateInfo
        /// </summary>
        /// <param name="list_dbAllFP"></param>
        /// <returns></returns>
        public static List<TemplateInfo> Convert2uDiskTemplate(List<Template> list_dbAllFP, string tmpType)
        {
            // Keeps only the templates whose numeric type equals tmpType parsed; for example, "10"
            // keeps type 10 and drops every other type.
            List<Template> list_temp = list_dbAllFP.FindAll(tempt => tempt.template_type == tmpType.ToInt());
            List<TemplateInfo> list_template = new List<TemplateInfo>();
            TemplateInfo tempInfo;
            foreach (Template temp in list_temp)
            {
                tempInfo = new TemplateInfo
                {
                    Size = temp.template_len,
                    fingerID = temp.finger_id,
                    Valid = temp.effective,
                    TemplateStr = temp.template_str,
                    TemplateType = temp.template_type.ToString()
                };
                // The U-disk pin comes from emp_pin2, falling back to the database id when it is
                // null. ConvertToTerTemplate uses emp_pin instead.
                if (temp.employee.emp_pin2 == null)
                {
                    tempInfo.Pin = temp.employee.id;
                }
                else
                {
                    tempInfo.Pin = temp.employee.emp_pin2.ToInt();
                }

                list_template.Add(tempInfo);
            }
            return list_template;
        }

        /// <summary>
        /// To Save the data of the list_user which is from the terminal to the DB.
        /// </summary>
        /// <param name="list_user"></param>
        /// <returns></returns>
        public static bool SaveUser2DB(List<Terminal.DataType.User> list_user, bool overwrite,out bool limited)
        {
            // limited becomes true only on the user-limit path below.
            limited = false;
            //get all the user
            TerminalData.GetAllDBUser();

            //define list which stores all the new Employee
            List<Employee> list_newEmps = new List<Employee>();

            //define list which stores the need update emp
            List<Employee> list_updateEmp = new List<Employee>();

            Employee emp, newEmp = new Employee();
            //to storage the employee name
            string[] name;
            EmployeeName entityName;
            foreach (Terminal.DataType.User tuser in list_user)
            {
                string tmpFN =string.Empty, tmpLN=string.Empty;
                // The name is split on every character of point_str. Part one becomes the first
                // name, part two the last name, and any further parts are ignored.
                name = tuser.name.Split(SpecialString.point_str.ToCharArray());

                // Text from the first '\0' onward is dropped, so "Ann\0\0" gives "Ann". A '\0' at
                // position 0 leaves the part empty, so the pin fallback below applies.
                int index = name[0].IndexOf('\0');
                if (index < 0)
                {
                    tmpFN = name[0];
                }
                else if (index > 0)
                {
                    tmpFN = name[0].Substring(0, index);
                }

                if (name.Length >= 2)
                {
                    index = name[1].IndexOf('\0');
                    if (index < 0)
                    {
                        tmpLN = name[1];
                    }
                    else if (index > 0)
                    {
                        tmpLN = name[1].Substring(0, index);
                    }
                }

                // Empty parts fall back to the pin, so pin "105" with an empty name gets "105" as
                // both first and last name.
                if (string.IsNullOrEmpty(tmpFN))
                {
                    tmpFN = tuser.pin;
                }

                if (string.IsNullOrEmpty(tmpLN))
                {
                    tmpLN = tuser.pin;
                }

                // A fresh name object for each user keeps employees from sharing one EmployeeName
                // instance.
                entityName = new EmployeeName();

                // Users are matched only on emp_pin against the numeric pin; emp_pin2 is not
                // consulted.
                emp = list_DBEmps.Find(aemp => aemp.emp_pin == tuser.pin.ToInt());
                if (emp != null)
                {
                    //update the employee
                    emp.emp_privilege = tuser.privilege.ToString();
                    emp.emp_cardNumber = tuser.card;
                    //as the database can't storage the \0,we should delete the \0
                    index = tuser.password.IndexOf('\0');
                    // A password is cut at the first '\0'. A '\0' at index 0 gives an empty
                    // password.
                    if (index < 0)
                    {
                        emp.emp_pwd = tuser.password;
                    }
                    else if (index > 0)
                    {
                        emp.emp_pwd = tuser.password.Substring(0, index);
                    }
                    else
                    {
                        emp.emp_pwd = string.Empty;
                    }
                    entityName.emp_firstname = tmpFN;
                    entityName.emp_lastname = tmpLN;
                    emp.emp_Name = entityName;
                    // Matched employees are reactivated as well as updated.
                    emp.emp_active = 1;
                    //to add the emp to the list,it will be updated later
                    list_updateEmp.Add(emp);
                }
                else
                {
                    //insert the employee to the db
                    newEmp = new Employee();
                    // Unmatched users become new employees.
                    newEmp.emp_pin = tuser.pin.ToInt();
                    newEmp.emp_privilege = tuser.privilege.ToString();
                    newEmp.emp_cardNumber = tuser.card;
                    //as the database can't storage the \0,we should delete the \0
                    index = tuser.password.IndexOf('\0');
                    if (index < 0)
                    {
                        newEmp.emp_pwd = tuser.password;
                    }
                    else if (index > 0)
                    {
                        newEmp.emp_pwd = tuser.password.Substring(0, index);
                    }
                    else
                    {
                        newEmp.emp_pwd = string.Empty;
                    }
                    entityName.emp_firstname = tmpFN;
                    entityName.emp_lastname = tmpLN;
                    // New employees get today's date as hire date, and department and payclass
                    // references with id 1.
                    newEmp.emp_hiredate = DateTime.Now.Date;
                    newEmp.emp_Name = entityName;
                    newEmp.emp_active = 1;
                    newEmp.department = new Department() { id = 1 };
                    newEmp.payclass = new Payclass() { id = 1 };
                    //to add the employee to the list,it will be used by [BatchSave] later
                    list_newEmps.Add(newEmp);
                }
            }
            // The limit counts existing plus new employees; updates do not count. With 95 stored,
            // 10 new and a limit of 100, 105 > 100, so nothing is saved and the method returns
            // false.
            if (list_DBEmps.Count+list_newEmps.Count > GlobaVarrible.limitUsers)
            {
                limited = true;
                return false;
            }

            List<object> list_obj = new List<object>();
            list_newEmps.ForEach(i => list_obj.Add(i));
            // The insert batch always runs once the limit passes, whatever overwrite is. The
            // method's return value reflects this insert only.
            bool result = empDAL.AddBatchEntities(list_obj);
            // Without overwrite the updates are not sent, although the cached entities were
            // already changed in memory. BatchUpdate's outcome does not affect the result.
            if (overwrite)
            {
                List<object> list_obj1 = new List<object>();
                list_updateEmp.ForEach(i => list_obj1.Add(i));
                empDAL.BatchUpdate(list_obj1);
            } 
            return result;
        }

        /// <summary>
        /// To Save the Fingerprint that frome U disk
        /// </summary>
        /// <param name="list_fp"></param>
        public static bool SaveTemplate2DB(List<Terminal.DataType.Template> list_fp, bool overwrite)
        {
            //get all the user
            TerminalData.GetAllDBUser();
            bool result = false;
            Template dbFP;
            Template templateOne = new Template();
            Employee employee4tmp = new Employee();

            DAL.DLL.Employee.Template templateDAL = new DAL.DLL.Employee.Template();
            // All template rows are loaded once and matched in memory.
            List<Template> list_TMP = new List<Template>(templateDAL.FindAll());
            List<Template> list_SaveTMP = new List<Template>();
            List<Template> list_UpdateTMP = new List<Template>();
            foreach (Terminal.DataType.Template Terfp in list_fp)
            {
                // A template matches on the owner's emp_pin compared as a string, the finger id
                // and the type string. For example, pin "7", finger 3 and type "10" match only
                // that employee's type-10 finger-3 row.
                dbFP = list_TMP.Find(atemplate => (Terfp.pin == atemplate.employee.emp_pin.ToString()) && (Terfp.finger_id == atemplate.finger_id) && Terfp.type == atemplate.template_type.ToString());
                if (dbFP != null) //exists
                {
                    // An existing row keeps its owner and finger id; only the content fields
                    // change.
                    dbFP.effective = Terfp.valid;
                    dbFP.template_len = Terfp.size;
                    dbFP.template_str = Terfp.base64;
                    dbFP.template_type = Terfp.type.ToInt();
                    list_UpdateTMP.Add(dbFP);
                }
                else
                {
                    templateOne = new Template();
                    // The owner of a new template is found in the freshly loaded employee cache by
                    // emp_pin.
                    employee4tmp = list_DBEmps.Find(aemp => aemp.emp_pin == Terfp.pin.ToInt());
                    if (employee4tmp == null)
                    {
                        // Templates whose pin has no employee are logged and skipped. Users
                        // therefore have to be saved, for example with SaveUser2DB, before their
                        // templates are.
                        Log.LogHelper.Error(string.Format("not exists employee in the db.emp_pin:{0}", Terfp.pin), null);
                        continue;
                    }

                    templateOne.employee = employee4tmp;
                    templateOne.effective = Terfp.valid;
                    templateOne.template_len = Terfp.size;
                    templateOne.template_str = Terfp.base64;
                    templateOne.template_type = Terfp.type.ToInt();
                    templateOne.finger_id = Terfp.finger_id;
                    list_SaveTMP.Add(templateOne);
                }
            }
            List<object> list_obj = new List<object>();
            list_SaveTMP.ForEach(i => list_obj.Add(i));
            // As in SaveUser2DB, inserts always run, updates run only with overwrite, and the
            // result comes from the insert.
            result = templateDAL.AddBatchEntities(list_obj);
            if (overwrite)
            {
                List<object> list_obj1 = new List<object>();
                list_UpdateTMP.ForEach(i => list_obj1.Add(i));
                templateDAL.BatchUpdate(list_obj1);
            }
            return result;
        }

        /// <summary>
        /// Get All the User data from the DB
        /// </summary>
        /// <returns></returns>
        public static List<Terminal.DataType.User> GetAllUser()
        {
            List<Terminal.DataType.User> list_users = new List<Terminal.DataType.User>();
            // The reload means pin2 below is never null or a value that parses to zero, since
            // those become the database id.
            GetAllDBUser();

            // Privilege is parsed from its stored string and the name uses Fullname. group is not
            // set here.
            list_DBEmps.ForEach(i => list_users.Add(new Terminal.DataType.User()
            {
                isselect = 1,
                pin = i.emp_pin.ToString(),
                privilege = i.emp_privilege.ToInt(),
                password = i.emp_pwd,
                name = i.emp_Name.Fullname,
                card = i.emp_cardNumber,
                pin2 = i.emp_pin2
            }));
            return list_users;
        }

        /// <summary>
        /// Convert data which is in List<Template>type to the List<TerminalTemplate>type
        /// </summary>
        /// <param name="list_dbtemplate"></param>
        /// <returns></returns>
        public static List<Terminal.DataType.Template> ConvertToTerTemplate(List<Template> list_dbtemplate)
        {
            List<Terminal.DataType.Template> list_ret = new List<Terminal.DataType.Template>();
            list_dbtemplate.ForEach(dbtemp =>
            {
                // The pin comes from emp_pin, unlike Convert2uDiskTemplate, which prefers
                // emp_pin2.
                list_ret.Add(new Terminal.DataType.Template
                {
                    size = dbtemp.template_len,
                    pin = dbtemp.employee.emp_pin.ToString(),
                    finger_id = dbtemp.finger_id,
                    valid = dbtemp.effective,
                    base64 = dbtemp.template_str,
                    type = dbtemp.template_type.ToString()
                });
            });
            return list_ret;
        }

        /// <summary>
        /// Get the Data of the terminaluser
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable GetUsersInfo()
        {
            // Lists active employees ordered by PIN. Two left-joined subqueries count each
            // employee's templates of type '10' as Fingerprint and of type FACE_TEMPLATETYPE as
            // Face, so an employee with no templates gets a count of 0.
            string strSQL = string.Format(@"select 1 as IsSelect,c.emp_pin PIN,c.emp_firstname, c.emp_lastname ,c.emp_pwd PASSWORD,c.emp_privilege Privilege,c.emp_cardNumber Card,t.fingerprint Fingerprint,ddd.Face Face from hr_employee c left join (select a.id,count(b.template_type) fingerprint from hr_employee a left join hr_template b on b.template_type = '10' and a.id = b.employee_id group by a.id) as t on c.id =t.id left join (select a.id,count(b.template_type) Face from hr_employee a left join hr_template b on b.template_type = '{0}' and a.id = b.employee_id group by a.id) as ddd on c.id = ddd.id where c.emp_active = 1 order by PIN", SpecialString.FACE_TEMPLATETYPE);
            System.Data.DataSet tmpDataSet = DAL.DLL.NHibernateDaoHelper.ExecuteDataSet(strSQL, null);
            // Only the first table of the returned DataSet is used.
            return tmpDataSet.Tables[0]; ;
        }

        

        /// <summary>
        /// To Get All Selected User doing something by the user.
        /// </summary>
        /// <param name="list_selectedUser"></param>
        /// <returns></returns>
        public static List<Employee> GetAllSelectedUser(List<Terminal.DataType.User> list_selectedUser)
        {
            List<Employee> list_selectedEmp = new List<Employee>();
            // This local list hides the static cache, which stays untouched. It is loaded through
            // GetEmpTemplateInfo.
            List<Employee> list_DBEmps = new List<Employee>(empDAL.GetEmpTemplateInfo());
            Employee emp = new Employee();
            foreach (Terminal.DataType.User user in list_selectedUser)
            {
                // Users with no matching pin are dropped. Results follow the input order, and a
                // pin listed twice is returned twice.
                emp = list_DBEmps.Find(aemp => aemp.emp_pin == user.pin.ToInt());
                if (emp != null)
                {
                    list_selectedEmp.Add(emp);
                }
            }
            return list_selectedEmp;
        }

        
        /// <summary>
        /// To Get selected [ALL TYPE] User's template,whenever you want something which you want or some employee is selected,you should use this function
        /// </summary>
        /// <param name="list_selectedEmp"></param>
        /// <returns></returns>
        public static List<Template> GetSelectedUserFP(List<Employee> list_selectedEmp)
        {
            List<Template> list_ret = new List<Template>();
            List<Template> list_emptmp = new List<Template>();
            foreach (Employee emp in list_selectedEmp)
            {
                // Templates of every type are collected, grouped by employee in input order.
                list_emptmp = emp.templateList.ToList();
                list_emptmp.ForEach(i =>
                {
                    list_ret.Add(i);
                });
            }
            return list_ret;
        }

        /// <summary>
        /// To Get Specified Template Data
        /// </summary>
        /// <param name="list_tmps"></param>
        /// <returns></returns>
        public static List<Template> GetSpecifiedTemplate(List<Template> list_tmps, string templateType)
        {
            // Returns the templates whose numeric type equals templateType parsed; an empty input
            // gives an empty list.
            return list_tmps.FindAll(template => template.template_type == templateType.ToInt());
        }

        /// <summary>
        /// To Convert them from terminal to entity
        /// </summary>
        /// <param name="list_terPunches"></param>
        /// <returns></returns>
        public static List<Punches> Convert2EntityPunches(List<Terminal.DataType.Punches> list_terPunches, BelviFen.DomainModel.Entities.Terminal entityTer)
        {
            List<Punches> list_entPunches = new List<Punches>();
            Employee emp = new Employee();
            foreach (Terminal.DataType.Punches punch in list_terPunches)
            {
                // This reads the static cache without reloading it, so GetAllDBUser must run
                // first; while the cache is null, Find throws NullReferenceException. Punches with
                // an unknown pin are dropped.
                emp = list_DBEmps.Find(aemp => aemp.emp_pin == punch.pin.ToInt());
                if (emp != null)
                {
                    // Every punch gets punch_type "0" and is linked to the given terminal entity.
                    // workcode and state are stored as strings.
                    list_entPunches.Add(new Punches
                    {
                        punch_time = punch.time,
                        punch_type = "0",
                        workcode = punch.workcode.ToString(),
                        workstate = punch.state.ToString(),
                        terminal = entityTer,
                        employee = emp
                    });
                }
            }
            return list_entPunches;
        }


        /// <summary>
        /// Get All Database Workcode.
        /// </summary>
        /// <returns></returns>
        public static List<DomainModel.Entities.Workcode> GetAllWorkCodeFromDB()
        {
            DAL.DLL.DalManager<Workcode> wcDAL = new DAL.DLL.DalManager<Workcode>();
            return new List<Workcode>(wcDAL.FindAll());
        }
        public static List<TerminalWorkCode> ConvertToTerWorkCode(List<DomainModel.Entities.Workcode> list_wc)
        {
            List<TerminalWorkCode> list_ret = new List<TerminalWorkCode>();
            list_wc.ForEach(wc =>
            {
                // Each code becomes a selected row with its code as a string.
                list_ret.Add(new TerminalWorkCode
                {
                    IsSelect = 1,
                    WorkCode = wc.wc_code.ToString(),
                    WorkCodeName = wc.wc_name
                });
            });
            return list_ret;
        }

        public static Dictionary<int, string> ConvertToDictionary(List<TerminalWorkCode> list_terwc)
        {
            Dictionary<int, string> dic_wc = new Dictionary<int, string>();
            list_terwc.ForEach(wc =>
            {
                // Dictionary.Add throws ArgumentException when two work codes parse to the same
                // integer.
                dic_wc.Add(wc.WorkCode.ToInt(), wc.WorkCodeName);
            });
            return dic_wc;
        }

    }

    /// <summary>
    /// A string pair for a work code. IsSelect starts at 1, so new rows count as selected.
    /// </summary>
    public class TerminalWorkCode
    {
        private string wc_code;
        private string wc_name;
        private int isSelected = 1;
        public int IsSelect
        {
            get { return isSelected; }
            set { isSelected = value; }
        }
        public string WorkCode
        {
            get { return wc_code; }
            set { wc_code = value; }
        }
        public string WorkCodeName
        {
            get { return wc_name; }
            set { wc_name = value; }
        }
    }
}
