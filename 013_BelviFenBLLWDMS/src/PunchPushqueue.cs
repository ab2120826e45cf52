/*
 * Applies the inherited push-queue saving to Punches records, adding nothing.
 */
using BelviFen.Entities.Terminals;
using BelviFen.DAL.WDMS;
using BelviFen.Global.Utilities;
using BelviFen.Entities;

namespace BelviFen.BLL.WDMS
{
    public class PunchPushqueue : PushQueueBLL<Punches>
    {

    }
}
