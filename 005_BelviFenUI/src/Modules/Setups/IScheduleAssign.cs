/*
 * Contract for setup modules that expose a schedule-assignment action.
 */
namespace BelviFen.UI.Modules.Setups
{
    internal interface IScheduleAssign
    {
        void ScheduleAssign();
    }
}
