/*
 * Specializes the generic BaseDAL for PushDevice entities; its empty constructor adds no setup.
 */
using BelviFen.DAL.Base;

namespace BelviFen.DAL.Push
{
    public class PushDeviceDAL : BaseDAL<BelviFen.Entities.Push.PushDevice>
    {
        public PushDeviceDAL() { }
    }
}
