/*
 * Removes shift-to-employee assignment rows with native SQL. It deletes either one shift and
 * employee pair, or every employee linked to a shift.
 */
using BelviFen.DomainModel.Entities;
using System.Collections;

namespace BelviFen.DAL.DLL.Setups
{
    public class ShiftAssignEmps : DalManager<ShiftAssign2Emp>
    {
        public int DeleteEmpScheduleAssign(int shift_id, int employee_id)
        {
            // Both keys must match, so other employees on the same shift keep their assignment.
            string sql = " delete from att_shift_assign2emp  where shift_id=:shift_id and employee_id=:employee_id";
            Hashtable ht = new Hashtable();
            ht.Add("shift_id", shift_id);
            ht.Add("employee_id", employee_id);
            return NHibernateDaoHelper.CreateSQLQuery(sql, ht);
        }
        public int DeleteEmpScheduleAssigns(int shift_id)
        {
            // Clears every employee assignment of the shift in one statement.
            string sql = " delete from att_shift_assign2emp  where shift_id=:shift_id ";
            Hashtable ht = new Hashtable();
            ht.Add("shift_id", shift_id);
            return NHibernateDaoHelper.CreateSQLQuery(sql, ht);
        }
    }
}
