/*
 * Wraps one BreakDAL with create, update, delete and lookup operations for break records, mapping
 * data-layer results and exceptions to ErrorCode values. Creation is refused when the name is
 * already taken, while update and delete first confirm that a record with the given id exists.
 */
using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.Attendance;
using BelviFen.DAL.Attendance;
using BelviFen.Global.Core;
using System.Collections;
using BelviFen.Global.Utilities;

namespace BelviFen.BLL.Attendance
{
    public class BreakBLL
    {
        private BreakDAL breakDal;
        public BreakBLL()
        {
            this.breakDal = new BreakDAL();
        }
        /// <summary>
        /// Any exception from the data layer is swallowed here, so callers get an empty list and
        /// cannot tell a failure from an empty table.
        /// </summary>
        public List<Break> GetMainFields()
        {
            try
            {
                return new List<Break>(breakDal.FindAll());
            }
            catch
            {
                return new List<Break>();
            }
        }
        public global::System.Data.DataTable GetDataTable()
        {
            string strSql = "select * from att_break";
            return this.breakDal.ExecuteDataSet(strSql, null).Tables[0];
        }

        public ErrorCode CreateBreak(Break abreak)
        {
            try
            {
                if (GetBreakByName(abreak.break_name) != null)
                {
                    return ErrorCode.NameExist;
                }
                return (this.breakDal.Create(abreak) != null) ? ErrorCode.Success : ErrorCode.Failure;
            }
            catch
            {
                return ErrorCode.Failure;
            }
        }

        public ErrorCode UpdateBreak(Break abreak)
        {
            try
            {
                // Existence is checked by the entity key id, not break_id; an unknown id gives
                // NotExist and Update is never called.
                if (GetBreakByID(abreak.id) == null)
                {
                    return ErrorCode.NotExist;
                }
                return this.breakDal.Update(abreak) ? ErrorCode.Success : ErrorCode.Failure;
            }
            catch
            {
                return ErrorCode.Failure;
            }
        }

        public ErrorCode DeleteBreak(Break abreak)
        {
            try
            {
                if (GetBreakByID(abreak.id) == null)
                {
                    return ErrorCode.NotExist;
                }
                return this.breakDal.Delete(abreak) ? ErrorCode.Success : ErrorCode.Failure;
            }
            catch
            {
                return ErrorCode.Failure;
            }
        }

        public Break GetBreakByCode(int code)
        {
            // Matches the break_id column that GetMaxCode also reads, not the key used by
            // GetBreakByID; only the first match is returned, or null if there is none.
            string strSql = " from Break b where b.break_id=:break_id ";
            Hashtable ht = new Hashtable();
            ht.Add("break_id", code);
            return this.breakDal.GetEntities(strSql, ht).FirstOrDefault();
        }

        private Break GetBreakByID(int id)
        {
            return this.breakDal.GetEntity(id);
        }

        public Break GetBreakByName(string break_name)
        {
            string strSql = " from Break b where b.break_name=:break_name ";
            Hashtable ht = new Hashtable();
            ht.Add("break_name", break_name);
            return this.breakDal.GetEntities(strSql, ht).FirstOrDefault();
        }

        public bool IsNameExist(string name, int id = 0)
        {
            // The id clause leaves out the record being edited, so passing its own id lets an
            // update keep its unchanged name; with the default 0, only a record whose id is 0 is
            // left out.
            string strSql = " from Break b where b.break_name=:break_name and b.id!=:id ";
            Hashtable ht = new Hashtable();
            ht.Add("break_name", name);
            ht.Add("id", id);
            return this.breakDal.GetEntities(strSql, ht).CountExt() > 0;
        }

        public int GetMaxCode()
        {
            string sql = " select Max(b.break_id) from Break b ";
            return this.breakDal.CreateQuery(sql, 1);
        }
    }
}
