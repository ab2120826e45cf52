/*
 * Removes shift-to-department assignment rows with native SQL. It deletes either one shift and
 * department pair, or every department linked to a shift.
 */
using BelviFen.DomainModel.Entities;
using System.Collections;

namespace BelviFen.DAL.DLL.Setups
{
    public class ShiftAssignDepts : DalManager<ShiftAssign2Dept>
    {
        public int DeleteDeptScheduleAssign(int shift_id, int department_id)
        {
            // Both keys must match, so other departments on the same shift keep their assignment.
            string sql = " delete from att_shift_assign2dept  where shift_id=:shift_id and department_id=:department_id";
            Hashtable ht = new Hashtable();
            ht.Add("shift_id", shift_id);
            ht.Add("department_id", department_id);
            return NHibernateDaoHelper.CreateSQLQuery(sql, ht);
        }
        public int DeleteDeptScheduleAssigns(int shift_id)
        {
            // Clears every department assignment of the shift in one statement.
            string sql = " delete from att_shift_assign2dept  where shift_id=:shift_id ";
            Hashtable ht = new Hashtable();
            ht.Add("shift_id", shift_id);
            return NHibernateDaoHelper.CreateSQLQuery(sql, ht);
        }
    }
}
