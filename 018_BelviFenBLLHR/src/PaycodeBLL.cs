/*
 * Reads and writes pay codes through PaycodeDAL with HQL. Every lookup leaves out rows with
 * pc_delete set, but the maximum queries count them. Create and update report their outcome as an
 * ErrorCode instead of throwing, and any exception from the data layer becomes GeneralCode.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;

namespace BelviFen.BLL.HR
{
    /// <summary>
    /// Business rules for pay codes; a deleted pay code keeps its row with pc_delete set.
    /// </summary>
    public class PaycodeBLL
    {
        private PaycodeDAL paycodeDAL = new PaycodeDAL();

        public List<Paycode> GetAllPaycode()
        {
            // Rows come back in SNO order, not code order.
            return new List<Paycode>(paycodeDAL.GetEntities(" from Paycode p where p.pc_delete=false order by p.SNO "));
        }

        public Paycode GetPaycodeByCode(int code)
        {
            Hashtable ht = new Hashtable();
            ht.Add("code", code);
            // The code is bound as the named parameter :code, and FirstOrDefault gives null when
            // no live pay code has it.
            return paycodeDAL.GetEntities(" from Paycode p where p.pc_code=:code and p.pc_delete=false ", ht).FirstOrDefault();
        }

        public Paycode GetPaycodeByName(string name)
        {
            Hashtable ht = new Hashtable();
            ht.Add("name", name);
            return paycodeDAL.GetEntities(" from Paycode p where p.pc_desc=:name and p.pc_delete=false ", ht).FirstOrDefault();
        }

        public int GetMaxCode()
        {
            // There is no pc_delete filter here, so the number of a deleted pay code still counts
            // toward the maximum.
            return paycodeDAL.CreateQuery(" select Max(p.pc_code) from Paycode p ", 1);
        }

        public int GetMaxSNO()
        {
            return paycodeDAL.CreateQuery(" select Max(p.SNO) from Paycode p ", 1);
        }

        public ErrorCode CreatePaycode(Paycode paycode)
        {
            // Only live pay codes count as duplicates, so a code held only by a deleted row can be
            // created again.
            if (GetPaycodeByCode(paycode.pc_code) != null)
            {
                return ErrorCode.DataDuplicate;
            }
            try
            {
                return paycodeDAL.Create(paycode) != null ? ErrorCode.Success : ErrorCode.GeneralCode;
            }
            catch
            {
                return ErrorCode.GeneralCode;
            }
        }

        public ErrorCode UpdatePaycode(Paycode paycode)
        {
            try
            {
                // The existence check goes by id, not by pay code.
                if (paycodeDAL.GetEntity(paycode.id) == null)
                {
                    return ErrorCode.DataNotFind;
                }
                return paycodeDAL.Update(paycode) ? ErrorCode.Success : ErrorCode.GeneralCode;
            }
            catch
            {
                return ErrorCode.GeneralCode;
            }
        }
    }
}
