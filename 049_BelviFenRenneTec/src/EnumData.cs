namespace BelviFen.RenneTec
{
    /// <summary>
    /// The source database: an Access file (Jet) or SQL Server.
    /// </summary>
    public enum DBType
    {
        access,
        sqlserver
    }

    /// <summary>
    /// Employee.emp_gender (0 female, 1 male, as the employee import and tree use it).
    /// </summary>
    public enum Gender
    {
        Female = 0,
        Male = 1
    }

    /// <summary>
    /// StatisticItem.item_type: a leave class comes in as a user's item (1; 0 is the program's own).
    /// </summary>
    public enum ItemTypes
    {
        Leave = 1
    }

    /// <summary>
    /// Punches.punch_type ("0" a terminal's punch, "1" a manual one).
    /// </summary>
    public enum PunchTypes
    {
        Attendance = 0,
        Manual = 1
    }

    /// <summary>
    /// The source's message type: the terminals' tag of a public message (a personal one is 254).
    /// </summary>
    public enum SMSType
    {
        Broadcast = 253
    }
}
