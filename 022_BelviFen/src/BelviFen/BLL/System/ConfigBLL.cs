/*
 * Business layer over the stored configuration records: each method builds a query or an entity
 * and passes it to the one data-access object made in the constructor. It turns the result into a
 * list, an entity or a status code. Create and update turn any exception into a failure code.
 * Update first reads the record by its ID, so a missing row gives not-found instead of a failed
 * write. The stored e-mail settings come from the first record of the e-mail config type, whose
 * byte payload is deserialized.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.System;
using BelviFen.Entities.System;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.BLL.System
{
    public class ConfigBLL
    {
        private ConfigDAL configDal;

        #region Constructor

        public ConfigBLL()
        {
            this.configDal = new ConfigDAL();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// 获得所有的配置
        /// </summary>
        public List<Config> GetAllConfig()
        {
            return new List<Config>(configDal.FindAll());
        }

        public ErrorCode CreateConfig(Config config)
        {
            try
            {
                // A null result from the data layer counts as a failed insert, and any exception
                // gives the same code.
                return configDal.Create(config)!= null ? ErrorCode.Success : ErrorCode.Failed;
            }
            catch
            {
                return ErrorCode.Failed;
            }
        }

        public bool BatchCreateConfig(List<object> objList)
        {
            return configDal.BatchAddEntity(objList);
        }

        public ErrorCode UpdateConfig(Config config)
        {
            try
            {
                Config findItem = GetConfigByID(config.ID);
                if (findItem == null)
                {
                    return ErrorCode.EntityNotFound;
                }
                return configDal.Update(config) ? ErrorCode.Success : ErrorCode.Failed;
            }
            catch
            {
                return ErrorCode.Failed;
            }
        }

        #endregion

        #region Private Methods

        private Config GetConfigByID(int id)
        {
            return configDal.GetEntity(id);
        }

        public Config GetFirstConfig(ConfigType configType)
        {
            string hql = "from  Config a where a.ConfigType=:ConfigType ";

            Hashtable ht = new Hashtable();
            ht.Add("ConfigType", configType);

            // Several rows of one type may exist, but only the first one returned is used; when no
            // row matches, the result is null.
            return configDal.GetEntities(hql, ht).FirstOrDefault();
        }

        public EmailSetEntity GetEmailSet()
        {
            Config emailSetConfig = GetFirstConfig(ConfigType.Common_Email);
            if (emailSetConfig == null)
                return null;
            // If the bytes deserialize to some other type, the as-cast yields null, the same
            // result as a missing record.
            return SerializationHelper.DeserializeFromBytes(emailSetConfig.Data) as EmailSetEntity;
        }
        #endregion
    }
}
