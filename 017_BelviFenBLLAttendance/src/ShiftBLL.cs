/*
 * Provides the attendance layer's shift operations through a single ShiftDAL created in the
 * constructor. Reads are HQL queries that eager-load a shift's detail, employee or department
 * collections, and writes pass entities straight to the DAL. Several methods turn exceptions into
 * a fallback value, such as an empty list, null or ErrorCode.UNKNOWN_ERROR, so callers see failure
 * only through that value. UpdateShift and DeleteShift look the shift up by id first, while
 * DeleteByID removes rows with raw SQL, dependent tables before the shift itself.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System;
using BelviFen.DAL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Core;
using BelviFen.DAL.Base;

namespace BelviFen.BLL.Attendance
{
    public class ShiftBLL
    {
        /// <summary>
        /// One data-access object shared by every method of the instance; all queries and writes go
        /// through it.
        /// </summary>
        private ShiftDAL shiftDal;

        public ShiftBLL()
        {
            shiftDal = new ShiftDAL();

        }
        public List<Shift> GetMainFields()
        {
            try
            {
                // Any exception yields an empty list rather than null.
                return new List<Shift>(shiftDal.FindAll());
            }
            catch { return new List<Shift>(); }
        }

        public List<Shift> GetAllShiftWithDetails()
        {
            List<Shift> list = new List<Shift>();
            // The fetch join returns one row per detail, so distinct collapses these back to one
            // Shift per shift with shift_detailsList filled.
            string hql = " select distinct a from Shift as a  left join fetch a.shift_detailsList sd ";
            try
            {
                IList<Shift> objlist = shiftDal.GetEntities(hql, null);
                if (objlist != null)
                {
                    list = objlist.ToList<Shift>();

                }
            }
            catch
            {
                // Unlike GetMainFields, a failure here gives null, so callers must check for it.
                list = null;
            }
            return list;
        }

        public Shift GetShiftAndDetailsByID(int shift_id)
        {
            // The query orders the joined details by shift_date; an unknown id or an exception
            // gives null.
            string hql = " select  distinct a from Shift as a  left join fetch a.shift_detailsList sd  where a.id=:id order by sd.shift_date ";

            Hashtable ht = new Hashtable();
            ht.Add("id", shift_id);

            try
            {
                return shiftDal.GetEntities(hql, ht).FirstOrDefault<Shift>();
            }
            catch
            {
                return null;
            }
        }

        public Shift GetShiftByName(string name)
        {
            string hql = "from Shift a where a.shift_name=:name";

            Hashtable ht = new Hashtable();
            ht.Add("name", name);

            // There is no try block here, so a DAL exception reaches the caller; an unknown name
            // gives null.
            return shiftDal.GetEntities(hql, ht).FirstOrDefault<Shift>();
        }

        public ErrorCode CreateShift(Shift shift)
        {
            try
            {
                 return shiftDal.Create(shift) != null ? ErrorCode.SUCCESS : ErrorCode.UNKNOWN_ERROR;
     
            }
            catch
            {
                return ErrorCode.UNKNOWN_ERROR;
            }
        }

        public ErrorCode UpdateShift(Shift shift)
        {
            try
            {                
                // The existence check comes first, so a shift that is not stored returns NO_OBJECT
                // without reaching Update.
                if (GetShiftByID(shift.id) == null)
                    return ErrorCode.NO_OBJECT;
                return (shiftDal.Update(shift)) ? ErrorCode.SUCCESS : ErrorCode.UNKNOWN_ERROR;
            }
            catch
            {
                return ErrorCode.UNKNOWN_ERROR;
            }
        }

        public ErrorCode DeleteShift(Shift shift)
        {
            try
            {
                if (GetShiftByID(shift.id) == null)
                    return ErrorCode.NO_OBJECT;
                return (shiftDal.Delete(shift)) ? ErrorCode.SUCCESS : ErrorCode.UNKNOWN_ERROR;

            }
            catch
            {
                return ErrorCode.UNKNOWN_ERROR;
            }

        }

        public void DeleteByID(int id)
        {
            // Ids of zero or below are ignored. Department, employee, smart-shift and detail rows
            // that refer to the shift are deleted before the att_shift row, so none is left
            // pointing at a removed shift; the same parameter table serves every statement.
            if (id <= 0)
                return;
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            shiftDal.CreateSQLQuery("delete from att_department_shift where shift_id = :id ", ht);
            shiftDal.CreateSQLQuery("delete from att_department_smartshift where shift_id = :id ", ht);
            shiftDal.CreateSQLQuery("delete from att_employee_shift where shift_id = :id ", ht);
            shiftDal.CreateSQLQuery("delete from att_employee_smartshift where shift_id = :id ", ht);
            shiftDal.CreateSQLQuery("delete from att_shift_details where shift_id = :id ", ht);
            shiftDal.CreateSQLQuery("delete from att_shift where id = :id ", ht);
        }


        public Shift GetShiftAssignedEmployees(int shift_id)
        {
            string hql = "from Shift a left join fetch a.employeeShift b where a.id=:id ";
            Hashtable ht = new Hashtable();
            ht.Add("id", shift_id);
            return shiftDal.GetEntities(hql, ht).FirstOrDefault<Shift>();
        }
        public Shift GetShiftAssignedDepts(int shift_id)
        {
            string hql = "from Shift a left join fetch a.departmentList b where a.id=:id";
            Hashtable ht = new Hashtable();
            ht.Add("id", shift_id);
            return shiftDal.GetEntities(hql, ht).FirstOrDefault<Shift>();
        }
        /// <summary>
        /// Only employee assignments are counted; department assignments are not checked, and an
        /// unknown id gives false.
        /// </summary>
        public bool CheckShiftHadbeenUsed(int shift_id)
        {
            bool bused = false;
            Shift shift = GetShiftAssignedEmployees(shift_id);
            if (shift != null)
            {
                bused = (shift.employeeShift.Count > 0);
            }
            return bused;
        }

        /// <summary>
        /// Private lookup used by UpdateShift and DeleteShift as an existence test.
        /// </summary>
        private Shift GetShiftByID(int shift_id)
        {
            return shiftDal.GetEntity(shift_id);
          
         }

        public List<ShiftDetails> GetShiftDetails(int shift_id)
        {
            string hql = " select distinct s from Shift s left join fetch s.shift_detailsList where s.id=:shift_id ";
            Hashtable ht = new Hashtable();
            ht.Add("shift_id",shift_id);
            Shift shift =shiftDal.GetEntities(hql, ht).FirstOrDefault<Shift>();
            if (shift != null)
            {
                return new List<ShiftDetails>(shift.shift_detailsList);
            }
            return new List<ShiftDetails>();

        }
        /// <summary>
        /// delete the details of a shift
        /// </summary>
        public bool DeleteShiftDetails(int shift_id)
        {
            List<ShiftDetails> details = new List<ShiftDetails>();
            details= GetShiftDetails(shift_id);
            // An empty detail list, including one for an unknown shift, counts as success with
            // nothing deleted.
            if(details.Count<=0)
                 return true;
            List<object> details_s = new List<object>();
            // The details are copied into a List<object> for BatchDeleteEntity, and any result of
            // zero or more counts as success.
            details.ForEach(a => details_s.Add(a));

            return  shiftDal.BatchDeleteEntity(details_s)>=0;
        }

        public Shift GetDefaultShift()
        {
            // There is no order by, so if several shifts have defaultShift=1, the one returned is
            // whichever comes first; none gives null.
            string hql = " from Shift d where d.defaultShift=1 ";
            return  shiftDal.GetEntities(hql, null).FirstOrDefault<Shift>();
        }
    }
}
