namespace BelviFen.Global.Core
{
    /// <summary>
    /// Ordered from smallest to largest unit; code may rely on the numeric order.
    /// </summary>
    public enum TimeUnitType
    {
        /// <summary>
        /// second
        /// </summary>
        Second = 0,
        /// <summary>
        /// minute
        /// </summary>
        Minute = 1,
        /// <summary>
        /// hour
        /// </summary>
        Hour = 2,
        /// <summary>
        /// day
        /// </summary>
        Day = 3
    }
}
