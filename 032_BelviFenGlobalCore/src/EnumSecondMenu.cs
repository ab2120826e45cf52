using System;

namespace BelviFen.Global.Core
{
    /// <summary>
    /// Defines the menu options
    /// </summary>
    public enum EnumSecondMenu
    {
        /// <summary>
        /// Quick Guide
        /// </summary>
        Guide = 0,
        /// <summary>
        /// Configs
        /// </summary>
        Config =1,
        /// <summary>
        /// Email Config
        /// </summary>
        EmailSet = 2,
        /// <summary>
        /// Plan task
        /// </summary>
        PlanTask=3,
        /// <summary>
        /// User
        /// </summary>
        User=4,
        /// <summary>
        /// Role
        /// </summary>
        Role=5,
        /// <summary>
        /// Operator logs
        /// </summary>
        OperatorLog=6,
        /// <summary>
        /// Database
        /// </summary>
        Database=7,
        /// <summary>
        /// Clear Data
        /// </summary>
        DeleteLogsData=8,

        /// <summary>
        /// Companys
        /// </summary>
        Companies = 9,
        /// <summary>
        /// Employee Master Data
        /// </summary>
        Employees = 10,
        /// <summary>
        /// Department 
        /// </summary>
        Departments = 11,
        /// <summary>
        /// Position
        /// </summary>
        Position = 12,

        /// <summary>
        /// PayCode
        /// </summary>
        PayCode = 13,
        /// <summary>
        /// Timetable shift
        /// </summary>
        Group = 14,
        /// <summary>
        /// Shift
        /// </summary>
        Timetable = 15,
        /// <summary>
        /// Shifts
        /// </summary>
        Shifts = 16,
        /// <summary>
        /// Schedule
        /// </summary>
        Schedule = 17,
        /// <summary>
        /// ExceptionAssign
        /// </summary>
        ExceptionAssign = 18,
        /// <summary>
        /// Attendance calculation
        /// </summary>
        Calculate = 19,

        /// <summary>
        /// DeviceManagement
        /// </summary>
        DeviceManagement = 20,
        /// <summary>
        /// TerminalGroup
        /// </summary>
        TerminalGroup = 21,
        /// <summary>
        /// RealTime
        /// </summary>
        RealTime = 22,
        /// <summary>
        /// DataSync
        /// </summary>
        DataSync = 23,
        /// <summary>
        /// Import Export
        /// </summary>
        ImportExport = 24,

        /// <summary>
        /// workcode
        /// </summary>
        workcode = 25,
        /// <summary>
        /// Punches
        /// </summary>
        Punches = 26,

        /// <summary>
        /// Message Management
        /// </summary>
        Message = 27,

        /// <summary>
        /// ACTimezone
        /// </summary>
        ACTimezone = 28,
        /// <summary>
        /// ACGroup
        /// </summary>
        ACGroup = 29,
        /// <summary>
        /// ACUnlockComb
        /// </summary>
        ACUnlockComb = 30,
        /// <summary>
        /// UserACPrivilege
        /// </summary>
        UserACPrivilege = 31,
        /// <summary>
        /// UploadACPrivilege
        /// </summary>
        UploadACPrivilege = 32,
        /// <summary>
        /// OpenDoor
        /// </summary>
        OpenDoor = 33,
        /// <summary>
        /// AccessSettings
        /// </summary>
        AccessSettings = 34,

        /// <summary>
        /// Salary calculation
        /// </summary>
        SalaryExport=35,

        /// <summary>
        /// Day Type
        /// </summary>
        DayType = 36,
        /// <summary>
        /// Rules
        /// </summary>
        Rules = 37,
        /// <summary>
        /// Temporary Schedule
        /// </summary>
        TemporarySchedule = 38,
        /// <summary>
        /// Attendance calculation
        /// </summary>
        AttCalculation = 39,

        /// <summary>
        /// PayrollSettings
        /// </summary>
        PayrollSettings = 40,
        /// <summary>
        /// PayDetail
        /// </summary>
        PayDetail = 41,
        /// <summary>
        /// PayFormula
        /// </summary>
        PayFormula = 42,
        /// <summary>
        /// PaySalaryStructure
        /// </summary>
        PaySalaryStructure = 43,
        /// <summary>
        /// ReimbursementDetail
        /// </summary>
        ReimbursementDetail = 44,
        /// <summary>
        /// LoanDetail
        /// </summary>
        LoanDetail = 45,
        /// <summary>
        /// SalaryAdvance
        /// </summary>
        SalaryAdvance = 46,
        /// <summary>
        /// PayrollRecords
        /// </summary>
        PayrollRecords = 47,
        /// <summary>
        /// PayrollReport
        /// </summary>
        PayrollReport = 48,

        /// <summary>
        /// Dashboard
        /// </summary>
        Dashboard=49,
        /// <summary>
        /// HR Report
        /// </summary>
        HRReport=50,
        /// <summary>
        /// Attendance report
        /// </summary>
        AttReport=51,
        /// <summary>
        /// Access report
        /// </summary>
        AccessReport=52,
        /// <summary>
        /// MonthlyScheduleReport
        /// </summary>
        MonthlyScheduleReport = 53,

        // Menus the main window and the screens name, each its own flag.
        OptionEmailSet = 54,
        SMS = 55,
        TerminalWorkCode = 56,
        UsbManager = 57,
        TerminalUploadLog = 58,
        EmployeePayRoll = 59,
        TerminalMonitor = 60,
        DataBoard = 61,
        McLoanApply = 62,
        menuSalaryAdvance = 63,
        // The salary screens (CTC flavour) beside the payroll ones.
        SalaryStructure = 64,
        LoanDetails = 65,
        Reimbursement = 66,

        // The older version's menus, which its database upgrade (028) names.
        Calendar = 67,
        Upload = 68,
        Report = 69,
        ImportTemplate = 70,
        ExportTemplate = 71,
        QuickDB = 72,
        DataBackup = 73,
        Holiday = 74,
        Employee = 75,
        Department = 76,
        Template = 77,
        Terminals = 78,

        // Other names of the same menus (CheckAction compares menus by value).
        Companys = Companies,
        EmployeeManagement = Employees,
        TerminalMgr = DeviceManagement,
        TerminalSetting = DeviceManagement,
        Exception = ExceptionAssign,
        OperatatisticReport = AttReport,
        AccessGroup = ACGroup,
        SalarySetting = PayrollSettings,
        SET = PaySalaryStructure,
        ReimbursementsManagement = ReimbursementDetail,
        McLoanPending = McLoanApply,
        PayrollCalculate = PayrollRecords,
    }
}
