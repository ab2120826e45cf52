/*
 * Applies business rules to the access rights employees hold on terminals, over one data-access
 * object. A right is identified by the pair of employee id and terminal id, and single create,
 * update and delete check that pair through GetACPrivilege. The batch add, update and delete pass
 * lists straight to the DAL and turn exceptions into false or 0. GetAllUserAccPrivilege builds a
 * two-level lookup of rights by terminal id and then by employee pin.
 */
using System.Collections.Generic;
using System.Linq;
using BelviFen.Global.Core;
using BelviFen.Entities.Access;
using BelviFen.DAL.Access;
using System.Collections;

namespace BelviFen.BLL.Access
{
    public class UserACPrivilegeBLL
    {
        UserACPrivilegeDAL userACPrivilegeDAL;
        public UserACPrivilegeBLL()
        {
            userACPrivilegeDAL = new UserACPrivilegeDAL();
        }

        /// <summary>
        /// 获取用户门禁权限信息
        /// </summary>
        public List<UserACPrivilege> GetAllUserACPrivilege()
        {
            return new List<UserACPrivilege>(userACPrivilegeDAL.FindAll());
        }

        public ErrorCode UpdateUserACPrivilege(UserACPrivilege userACPrivilege)
        {
            // Reads employee.id and terminal.id from the argument, so both references are used
            // before any database call.
            if (!IsAcPrivilegeExist(userACPrivilege.employee.id, userACPrivilege.terminal.id))
            {
                return ErrorCode.DataNotExist;
            }
            if (!userACPrivilegeDAL.Update(userACPrivilege))
            {
                return ErrorCode.OperationFailed;
            }
            return ErrorCode.Success;
        }

        public bool BatchCreateUserACPrivilege(List<object> privilegeList)
        {
            try
            {
                return userACPrivilegeDAL.BatchAddEntity(privilegeList);
            }
            catch
            {
                return false;
            }
        }

        public bool BatchUpdateUserACPrivilege(List<object> privilegeList)
        {
            try
            {
                return userACPrivilegeDAL.BatchUpdateEntity(privilegeList);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the DAL's count, or 0 on an exception, so 0 stands both for nothing deleted and
        /// for failure.
        /// </summary>
        public int BatchDeleteUserACPrivilege(List<object> privilegeList)
        {
            try
            {
                return userACPrivilegeDAL.BatchDeleteEntity(privilegeList);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the first right matching both ids, or null when the employee has none on that
        /// terminal.
        /// </summary>
        public UserACPrivilege GetACPrivilege(int employee_id, int terminal_id)
        {
            string strHql = " from UserACPrivilege a where a.employee.id=:employee_id and a.terminal.id=:terminal_id ";
            Hashtable hs = new Hashtable();
            hs.Add("employee_id", employee_id);
            hs.Add("terminal_id", terminal_id);
            return userACPrivilegeDAL.GetEntities(strHql, hs).FirstOrDefault();
        }
        private bool IsAcPrivilegeExist(int employee_id, int terminal_id)
        {
            return null != GetACPrivilege(employee_id, terminal_id);
        }

        /// <summary>
        /// The rights on the given terminals (ids comma-separated), by terminal id and then by the
        /// employee's pin.
        /// </summary>
        public Dictionary<int, Dictionary<string, UserACPrivilege>> GetAllUserAccPrivilege(string terminalIds)
        {
            var result = new Dictionary<int, Dictionary<string, UserACPrivilege>>();
            List<int> ids = new List<int>();
            // Null input is treated as an empty string. Splitting that gives one empty piece that
            // fails to parse, so the result is an empty dictionary rather than an exception.
            foreach (string idText in (terminalIds ?? string.Empty).Split(','))
            {
                int terminalID;
                if (int.TryParse(idText.Trim(), out terminalID))
                {
                    ids.Add(terminalID);
                }
            }
            if (ids.Count == 0)
            {
                return result;
            }
            Hashtable hs = new Hashtable();
            // The whole list of parsed ids is bound to the single named parameter used in the IN
            // clause.
            hs.Add("terminal_ids", ids);
            foreach (UserACPrivilege privilege in userACPrivilegeDAL.GetEntities(" from UserACPrivilege a where a.terminal.id in (:terminal_ids) ", hs))
            {
                // The inner dictionary is created the first time a terminal id appears in the
                // results.
                if (!result.ContainsKey(privilege.terminal.id))
                {
                    result.Add(privilege.terminal.id, new Dictionary<string, UserACPrivilege>());
                }
                // Indexer assignment is used, so a second right with the same pin on the same
                // terminal replaces the first instead of throwing. Example: two rows for terminal
                // 3 and pin "1001" leave only the later one.
                result[privilege.terminal.id][privilege.employee.emp_pin] = privilege;
            }
            return result;
        }

        public List<UserACPrivilege> GetUserACPrivileges()
        {
            // "where 1=1" adds no filter, so this returns every right through HQL.
            string strHql = " from UserACPrivilege where 1=1";
            return new List<UserACPrivilege>(userACPrivilegeDAL.GetEntities(strHql, null));
        }

        /// <summary>
        /// An existing right for the same employee and terminal gives DataIsExist. Success needs a
        /// non-null entity from the DAL, and exceptions become OperationFailed.
        /// </summary>
        public ErrorCode CreateUserACPrivilege(UserACPrivilege userACPrivilege)
        {
            if (IsAcPrivilegeExist(userACPrivilege.employee.id, userACPrivilege.terminal.id))
            {
                return ErrorCode.DataIsExist;
            }
            try
            {
                UserACPrivilege newUserACPrivilege = userACPrivilegeDAL.Create(userACPrivilege);
                return null != newUserACPrivilege ? ErrorCode.Success : ErrorCode.OperationFailed;
            }
            catch
            {
                return ErrorCode.OperationFailed;
            }
        }

        /// <summary>
        /// The pair of ids must already have a right; a false result from the DAL delete gives
        /// OperationFailed.
        /// </summary>
        public ErrorCode DeleteUserACPrivilege(UserACPrivilege userACPrivilege)
        {
            if (!IsAcPrivilegeExist(userACPrivilege.employee.id, userACPrivilege.terminal.id))
            {
                return ErrorCode.DataNotExist;
            }
            if (!userACPrivilegeDAL.Delete(userACPrivilege))
            {
                return ErrorCode.OperationFailed;
            }
            return ErrorCode.Success;
        }

    }
}
