/*
 * Provides create, batch, delete, update and query operations for report data-processing entities,
 * each a thin guard over one or two calls to a single data-access object created in the
 * constructor. Single-entity delete and update first look the entity up by Id through the private
 * GetEntityByID. If that lookup yields null they return NoExistSource; otherwise they map the data
 * layer's bool to Success or Exception, and any thrown exception also becomes Exception. Batch
 * methods reject null or empty lists with false. Their typed overloads copy items into a
 * List<object> before forwarding, because the data layer's batch calls take objects.
 */
#pragma warning restore 1591
using System;
using System.Collections.Generic;
using BelviFen.Global.Core;
using BelviFen.DAL.Base;
using BelviFen.DAL.Report;
using BelviFen.Entities.Report;
using BelviFen.Global.Utilities;

namespace BelviFen.BLL.Report
{
    /// <summary>
    /// 类 ReportDataDealEntityBLL 的业务逻辑(增删改查)
    /// </summary>	
    public class ReportDataDealEntityBLL 
    {
        /// <summary>
        /// The one data-access instance used by every method; it is assigned only in the
        /// constructor.
        /// </summary>
        private ReportDataDealEntityDAL dal = null;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ReportDataDealEntityBLL()
        {
            this.dal = new ReportDataDealEntityDAL();
        }
        #endregion

        #region 创建数据处理实体

        /// <summary>
        /// 创建一个数据处理实体
        /// </summary>
        /// <param name="report">数据处理实体模型</param>
        /// <returns>成功 true,失败 false.</returns>
        public bool CreateEntity(ReportDataDealEntity report)
        {
            // A null entity returns false without reaching the data layer; otherwise success means
            // the data layer handed back a non-null entity.
            if (report == null) return false;
            ReportDataDealEntity rp = this.dal.Create(report);
            return rp == null ? false : true;
        }

        /// <summary>
        /// 批量创建数据处理实体
        /// </summary>
        /// <param name="objList">要创建的数据处理实体集</param>
        /// <returns>成功 true,失败 false.</returns>
        public bool BatchCreate(List<object> objList)
        {
            // A null or empty list returns false before any data-layer call, so an empty batch
            // reports failure rather than a harmless no-op.
            if ((null == objList) || (objList.Count < 1))
            {
                return false;
            }
            return this.dal.BatchAddEntity(objList);
        }

        /// <summary>
        /// 批量创建数据处理实体
        /// </summary>
        /// <param name="list">要创建的数据处理实体集</param>
        /// <returns>成功 true,失败 false.</returns>
        public bool BatchCreate(List<ReportDataDealEntity> list)
        {
            if ((null == list) || (list.Count < 1))
            {
                return false;
            }
            // Repackages the typed list for BatchAddEntity, which takes List<object>; three
            // entities become three object references in the same order.
            List<object> objList = new List<object>();
            list.ForEach(item =>
            {
                objList.Add(item);
            });
            return this.dal.BatchAddEntity(objList);
        }
        #endregion

        #region 删除实体

        /// <summary>
        ///  删除数据处理实体信息
        /// </summary>
        /// <param name="model">要删除的数据处理实体实体</param>
        /// <returns>true，false</returns>
        public ErrorCode DeleteEntity(ReportDataDealEntity model)
        {
            try
            {
                // Existence check against storage by Id. A null model throws on model.Id here, and
                // the catch below turns that into ErrorCode.Exception.
                if (null == this.GetEntityByID(model.Id))
                {
                    return ErrorCode.NoExistSource;
                }

                // A false from the data layer is reported as Exception, the same code used for
                // thrown errors, so callers cannot tell the two apart.
                return this.dal.Delete(model) ? ErrorCode.Success : ErrorCode.Exception;
            }
            catch
            {
                return ErrorCode.Exception;
            }
        }

        /// <summary>
        /// 批量删除数据处理实体信息
        /// </summary>
        /// <param name="objList">要删除的数据处理实体集</param>
        /// <returns>成功 true,失败 false</returns>
        public bool BatchDelete(List<object> objList)
        {
            if ((null == objList) || (objList.Count < 1))
            {
                return false;
            }
            // The returned count is tested with >= 0, so deleting zero rows still counts as
            // success; only a negative result yields false.
            return this.dal.BatchDeleteEntity(objList) >= 0;
        }

        /// <summary>
        /// 批量删除数据处理实体信息
        /// </summary>
        /// <param name="list">要删除的数据处理实体集</param>
        /// <returns>成功 true,失败 false</returns>
        public bool BatchDelete(List<ReportDataDealEntity> list)
        {
            if ((null == list) || (list.Count < 1))
            {
                return false;
            }
            List<object> objList = new List<object>();
            list.ForEach(item =>
            {
                objList.Add(item);
            });
            // Same zero-counts-as-success rule as the untyped overload, applied after copying the
            // typed items into objects.
            return this.dal.BatchDeleteEntity(objList) >= 0;
        }
        #endregion

        #region 更新实体

        /// <summary>
        /// 更新数据处理实体信息
        /// </summary>
        /// <param name="model">要更新的数据处理实体实体</param>
        /// <returns>true，false</returns>
        public ErrorCode UpdateEntity(ReportDataDealEntity model)
        {
            try
            {
                //先验证这个实体是否已经存在
                if (null == this.GetEntityByID(model.Id))
                {
                    return ErrorCode.NoExistSource;
                }

                // Runs only after the lookup found the entity; a false from Update maps to
                // Exception, like a thrown error.
                return this.dal.Update(model) ? ErrorCode.Success : ErrorCode.Exception;
            }
            catch
            {
                return ErrorCode.Exception;
            }
        }

        /// <summary>
        /// 批量更新数据处理实体实体信息
        /// </summary>
        /// <param name="objList">要更新的数据处理实体集</param>
        /// <returns>成功 true,失败 false</returns>
        public bool BatchUpdate(List<object> objList)
        {
            if ((null == objList) || (objList.Count < 1))
            {
                return false;
            }
            // The data layer's bool is returned unchanged; no per-item existence check is made,
            // unlike UpdateEntity.
            return this.dal.BatchUpdateEntity(objList);
        }

        /// <summary>
        /// 批量更新数据处理实体实体信息
        /// </summary>
        /// <param name="list">要更新的数据处理实体集</param>
        /// <returns>成功 true,失败 false</returns>
        public bool BatchUpdate(List<ReportDataDealEntity> list)
        {
            if ((null == list) || (list.Count < 1))
            {
                return false;
            }
            List<object> objList = new List<object>();
            list.ForEach(item =>
            {
                objList.Add(item);
            });
            return this.dal.BatchUpdateEntity(objList);
        }
        #endregion

        #region 查询实体

        /// <summary>
        /// 查询数据处理实体列表
        /// </summary>
        public List<ReportDataDealEntity> GetAll()
        {
            // Wraps the converted result in a new list, so adding or removing items does not alter
            // the sequence the data layer returned; the entities themselves are shared references.
            return new List<ReportDataDealEntity>(this.dal.FindAll().ToListExt());
        }

        /// <summary>
        /// 根据ID获取数据处理实体
        /// </summary>
        /// <param name="id">实体ID</param>
        private ReportDataDealEntity GetEntityByID(int id)
        {
            // DeleteEntity and UpdateEntity treat a null result from this lookup as "not found".
            return this.dal.GetEntity(id);
        }
        #endregion
    }
}
