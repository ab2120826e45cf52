using BelviFen.Entities.HR;

namespace BelviFen.UI.AttAlgorithm.EmailNotify
{
    /// <summary>
    /// 一条信息实体，包括公加员工信息和事件类型
    /// </summary>
    public class NotificationBody
    {
        /// <summary>
        /// 员工信息
        /// </summary>
        public EmpAttInfo Info;
        /// <summary>
        /// 事件类型
        /// </summary>
        public string EventType;
    }
}
