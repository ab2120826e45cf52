/*
 * Specializes the generic BaseDAL for PushDeviceCmd entities and adds no members of its own.
 */
using BelviFen.DAL.Base;

namespace BelviFen.DAL.Push
{
    public class PushDeviceCmdDAL : BaseDAL<BelviFen.Entities.Push.PushDeviceCmd>
    {
        public PushDeviceCmdDAL()
        {
        }
    }
}
