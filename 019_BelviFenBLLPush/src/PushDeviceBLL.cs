/*
 * Wraps a push-device data-access object with input checks, exception logging and status codes,
 * and reports changes to listeners through one static event. Each instance creates its own
 * PushDeviceDAL in the constructor, and every read and write goes through it. The typed list
 * overloads copy their items into object lists and hand them to the object overloads, which call
 * the DAL batch methods. Updates raise the event only when the caller passes update=true, while
 * batch deletes always raise it once per device. Most methods catch exceptions, log them, and
 * return SYSTEM_BUSY, false or null instead of rethrowing.
 */
namespace BelviFen.BLL.Push
{
    #region NameSpace Reference
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using BelviFen.DAL.Push;
    using BelviFen.Entities.Push;
    using BelviFen.DAL.Base;
    using BelviFen.Global.Core;
    using BelviFen.Global.Utils;
    #endregion

    #region 设备信息业务逻辑类
    public class PushDeviceBLL
    {
        #region 变量定义
        /// <summary>
        /// Belongs to this instance alone and is set once in the constructor, so two BLL instances
        /// never share a DAL object.
        /// </summary>
        private PushDeviceDAL pushDeviceDAL;
        #endregion

        /// <summary>
        /// Static, so handlers attached once are told about changes made through any PushDeviceBLL
        /// instance; each call passes the device and whether it was updated or deleted.
        /// </summary>
        public static event DealWithPushDevice UpdatePushDevice;
        private static void onUpdatePushDevice(PushDevice dev, OperatedType type)
        {
            // An event with no handlers is null, and invoking it would throw, so the raise is
            // skipped when nobody listens.
            if (UpdatePushDevice != null)
            {
                UpdatePushDevice(dev, type);
            }
        }

        #region PushDeviceBLL
        public PushDeviceBLL()
        {
            pushDeviceDAL = new PushDeviceDAL();
        }
        #endregion

        #region public ErrorCode CreateModel(PushDevice model)
        /// <summary>
        /// 创建一个新设备信息到数据库中
        /// </summary>
        /// <param name="model">设备信息Entity</param>
        /// <returns>一个错误码</returns>
        public ErrorCode CreateModel(PushDevice model)
        {
            try
            {
                if (model == null)
                {
                    return ErrorCode.PARAM_DENIED;
                }

                // The DAL signals a failed insert by returning null, which becomes SYSTEM_BUSY.
                // Creation never raises the change event.
                return pushDeviceDAL.Create(model) == null ? ErrorCode.SYSTEM_BUSY : ErrorCode.OK;
            }
            catch (Exception ex)
            {
                LogHelper.Exception(ex.ToString(), true);
                return ErrorCode.SYSTEM_BUSY;
            }
        }
        #endregion

        #region public bool BatchCreateModel(List<PushDevice> modelList)
        /// <summary>
        /// 创建一批新设备信息到据库中
        /// </summary>
        /// <param name="modelList">设备信息Entity list</param>
        /// <returns>True/false</returns>
        public bool BatchCreateModel(List<PushDevice> modelList)
        {
            // Nothing to insert counts as success, so null or empty input returns true without
            // calling the DAL.
            if (modelList == null || modelList.Count < 1)
            {
                return true;
            }
            List<object> objList = new List<object>();
            // A List<PushDevice> cannot be passed where a List<object> is expected, so the items
            // are copied one by one into a new list for the object overload.
            modelList.ForEach(item => objList.Add(item));
            return BatchCreateModel(objList);
        }
        #endregion

        #region BatchCreateModel
        /// <summary>
        /// 创建一批新设备信息到据库中
        /// </summary>
        /// <param name="objList">设备信息List</param>
        /// <returns>True/false</returns>
        public bool BatchCreateModel(List<object> objList)
        {
            try
            {
                if (objList == null || objList.Count < 1)
                {
                    return true;
                }
                // The DAL result is passed back unchanged; only an exception turns it into a
                // logged false.
                return pushDeviceDAL.BatchAddEntity(objList);
            }
            catch (Exception ex)
            {
                LogHelper.Exception(ex.ToString(), true);
                return false;
            }
        }
        #endregion

        #region public ErrorCode UpdateModelEx(PushDevice model)
        /// <summary>
        /// 更新设备信息到数据库中,只更新实体类有参数的字段
        /// </summary>
        /// <param name="model">设备信息Entity</param>
        /// <returns>一个错误码(返回操作是否成功)</returns>
        public ErrorCode UpdateModelEx(PushDevice model, bool update = false)
        {
            try
            {
                // Rejects the model before any database work unless DevId is non-zero, TerId has a
                // value of at least 1, and IsDB is true. For example, TerId = 0 returns
                // PARAM_DENIED. Unlike UpdateModel, there is no lookup first, so a null
                // PushDeviceCmdList goes to the DAL as it is.
                if (model == null || model.DevId == 0 || !model.TerId.HasValue || model.TerId.Value < 1 || !model.IsDB)
                {
                    return ErrorCode.PARAM_DENIED;
                }
                if (!pushDeviceDAL.Update(model))
                {
                    return ErrorCode.SYSTEM_BUSY;
                }
                if (update)
                {
                    // Raised only after the DAL reports success, and it receives the result of
                    // model.Copy() rather than the caller's instance.
                    onUpdatePushDevice(model.Copy(), OperatedType.Update);
                }
                return ErrorCode.OK;
            }
            catch (Exception ex)
            {
                LogHelper.Exception(ex.ToString(), true);
                return ErrorCode.SYSTEM_BUSY;
            }
        }
        #endregion

        #region public ErrorCode UpdateModel(PushDevice model)
        /// <summary>
        /// 更新设备信息到数据库中,只更新实体类有参数的字段
        /// </summary>
        /// <param name="model">设备信息Entity</param>
        /// <returns>一个错误码(返回操作是否成功)</returns>
        public ErrorCode UpdateModel(PushDevice model, bool update = false)
        {
            try
            {
                if (model == null || model.DevId == 0 || !model.TerId.HasValue || model.TerId.Value < 1 || !model.IsDB)
                {
                    return ErrorCode.PARAM_DENIED;
                }
                
                // Loads the stored device with its command list fetched in the same query. A
                // missing row, or a lookup that threw, returns null here and gives PARAM_DENIED.
                PushDevice modelDB = GetModelByIDEx(model.DevId);
                
                if (modelDB == null)
                {
                    return ErrorCode.PARAM_DENIED;
                }

                // When the caller left the command list null, the stored list is put on the model,
                // so the update sends the existing commands instead of null.
                if (model.PushDeviceCmdList == null && modelDB.PushDeviceCmdList != null)
                {
                    model.PushDeviceCmdList = modelDB.PushDeviceCmdList;
                }
                if (!pushDeviceDAL.Update(model))
                {
                    return ErrorCode.SYSTEM_BUSY;
                }
                if (update)
                {
                    onUpdatePushDevice(model.Copy(), OperatedType.Update);
                }
                return ErrorCode.OK;
            }
            catch (Exception ex)
            {
                LogHelper.Exception(ex.ToString(), true);
                return ErrorCode.SYSTEM_BUSY;
            }
        }
        #endregion

        #region public bool BatchUpdateModel(List<PushDevice> modelList)
        /// <summary>
        /// 更新一批设备信息到据库中
        /// </summary>
        /// <param name="modelList">设备信息Entity list</param>
        /// <returns>True/false</returns>
        public bool BatchUpdateModel(List<PushDevice> modelList)
        {
            if (modelList == null || modelList.Count < 1)
            {
                return true;
            }
            List<object> objList = new List<object>();
            modelList.ForEach(item => 
            {
                // Skips null entries and any DevId of 0 or below. For example, three devices with
                // DevIds 4, 0 and 7 forward only 4 and 7. If every entry is skipped, the object
                // overload gets an empty list and returns true.
                if (item != null && item.DevId > 0)
                {
                    objList.Add(item);
                }
            });
            return BatchUpdateModel(objList);
        }
        #endregion

        #region public bool BatchUpdateModel(List<object> objList)
        /// <summary>
        /// 更新一批设备信息到据库中
        /// </summary>
        /// <param name="objList">设备信息Model list</param>
        /// <returns>True/false</returns>
        public bool BatchUpdateModel(List<object> objList)
        {
            try
            {
                // Empty input is treated as success here as well, matching the batch create.
                if (objList == null || objList.Count < 1)
                {
                    return true;
                }
                return pushDeviceDAL.BatchUpdateEntity(objList);
            }
            catch (Exception ex)
            {
                LogHelper.Exception(ex.ToString(), true);
                return false;
            }
        }
        #endregion

        #region public ErrorCode DeleteModel(PushDevice model)
        /// <summary>
        /// 从数据库中删除一个设备信息
        /// </summary>
        /// <param name="model">设备信息Entity</param>
        /// <returns>一个错误码</returns>
        public ErrorCode DeleteModel(PushDevice model)
        {
            try
            {
                // Checks that the device exists through GetModelByID. Because that method returns
                // null on an exception, a failed lookup also gives PARAM_DENIED.
                if (model == null || GetModelByID(model.DevId) == null)
                {
                    return ErrorCode.PARAM_DENIED;
                }
                return pushDeviceDAL.Delete(model) ? ErrorCode.OK : ErrorCode.SYSTEM_BUSY;
            }
            catch (Exception ex)
            {
                LogHelper.Exception(ex.ToString(), true);
                return ErrorCode.SYSTEM_BUSY;
            }
        }
        #endregion

        #region public ErrorCode BatchDeleteModel(List<PushDevice> modelList)
        /// <summary>
        /// 从数据库中删除一批设备信息
        /// </summary>
        /// <param name="modelList">设备信息Entity list</param>
        /// <returns>一个错误码</returns>
        public ErrorCode BatchDeleteModel(List<PushDevice> modelList)
        {
            try
            {
                if (modelList == null || modelList.Count < 1)
                {
                    // Unlike the batch create and update methods, an empty or null list returns
                    // PARAM_DENIED rather than success.
                    return ErrorCode.PARAM_DENIED;
                }
                // Builds a comma list of the device ids that starts with -1. For DevIds 5 and 9,
                // strIn becomes "-1,5,9".
                string strIn = "-1," + string.Join(",", modelList.Select(T => { return T.DevId; }).ToArray());
                // Command rows that point at these devices are deleted before the device rows
                // themselves.
                string sql = string.Format(" delete from att_pushdevicecmd where pushdevice_id in({0})", strIn);
                pushDeviceDAL.CreateSQLQuery(sql, null);
                sql = string.Format(" delete from att_pushdevice where DevId in({0})", strIn);
                pushDeviceDAL.CreateSQLQuery(sql, null);
                // Runs only after both statements, once per device, with the caller's own
                // instances and no update flag. The results of CreateSQLQuery are not checked, so
                // OK comes back unless an exception was thrown.
                modelList.ForEach(T => onUpdatePushDevice(T, OperatedType.Delete));
                return ErrorCode.OK;
            }
            catch (Exception ex)
            {
                LogHelper.Exception(ex.ToString(), true);
                return ErrorCode.SYSTEM_BUSY;
            }
        }
        #endregion

        #region public List<PushDevice> GetAll()
        /// <summary>
        /// 获取数据库中所有的设备信息
        /// </summary>
        /// <returns>当前所有的设备信息</returns>
        public List<PushDevice> GetAll()
        {
            // Has no try block, so a DAL exception reaches the caller instead of being logged and
            // turned into null like the other reads.
            return new List<PushDevice>(pushDeviceDAL.FindAll());
        }
        #endregion

        #region GetModelByID
        /// <summary>
        /// 根据ID获取设备信息
        /// </summary>
        /// <param name="id">设备信息编号</param>
        /// <returns>根据ID得到的一个设备型号信息</returns>
        public PushDevice GetModelByID(int id)
        {
            try
            {
                // Returns whatever the DAL gives for the id, or null after logging if the call
                // throws.
                return pushDeviceDAL.GetEntity(id);
            }
            catch (Exception ex)
            {
                LogHelper.Exception(ex.ToString(), true);
                return null;
            }
        }
        #endregion

        #region GetModelByIDEx
        public PushDevice GetModelByIDEx(int id)
        {
            try
            {
                // The left join fetch loads PushDeviceCmdList together with the device, and the id
                // is bound to the named parameter did. FirstOrDefault gives null when no row
                // matches.
                string hql = " from PushDevice t left join fetch t.PushDeviceCmdList where t.DevId=:did ";
                Hashtable ht = new Hashtable();
                ht.Add("did", id);
                return pushDeviceDAL.GetEntities(hql, ht).FirstOrDefault();
            }
            catch (Exception ex)
            {
                // The lookup methods that use HQL log through AllException, while the write
                // methods use Exception.
                LogHelper.AllException(ex.ToString(), true);
                return null;
            }
        }
        #endregion

        #region public PushDevice GetModelBySN(string sn)
        /// <summary>
        /// 根据序列号获取设备信息
        /// </summary>
        /// <param name="sn">设备序列号</param>
        /// <returns>根据序列号得到的一个设备信息</returns>
        public PushDevice GetModelBySN(string sn)
        {
            try
            {
                string hql = " from PushDevice t where t.DeviceSN=:DevSN ";
                Hashtable ht = new Hashtable();
                ht.Add("DevSN", sn);
                // If more than one device has this serial number, only the first result is
                // returned. Without an order by clause, which one that is depends on the query.
                return pushDeviceDAL.GetEntities(hql, ht).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
                return null;
            }
        }
        #endregion

        #region public PushDevice GetModelByIP(string ip)
        /// <summary>
        /// 根据IP获取设备信息
        /// </summary>
        /// <param name="ip">设备信息IP</param>
        /// <returns>根据IP得到的一个设备信息</returns>
        public PushDevice GetModelByIP(string ip)
        {
            try
            {
                string hql = " from PushDevice t where t.IPAddress=:IPAddress ";
                Hashtable ht = new Hashtable();
                ht.Add("IPAddress", ip);
                // Returns null both when no device has this IP and when the query fails, so
                // callers cannot tell these cases apart.
                return pushDeviceDAL.GetEntities(hql, ht).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
                return null;
            }
        }
        #endregion

        #region GetAllModel
        /// <summary>
        /// 获取数据库中所有的设备信息
        /// </summary>
        /// <returns>当前所有的设备信息</returns>
        public List<PushDevice> GetAllModel()
        {
            try
            {
                string hql = " from PushDevice t order by t.DevId ";
                // Sorted by ascending DevId. On failure this returns null, not an empty list, so
                // callers must check for null before they iterate.
                return new List<PushDevice>(pushDeviceDAL.GetEntities(hql, null));
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
                return null;
            }
        }
        #endregion

        #region public bool ExistSN(string sn)
        /// <summary>
        /// Runs the same query as GetModelBySN but only counts the matches. A failed query returns
        /// false, which looks the same as a serial number that is not in use.
        /// </summary>
        public bool ExistSN(string sn)
        {
            try
            {
                string hql = " from PushDevice t where t.DeviceSN=:DevSN ";
                Hashtable ht = new Hashtable();
                ht.Add("DevSN", sn);
                return pushDeviceDAL.GetEntities(hql, ht).Count > 0;
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
                return false;
            }
        }
        #endregion

        #region public bool ExistIP(string ip)
        /// <summary>
        /// Works like ExistSN but matches on IPAddress. Any number of matching rows above zero
        /// gives true, and errors give false.
        /// </summary>
        public bool ExistIP(string ip)
        {
            try
            {
                string hql = " from PushDevice t where t.IPAddress=:IPAddress ";
                Hashtable ht = new Hashtable();
                ht.Add("IPAddress", ip);
                return pushDeviceDAL.GetEntities(hql, ht).Count > 0;
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
                return false;
            }
        }
        #endregion

	}
    #endregion

}
