/*
 * Reads and writes positions through PositionDAL. Create and update turn any exception from the
 * data layer into GeneralCode. Update and delete first look the position up by id and answer
 * DATA_NOT_EXIST when it is gone.
 */
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;

namespace BelviFen.BLL.HR
{
    /// <summary>
    /// Business rules for positions.
    /// </summary>
    public class PositionBLL
    {
        private PositionDAL positionDAL = new PositionDAL();

        public List<Position> GetAllPosition()
        {
            // Positions come back sorted by posi_code, the same column GetMaxCode takes its
            // maximum over.
            return new List<Position>(positionDAL.GetEntities(" from Position p order by p.posi_code "));
        }

        public Position GetPositionByID(int id)
        {
            return positionDAL.GetEntity(id);
        }

        /// <summary>
        /// The built-in position (defaultPosition = 1) that new employees get.
        /// </summary>
        public Position GetDefaultStaff()
        {
            // This gives null when no position carries the flag. The query has no ordering, so
            // when several rows carry it, which one comes first is not fixed.
            return positionDAL.GetEntities(" from Position p where p.defaultPosition=1 ").FirstOrDefault();
        }

        public int GetMaxCode()
        {
            return positionDAL.CreateQuery(" select Max(p.posi_code) from Position p ", 1);
        }

        public ErrorCode CreatePosition(Position position)
        {
            try
            {
                return positionDAL.Create(position) != null ? ErrorCode.Success : ErrorCode.GeneralCode;
            }
            catch
            {
                return ErrorCode.GeneralCode;
            }
        }

        public ErrorCode UpdatePosition(Position position)
        {
            try
            {
                if (GetPositionByID(position.id) == null)
                {
                    // This answers DATA_NOT_EXIST where PaycodeBLL answers DataNotFind for the
                    // same case, so callers must test the code that belongs to each class.
                    return ErrorCode.DATA_NOT_EXIST;
                }
                return positionDAL.Update(position) ? ErrorCode.Success : ErrorCode.GeneralCode;
            }
            catch
            {
                return ErrorCode.GeneralCode;
            }
        }

        public ErrorCode DeletePosition(Position position, bool needpush = true)
        {
            if (GetPositionByID(position.id) == null)
            {
                return ErrorCode.DATA_NOT_EXIST;
            }
            // The lookup above keeps a missing position from reaching the data layer. Delete's
            // boolean result maps to Success or GeneralCode.
            return positionDAL.Delete(position) ? ErrorCode.Success : ErrorCode.GeneralCode;
        }
    }
}
