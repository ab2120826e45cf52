using System.Collections.Generic;
using BelviFen.DAL.HR;
using BelviFen.Entities.HR;

namespace BelviFen.BLL.HR
{
    /// <summary>
    /// Business rules for employee groups.
    /// </summary>
    public class GroupBLL
    {
        private GroupDAL groupDAL = new GroupDAL();

        public List<Group> GetAllGroup()
        {
            return new List<Group>(groupDAL.FindAll());
        }

        /// <summary>
        /// The groups for the left list.
        /// </summary>
        public List<Group> GetMainFields()
        {
            return GetAllGroup();
        }

        public bool BatchAddEntity(List<object> groupList)
        {
            return groupDAL.BatchAddEntity(groupList);
        }
    }
}
