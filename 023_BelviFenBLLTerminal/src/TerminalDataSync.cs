/*
 * Synchronizes employees and biometric templates between the database side and attendance
 * terminals, zone by zone, and reports progress through the onMessage event. SyncBioTemplate
 * drives the work. For each zone it downloads users and templates from every chosen terminal,
 * merges new enrollments into the shared in-memory employee and template lists, and saves them. It
 * then uploads the merged zone data, work codes and messages back to the same terminals. The
 * shared lists come from the DBEmployeeList and DBBioTemplateList setters and grow as new records
 * are found, so later terminals and zones see earlier enrollments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelviFen.Entities.Terminals;
using BelviFen.Entities.HR;
using BelviFen.SDKFactory;
using BelviFen.BLL.HR;
using BelviFen.Global.Core;
using BelviFen.Log;

namespace BelviFen.BLL.Terminal
{
    using System = global::System; // BelviFen.BLL.System, a namespace, would hide it
    /// <summary>
    /// Holds the state for a sync: the zone list, options, cached defaults and the shared lists.
    /// These lists live as long as the instance, so a second SyncBioTemplate call starts from
    /// whatever the first call added to them.
    /// </summary>
    public class TerminalDataSync
    {
        /// <summary>
        /// Signature for progress and error text. SendMessage raises the event only when a handler
        /// is attached; with no handler the text is dropped.
        /// </summary>
        public delegate void MessageEvent(string message);
        public event MessageEvent onMessage;

        /// <summary>
        /// Both constructors replace this value, so the initializer only matters before a
        /// constructor body runs.
        /// </summary>
        private DataSyncOption syncOption = new DataSyncOption();
        private EmployeeBLL employeeBll = new EmployeeBLL();
        private TemplateBLL templateBll = new TemplateBLL();
        private BioTemplateBLL bioTemplateBll = new BioTemplateBLL();
        private ZoneBLL zoneBll = new ZoneBLL();
        /// <summary>
        /// Zones iterated by SyncBioTemplate, which uses only each entry's id and reloads the full
        /// zone with its terminals. A null list makes that foreach throw outside any try block.
        /// </summary>
        private List<Zone> zoneList;

        /// <summary>
        /// Every employee known to the database side, matched to terminal users by emp_pin to tell
        /// new users from stored ones. GetNewEnrolledEmployees appends each user it creates, so
        /// another terminal in the same run does not create that pin twice. The list starts empty
        /// unless DBEmployeeList replaces it.
        /// </summary>
        private List<BelviFen.Entities.HR.Employee> list_DBEmployees = new List<BelviFen.Entities.HR.Employee>();
        private List<BelviFen.Entities.HR.Template> list_DBTemplates = new List<BelviFen.Entities.HR.Template>();
        /// <summary>
        /// Template counterpart of list_DBEmployees, matched on the five-field key in
        /// GetNewEnrolledBioTemplate and extended with each new terminal template.
        /// </summary>
        private List<BelviFen.Entities.HR.BioTemplate> list_DBBioTemplates = new List<BelviFen.Entities.HR.BioTemplate>();

        /// <summary>
        /// Work codes, messages and message links for the zone being synced. SyncBioTemplate
        /// reloads them per zone before UploadBioTemplate reads them, so the load has to come
        /// before the upload.
        /// </summary>
        private List<Workcode> workcodeList = new List<Workcode>();
        private List<BelviFen.Entities.Terminals.Message> messageList = new List<BelviFen.Entities.Terminals.Message>();
        private List<Message2Entity> msg2EntityList = new List<Message2Entity>();
        /// <summary>
        /// Assigned only through the DefaultDepartment setter. If it is never set, employees
        /// created or defaulted from a terminal get a null department.
        /// </summary>
        private Department defaultDepartment;
        /// <summary>
        /// Filled on the first DefaultZone read that returns a zone, or by the setter.
        /// </summary>
        private Zone defaultZone;
        /// <summary>
        /// Reloaded from PositionBLL at the start of every GetNewEnrolledEmployees call.
        /// </summary>
        private Position defaultPosition;

        public Zone DefaultZone
        {
            // Queries the default zone lazily and recreates zoneBll if it was set to null. A null
            // result is not cached, so each read queries again until a zone is found. A value
            // assigned through the setter is returned without any query.
            get
            {
                if (zoneBll == null)
                {
                    zoneBll = new ZoneBLL();
                }
                if (defaultZone == null)
                {
                    defaultZone = zoneBll.GetDefaultZone();
                }
                return defaultZone;
            }
            set { defaultZone = value; }
        }

        /// <summary>
        /// 显示字符串
        /// </summary>
        public string connect2Terminal { get; set; }
        /// <summary>
        /// These display strings are composite format patterns passed to string.Format with
        /// terminal names or counts; for example DeviceIsWorking gets Terminal.ToString() as {0}. A
        /// pattern left null makes string.Format throw ArgumentNullException, which the surrounding
        /// catch reports as a plain exception message. MsgSyncDataFinished is sent as is, without
        /// formatting.
        /// </summary>
        public string ReachedMaxConnection { get; set; }
        public string unSupportedPlatform { get; set; }
        public string DeviceIsWorking { get; set; }
        public string connectFailedStr { get; set; }
        public string licenseUsersLimit { get; set; }
        public string UploadEmployeeToTerminal { get; set; }
        public string setUserError { get; set; }
        public string setTemplateError { get; set; }
        public string DeleteEmployeeFailed { get; set; }
        public string BeginDownloadEmployee { get; set; }
        public string BeginDownloadTemplate { get; set; }
        public string BeginDownloadFace { get; set; }
        public string BeginDownloadPalm { get; set; }
        public string BeginDownloadFingerVein { get; set; }
        public string BeginUploadEmployee { get; set; }
        public string BeginUploadTemplate { get; set; }
        public string BeginUploadFace { get; set; }
        public string BeginUploadPalm { get; set; }
        public string BeginUploadFingerVein { get; set; }
        public string DownloadEmployee { get; set; }
        public string DownloadTemplate { get; set; }
        public string DownloadFaces { get; set; }
        public string DownloadPalms { get; set; }
        public string DownloadFingerVein { get; set; }
        public string NoActiveTerminal { get; set; }
        public string MsgSaveNewEmployees { get; set; }
        public string MsgSaveNewTemplates { get; set; }
        public string MsgSaveNewEmployeesFailed { get; set; }
        public string MsgSaveNewTemplatesFailed { get; set; }
        public string MsgSyncDataFinished { get; set; }
        /// <summary>
        /// Key-to-text table read only by GetMessage.
        /// </summary>
        public Dictionary<string, string> Messages { get; set; }

        /// <summary>
        /// Looks up key in Messages. When Messages is null or lacks the key, it returns
        /// defaultValue if one is given, otherwise the key itself. For example, GetMessage("Sync")
        /// with Messages null returns "Sync", and GetMessage("Sync", "Done") returns "Done".
        /// </summary>
        private string GetMessage(string key, string defaultValue = null)
        {
            if (this.Messages == null
                || !this.Messages.ContainsKey(key))
            {
                if (defaultValue != null)
                {
                    return defaultValue;
                }
                return key;
            }
            else
            {
                return this.Messages[key];
            }
        }

        /// <summary>
        /// Turns on face, fingerprint and photo sync, software-data priority, message and work code
        /// upload, and high-rate mode. syncFingerVein and syncPalm are not set here and keep
        /// whatever DataSyncOption gives them. Those two values decide whether finger veins and
        /// palms are downloaded, reported and flagged in checkBiometricType.
        /// </summary>
        public TerminalDataSync(List<Zone> ZoneList)
        {
            zoneList = ZoneList;
            syncOption = new DataSyncOption()
            {
                syncFace = true,
                syncFingerPrinter = true,
                syncPhoto = true,
                useSoftwareData = true,
                uploadMessage = true,
                uploadWorkcode = true,
                highRateMode = true
            };
        }


        /// <summary>
        /// Takes every sync switch from SyncOption instead of the defaults above, including
        /// syncFingerVein and syncPalm.
        /// </summary>
        public TerminalDataSync(List<Zone> ZoneList, DataSyncOption SyncOption)
        {
            zoneList = ZoneList;
            syncOption = SyncOption;
        }

        /// <summary>
        /// 区域对应的设备，如果为null，按照默认方式执行
        /// </summary>
        public Dictionary<int, List<BelviFen.Entities.Terminals.Terminal>> ZoneIds { get; set; }

        /// <summary>
        /// 获取已经删除的人员
        /// </summary>
        /// <param name="terminal_id"></param>
        /// <returns></returns>
        private List<DeletedEmployee> GetDeletedEmployee(int terminal_id)
        {
            // Deleted-employee records for this terminal; DeleteEmployees matches them to device
            // users by emp_pin.
            return new DeletedEmployeeBLL().GetDeletedEmployeeByTermina(terminal_id);

        }
        /// <summary>
        /// 保存设备中的最新数据到数据库
        /// </summary>
        /// <param name="newEmployees">list of new enroll employee</param>
        /// <returns></returns>
        private int SaveNewEmployees(List<BelviFen.Entities.HR.Employee> newEmployees, out string message)
        {
            // Returns 0 for an empty list and -1 when the stored count plus the new users would
            // exceed the licensed user limit. Returns -2 when the batch insert returns false or
            // throws; message then holds the exception text, or stays empty. Otherwise it returns
            // the number of new users. Example: 98 stored, 5 new and a limit of 100 gives 103 >
            // 100, so -1 and nothing is written.
            message = string.Empty;
            bool bResult = false;
            if (newEmployees.Count == 0)
            {
                return 0;
            }
            //检查导入些人员时会不会超过License对人员数量的限制
            //如果当前人员数量等于License对人员数量的限制则进行提示
            if (employeeBll.GetEmployeeCount() + newEmployees.Count > VelleRo.GalneLix.limitUsers)
            {
                return -1;
            }

            // The batch API takes a List<object>, so each employee is added to an object list. The
            // license check runs before this, so a rejected batch writes nothing.
            List<object> list_obj = new List<object>();
            newEmployees.ForEach(i => list_obj.Add(i));
            try
            {
                bResult = employeeBll.BatchCreateEmployee(list_obj);
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }

            if (!bResult)
            {
                return -2;
            }
            return newEmployees.Count;
        }
        /// <summary>
        /// 保存修改的人员到数据库
        /// </summary>
        /// <param name="updateEmployees"></param>
        private void SaveUpdateEmployees(List<BelviFen.Entities.HR.Employee> updateEmployees, out string message)
        {
            // Errors are not rethrown. The exception text in message is the only failure signal,
            // and SaveEmployee treats an empty message as success.
            message = string.Empty;
            List<object> list_obj = new List<object>();
            try
            {
                updateEmployees.ForEach(i => list_obj.Add(i));
                employeeBll.BatchUpdateEmployee(list_obj, true);
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
        }

        /// <summary>
        /// 保存新的人员指纹到数据库，采取批量做法
        /// </summary>
        /// <param name="newTemplates"></param>
        /// <returns></returns>
        private int SaveNewBioTemplate(List<BelviFen.Entities.HR.BioTemplate> newTemplates, out string message)
        {
            // Returns 0 for an empty list and the count reported by BatchCreateTemplate on
            // success. Returns -2 when that count is zero or less or the call throws; a failure
            // without an exception leaves message empty.
            message = string.Empty;
            int nNumber = 0;
            if (newTemplates.Count == 0)
            {
                return 0;
            }
            List<object> list_obj = new List<object>();
            try
            {
                newTemplates.ForEach(i => list_obj.Add(i));
                nNumber = bioTemplateBll.BatchCreateTemplate(list_obj, true);
            }
            catch(Exception ex)
            {
                message = ex.Message;
            }
            if (nNumber <= 0)
            {
                return -2;
            }
            return nNumber;
        }
        /// <summary>
        /// 保存需要修改的指纹
        /// </summary>
        /// <param name="updateTemplates"></param>
        private void SaveUpdateBioTemplate(List<BelviFen.Entities.HR.BioTemplate> updateTemplates, out string message)
        {
            // As in SaveUpdateEmployees, a failure comes back only as text in message.
            message = string.Empty;
            List<object> list_obj = new List<object>();
            try
            {
                updateTemplates.ForEach(i => list_obj.Add(i));
                bioTemplateBll.BatchUpdateTemplate(list_obj, true);
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
        }
        /// <summary>
        /// 删除设备上对应以删除的人员
        /// </summary>
        /// <param name="baseSDK"></param>
        /// <param name="terminal_id"></param>
        private void DeleteEmployees(BaseSDK baseSDK, List<DeletedEmployee> deletedEmployeeList, List<BelviFen.Entities.HR.Employee> employeesInTerminal, int terminal_id)
        {
            // Collects device users whose emp_pin is in the deleted list, then removes them from
            // employeesInTerminal. That is the caller's list, so the merge and the template
            // downloads in SyncBioTemplate no longer see these users and cannot re-add them to the
            // database.
            List<BelviFen.Entities.HR.Employee> list_employee = employeesInTerminal.FindAll(delegate(BelviFen.Entities.HR.Employee aemp)
            {
                return deletedEmployeeList.Any(e => e.emp_pin == aemp.emp_pin);
            });
            foreach (BelviFen.Entities.HR.Employee emp in list_employee)
            {
                employeesInTerminal.RemoveAll(e => e.emp_pin == emp.emp_pin);
            }
            string msg = string.Empty;
            List<string> failedList = new List<string>();
            // DelEmps returns the pins it could not delete in failedList; msg is not read here.
            baseSDK.DelEmps(list_employee, out msg, out failedList);
            if (failedList.Count > 0)
            {
                DeletedEmployeeBLL bll_deleteEmployee = new DeletedEmployeeBLL();
                // Builds a quoted, comma-separated pin list that starts with '-1', doubles single
                // quotes and turns null into an empty string. For example, failedList ["12",
                // "3'4"] gives "'-1','12','3''4'". The list is then passed with terminal_id to
                // DeleteDeletedEmployee.
                string pins = "'-1'";
                foreach (string p in failedList)
                {
                    pins = string.Format("{0},'{1}'", pins, (p ?? string.Empty).Replace("'", "''"));
                }
                bll_deleteEmployee.DeleteDeletedEmployee(pins, terminal_id);
            }
        }
        /// <summary>
        /// 返回需要导入到数据库的最新的人员信息
        /// </summary>
        /// <param name="employeesInTerminal">设备中的人员</param>
        /// <param name="employeesInZone">与当前同步区域对应的数据库中人员</param>
        /// <returns></returns>
        private List<BelviFen.Entities.HR.Employee> GetNewEnrolledEmployees(List<BelviFen.Entities.HR.Employee> employeesInTerminal, List<BelviFen.Entities.HR.Employee> employeesInZone, Zone zone, out List<BelviFen.Entities.HR.Employee> terminal_update_employee)
        {
            //写入数据库中的新登记人员
            List<BelviFen.Entities.HR.Employee> list_writeEmployee = new List<BelviFen.Entities.HR.Employee>();
            //设备中有修改信息的人员
            terminal_update_employee = new List<BelviFen.Entities.HR.Employee>();

            // Only a holder for each Find result; the first pass overwrites the initial instance.
            BelviFen.Entities.HR.Employee zoneEmployee = new BelviFen.Entities.HR.Employee();

            // Queried once per call, so each terminal pass uses the current default position.
            this.defaultPosition = new PositionBLL().GetDefaultStaff();

            foreach (BelviFen.Entities.HR.Employee emp in employeesInTerminal)
            {
                // Matches by emp_pin only, and the first hit wins.
                zoneEmployee = employeesInZone.Find(delegate(BelviFen.Entities.HR.Employee aemp)
                {
                    //返回当前区域已经保存的人员中，是否有 设备中对应人员
                    return emp.emp_pin == aemp.emp_pin;
                });
                // When the zone already holds this pin, the device object takes the stored id.
                // With useSoftwareData set, nothing else changes and the database copy is kept as
                // is.
                if (zoneEmployee != null)
                {
                    //已经在当前区域有保存记录
                    emp.id = zoneEmployee.id;
                    if (syncOption.useSoftwareData)
                    {
                        //直接使用软件上指纹和人员信息
                        continue;
                    }
                    //使用设备中的人员信息更新数据库中的信息
                    zoneEmployee.emp_privilege = emp.emp_privilege;
                    zoneEmployee.emp_cardNumber = emp.emp_cardNumber;
                    zoneEmployee.emp_pwd = emp.emp_pwd;
                    zoneEmployee.emp_Name = emp.emp_Name;
                    zoneEmployee.emp_photo = emp.emp_photo;
                    terminal_update_employee.Add(zoneEmployee);


                    // The department and zone defaults are applied to the device object emp, while
                    // the position default goes to the stored record zoneEmployee. An invalid
                    // department or zone means an id below 1. A missing zone argument, or one with
                    // an id below 1, falls back to DefaultZone.
                    if (emp.department == null || emp.department.id < 1)
                    {
                        emp.department = this.defaultDepartment;
                    }
                    if (emp.zoneList == null || emp.zoneList.FirstOrDefault() == null || emp.zoneList.FirstOrDefault().id < 1)
                    {
                        emp.zoneList = new List<Zone> { (zone == null || zone.id < 1) ? this.DefaultZone : zone };
                    }
                    if (zoneEmployee.position == null)
                    {
                        zoneEmployee.position = this.defaultPosition;
                    }
                    continue;
                }
                //赋初值，防止上次赋值后未进行修改导致后续判断出错的问题。
                zoneEmployee = null;
                if (zoneEmployee == null)
                {
                    //当前对应区域没有保存过当前人员，根据有没有保存到数据库进行判断
                    zoneEmployee = list_DBEmployees.Find(delegate(BelviFen.Entities.HR.Employee aemp)
                    {
                        return emp.emp_pin == aemp.emp_pin;
                    });
                    if (zoneEmployee == null)
                    {
                        //没有保存到数据库的*最新*人员
                        emp.emp_active = 1;
                        // New users get fixed values for active flag, hire date, Punch operation
                        // mode, department, position and zone list instead of device values.
                        emp.emp_hiredate = new DateTime(1970, 1, 1);
                        emp.emp_operationmode = Convert.ToInt32(OperationMode.Punch);
                        emp.department = this.defaultDepartment;
                        emp.position = this.defaultPosition;
                        emp.zoneList = new List<Zone> { zone };
                        // Adding to list_DBEmployees stops a later terminal in the same run from
                        // creating this pin again. Adding to employeesInZone, the caller's
                        // zoneEmployeeList, makes UploadBioTemplate send the new user to every
                        // terminal of the zone.
                        list_DBEmployees.Add(emp);
                        list_writeEmployee.Add(emp);
                        //将终端中新登记的加到特定区域中。
                        employeesInZone.Add(emp);
                    }
                    else
                    {
                        //emp已保存到数据库，但不属于当前区域，将其加入当前区域
                        try
                        {
                            // For a user stored elsewhere but not in this zone, only a zone link
                            // is written, and a failure is logged without stopping the loop. The
                            // user is not added to employeesInZone, so this run's upload leaves it
                            // out.
                            employeeBll.AddEmployeeZone(zoneEmployee.id, zone.id);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex.Message, null);
                        }
                    }
                }
            }
            // Returns only brand-new users; updated ones leave through terminal_update_employee.
            return list_writeEmployee;
        }
        /// <summary>
        /// 返回需要导入到数据库的最新的人员生物模板
        /// </summary>
        /// <param name="templateInTerminal">设备中的人员生物模板</param>
        /// <param name="templateInZone">与当前同步区域对应的数据库中生物模板</param>
        /// <returns></returns>
        private List<BelviFen.Entities.HR.BioTemplate> GetNewEnrolledBioTemplate(List<BelviFen.Entities.HR.BioTemplate> templateInTerminal, List<BelviFen.Entities.HR.BioTemplate> templateInZone, out List<BelviFen.Entities.HR.BioTemplate> terminal_update_terminal)
        {
            //写入数据库中的新登记模板
            List<BelviFen.Entities.HR.BioTemplate> list_templates = new List<BelviFen.Entities.HR.BioTemplate>();
            //设备中有修改信息的模板
            terminal_update_terminal = new List<BelviFen.Entities.HR.BioTemplate>();

            // Only a holder for each Find result.
            BelviFen.Entities.HR.BioTemplate bioTemplate = new BelviFen.Entities.HR.BioTemplate();

            foreach (BelviFen.Entities.HR.BioTemplate terTemplate in templateInTerminal)
            {
                // The key is emp_pin, bio_type, version, template_no and template_no_index.
                // version.Equals throws NullReferenceException when a device template has a null
                // version, and a null employee on either side also throws.
                bioTemplate = templateInZone.Find(delegate(BelviFen.Entities.HR.BioTemplate atemplate)
                {
                    //模板依据 人员编号+类型+版本+编号+序号 确定
                    return terTemplate.employee.emp_pin == atemplate.employee.emp_pin
                        && terTemplate.bio_type == atemplate.bio_type
                        && terTemplate.version.Equals(atemplate.version)
                        && terTemplate.template_no == atemplate.template_no
                        && terTemplate.template_no_index == atemplate.template_no_index;
                });
                // If the key already exists in the zone, the device template takes the stored id
                // and goes into the update list, so device data replaces the stored copy. Unlike
                // the employee merge, useSoftwareData is not consulted here.
                if (bioTemplate != null)
                {
                    //已经在当前区域有保存记录，更新对应的id
                    terTemplate.id = bioTemplate.id;
                    bioTemplate = terTemplate;
                    terminal_update_terminal.Add(bioTemplate);
                    continue;
                }
                //当前对应区域没有保存过当前模板，判断是否有保存到数据库
                bioTemplate = list_DBBioTemplates.Find(delegate(BelviFen.Entities.HR.BioTemplate atemplate)
                {
                    return terTemplate.employee.emp_pin == atemplate.employee.emp_pin
                        && terTemplate.bio_type == atemplate.bio_type
                        && terTemplate.version.Equals(atemplate.version)
                        && terTemplate.template_no == atemplate.template_no
                        && terTemplate.template_no_index == atemplate.template_no_index;
                });
                // New templates go to the result, to templateInZone (the caller's
                // zoneTemplateList, so the zone upload includes them) and to list_DBBioTemplates.
                if (bioTemplate == null)
                {
                    //没有保存到数据库的*最新*模板
                    list_templates.Add(terTemplate);
                    //将终端中新登记的加到特定区域中
                    templateInZone.Add(terTemplate);
                    //将终端中新登记的加到“所有”区域中,否则第二次同步时，会导致重复写入的问题
                    list_DBBioTemplates.Add(terTemplate);
                }
            }
            return list_templates;
        }
        /// <summary>
        /// 处理终端的第一次同步,主要是清空终端中人员及指纹数据。
        /// </summary>
        /// <param name="baseSDK"></param>
        /// <param name="terminal"></param>
        private void HandleFirstConnectTerminal(BaseSDK baseSDK, BelviFen.Entities.Terminals.Terminal terminal)
        {
            //清除原有人员与指纹
            baseSDK.ClearUsersAndTemplates();
            //设为第二次连接
            terminal.first_connect = false;
            // SyncBioTemplate calls this only when first_connect is set and policy is 0, right
            // after connecting and before users are downloaded, so the download reads the emptied
            // device. Saving first_connect as false keeps later syncs from clearing the device
            // again.
            TerminalBLL bll = new TerminalBLL();
            bll.UpdateTerminal(terminal, true);
        }
        private string checkBiometricType()
        {
            // Builds the nine-character flag string passed to setBioTemplates: a fixed "0", then
            // fingerprint, face, four fixed "0"s, finger vein and palm, each "1" when its sync
            // option is on. Example: fingerprint and face on, vein and palm off gives
            // "0"+"1"+"1"+"0000"+"0"+"0" = "011000000".
            string checkType = "0";
            if (this.syncOption.syncFingerPrinter)
            {
                checkType = checkType + "1";
            }
            else
            {
                checkType = checkType + "0";
            }
            if (this.syncOption.syncFace)
            {
                checkType = checkType + "1";
            }
            else
            {
                checkType = checkType + "0";
            }
            checkType = checkType + "0000";
            if (this.syncOption.syncFingerVein)
            {
                checkType = checkType + "1";
            }
            else
            {
                checkType = checkType + "0";
            }
            if (this.syncOption.syncPalm)
            {
                checkType = checkType + "1";
            }
            else
            {
                checkType = checkType + "0";
            }
            return checkType;
        }

        /// <summary>
        /// 保存人员到数据库中
        /// </summary>
        /// <param name="newEnrolledEmployees">设备中新登记的人员</param>
        /// <param name="updatedEmployees">设备中有修改信息的人员</param>
        private void SaveEmployee(List<BelviFen.Entities.HR.Employee> newEnrolledEmployees, List<BelviFen.Entities.HR.Employee> updatedEmployees)
        {
            // Reports the insert result by code: a positive count, -1 for the license limit (the
            // limit is {0}), or -2 with the exception text. A result of 0 means nothing to insert
            // and sends no message. Only lists that saved without error go into changedEmployee.
            string msg = string.Empty;
            ChangedEmployee changedEmployee = new ChangedEmployee()
            {
                newEmployeeList = new List<Employee>(),
                updateEmployeeList = new List<Employee>(),
                deletedEmployeeList = new List<Employee>(),
            };
            int num = SaveNewEmployees(newEnrolledEmployees, out msg);
            if (num > 0)
            {
                SendMessage(string.Format(MsgSaveNewEmployees, num));
                changedEmployee.newEmployeeList = newEnrolledEmployees;
            }
            else if (num == -1)
            {
                SendMessage(string.Format(licenseUsersLimit, VelleRo.GalneLix.limitUsers));
            }
            else if (num == -2)
            {
                SendMessage(string.Format(MsgSaveNewEmployeesFailed, msg));
            }
            SaveUpdateEmployees(updatedEmployees, out msg);
            if (string.IsNullOrEmpty(msg))
            {
                changedEmployee.updateEmployeeList = updatedEmployees;
            }
            // The change notice is broadcast on every call, even when both lists stay empty, and
            // deletedEmployeeList is always sent empty from here.
            BelviFen.Global.Utilities.ObserverMidModule.SendMessage(null, changedEmployee);
        }

        /// <summary>
        /// 保存生物模板到数据库中
        /// </summary>
        /// <param name="newEnrolledTemplate"></param>
        /// <param name="updatedTemplate"></param>
        private void SaveBioTemplate(List<BelviFen.Entities.HR.BioTemplate> newEnrolledTemplate, List<BelviFen.Entities.HR.BioTemplate> updatedTemplate)
        {
            string msg = string.Empty;
            // Only the -2 failure sends a message; a successful insert and the update step are
            // silent.
            int num = SaveNewBioTemplate(newEnrolledTemplate, out msg);
            if (num <= 0)
            {
                if (num == -2)
                {
                    SendMessage(string.Format(MsgSaveNewTemplatesFailed, msg));
                }
            }
            SaveUpdateBioTemplate(updatedTemplate, out msg);
        }
        /// <summary>
        /// 上传人员到指定的设备
        /// </summary>
        /// <param name="zoneEmployeeList"></param>
        /// <param name="terminalList"></param>
        /// <param name="zoneTemplateList"></param>
        private void UploadBioTemplate(List<BelviFen.Entities.HR.Employee> zoneEmployeeList, List<BelviFen.Entities.Terminals.Terminal> terminalList, List<BioTemplate> zoneTemplateList)
        {
            // Photos are written before any terminal is contacted, as the pin plus ".jpg" in the
            // user photo folder, only for employees with a non-empty photo. File.WriteAllBytes
            // replaces an existing file of that name.
            if (syncOption.syncPhoto)
            {
                foreach (BelviFen.Entities.HR.Employee emp in zoneEmployeeList)
                {
                    if (emp.emp_photo != null && emp.emp_photo.Length != 0)
                    {
                        global::System.IO.File.WriteAllBytes(global::System.IO.Path.Combine(GlobaVaribles.UserPhotoDirectory, emp.emp_pin.ToString() + ".jpg"), emp.emp_photo);
                    }
                }
            }
            //向每个选中的设备上传数据
            List<BelviFen.Entities.Terminals.Terminal>.Enumerator enumerator = terminalList.GetEnumerator();
            // Each terminal gets its own SDK object and connection. A null SDK from CreatSDK skips
            // the terminal without a message.
            while (enumerator.MoveNext())
            {
                try
                {
                    BelviFen.Entities.Terminals.Terminal Terminal = enumerator.Current;
                    BaseSDK baseSDK = GetSDK.CreatSDK(Terminal);
                    if (baseSDK != null)
                    {
                        // The error texts are handed to the SDK before connecting, so the messages
                        // it builds during the upload use them.
                        baseSDK.setTemplateError = setTemplateError;
                        baseSDK.setUserError = setUserError;
                        // A Connect(false) result above 0 means connected. Otherwise only the
                        // max-connection and unsupported-platform cases send a message; any other
                        // connect failure is silent in this method.
                        if (baseSDK.Connect(false) > 0)
                        {
                            // A busy device is disconnected and skipped, so nothing is sent to it.
                            if (baseSDK.IsWorking)
                            {
                                SendMessage(string.Format(DeviceIsWorking, Terminal.ToString()));
                                baseSDK.Disconnect();
                                continue;
                            }

                            // Collects SDK error text. Each call that fills it is followed by a
                            // message. On the per-user path below, only the last employee's text
                            // is shown.
                            string setTemplateErrorValue = string.Empty;

                            // The newer-SDK path, for any terminal category other than 2, sends
                            // users and then every enabled biometric type in one setBioTemplates
                            // call. The else branch first converts templates to the older Template
                            // shape.
                            if (Global.Core.GlobaVaribles.IsNewSDK && Terminal.terminal_category != 2)
                            {
                                int uploadEmployeeCount;

                                SendMessage(string.Format(BeginUploadEmployee, Terminal.ToString())
                                    + ":" + string.Format("{0}/{1}", zoneEmployeeList.Count, Terminal.user_capacity));
                                uploadEmployeeCount = baseSDK.SetEmps(zoneEmployeeList, syncOption.highRateMode, syncOption.syncPhoto, out setTemplateErrorValue);


                                // Only the first SetEmps result is checked against this range, and
                                // the retry happens once. If the reconnect fails, the terminal is
                                // skipped without templates, work codes or messages.
                                if (uploadEmployeeCount >= -11004 && uploadEmployeeCount <= -10004)
                                {
                                    //接收数据出错，socket断开，打印一下日志，重新连接一下，再下传一次
                                    SendMessage(string.Format("socket error({0}) when set emps,reconnect ", uploadEmployeeCount));
                                    Log.LogHelper.Error(string.Format("socket error({0}) when set emps,reconnect ", uploadEmployeeCount));
                                    baseSDK.Disconnect();
                                    if ((baseSDK.Connect(false) > 0))
                                    {
                                        SendMessage(string.Format("Reconnect to {0} succeed ", Terminal.ToString()));
                                        Log.LogHelper.Error(string.Format("Reconnect to {0} succeed ", Terminal.ToString()));
                                        baseSDK.SetEmps(zoneEmployeeList, syncOption.highRateMode, syncOption.syncPhoto, out setTemplateErrorValue);
                                    }
                                    else
                                    {
                                        SendMessage(string.Format("Reconnect to {0} failed ", Terminal.ToString()));
                                        Log.LogHelper.Error(string.Format("Reconnect to {0} failed ", Terminal.ToString()));
                                        continue;
                                    }
                                }
                                if (!string.IsNullOrEmpty(setTemplateErrorValue))
                                {
                                    SendMessage(setTemplateErrorValue);
                                }

                                SendMessage(string.Format(BeginUploadTemplate, Terminal.ToString()));
                                // checkType tells setBioTemplates which biometric types to send
                                // (see checkBiometricType). The returned per-type counts are
                                // reported only for types whose sync option is on.
                                string checkType = checkBiometricType();
                                BelviFen.SDKFactory.SDKS.UploadCount count = baseSDK.setBioTemplates(checkType, zoneTemplateList, out setTemplateErrorValue);

                                if (!string.IsNullOrEmpty(setTemplateErrorValue))
                                {
                                    SendMessage(setTemplateErrorValue);
                                }

                                // With only fingerprint and face sync on, the text reads like
                                // "Upload Users:5 Fingerprints:9 Faces:2 to " followed by the
                                // terminal name.
                                StringBuilder sb = new StringBuilder();
                                sb.Append("Upload Users:" + uploadEmployeeCount);
                                if (syncOption.syncFingerPrinter)
                                    sb.Append(" Fingerprints:" + count.uploadFPCount);
                                if (syncOption.syncFace)
                                    sb.Append(" Faces:" + count.uploadFaceCount);
                                if (syncOption.syncFingerVein)
                                    sb.Append(" FingerVeins:" + count.uploadFingerVeinCount);
                                if (syncOption.syncPalm)
                                    sb.Append(" Palms:" + count.uploadPalmCount);
                                sb.Append(" to " + Terminal.ToString());
                                SendMessage(sb.ToString());
                            }
                            else
                            {
                                SendMessage(string.Format(BeginUploadEmployee, Terminal.ToString())
                                    + ":" + string.Format("{0}/{1}", zoneEmployeeList.Count, Terminal.user_capacity));

                                int uploadEmployeeCount = 0, uploadFPCount = 0, uploadFaceCount = 0, uploadPalmCount = 0, uploadFingerVeinCount = 0;
                                List<BelviFen.Entities.HR.Template> fingerprintList = new List<BelviFen.Entities.HR.Template>();
                                List<BelviFen.Entities.HR.Template> faceList = new List<BelviFen.Entities.HR.Template>();

                                // Fingerprint BioTemplates become Template objects. template_type
                                // is the version text before the first dot, so "10.0" gives 10,
                                // the reverse of the type-plus-".0" version built during download.
                                // is_duress 1 maps to isForce 3 and any other value to 1. A
                                // version with no dot makes Substring throw, and the outer catch
                                // then leaves the whole method.
                                zoneTemplateList.FindAll(t => t.bio_type == (int)BiometricTypes.Fingerprint).ForEach(b =>
                                {
                                    fingerprintList.Add(new BelviFen.Entities.HR.Template()
                                    {
                                        template_type = Convert.ToInt32(b.version.Substring(0, b.version.IndexOf("."))),
                                        template_len = b.size,
                                        template_str = b.template_data,
                                        template_index = b.template_no,
                                        effective = b.valid_flag,
                                        isForce = b.is_duress == 1 ? 3 : 1,
                                        employee = b.employee,
                                        flag = (int)TemplateType.FingerPrinter
                                    });
                                });

                                // mergeFaceTemplate regroups face rows twelve at a time into one
                                // Template each. A face count that is not a multiple of 12 yields
                                // no face templates at all.
                                faceList.AddRange(mergeFaceTemplate(zoneTemplateList.FindAll(t => t.bio_type == (int)BiometricTypes.Face)));

                                // Batch mode opens only for high-rate mode on older firmware.
                                // BatchUpdate commits it after all users and templates for this
                                // terminal are sent.
                                bool bIsBatchUpload = syncOption.highRateMode && !baseSDK.para.IsNewFirmware ? baseSDK.BeginBatchUpdate() : false;
                                //连接协处理器类型终端时，打包上传人员和指纹
                                if (Terminal.terminal_category == 2)
                                {
                                    string errMsg = string.Empty;
                                    // Category 2 terminals get users without high-rate mode or
                                    // photos, and only the fingerprint list is passed to SetTmps;
                                    // faceList is not used on this path.
                                    uploadEmployeeCount = baseSDK.SetEmps(zoneEmployeeList, false, false, out errMsg);

                                    SendMessage(string.Format(BeginUploadTemplate, Terminal.ToString()));
                                    uploadFPCount = baseSDK.SetTmps(fingerprintList, false, out errMsg, false, out uploadFaceCount);
                                }
                                else if (baseSDK.para.IsNewFirmware)
                                {
                                    string errMsg = string.Empty;
                                    // On new firmware, faces are appended to the fingerprint list
                                    // so a single SetTmps call carries both, with syncFace passed
                                    // along.
                                    uploadEmployeeCount = baseSDK.SetEmps(zoneEmployeeList, syncOption.highRateMode, syncOption.syncPhoto, out errMsg);
                                    SendMessage(string.Format(BeginUploadTemplate, Terminal.ToString()));
                                    fingerprintList.AddRange(faceList);
                                    uploadFPCount = baseSDK.SetTmps(fingerprintList, syncOption.highRateMode, out errMsg, syncOption.syncFace, out uploadFaceCount);
                                }
                                else
                                {
                                    // Otherwise users are sent one at a time, only those with
                                    // emp_active 1. Each is sent with its own fingerprints and
                                    // faces selected by employee id, or with an empty list for a
                                    // type whose sync option is off. Counts are summed across
                                    // users.
                                    foreach (BelviFen.Entities.HR.Employee employee in zoneEmployeeList)
                                    {
                                        if (employee.emp_active == 1)
                                        {
                                            uploadEmployeeCount += baseSDK.uploadEmployeeInfo(employee,
                                                syncOption.syncFingerPrinter ? fingerprintList.FindAll(t => t.employee.id == employee.id) : new List<BelviFen.Entities.HR.Template>(),
                                                syncOption.syncFace ? faceList.FindAll(t => t.employee.id == employee.id) : new List<BelviFen.Entities.HR.Template>(), syncOption.syncPhoto, out setTemplateErrorValue, out uploadPalmCount, out uploadFingerVeinCount);
                                            uploadFPCount += uploadPalmCount;
                                            uploadFaceCount += uploadFingerVeinCount;
                                        }
                                    }
                                }



                                // UploadEmployeeToTerminal receives users as {0}, fingerprints as
                                // {1}, faces as {2} and the terminal as {3}.
                                SendMessage(string.Format(UploadEmployeeToTerminal, uploadEmployeeCount, uploadFPCount, uploadFaceCount, Terminal.ToString()));
                                if (!string.IsNullOrEmpty(setTemplateErrorValue))
                                {
                                    SendMessage(setTemplateErrorValue);
                                }

                                if (bIsBatchUpload)
                                {
                                    if (!baseSDK.BatchUpdate())
                                    {
                                        SendMessage("Batch upload data failed.");
                                    }
                                }
                            }

                            // Work codes and messages come from the fields SyncBioTemplate loaded
                            // for the current zone, and their error texts are not reported.
                            if (syncOption.uploadWorkcode)
                            {
                                string err = string.Empty;
                                baseSDK.SetWorkcode(this.workcodeList, out err);
                            }
                            if (syncOption.uploadMessage)
                            {
                                string err = string.Empty;
                                baseSDK.SetSMS(this.messageList, out err);
                                baseSDK.SetUserSMS(this.msg2EntityList, out err);
                            }
                            //断开连接
                            baseSDK.Disconnect();
                        }
                        else if (baseSDK.ReachedMaxConnection)
                        {
                            SendMessage(string.Format(ReachedMaxConnection, Terminal.ToString()));

                        }
                        else if (baseSDK.UnSupportedPlatform)
                        {
                            SendMessage(string.Format(unSupportedPlatform, Terminal.ToString()));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception returns at once, so the remaining terminals in terminalList
                    // get no upload in this call.
                    SendMessage(ex.Message);
                    LogHelper.Error(ex.Message, ex);
                    return;
                }
            }
        }


        #region 同步数据
        /// <summary>
        /// Runs the whole sync: per zone, it downloads and merges from each terminal, then uploads
        /// to the same terminals, and finally sends MsgSyncDataFinished. Set DBEmployeeList,
        /// DBBioTemplateList and DefaultDepartment first. If the lists are left empty, every
        /// terminal user looks new to GetNewEnrolledEmployees and the zone member lists come out
        /// empty.
        /// </summary>
        public void SyncBioTemplate()
        {
            List<BelviFen.Entities.HR.Employee> employee_l = new List<BelviFen.Entities.HR.Employee>();
            List<BelviFen.Entities.HR.BioTemplate> template_l = new List<BelviFen.Entities.HR.BioTemplate>();

            // Buffers for one terminal's merge results; they are cleared right after each save, so
            // one terminal's save covers only its own records.
            List<BelviFen.Entities.HR.Employee> upd_employee_l = new List<BelviFen.Entities.HR.Employee>();
            List<BelviFen.Entities.HR.Employee> terminal_upd_employee_l = new List<BelviFen.Entities.HR.Employee>();
            List<BelviFen.Entities.HR.BioTemplate> upd_template_l = new List<BelviFen.Entities.HR.BioTemplate>();
            List<BelviFen.Entities.HR.BioTemplate> terminal_upd_template_l = new List<BelviFen.Entities.HR.BioTemplate>();

            Zone zone = null;//临时保存当前的zone信息

            MessageBLL bllmsg = new MessageBLL();
            Message2EntityBLL bllmsg2e = new Message2EntityBLL();

            foreach (Zone curZone in zoneList)
            {
                // Only the id of each passed zone is used. The zone is reloaded with its
                // terminals, and an unknown id skips it.
                zone = zoneBll.GetZoneAndTerminaByID(curZone.id);
                if (zone == null)
                {
                    continue;//No zone found
                }

                // Member ids come from the database, but the Employee objects are taken from
                // list_DBEmployees below, so an id missing from that list is left out of the zone.
                List<int> lstZone_EmployeeIds = employeeBll.GetZoneEmployeeIDs(curZone.id);

                if (syncOption.uploadWorkcode)
                {
                    workcodeList = new WorkcodeBLL().GetWorkcodelistByZone(curZone.id);
                }
                if (syncOption.uploadMessage)
                {
                    messageList = bllmsg.GetMessagelistByZone(curZone.id);
                    // msg2EntityList is cleared and rebuilt for each zone from the links of every
                    // loaded message.
                    msg2EntityList.Clear();
                    foreach (BelviFen.Entities.Terminals.Message msg in messageList)
                    {
                        msg2EntityList.AddRange(bllmsg2e.GetMessage2EntityByMessage(msg.id));
                    }
                }
                try
                {
                    // With ZoneIds set, its list for this zone id is used unfiltered, and a zone
                    // missing from ZoneIds gets no terminals. Without ZoneIds, the zone's own
                    // terminals are kept when terminal_status is 1, terminal_category is not 11
                    // and isfromWDMS is not 1.
                    List<BelviFen.Entities.Terminals.Terminal> terminals = ZoneIds != null ? (ZoneIds.ContainsKey(zone.id) ? ZoneIds[zone.id] : new List<BelviFen.Entities.Terminals.Terminal>(0)) : (new List<BelviFen.Entities.Terminals.Terminal>(zone.terminalList)).FindAll(ter => ter.terminal_status == 1 && ter.terminal_category != 11 && ter.isfromWDMS != 1);

                    // A zone with no terminals gets neither download nor upload.
                    if (terminals.Count < 1)
                    {
                        continue;
                    }
                    //构造一个zone对应的人员List
                    List<BelviFen.Entities.HR.Employee> zoneEmployeeList = new List<BelviFen.Entities.HR.Employee>();
                    // Zone members are resolved against list_DBEmployees, and the zone's templates
                    // are then every known template whose employee pin belongs to a member. Both
                    // lists grow during the download loop as new enrollments are found. This is
                    // why the upload after the loop carries data enrolled on any terminal of the
                    // zone to all of its terminals.
                    foreach (int employee_id in lstZone_EmployeeIds)
                    {
                        zoneEmployeeList.AddRange(list_DBEmployees.FindAll(e => e.id == employee_id));
                    }

                    //zone_biotemplate
                    List<BelviFen.Entities.HR.BioTemplate> zoneTemplateList = list_DBBioTemplates.FindAll(
                        temp => zoneEmployeeList.Any(e => e.emp_pin == temp.employee.emp_pin));

                    foreach (BelviFen.Entities.Terminals.Terminal Terminal in terminals)
                    {
                        try
                        {
                            BaseSDK baseSDK = GetSDK.CreatSDK(Terminal);
                            if (baseSDK != null)
                            {
                                // Photo download and the delete-failure text are set before
                                // connecting, so GetEmps and DelEmps use them.
                                baseSDK.getPhoto = syncOption.syncPhoto;
                                baseSDK.DeleteEmployeeFailed = DeleteEmployeeFailed;
                                SendMessage(string.Format(connect2Terminal, Terminal.ToString()));
                                if (baseSDK.Connect(false) > 0)
                                {
                                    if (baseSDK.IsWorking)
                                    {
                                        SendMessage(string.Format(DeviceIsWorking, Terminal.ToString()));
                                        baseSDK.Disconnect();
                                        continue;
                                    }
                                    // A first connection with policy 0 clears the device before
                                    // anything is read from it.
                                    if (Terminal.first_connect
                                        && Terminal.policy == 0)
                                    {
                                        HandleFirstConnectTerminal(baseSDK, Terminal);
                                    }
                                    //获取设备中所有的人员
                                    SendMessage(string.Format(BeginDownloadEmployee, Terminal.ToString()));
                                    // The device users are fetched and then trimmed by
                                    // DeleteEmployees before the merge, so deleted pins are
                                    // neither re-imported nor used for template downloads.
                                    employee_l = baseSDK.GetEmps();
                                    SendMessage(string.Format(DownloadEmployee, employee_l.Count, Terminal.ToString()));

                                    //获取上次同步时已经删除的人员记录
                                    List<DeletedEmployee> list_deletedEmployee = GetDeletedEmployee(Terminal.id);
                                    //判断已删除人员,删除设备对应人员
                                    DeleteEmployees(baseSDK, list_deletedEmployee, employee_l, Terminal.id);

                                    //saves emps into db
                                    List<BelviFen.Entities.HR.Employee> terminal_update_employee = new List<BelviFen.Entities.HR.Employee>();
                                    // New users and device updates are merged against the zone
                                    // list, saved at once, and the buffers cleared before
                                    // templates are read.
                                    upd_employee_l.AddRange(GetNewEnrolledEmployees(employee_l,
                                        zoneEmployeeList, zone, out terminal_update_employee));
                                    terminal_upd_employee_l.AddRange(terminal_update_employee);

                                    SaveEmployee(upd_employee_l, terminal_upd_employee_l);
                                    upd_employee_l.Clear();
                                    terminal_upd_employee_l.Clear();


                                    //download templates
                                    if (GlobaVaribles.IsNewSDK
                                        && Terminal.terminal_category != 2)
                                    {
                                        // Each type is fetched only when its sync option is on and
                                        // the device reports it available. Fingerprints and palms
                                        // use BatchGetBioTemplates, while faces and finger veins
                                        // use GetBioTemplates. count is reused for each message.
                                        int count = 0;
                                        if (this.syncOption.syncFingerPrinter
                                            && baseSDK.para.fp_available)
                                        {
                                            SendMessage(string.Format(BeginDownloadTemplate, Terminal.ToString()));
                                            template_l.AddRange(baseSDK.BatchGetBioTemplates(employee_l, Convert.ToInt32(BiometricTypes.Fingerprint), out count));
                                            SendMessage(string.Format(DownloadTemplate, count, Terminal.ToString()));
                                        }
                                        if (this.syncOption.syncFace && baseSDK.para.face_available)
                                        {
                                            SendMessage(string.Format(BeginDownloadFace, Terminal.ToString()));
                                            template_l.AddRange(baseSDK.GetBioTemplates(employee_l, Convert.ToInt32(BiometricTypes.Face), out count));
                                            SendMessage(string.Format(DownloadFaces, count, Terminal.ToString()));
                                        }
                                        if (this.syncOption.syncPalm && baseSDK.para.palm_available)
                                        {
                                            SendMessage(string.Format(BeginDownloadPalm, Terminal.ToString()));
                                            template_l.AddRange(baseSDK.BatchGetBioTemplates(employee_l, Convert.ToInt32(BiometricTypes.Palmprint), out count));
                                            SendMessage(string.Format(DownloadPalms, count, Terminal.ToString()));
                                        }
                                        if (this.syncOption.syncFingerVein && baseSDK.para.fingerVein_available)
                                        {
                                            SendMessage(string.Format(BeginDownloadFingerVein, Terminal.ToString()));
                                            template_l.AddRange(baseSDK.GetBioTemplates(employee_l, Convert.ToInt32(BiometricTypes.FingerVein), out count));
                                            SendMessage(string.Format(DownloadFingerVein, count, Terminal.ToString()));
                                        }
                                    }
                                    else
                                    {
                                        // GetTmps returns fingerprints plus, when face sync is on
                                        // and available, face blobs marked template_type 99, which
                                        // SplitFaceTemplate breaks into BioTemplates. Fingerprints
                                        // become BioTemplates with version type plus ".0"; for
                                        // example, type 10 gives "10.0". isForce 3 maps to
                                        // is_duress 1.
                                        foreach (BelviFen.Entities.HR.Template template in baseSDK.GetTmps(employee_l, (this.syncOption.syncFace && baseSDK.para.face_available)))
                                        {
                                            if (template.template_type == 99)
                                            {
                                                template_l.AddRange(SplitFaceTemplate(template));
                                            }
                                            else
                                            {
                                                template_l.Add(
                                                    new BelviFen.Entities.HR.BioTemplate()
                                                    {
                                                        bio_type = Convert.ToInt32(BiometricTypes.Fingerprint),
                                                        data_format = Convert.ToInt32(DataFormat.DataNormal),
                                                        employee = template.employee,
                                                        is_duress = template.isForce == 3 ? 1 : 0,
                                                        size = template.template_len,
                                                        template_data = template.template_str,
                                                        template_no = template.template_index,
                                                        template_no_index = 0,
                                                        valid_flag = template.effective,
                                                        version = template.template_type + ".0"
                                                    });
                                            }
                                        }
                                    }

                                    //saves biotemplates into db
                                    List<BelviFen.Entities.HR.BioTemplate> terminal_update_template = new List<BelviFen.Entities.HR.BioTemplate>();
                                    // Downloaded templates are merged against the zone template
                                    // list and saved. The buffers are cleared before the terminal
                                    // is disconnected.
                                    upd_template_l.AddRange(GetNewEnrolledBioTemplate(template_l, zoneTemplateList, out terminal_update_template));
                                    terminal_upd_template_l.AddRange(terminal_update_template);

                                    SaveBioTemplate(upd_template_l, terminal_upd_template_l);
                                    upd_template_l.Clear();
                                    terminal_upd_template_l.Clear();
                                    baseSDK.Disconnect();
                                }
                                else if (baseSDK.ReachedMaxConnection)
                                {
                                    SendMessage(string.Format(ReachedMaxConnection, Terminal.ToString()));

                                }
                                else if (baseSDK.UnSupportedPlatform)
                                {
                                    SendMessage(string.Format(unSupportedPlatform, Terminal.ToString()));
                                }
                                else
                                {
                                    // Any other connect failure sends connectFailedStr. The
                                    // terminal stays in the list, so the upload pass tries it
                                    // again.
                                    SendMessage(string.Format(connectFailedStr, Terminal.ToString()));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception stops downloading from the zone's remaining terminals,
                            // but the upload below still runs for all of them.
                            SendMessage(ex.Message);
                            LogHelper.Error(ex.Message, ex);
                            break;
                        }
                    }
                    // Fixed 100 ms pauses separate the download pass, the upload pass and the next
                    // zone.
                    global::System.Threading.Thread.Sleep(100);
                    //上传数据到设备
                    UploadBioTemplate(zoneEmployeeList, terminals, zoneTemplateList);
                    global::System.Threading.Thread.Sleep(100);
                }
                catch (Exception ex)
                {
                    // Errors inside this try are reported and the loop moves to the next zone. The
                    // zone reload, the member id query and the work code and message loads above
                    // the try are not covered, so their exceptions end the whole sync.
                    SendMessage(ex.Message);
                    LogHelper.Error(ex.Message, ex);
                }
            }
            // Sent after the zone loop ends, including when every zone was skipped.
            SendMessage(MsgSyncDataFinished);
        }
        #endregion


        #region 同步的支持方法
        /// <summary>
        /// 同步时，对应人员的默认部门
        /// </summary>
        public Department DefaultDepartment
        {
            // Write-only; read by GetNewEnrolledEmployees for new users and for device users with
            // no valid department.
            set { this.defaultDepartment = value; }
        }
        /// <summary>
        /// 从外部注入数据而非自动读取
        /// </summary>
        public List<Employee> DBEmployeeList
        {
            // Stores the caller's list object, so new users created during the sync are appended
            // to that same list.
            set { this.list_DBEmployees = value; }
        }
        /// <summary>
        /// 从外部注入数据而非自动读取
        /// </summary>
        public List<BioTemplate> DBBioTemplateList
        {
            // Stores the caller's list object, so new terminal templates are appended to that same
            // list.
            set { this.list_DBBioTemplates = value; }
        }

        private void SendMessage(string msg)
        {
            // The null check skips raising the event when nothing is subscribed.
            if (onMessage != null)
            {
                onMessage(msg);
            }
        }
        #endregion


        /// <summary>
        /// Decodes the Base64 face blob and splits it only when its length is a whole multiple of
        /// 2576 bytes, the same size (0xa10) FaceInfoToByteArray copies per face. The pieces become
        /// FaceInfo entries, converted to BioTemplates for the blob's employee with "7" as the
        /// second argument. Any other length gives an empty list, and invalid Base64 throws
        /// FormatException to the caller.
        /// </summary>
        private List<BelviFen.Entities.HR.BioTemplate> SplitFaceTemplate(BelviFen.Entities.HR.Template face)
        {
            List<BelviFen.Entities.Terminals.FaceInfo> listFaceInfo = new List<BelviFen.Entities.Terminals.FaceInfo>();
            List<BelviFen.Entities.HR.BioTemplate> listBioTemplate = new List<BelviFen.Entities.HR.BioTemplate>();
            byte[] buffer = Convert.FromBase64String(face.template_str);
            if (buffer.Length % 2576 != 0)
            {
                return listBioTemplate;
            }
            listFaceInfo = TerminalData.getFaceInfoFromBuffer(buffer);
            listBioTemplate.AddRange(TerminalData.ConvertToBioTemplateFace(listFaceInfo, "7", face.employee));
            return listBioTemplate;
        }
        /// <summary>
        /// faceInfo转化成数组
        /// </summary>
        /// <param name="listFace"></param>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private bool FaceInfoToByteArray(List<BelviFen.Entities.Terminals.FaceInfo> listFace, out byte[] bytes)
        {
            // Returns false with an empty array for an empty list. Otherwise each face goes
            // through UDisk.SetFaceToDat with type 7 and zero code and source id, and 0xa10 bytes
            // of the result are copied into the next block; three faces fill 3 × 2576 = 7728
            // bytes. Any exception, including a shorter result buffer making Array.Copy throw,
            // returns false while bytes still holds what was copied so far.
            bool succeeded = false;
            byte[] destinationArray = new byte[listFace.Count * 0xa10];
            if (listFace.Count <= 0)
            {
                succeeded = false;
            }
            else
            {
                try
                {
                    UDisk dis = new UDisk();
                    int destinationIndex = 0;
                    for (int i = 0; i < listFace.Count; i++)
                    {
                        int length = Convert.FromBase64String(listFace[i].Face).Length;
                        int pin = listFace[i].Pin;
                        int fID = listFace[i].FaceID;
                        int status = listFace[i].Valid;
                        int type = 7;
                        int code = 0;
                        int sourceID = 0;
                        string face = listFace[i].Face;
                        byte[] sourceBuf = null;
                        dis.SetFaceToDat(out sourceBuf, length, pin, fID, status, type, code, sourceID, face);
                        Array.Copy(sourceBuf, 0, destinationArray, destinationIndex, 0xa10);
                        destinationIndex += 0xa10;
                    }
                    succeeded = true;
                }
                catch
                {
                    succeeded = false;
                }
            }
            bytes = destinationArray;
            return succeeded;
        }
        /// <summary>
        /// 将12条face合并成一条
        /// </summary>
        /// <param name="bioTemplateList"></param>
        /// <returns></returns>
        private List<BelviFen.Entities.HR.Template> mergeFaceTemplate(List<BelviFen.Entities.HR.BioTemplate> bioTemplateList)
        {
            // Groups face rows in list order, twelve consecutive rows per group, and serializes
            // each group into one Template with type 99 and index 50, owned by the group's first
            // employee. For example, 24 rows give two Templates, while 13 rows give none because
            // 13 % 12 is 1. Nothing here sorts or checks employees.
            List<BelviFen.Entities.HR.Template> returnList = new List<BelviFen.Entities.HR.Template>();
            if (bioTemplateList.Count % 12 > 0)
            {
                return returnList;
            }
            int countNum = bioTemplateList.Count / 12;

            List<BelviFen.Entities.HR.BioTemplate> splitList = new List<BelviFen.Entities.HR.BioTemplate>();
            for (int i = 0; i < countNum; i++)
            {
                splitList.Clear();
                for (int j = 0; j < 12; j++)
                {
                    splitList.Add(bioTemplateList[i * 12 + j]);
                }
                List<BelviFen.Entities.Terminals.FaceInfo> faceList = TerminalData.Convert2uDiskFace(splitList);
                byte[] buff;
                // buff is allocated as faceList.Count × 2576 bytes before any conversion, and its
                // length becomes template_len.
                FaceInfoToByteArray(faceList, out buff);
                BelviFen.Entities.HR.Template faceTemplate = new BelviFen.Entities.HR.Template()
                {
                    template_type = 99,
                    template_str = Convert.ToBase64String(buff),
                    template_len = buff.Length,
                    template_index = 50,
                    employee = splitList[0].employee,
                };
                returnList.Add(faceTemplate);
            }
            return returnList;
        }
    }
}
