/*
 * Reconciles personnel records pushed by devices with the stored employee table and reports
 * whether each push was accepted. AddOrUpdateModel calls CheckPersonnelData. Under a lock shared
 * by every instance, that method loads the employee by PIN, fills only its blank fields from the
 * pushed record, and checks through CheckHasZone and GetDeviceZoneList that the employee shares a
 * zone with the device. The device's IsDataCover flag decides whether a missing employee is
 * created and device zones are added, or whether the push is only checked. Some results make
 * AddOrUpdateModel delete the user from the device instead. AddOrUpdateModelPicture stores a photo
 * for an existing employee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Linq.Expressions;
using BelviFen.Entities.HR;
using BelviFen.Entities.Push;
using BelviFen.DAL.Push;
using BelviFen.BLL.Push;
using BelviFen.DAL.Base;
using BelviFen.BLL.HR;
using BelviFen.Entities.Terminals;

namespace BelviFen.BLL.Push
{
    /// <summary>
    /// Push人员相关的BLL类
    /// </summary>
    public class PersonnelBLL
    {
        /// <summary>
        /// Created in the constructor and used for employee lookups, counts, creates and updates;
        /// CheckPersonnelData builds its own EmployeeBLL for its PIN lookup instead of using this
        /// one.
        /// </summary>
        private BelviFen.BLL.HR.EmployeeBLL empBll;
        private BelviFen.BLL.HR.DeletedEmployeeBLL delEmpBll;
        /// <summary>
        /// Also recreated on demand by DefaultZone and GetDeviceZoneList if it is null when they
        /// run.
        /// </summary>
        private BelviFen.BLL.Terminal.ZoneBLL zoneBll;

        /// <summary>推送人员考勤机默认的部门</summary>
        private BelviFen.Entities.HR.Department defaultDepartment;
        /// <summary>推送人员考勤机默认的部门</summary>
        public BelviFen.Entities.HR.Department DefaultDepartment
        {
            get
            {
                // Loaded on the first read and cached for this instance; assigned to a covered
                // employee whose department is missing or has an id below 1.
                if (defaultDepartment == null) defaultDepartment = new BelviFen.BLL.HR.DepartmentBLL().GetDefaultDepartment();
                return defaultDepartment;
            }
            private set
            {
                defaultDepartment = value;
            }
        }

        /// <summary>推送人员考勤机默认的区域 </summary>
        private BelviFen.Entities.Terminals.Zone defaultZone;
        /// <summary>推送人员考勤机默认的区域 </summary>
        public BelviFen.Entities.Terminals.Zone DefaultZone
        {
            get
            {
                if (zoneBll == null) zoneBll = new BelviFen.BLL.Terminal.ZoneBLL();
                // Cached after the first read; GetDeviceZoneList falls back to it when the device
                // has no terminal or the terminal has no valid zone.
                if (defaultZone == null) defaultZone = zoneBll.GetDefaultZone();
                return defaultZone;
            }
            set
            {
                defaultZone = value;
            }
        }

        /// <summary>Push推过来人员设备的默认职位</summary>
        private BelviFen.Entities.HR.Position defaultPosition;
        /// <summary>Push推过来人员设备的默认职位</summary>
        public BelviFen.Entities.HR.Position DefaultPosition
        {
            get
            {
                // Loaded once and cached; assigned to a covered employee whose position is missing
                // or has an id below 1.
                if (defaultPosition == null) defaultPosition = new BelviFen.BLL.HR.PositionBLL().GetDefaultStaff();
                return defaultPosition;
            }
            set
            {
                defaultPosition = value;
            }
        }

        #region 构造函数
        /// <summary>构造函数</summary>
        public PersonnelBLL()
        {
            empBll = new BelviFen.BLL.HR.EmployeeBLL();
            delEmpBll = new BelviFen.BLL.HR.DeletedEmployeeBLL();
            zoneBll = new BelviFen.BLL.Terminal.ZoneBLL();
        }
        #endregion

        #region GetModel

        /// <summary>
        /// 获得人员实体对象的列表
        /// </summary>
        public List<Personnel> GetAllModel()
        {
            return TransformPersonnelHelpers.GetPersonnelList(empBll.GetAllEmployee(true));
        }

        /// <summary>
        /// 获得用户人员实体对象
        /// </summary>
        public Personnel GetModelByPin(string pin)
        {
            // A blank PIN, an unknown PIN and an employee with id 0 all give null rather than a
            // Personnel.
            if (string.IsNullOrWhiteSpace(pin)) return null;
            BelviFen.Entities.HR.Employee employee = empBll.GetEmployeeByPin(pin);
            if (employee == null || employee.id == 0) return null;
            return TransformPersonnelHelpers.GetPersonnelModel(employee);
        }

        /// <summary>
        /// 添加或者更新人员实体
        /// </summary>
        /// <param name="dev">推送人员过来的设备</param>
        /// <param name="personnel">推送过来的人员实体</param>
        /// <returns></returns>
        public bool AddOrUpdateModel(PushDevice dev, Personnel personnel)
        {
            // isSuccess is the value returned; IsToDpvice requests removal of the user from the
            // device that pushed it.
            bool isSuccess = false, IsToDpvice = false;
            try
            {
                BelviFen.Global.Utils.CheckDataResultType resultType = CheckPersonnelData(dev, personnel);
                // Result types not listed here, such as failed, leave both flags false, so the
                // push is reported as rejected and nothing is removed.
                switch (resultType)
                {
                    case Global.Utils.CheckDataResultType.YesCreate:
                    case Global.Utils.CheckDataResultType.YesHas:
                    case Global.Utils.CheckDataResultType.YesUpdate:
                        isSuccess = true;
                        IsToDpvice = false;
                        break;
                    case Global.Utils.CheckDataResultType.HasNoOperated:
                    case Global.Utils.CheckDataResultType.NoCreate:
                    case Global.Utils.CheckDataResultType.NoUpdate:
                        isSuccess = false;
                        IsToDpvice = false;
                        break;
                    // HasOperatedName comes from an invalid person or PIN, or, without data cover,
                    // from a PIN with no stored employee. Without cover the push is accepted and
                    // the user is flagged for removal from the device; with cover it is rejected.
                    case Global.Utils.CheckDataResultType.HasOperatedName:
                        if (dev.IsDataCover) { isSuccess = false; IsToDpvice = false; }
                        else { isSuccess = true; IsToDpvice = true; }
                        break;
                    // A full employee table or a missing shared zone rejects the record and flags
                    // the user for removal from the device.
                    case Global.Utils.CheckDataResultType.FullEmployee:
                    case Global.Utils.CheckDataResultType.NoZone:
                        isSuccess = false;
                        IsToDpvice = true;
                        break;
                }
                if (BelviFen.Global.Utils.CommonConstString.PushServiceIsWriteLog)
                {
                    string logText = "检查数据结果|";
                    if (personnel == null) logText += "Personnel=null";
                    else logText += "Pin=" + personnel.Pin + "|Name=" + personnel.PerName;
                    logText += "|DataRsulteType=" + resultType.ToString() + "|DataPolicy=" + dev.DataPolicy + "|Result=" + isSuccess.ToString() + "Del=" + IsToDpvice.ToString();
                    BelviFen.Global.Utils.LogHelper.Log(logText, true);
                }
                // Removal also needs a valid device and person, and when it runs the method
                // returns true, even for FullEmployee and NoZone. For example, HasOperatedName
                // caused by a failed person check skips removal and returns the isSuccess value
                // set above.
                if (IsToDpvice && TransformDeviceHelper.CheckDeviceIsDB(dev) && TransformPersonnelHelpers.CheckPersonAndPin(personnel))
                {
                    DeviceOpertedHelpers.DeleteUserToPushDevice(personnel.Pin, new List<Entities.Push.PushDevice>() { dev });
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any error from checking, logging or removal is logged and reported as false.
                BelviFen.Global.Utils.LogHelper.AllException(ex.ToString(), true);
                isSuccess = false;
            }
            return isSuccess;
        }

        /// <summary>
        /// Static, so the lock in CheckPersonnelData serializes checks across every PersonnelBLL
        /// instance and one push's count check and create finish before another push starts.
        /// </summary>
        private static volatile object obj = new object();
        /// <summary>
        /// 对推送过来的人员数据结构进行重新包装
        /// </summary>
        private BelviFen.Global.Utils.CheckDataResultType CheckPersonnelData(PushDevice dev, Personnel personnel)
        {
            try
            {
                lock (obj)
                {
                    // A device that fails the check gives HasNoOperated before any employee lookup
                    // or write.
                    if (!TransformDeviceHelper.CheckDeviceIsDB(dev)) return Global.Utils.CheckDataResultType.HasNoOperated;
                    if (!TransformPersonnelHelpers.CheckPersonAndPin(personnel)) return Global.Utils.CheckDataResultType.HasOperatedName;
                    bool IsSuccess = false, IsUpdate = false;
                    // Looked up by the pushed PIN; null when no employee has that PIN.
                    BelviFen.Entities.HR.Employee softEmp = new BelviFen.BLL.HR.EmployeeBLL().GetEmployeeByPin(personnel.Pin);
                    // With data cover the pushed record may create an employee or fill gaps in an
                    // existing one; without it the employee must already exist and is never
                    // written.
                    if (dev.IsDataCover)
                    {
                        //覆盖数据
                        bool isCreate = false;
                        // isCreate marks a create and IsUpdate marks a change to an existing
                        // employee; a create takes priority below when both are set.
                        if (softEmp == null)
                        {
                            isCreate = true;
                            softEmp = new BelviFen.Entities.HR.Employee();
                            softEmp.emp_active = 1;
                            softEmp.emp_hiredate = DateTime.Now.Date;
                            softEmp.emp_operationmode = Convert.ToInt32(BelviFen.Global.Core.OperationMode.OPERATE_MODE_RT_ACTIVE_PUSH);
                        }
                        // A loaded record with an id below 1 is also treated as new, with its id
                        // reset to 0 before the create call.
                        if (softEmp.id < 1)
                        {
                            isCreate = true;
                            softEmp.id = 0;
                        }
                        if (softEmp.department == null || softEmp.department.id < 1)
                        {
                            IsUpdate = true;
                            softEmp.department = this.DefaultDepartment;
                        }
                        if (string.IsNullOrWhiteSpace(softEmp.emp_pin))
                        {
                            // A blank stored PIN is part of a create when id is 0 and counts as an
                            // update otherwise.
                            if (softEmp.id == 0) isCreate = true;
                            else IsUpdate = true;
                            softEmp.emp_pin = personnel.Pin;
                        }
                        if (softEmp.emp_Name == null)
                        {
                            IsUpdate = true;
                            softEmp.emp_Name = new BelviFen.Entities.HR.EmployeeName();
                            softEmp.emp_Name.emp_firstname = softEmp.emp_Name.emp_lastname = "";
                        }
                        // SpiltName is called with index 0 for the first name and index 1 for the
                        // last name, with '.' as its character argument. Each part only fills an
                        // empty stored name, so existing names are never overwritten.
                        if (!string.IsNullOrWhiteSpace(personnel.PerName))
                        {
                            string namePart = BelviFen.Global.Utils.EntitieHelper.SpiltName(personnel.PerName, 0, '.');
                            if (string.IsNullOrWhiteSpace(softEmp.emp_Name.emp_firstname) && !string.IsNullOrWhiteSpace(namePart))
                            {
                                IsUpdate = true;
                                softEmp.emp_Name.emp_firstname = namePart;
                            }
                            namePart = BelviFen.Global.Utils.EntitieHelper.SpiltName(personnel.PerName, 1, '.');
                            if (string.IsNullOrWhiteSpace(softEmp.emp_Name.emp_lastname) && !string.IsNullOrWhiteSpace(namePart))
                            {
                                IsUpdate = true;
                                softEmp.emp_Name.emp_lastname = namePart;
                            }
                        }
                        int newint = 0;
                        string pvcString = personnel.GetPrivilegeToUI(personnel.Privilege);
                        // Only a blank or non-integer stored privilege is replaced. If
                        // GetPrivilegeToUI gives an integer string, its parsed form is stored,
                        // otherwise "0": a mapped " 014" parses to 14 and is stored as "14", while
                        // a mapped "x" gives "0".
                        if (string.IsNullOrWhiteSpace(softEmp.emp_privilege) || !int.TryParse(softEmp.emp_privilege, out newint))
                        {
                            IsUpdate = true;
                            if (string.IsNullOrWhiteSpace(pvcString) || !int.TryParse(pvcString, out newint))
                            {
                                softEmp.emp_privilege = "0";
                            }
                            else
                            {
                                softEmp.emp_privilege = newint.ToString();
                            }
                        }
                        // Password, card, verify and vice card follow the same rule: a pushed
                        // value only fills a blank stored one.
                        if (string.IsNullOrWhiteSpace(softEmp.emp_pwd) && !string.IsNullOrWhiteSpace(personnel.Password))
                        {
                            IsUpdate = true;
                            softEmp.emp_pwd = personnel.Password;
                        }
                        if (string.IsNullOrWhiteSpace(softEmp.emp_cardNumber) && !string.IsNullOrWhiteSpace(personnel.CardNumber))
                        {
                            IsUpdate = true;
                            softEmp.emp_cardNumber = personnel.CardNumber;
                        }
                        // The group is replaced only when the stored group is blank or not an
                        // integer.
                        if (string.IsNullOrWhiteSpace(softEmp.emp_group) || !int.TryParse(softEmp.emp_group, out newint))
                        {
                            if (!string.IsNullOrWhiteSpace(personnel.Group.ToString()))
                            {
                                IsUpdate = true;
                                softEmp.emp_group = personnel.Group.ToString();
                            }
                        }
                        // A blank timezone always marks an update and takes the pushed value, or
                        // the fixed default string below when the pushed one is blank.
                        if (string.IsNullOrWhiteSpace(softEmp.emp_timezone))
                        {
                            IsUpdate = true;
                            if (!string.IsNullOrWhiteSpace(personnel.TimeZone))
                            {
                                softEmp.emp_timezone = personnel.TimeZone;
                            }
                            else
                            {
                                softEmp.emp_timezone = "0001000100000000";
                            }
                        }
                        if (string.IsNullOrWhiteSpace(softEmp.emp_Verify) && !string.IsNullOrWhiteSpace(personnel.Verify))
                        {
                            IsUpdate = true;
                            softEmp.emp_Verify = personnel.Verify;
                        }
                        if (string.IsNullOrWhiteSpace(softEmp.emp_ViceCard) && !string.IsNullOrWhiteSpace(personnel.ViceCard))
                        {
                            IsUpdate = true;
                            softEmp.emp_ViceCard = personnel.ViceCard;
                        }
                        // Unlike the fields above, the position never comes from the push; a
                        // missing one gets the cached default.
                        if (softEmp.position == null || softEmp.position.id < 1)
                        {
                            IsUpdate = true;
                            softEmp.position = DefaultPosition;
                        }

                        //检查区域信息
                        if (!CheckHasZone(dev, isCreate, ref softEmp, ref IsUpdate))
                        {
                            return Global.Utils.CheckDataResultType.NoZone;
                        }

                        if (BelviFen.Global.Utils.CommonConstString.PushServiceIsWriteLog) BelviFen.Global.Utils.LogHelper.Log("覆盖 | Pin = " + softEmp.emp_pin + " |Name = " + softEmp.emp_Name + " |IsUpdate = " + IsUpdate + "|IsCreate" + isCreate, true);
                        // All three lists start empty so observers receive non-null lists; only
                        // the list matching the action taken is replaced.
                        BelviFen.Entities.HR.ChangedEmployee changedEmp = new Entities.HR.ChangedEmployee() { newEmployeeList = new List<Entities.HR.Employee>(), updateEmployeeList = new List<Entities.HR.Employee>(), deletedEmployeeList = new List<Entities.HR.Employee>() };
                        // A create first compares the current employee count plus one with
                        // VelleRo.GalneLix.limitUsers: with 500 employees and a limit of 500, 501
                        // > 500 returns FullEmployee before any write.
                        if (isCreate)
                        {
                            //添加用户
                            if ((empBll.GetEmployeeCount() + 1) > VelleRo.GalneLix.limitUsers)
                                return Global.Utils.CheckDataResultType.FullEmployee;
                            changedEmp.newEmployeeList = new List<BelviFen.Entities.HR.Employee>() { softEmp };
                            IsSuccess = (empBll.CreateEmployee(softEmp, true) == BelviFen.Global.Core.ErrorCode.SUCCESS);
                        }
                        else if (IsUpdate)
                        {
                            //更新用户
                            changedEmp.updateEmployeeList = new List<BelviFen.Entities.HR.Employee>() { softEmp };
                            IsSuccess = (empBll.UpdateEmployee(softEmp, true) == BelviFen.Global.Core.ErrorCode.SUCCESS);
                        }
                        else
                        {
                            // Nothing was missing, so no write happens and no message is sent.
                            return Global.Utils.CheckDataResultType.YesHas;
                        }
                        // Observers are told only after a successful write.
                        if (IsSuccess) BelviFen.Global.Utilities.ObserverMidModule.SendMessage(null, changedEmp);
                        if (isCreate)
                        {
                            return IsSuccess ? Global.Utils.CheckDataResultType.YesCreate : Global.Utils.CheckDataResultType.NoCreate;
                        }
                        else
                        {
                            return IsSuccess ? Global.Utils.CheckDataResultType.YesUpdate : Global.Utils.CheckDataResultType.NoUpdate;
                        }
                    }
                    else
                    {
                        //非覆盖数据
                        if (softEmp == null || softEmp.id < 1)
                        {
                            return Global.Utils.CheckDataResultType.HasOperatedName;
                        }
                        else
                        {
                            if (!CheckHasZone(dev, false, ref softEmp, ref IsUpdate))
                            {
                                return Global.Utils.CheckDataResultType.NoZone;
                            }
                            return Global.Utils.CheckDataResultType.YesHas;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BelviFen.Global.Utils.LogHelper.AllException(ex.ToString(), true);
            }
            // Reached only after an exception, including one rethrown by CheckHasZone.
            return Global.Utils.CheckDataResultType.failed;
        }

        /// <summary>
        /// 对比人员和设备的区域信息
        /// </summary>
        private bool CheckHasZone(Entities.Push.PushDevice dev, bool IsCreate, ref BelviFen.Entities.HR.Employee softEmp, ref bool IsUpdate)
        {
            // Fetched before the try so the catch block can still assign it to the employee.
            List<BelviFen.Entities.Terminals.Zone> zoneList = GetDeviceZoneList(dev);
            try
            {
                // ToLookup followed by FirstOrDefault keeps one zone per id, so duplicate ids in
                // either list do not make ToDictionary throw.
                Dictionary<int, BelviFen.Entities.Terminals.Zone> deviceZone = zoneList.ToLookup(X => X.id, Y => Y).ToDictionary(X => X.Key, Y => Y.FirstOrDefault());
                Dictionary<int, BelviFen.Entities.Terminals.Zone> empZone = new List<Zone>(softEmp.zoneList.ToListExt()).ToLookup(X => X.id, Y => Y).ToDictionary(X => X.Key, Y => Y.FirstOrDefault());
                if (empZone == null) empZone = new Dictionary<int, Zone>();
                // One shared id is enough and leaves the employee's zones unchanged: device zone 3
                // against employee zones 1 and 3 returns true.
                foreach (int id in deviceZone.Keys)
                {
                    if (empZone.ContainsKey(id)) return true;
                }
                // With cover, the device zones are appended to the employee's zones: employee zone
                // 1 and device zone 3 become 1, 3. IsUpdate is set so the employee gets saved.
                if (dev.IsDataCover)
                {
                    List<BelviFen.Entities.Terminals.Zone> zlist = new List<Entities.Terminals.Zone>();
                    if (empZone != null && empZone.Count >= 1) zlist.AddRange(empZone.Values.ToList());
                    zlist.AddRange(zoneList);
                    softEmp.zoneList = zlist;
                    IsUpdate = true;
                    return true;
                }
                else
                {
                    // Without cover, a missing shared zone goes back to the caller, which reports
                    // NoZone.
                    return false;
                }
            }
            catch (Exception ex)
            {
                if (BelviFen.Global.Utils.CommonConstString.PushServiceIsWriteLog) BelviFen.Global.Utils.LogHelper.Log(ex.ToString(), true);
                // On an error the employee's zones are replaced with the device zones and the
                // error is passed on, so the caller reports failed.
                softEmp.zoneList = zoneList;
                throw;
            }
            return false;
        }

        /// <summary>
        /// 获得设备的区域信息
        /// </summary>
        private List<Entities.Terminals.Zone> GetDeviceZoneList(PushDevice dev)
        {
            if (zoneBll == null) zoneBll = new Terminal.ZoneBLL();
            // A device with no terminal id is reloaded by DevId; the reload only replaces the
            // local dev reference, not the caller's object.
            if (dev.TerId == null || dev.TerId == 0)
            {
                dev = new PushDeviceBLL().GetModelByID(dev.DevId);
                if (dev.TerId == null || dev.TerId == 0)
                {
                    // Still no terminal after the reload, so the default zone is used.
                    return new List<Zone>() { this.DefaultZone };
                }
            }
            BelviFen.Entities.Terminals.Zone zone = zoneBll.GetZoneByTerminal(dev.TerId.Value);
            // Always a one-element list holding the terminal's zone, or the default zone when none
            // is found or its id is below 1.
            return new List<Zone>() { zone == null || zone.id < 1 ? this.DefaultZone : zone };
        }
        #endregion

        #region New Update Picture

        /// <summary>
        /// Stores the photo bytes on the employee with this PIN. A blank PIN or FileName, null or
        /// empty bytes, or no employee with an id of at least 1 all give false without a write.
        /// </summary>
        public bool AddOrUpdateModelPicture(string pin, string FileName, byte[] bytes)
        {
            if (string.IsNullOrWhiteSpace(pin) || string.IsNullOrWhiteSpace(FileName) || bytes == null || bytes.Length < 1) return false;
            BelviFen.Entities.HR.Employee employee = empBll.GetEmployeeByPin(pin);
            if (employee == null || employee.id < 1)
            {
                return false;
            }
            employee.emp_photo = bytes;
            // True only when the update reports SUCCESS.
            return (empBll.UpdateEmployee(employee, true) == BelviFen.Global.Core.ErrorCode.SUCCESS);
        }
        #endregion
    }
}
