/*
 * Applies business rules to holiday settings over one data-access object: listing all, creating,
 * updating and deleting, with results reported as an ErrorCode. Records are identified by
 * holiday_id, and every existence check passes it to GetACHolidaySettingByID before writing. Only
 * the create path catches data-access exceptions.
 */
using System.Collections.Generic;
using BelviFen.Global.Core;
using BelviFen.Entities.Access;
using BelviFen.DAL.Access;

namespace BelviFen.BLL.Access
{
    public class ACHolidaySettingBLL
    {
        ACHolidaySettingDAL dal;
        public ACHolidaySettingBLL()
        {
            dal = new ACHolidaySettingDAL();
        }

        /// <summary>
        /// 获取门禁节假日信息
        /// </summary>
        /// <returns></returns>
        public List<ACHolidaySetting> GetAllACHoliday()
        {
            // Copies every row from FindAll into a new list; no ordering is applied here.
            return new List<ACHolidaySetting>(dal.FindAll());
        }

        public List<ACHolidaySetting> GetMainFields()
        {
            return GetAllACHoliday();
        }

        private bool IsIDExist(int ACHolidaySetting_id)
        {
            return null != GetACHolidaySettingByID(ACHolidaySetting_id);
        }
        /// <summary>
        /// Refuses a holiday_id that already has a row. Success requires the DAL to return a
        /// non-null entity, and exceptions become OperationFailed.
        /// </summary>
        public ErrorCode CreateACHolidaySetting(ACHolidaySetting acHoliday)
        {
            if (IsIDExist(acHoliday.holiday_id))
            {
                return ErrorCode.DataIsExist;
            }
            try
            {
                ACHolidaySetting newHoliday = dal.Create(acHoliday);
                return null != newHoliday ? ErrorCode.Success : ErrorCode.OperationFailed;
            }
            catch
            {
                return ErrorCode.OperationFailed;
            }
        }

        /// <summary>
        /// Requires an existing row with the same holiday_id, then maps a false result from the DAL
        /// update to OperationFailed.
        /// </summary>
        public ErrorCode UpdateACHolidaySetting(ACHolidaySetting ACHolidaySetting)
        {
            if (null == GetACHolidaySettingByID(ACHolidaySetting.holiday_id))
            {
                return ErrorCode.DataNotExist;
            }
            else if (!dal.Update(ACHolidaySetting))
            {
                return ErrorCode.OperationFailed;
            }
            return ErrorCode.Success;
        }

        /// <summary>
        /// Same existence rule as update; a false result from the DAL delete gives OperationFailed.
        /// </summary>
        public ErrorCode DeleteACHolidaySetting(ACHolidaySetting ACHolidaySetting)
        {
            if (null == GetACHolidaySettingByID(ACHolidaySetting.holiday_id))
            {
                return ErrorCode.DataNotExist;
            }

            if (!dal.Delete(ACHolidaySetting))
            {
                return ErrorCode.OperationFailed;
            }
            return ErrorCode.Success;
        }

        public ACHolidaySetting GetACHolidaySettingByID(int holidayID)
        {
            return dal.GetEntity(holidayID);
        }

    }
}
