/*
 * Declares an empty HR business class with only a parameterless constructor.
 */
using BelviFen.DAL.HR;
using BelviFen.Entities.HR;

namespace BelviFen.BLL.HR
{
    public class GroupItemBLL
    {
        public GroupItemBLL()
        {

        }
    }
}
