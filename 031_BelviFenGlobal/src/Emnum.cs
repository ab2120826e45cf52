namespace BelviFen.Global
{
    /// <summary>
    /// 排班级别
    /// </summary>
    public enum ScheduleLevel
    {
        /// <summary>
        /// Values are implicit and run 0, 1, 2 in declaration order, so reordering changes any
        /// integer that is stored or compared.
        /// </summary>
        PublicSch,
        DepartmentSch,
        EmployeeSch,

        // the older screens' names
        schedule_0 = PublicSch,
        schedule_2 = EmployeeSch,
        Employee = EmployeeSch
    }

    /// <summary>
    /// 假日级别
    /// </summary>
    public enum HolidayLevel
    {
        Company,
        Department,
        Employee,
        /// <summary>
        /// AddNew follows the three scope levels and takes value 3.
        /// </summary>
        AddNew
    }

    /// <summary>
    /// 考勤机工作模式
    /// </summary>
    public enum PunchesType
    {
        /// <summary>
        /// 正常模式
        /// </summary>
        Normal,
        /// <summary>
        /// 手动模式
        /// </summary>
        Manual
    }
    /// <summary>
    /// 一级菜单类型枚举
    /// </summary>
    public enum FirstMenuType
    {
        /// <summary>
        /// Values start at 1, and each one is the tens digit of its SecondMenuType entries. For
        /// example, Staff=4 groups Companies=41, Department=42 and Employees=43.
        /// </summary>
        Home=1,
        Config=2,
        Setup=3,
        Staff=4,
        TerminalManagement=5,
        Attendance=6,
        Privilege=7,
        Reports=8,
        About=9,
        License=10
    }
    /// <summary>
    /// 二级菜单类型枚举
    /// </summary>
    public enum SecondMenuType
    {
        /// <summary>
        /// 主页模块
        /// </summary>
        Guide=11,
        Shortcut=12,
        Dashboard=13,
        /// <summary>
        /// 配置模块
        /// </summary>
        Calendar=21,
        EmailSet=22,
        PlanTask=23,
        BackupRestoreData=24,
        /// <summary>
        /// Numbers 25 and 26 are skipped, so Group takes 27 while staying in the Config range of
        /// 20s.
        /// </summary>
        Group=27,
        /// <summary>
        /// 设置模块
        /// </summary>
        PayClass=31,
        PayCode=32,
        Shifts=33,
        Schedule=34,
        Holiday=35,
        workcode=36,
        workstate=37,
        /// <summary>
        /// 员工模块
        /// </summary>
        Companies=41,
        Department=42,
        Employees=43,
        Employee = Employees,
        /// <summary>
        /// 终端模块
        /// </summary>
        DeviceManagement=51,
        DataSync=52,
        /// <summary>
        /// 考勤模块
        /// </summary>
        Summary=61,ExceptionAssign=62,Calculate=63,DownloadPuches=64,ImportExport=65,Punches = 66,
        /// <summary>
        /// 权限模块
        /// </summary>
        User=71,Role=72,
        /// <summary>
        /// 报表模块
        /// </summary>
        EmployeeReport=81,
        AttReport=82,
        SalaryExport=83
    }
    /// <summary>
    /// 日历类型
    /// </summary>
    public enum CalendarType
    {
        /// <summary>
        /// 标准日历
        /// </summary>
        Normal,
        /// <summary>
        /// 伊朗日历
        /// </summary>
        Iran,
        /// <summary>
        /// 阿拉伯日历
        /// </summary>
        Arabia
    }
    /// <summary>
    /// Values are implicit: Day=0, Week=1, Month=2.
    /// </summary>
    public enum ScheduleCycleType
    {
        // the older schedule screens' cycle kinds, as they store cycle_type (their list's order);
        // declared first, so that ToString gives these names (the screen's language keys)
        Weekly = 0,
        NoFixedWeek = 1,
        /// <summary>
        /// 按天(每天一个班次)
        /// </summary>
        Day = 0,
        /// <summary>
        /// 按周(允许设置多个班次)
        /// </summary>
        Week,
        /// <summary>
        /// 按月
        /// </summary>
        Month
    }

    /// <summary>
    /// schedule_type of the older schedules.
    /// </summary>
    public enum ScheduleType
    {
        Public = 0,
        Personnel = 1
    }

    /// <summary>
    /// detailtype of an older schedule's day: a day of its cycle, or a shift set on a date.
    /// </summary>
    public enum ScheduleDetailsType
    {
        CycleShiftByDate = 0,
        is_shift = 1
    }
    /// <summary>
    /// 许可证类型
    /// </summary>
    public enum LicenseType
    {
        /// <summary>
        /// DEMO is 0, so an uninitialised LicenseType field reads as DEMO.
        /// </summary>
        DEMO,
        PROFESSIONAL,
        ADVANCED
    }
}
