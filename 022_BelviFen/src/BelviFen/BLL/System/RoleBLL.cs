using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.System;
using BelviFen.Entities.System;

namespace BelviFen.BLL.System
{
    /// <summary>
    /// Roles with their rights (privileges) and data filters.
    /// </summary>
    public class RoleBLL
    {
        private RoleDAL roleDal = new RoleDAL();

        /// <summary>
        /// Makes the next query open a new session factory (after a re-login).
        /// </summary>
        public void ResetSession()
        {
            roleDal.ResetSession();
        }

        public List<Role> GetMainFields()
        {
            return new List<Role>(roleDal.FindAll());
        }

        /// <summary>
        /// Every role with its rights.
        /// </summary>
        public List<Role> GetAll()
        {
            return new List<Role>(roleDal.GetEntities("select distinct a from Role as a left join fetch a.role_rightsList"));
        }

        /// <summary>
        /// Every role with its data filters.
        /// </summary>
        public List<Role> GetRoleDatafilter()
        {
            return new List<Role>(roleDal.GetEntities("select distinct a from Role as a left join fetch a.role_datafilterList"));
        }

        /// <summary>
        /// The default role (defaultRole = 1) with its rights, or null.
        /// </summary>
        public Role GetDefaultRolePrivilege()
        {
            return roleDal.GetEntities("select distinct a from Role as a left join fetch a.role_rightsList where a.defaultRole = 1").FirstOrDefault();
        }

        public object CreateRole(Role role)
        {
            return roleDal.Create(role);
        }

        public bool UpdateRole(Role role)
        {
            return roleDal.Update(role);
        }

        public int ExceqSQL(string sql)
        {
            return roleDal.CreateSQLQuery(sql, null);
        }
    }
}
