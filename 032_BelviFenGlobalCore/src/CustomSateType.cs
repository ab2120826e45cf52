namespace BelviFen.Global.Core
{
    /// <summary>
    /// Values are spaced by ten, so a new state can be added between existing ones.
    /// </summary>
    public enum CustomSateType
    {
        /// <summary>
        /// رمز الموظف هو الحالة
        /// </summary>
        Code = 10,
        /// <summary>
        /// نوع القياس المستخدم هو الحالة
        /// </summary>
        Use = 20,
        /// <summary>
        /// حالة مخصصة
        /// </summary>
        Custom = 30
    }
}
