using System;

namespace BelviFen.Global.Core
{
    /// <summary>
    /// Defines the state of the interface initialization
    /// </summary>
    public enum InitState
    {
        /// <summary>
        /// not initialized
        /// </summary>
        Normal,

        /// <summary>
        /// The main interface has been initialized
        /// </summary>
        MainInit,

        /// <summary>
        /// The main interface controls have been initialized
        /// </summary>
        ControlsInit,

        /// <summary>
        /// The main interface control data has been initialized
        /// </summary>
        ControlsDataInit,

        /// <summary>
        /// Other Interfaces has been initialized
        /// </summary>
        OtherInit,

        // the attendance overview's steps (AttCalculation)
        Init = Normal,
        Loading,
        Loaded,
        LoadAttData,
        Closed
    }

    /// <summary>
    /// Data Grid Type
    /// </summary>
    public enum GridType
    {
        /// <summary>
        /// Data表格
        /// </summary>
        Grid,

        /// <summary>
        /// Card表格
        /// </summary>
        Card,

        /// <summary>
        /// Neither: the main window's screen with its list (the main window's names)
        /// </summary>
        UNKNOW,
        CARD = Card
    }

    /// <summary>
    /// Statistic item modes (StatisticItem.item_Mode): days limited per employee, which the
    /// statistic item screen assigns (PaycodeModule.Assign takes mode 1).
    /// </summary>
    public enum EnumAvdancedMode
    {
        EmployeeColExt = 1
    }

    /// <summary>
    /// Role Type
    /// </summary>
    public enum RoleType
    {
        /// <summary>
        /// Normal user
        /// </summary>
        Normal,

        /// <summary>
        /// Administrator
        /// </summary>
        Admin,
    }

    /// <summary>
    /// Terminal Action
    /// </summary>
    public enum TerminalAction
    {
        /// <summary>
        /// Open door
        /// </summary>
        Door = 0,
        /// <summary>
        /// Alarm
        /// </summary>
        Alarm,

        /// <summary>
        /// Send new employee
        /// </summary>
        NewUser,

        /// <summary>
        /// Delete fingerprints
        /// </summary>
        DeleteFinger,

        /// <summary>
        /// Enroll fingerprints
        /// </summary>
        EnrollFinger,

        /// <summary>
        /// Enroll face
        /// </summary>
        EnrollFace,

        /// <summary>
        /// Identify
        /// </summary>
        Identify,

        /// <summary>
        /// Attendance log (a punch)
        /// </summary>
        AttLog,

        /// <summary>
        /// A push terminal's operation log (DBUtilityHelpers.UpdateDeviceOperateLog)
        /// </summary>
        EnterInitState,
    }

    /// <summary>
    /// Terminal Status
    /// </summary>
    public enum TerminalStatus
    {
        /// <summary>
        /// Disabled
        /// </summary>
        Disabled = 1,

        /// <summary>
        /// Enabled
        /// </summary>
        Enabled = 2,

        /// <summary>
        /// Disconnected
        /// </summary>
        Disconnected = 3,

        /// <summary>
        /// Connected
        /// </summary>
        Connected = 4,

        /// <summary>
        /// Downloading
        /// </summary>
        Downloading = 5,

        /// <summary>
        /// Alarming
        /// </summary>
        Alarming = 6,

        /// <summary>
        /// Door open
        /// </summary>
        DoorOpen = 7,

        /// <summary>
        /// Door closed
        /// </summary>
        DoorClose = 8,

        // the terminal card's states while it connects
        Connecting = 9,
        ConnectionAttempt = 10,
    }

    /// <summary>
    /// 操作
    /// </summary>
    public enum TerminalOrder
    {
        /// <summary>
        /// 启用设备
        /// </summary>
        Enable = 0,

        /// <summary>
        /// 禁用设备
        /// </summary>
        Disable = 1,

        /// <summary>
        /// 连接设备
        /// </summary>
        Connect = 2,

        /// <summary>
        /// 断开设备
        /// </summary>
        Disconnect = 3,

        /// <summary>
        /// 重启设备
        /// </summary>
        Reboot = 4,

        /// <summary>
        /// 关闭设备
        /// </summary>
        PowerOff = 5,

        /// <summary>
        /// 同步时间
        /// </summary>
        SyncTime = 6,

        /// <summary>
        /// 下载数据
        /// </summary>
        SyncData = 7,

        /// <summary>
        /// 下载记录
        /// </summary>
        DownloadLogs = 8,

        /// <summary>
        /// Enable automatic download of attendance photo
        /// </summary>
        DownloadAttPhoto = 9,

        /// <summary>
        /// 远程开门
        /// </summary>
        OpenDoor = 10,
        
        /// <summary>
        /// Enable data push
        /// </summary>
        OpenSync=11,
        
        /// <summary>
        /// Disable data push
        /// </summary>
        CloseSync=12,
        
        /// <summary>
        /// Reset the policy
        /// </summary>
        ResetPolicy=13,
        
        /// <summary>
        ///Issue personal policy
        /// </summary>
        MergePolicy = 14,
        DownloadLog = DownloadLogs,
        DownloadPhoto = DownloadAttPhoto
    }


    /// <summary>
    /// 验证类型
    /// </summary>
    public enum SoftwareSupportVerifyTypes
    {
        /// <summary>
        /// Password
        /// </summary>
        Password=0,

        /// <summary>
        /// Card
        /// </summary>
        Card=1,

        /// <summary>
        /// Fingerprint template
        /// </summary>
        FingerPrintTemplate=2,

        /// <summary>
        /// Face template
        /// </summary>
        FaceTemplate=3,

        /// <summary>
        /// FingerVein template
        /// </summary>
        FingerVeinTemplate=4,

        /// <summary>
        /// Palm template
        /// </summary>
        PalmTemplate=5,

        /// <summary>
        /// Employee photo
        /// </summary>
        EmployeePhoto=6,

        // the dashboard's cards (one per value) and their names there
        FaceAndContact = 7,
        BioPhoto = 8,
        Pwd = Password, FingerPrinter = FingerPrintTemplate, Fp = FingerPrintTemplate, Face = FaceTemplate, Fvein = FingerVeinTemplate, FV = FingerVeinTemplate,
        Palm = PalmTemplate, FacialTemplate = FaceAndContact, FacialPhoto = BioPhoto, Photo = EmployeePhoto, UserPhoto = EmployeePhoto
    }

    /// <summary>
    /// Biometric types
    /// </summary>
    public enum BiometricTypes
    {
        /// <summary>
        /// Fingerprint
        /// </summary>
        Fingerprint=1,

        /// <summary>
        /// Face
        /// </summary>
        Face=2,

        /// <summary>
        /// Facial
        /// </summary>
        Facial = 9,

        /// <summary>
        /// FingerVein
        /// </summary>
        FingerVein = 7,

        /// <summary>
        ///  Palm
        /// </summary>
        Palm = 8,

        // The names the terminal logic uses for the same types.
        FP = Fingerprint, Finger = Fingerprint, PALM = Palm, Palmprint = Palm, FINGERVEIN = FingerVein,
        BIOMETRIC_TYPE_FINGERPRINT = Fingerprint, BIOMETRIC_TYPE_FACE = Face, BIOMETRIC_TYPE_PALM = Palm, BIOMETRIC_TYPE_FINGER_VEIN = FingerVein,
        FacialTemplate = Face, VisibleLightFacialTemplate = Facial,
    }

    /// <summary>
    /// Type of terminal
    /// </summary>
    public enum TerminalCategory
    {
        /// <summary>
        /// Linux terminals
        /// </summary>
        Linux=1,

        /// <summary>
        /// MT100 series
        /// </summary>
        MT100 = 2,

        /// <summary>
        /// ZPad
        /// </summary>
        ZPad=11

    }

    /// <summary>
    /// Verifying template type
    /// </summary>
    public enum TemplateType
    {
        /// <summary>
        /// Password
        /// </summary>
        Password=1,

        /// <summary>
        /// Fingerprint
        /// </summary>
        FingerPrinter=2,
        
        /// <summary>
        /// Card
        /// </summary>
        Card=3,

        /// <summary>
        /// Fingerprint template read from a pull terminal
        /// </summary>
        TEMLATEPAK10 = FingerPrinter
    }

    /// <summary>
    /// Employee photo operation type
    /// </summary>
    public enum EmpPhotoType
    {
        /// <summary>
        /// Text
        /// </summary>
        ClearText=0,

        /// <summary>
        /// upload
        /// </summary>
        Load=1,

        /// <summary>
        /// import
        /// </summary>
        Import=2,

        /// <summary>
        /// Camera
        /// </summary>
        Camera=3,

        /// <summary>
        /// Empty photos
        /// </summary>
        ClearPhoto=4,

        // The names the employee screen passes for the same steps: load the stored photo, drop
        // both, take a file, take the camera image, clear the photo.
        OldImage = Load, CurrentPhoto = Load, Null = ClearText, FileImage = Import, Select = Import,
        NewImage = Camera, NewPhoto = Camera, DefaultImage = ClearPhoto, Clear = ClearPhoto
    }

    /// <summary>
    /// Schedule category
    /// </summary>
    public enum ScheduleCategory
    {
        /// <summary>
        /// Schedule
        /// </summary>
        Schedule=0,

        /// <summary>
        ///Temporary Schedule
        /// </summary>
        TempSchedule=1,

        /// <summary>
        /// Holiday
        /// </summary>
        Holiday=2,
        
        /// <summary>
        /// OFF day
        /// </summary>
        OFFday=3,

        // the flexible roster's kinds (EmployeeCalendar)
        CommonShift = Schedule,
        Temporary = TempSchedule,
        Cycle = 4
    }

    /// <summary>
    /// Shift cycle type
    /// </summary>
    public enum ShiftCycleType
    {
        /// <summary>
        /// Day
        /// </summary>
        Day=0,
        
        /// <summary>
        /// Week
        /// </summary>
        Week=1,
        
        /// <summary>
        /// Month
        /// </summary>
        Month=2
    }

    /// <summary>
    /// Holiday cycle type
    /// </summary>
    public enum HolidayCycleType
    {
        /// <summary>
        /// Fixed date
        /// </summary>
        FixedDate=0,
        
        /// <summary>
        /// Cycle Y
        /// </summary>
        CycleYear=1,
        
        /// <summary>
        /// Cycle M
        /// </summary>
        CycleDate=2,
        NoCycle = FixedDate,
        NotCycle = FixedDate,
        YearCycle = CycleYear,
        CycleDay = CycleYear,
        DateCycle = CycleDate
    }

    /// <summary>
    /// Database kind
    /// </summary>
    public enum DatabaseKind
    {
        /// <summary>
        /// SQLite
        /// </summary>
        SQLite = 0,

        /// <summary>
        /// PostgreSQL
        /// </summary>
        PostgreSQL = 1,

        /// <summary>
        /// MS SQL
        /// </summary>
        MSSQL = 2,

        /// <summary>
        /// MYSQL
        /// </summary>
        MYSQL = 3,

        /// <summary>
        /// ORACLE
        /// </summary>
        ORACLE=4,
        SQLITE = SQLite,
        SQLite30 = SQLite,
        POSTGRESQL = PostgreSQL,
        PGSQL = PostgreSQL,
        MSSql = MSSQL,
        SQLSERVER = MSSQL,
        MySQL = MYSQL,
        Oracle = ORACLE,
        ACCESS = 5,
        OTHER = 6,
        Other = OTHER,
        SQLServerNew = 7
    }

    /// <summary>
    /// Operation mode
    /// </summary>
    public enum OperationMode
    {
        /// <summary>
        /// Salary
        /// </summary>
        Salary=0, 
        
        /// <summary>
        /// 工时
        /// </summary>
        Hours,

        /// <summary>
        /// A new employee from a terminal (attendance by punches, the default mode)
        /// </summary>
        Punch = Salary,

        // The mode new employees get (the first of the employee screen's modes).
        Fingerprint = Salary,
        OPERATE_MODE_RT_ACTIVE_PUSH = Punch
    }

    /// <summary>
    /// Progress条type
    /// </summary>
    public enum ProgressType
    {
        /// <summary>
        /// Language
        /// </summary>
        LoadLangueLanguage=0,

        /// <summary>
        /// Loading
        /// </summary>
        Loading,

        /// <summary>
        /// Calculating
        /// </summary>
        Calculating,
        
        /// <summary>
        /// Sending
        /// </summary>
        Sending,
        
        /// <summary>
        /// Searching
        /// </summary>
        Searching,
        
        /// <summary>
        /// Canceling
        /// </summary>
        Canceling,
        
        /// <summary>
        /// 增加
        /// </summary>
        Adding,
        
        /// <summary>
        /// Updating
        /// </summary>
        Updating,
        
        /// <summary>
        /// Deleting
        /// </summary>
        Deleting,
        
        /// <summary>
        /// Completed
        /// </summary>
        Completed
    }

    /// <summary>
    /// Error code
    /// </summary>
    public enum ErrorCode
    {
        // The names the HR, company and template logic return and compare (same values as below).
        SUCCESS = SAVESUCCEED, NoError = SAVESUCCEED,
        GeneralCode = SAVEFAILED, DBOptionFailed = SAVEFAILED, FAIL = SAVEFAILED, SYS_ERROR = SAVEFAILED,
        NOT_EXIST = DataNotExist, DataNotFind = DataNotExist, DATA_NOT_EXIST = DataNotExist,
        NOT_EXIST_IN_SYSTEM = DataNotExist, CompanyNotExist = DataNotExist, NoSuchBioTemplate = DataNotExist,
        Duplicate = RepeatData, DataDuplicate = RepeatData, BioTemplateExist = RepeatData,
        // The names the attendance logic returns and compares (same meanings, same values).
        Success = SAVESUCCEED, success = SAVESUCCEED,
        Unknown = SAVEFAILED, UNKNOWN_ERROR = SAVEFAILED, T999 = SAVEFAILED, Failure = SAVEFAILED, FAILED = SAVEFAILED, dbFail = SAVEFAILED,
        NotFound = DataNotExist, T404 = DataNotExist, NO_OBJECT = DataNotExist, NotExist = DataNotExist, Paycode_Is_Not_Exist = DataNotExist,
        T108 = HadAssigned, ServerInvalid = INVALIDDATA, ServerValid = VALIDDATA,
        Exist = RepeatData, OptionExists = RepeatData, paycodeIdxExist = RepeatData, NameExist = REPEATNAME, CODE_REPEAT = RepeatData,
        Need_Delete = INVALIDOPERATION, USERD_UNDEELTE = INVALIDOPERATION,
        // The name the salary tests compare (same value).
        DATA_EXIST = RepeatData,

        /// <summary>
        ///Invalid input
        /// </summary>
        INVALIDDATA = -1,

        /// <summary>
        /// Save succeed
        /// </summary>
        SAVESUCCEED = 0,

        /// <summary>
        /// Valid input
        /// </summary>
        VALIDDATA = 1,

        /// <summary>
        /// Repeat PIN
        /// </summary>
        REPEATPIN = 101,

        /// <summary>
        /// Repeat card
        /// </summary>
        REPEATCARDNUMBER = 102,

        /// <summary>
        /// Repeat ID
        /// </summary>
        REPEATID = 103,

        /// <summary>
        /// Repeat IP
        /// </summary>
        REPEATIP = 104,

        /// <summary>
        /// Repeat domain
        /// </summary>
        REPEATDOMAIN = 105,

        /// <summary>
        /// Repeat name
        /// </summary>
        REPEATNAME = 106,

        /// <summary>
        /// Repeat access permission
        /// </summary>
        REPEATACPRIVILEGE = 107,

        /// <summary>
        /// 已设置
        /// </summary>
        HadAssigned = 108,

        /// <summary>
        /// Repeat data
        /// </summary>
        RepeatData = 109,

        // The names the terminal logic returns and compares (same meanings, same values).
        None = SAVESUCCEED, BIZ_SUCCESS = SAVESUCCEED,
        UNKNOWN = SAVEFAILED, APP_UPDATE_SQL_FAIL = SAVEFAILED, TERMINALS_DB_OP_ERROR = SAVEFAILED, INVALID_ARGUMENTS = INVALIDDATA,
        OBJECT_NOT_EXIST = DataNotExist, RecordNotFound = DataNotExist, TERMINALS_DB_RECORD_NOT_EXIST = DataNotExist,
        OBJECT_EXIST = RepeatData, CODE_IS_EXIST = RepeatData,
        /// <summary>
        /// Data not exits
        /// </summary>
        DataNotExist=404,

        // Names the push device and command logic returns (same values).
        OK = SAVESUCCEED, PARAM_DENIED = INVALIDDATA, SYSTEM_BUSY = SAVEFAILED,
        DB_Operate_Error = SAVEFAILED, EntityToUpdateNotExist = DataNotExist,

        /// <summary>
        /// Save failed
        /// </summary>
        SAVEFAILED = 999,

        /// <summary>
        /// Invalid operation
        /// </summary>
        INVALIDOPERATION=110,

        // Names the payroll logic and screens use for the same results.
        Succeed = SAVESUCCEED, OperateSuccess = SAVESUCCEED, NoErrors = SAVESUCCEED,
        SystemError = SAVEFAILED, SYSTEMERROR = SAVEFAILED, OtherError = SAVEFAILED, OPERATION_FAILURE = SAVEFAILED, Error = SAVEFAILED,
        OBJECTNOTFUND = DataNotExist,

        // Names the system BLLs use for the same results.
        Fail = SAVEFAILED,
        Failed = SAVEFAILED,
        EntityNotFound = DataNotExist,
        Repeat = RepeatData,

        // Names the report and salary logic use for the same results.
        SUCCESSS = SAVESUCCEED, SYSTEM_UNKOWNERROR = SAVEFAILED, Exception = SAVEFAILED, NoExistSource = DataNotExist,
        EMPLOYEE_SALARYINCREMENT_NOTFOUND = DataNotExist, EMPLOYEE_SALARYINCREMENT_DATE_REPEAR_ERROR = RepeatData,

        // Names the access logic and screens use for the same results.
        OperationFailed = SAVEFAILED, UnknownError = SAVEFAILED, DataIsExist = RepeatData, DataHasExist = RepeatData
    }

    /// <summary>
    /// Calendar type
    /// </summary>
    public enum CalendarType
    {
        /// <summary>
        /// 默认
        /// </summary>
        Normal,

        /// <summary>
        /// Iran
        /// </summary>
        Iran,

        /// <summary>
        /// 伊斯兰教
        /// </summary>
        Arabia,

        /// <summary>
        /// Thailand
        /// </summary>
        BuddhistCalendar,

        /// <summary>
        /// Gregorian (the main window's name for the default)
        /// </summary>
        G = Normal
    }

    /// <summary>
    /// Software license
    /// </summary>
    public enum LicenseType
    {
        /// <summary>
        /// Demo version
        /// </summary>
        DEMO=0,

        /// <summary>
        /// Professional version
        /// </summary>
        PROFESSIONAL=1,
        
        /// <summary>
        /// Advanced version
        /// </summary>
        ADVANCED=2,

        Demo = DEMO,
    }

    /// <summary>
    /// Kind of devices to load
    /// </summary>
    public enum LoadDeviceType
    {
        /// <summary>
        /// All devices
        /// </summary>
        ALL = 0,

        /// <summary>
        /// Standard devices only
        /// </summary>
        OnlyStdDevice = 1,

        /// <summary>
        /// Push devices only
        /// </summary>
        OnlyPushDevice = 2
    }

    /// <summary>
    /// Service error code
    /// </summary>
    public enum ST_ErrorCode
    {
        /// <summary>
        /// No problem
        /// </summary>
        Correct=0,
        
        /// <summary>
        /// 未开启服务
        /// </summary>
        NotOpenZenlaLor=1,

        /// <summary>
        /// Connect to service failed
        /// </summary>
        ConnectZenlaLorFailed=2,

        // The names the terminal searches return (same meanings).
        OK = Correct, SUCCESS = Correct, ERR_LISTEN = NotOpenZenlaLor, ERR_TCP_NO = ConnectZenlaLorFailed
    }

    /// <summary>
    /// Message.message_type: to every employee of the zones, or to chosen employees.
    /// </summary>
    public enum MessageType
    {
        PublicType = 0,
        PersonalType = 1
    }

    /// <summary>
    /// Message2Entity.readed
    /// </summary>
    public enum ReadType
    {
        UnRead = 0,
        Read = 1
    }

    /// <summary>
    /// BioTemplate.data_format: how a template's data is stored.
    /// </summary>
    public enum DataFormat
    {
        DataNormal = 0
    }

    /// <summary>
    /// The U-disk user file layouts (FormUDiskOptions' screen choice, by index).
    /// </summary>
    public enum ZKTerminalScreenStyle
    {
        BlackWhite = 0,
        TFT = 1
    }

    /// <summary>
    /// The U-disk fingerprint file of each algorithm (FormUDiskOptions' algorithm choice, by index).
    /// </summary>
    public enum ZKTemplateVersion
    {
        AlgorithmType9 = 0,
        AlgorithmType10 = 1
    }

    /// <summary>
    /// The terminal kinds of the terminal screen's category list, by index (stored category = index + 1).
    /// </summary>
    public enum DeviceCategory
    {
        mainstream = 0,
        mt100 = 1,
        android = 2
    }

    /// <summary>
    /// Terminal.connection_model: the index of the terminal screen's connection radio group.
    /// </summary>
    public enum ConnectionModel
    {
        Auto = 0,
        SN = 1,
        P2P = 2,
        None = 3
    }



    /// <summary>
    /// Configuration type
    /// </summary>
    public enum ConfigType
    {
        /// <summary>
        /// Email settings
        /// </summary>
        EmailSet=1, 
        
        /// <summary>
        /// Collection settings
        /// </summary>
        CollectionData=2, 
        
        /// <summary>
        /// Attendance calculation parameters
        /// </summary>
        AttCalculate=3,
        
        /// <summary>
        /// System settings
        /// </summary>
        SystemOption=4, 
        
        /// <summary>
        /// Personnel option settings
        /// </summary>
        EmployeeOption=5,

        // Names callers use for the same records.
        Common_Email = EmailSet,
        SystemConfig = SystemOption,
        EmployeeAdvOption = EmployeeOption
    }

    /// <summary>
    /// Report type
    /// </summary>
    public enum ReportTypeEnum
    {
        /// <summary>
        /// Payslip report
        /// </summary>
        PayrollReport_01 = 0,

        /// <summary>
        /// Payroll page
        /// </summary>
        PayrollReport_02 = 1,

        /// <summary>
        /// Payroll by department
        /// </summary>
        PayrollReport_03 = 2,

        /// <summary>
        /// Payroll table
        /// </summary>
        PayrollReport_04 = 3,

        /// <summary>
        /// Pay formulas (044 FormulaReport)
        /// </summary>
        PayFormula = 4,

        /// <summary>
        /// Pay report (044 PayReport)
        /// </summary>
        Payreport = 5
    }
}
