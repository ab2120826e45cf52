/*
 * Holds the in-memory state of one push-protocol device: its identity, network and firmware
 * details, sync timestamps, timing settings, biometric capability strings and a status enum. Many
 * accessors clamp numbers to fixed ranges or pass strings through EntitieHelper formatters on both
 * set and get, and several getters write the normalized value back into the field, so reading a
 * property can change the object. Status is the shared state that ties the members together: its
 * setter mirrors the enum name into StatusValue, and IsConnct and Enable both read Status and move
 * it between states. The three comparison methods check different subsets of fields against
 * another instance, IsUpdateToDB throttles database writes by counting reads, and Copy produces a
 * shallow clone.
 */
using System;
using System.Collections.Generic;
using BelviFen.Global.Utils;

namespace BelviFen.Entities.Push
{
   /// <summary>
   /// Binary serialization covers every field, including the private UpdateCount counter and the
   /// public ProgramClosed flag, so a deserialized copy keeps its place in the write-throttling
   /// cycle.
   /// </summary>
   [Serializable]
   public class PushDevice : IEquatable<PushDevice>
    {
       #region 属性
       /// <summary>
       /// device id 
       /// </summary>
       public virtual  int DevId { get; set; }


       /// <summary>
       /// 终端 id 可以为空
       /// </summary>
       public virtual  int? TerId { get; set; }

       /// <summary>
       /// 设备名
       /// </summary>
       public virtual  string Name { get; set; }
       /// <summary>
       /// 设备类型名
       /// </summary>
       private string _deviceTypeName;
       public virtual  string DeviceTypeName
       {
           get
           {
               return _deviceTypeName;
           }
           set
           {
               _deviceTypeName = value;
           }
       }
       /// <summary>
       /// 设备状态类型
       /// </summary>
       private DeviceStatusEnum _status;
       /// <summary>
       /// Status has no virtual modifier, unlike most neighbouring properties, and its setter is
       /// the only place in this class that writes StatusValue.
       /// </summary>
       public DeviceStatusEnum Status
       {
           get
           {
               return _status;
           }
           set
           {
               _status = value;
               // Keeps StatusValue equal to the enum member's name after every assignment,
               // including the ones made inside IsConnct and Enable. StatusValue also has its own
               // public setter, and nothing here copies a value written there back into Status.
               this.StatusValue = value.ToString();
           }
       }
     


        /// <summary>
        /// 设备当前状态
        /// </summary>
        public virtual  string StatusValue { get; set; }

       /// <summary>
       /// 设备ip
       /// </summary>
        public virtual  string IPAddress { get; set; }

       /// <summary>
       /// 设备sn号
       /// </summary>
        public virtual  string DeviceSN { get; set; }

       /// <summary>
       /// 设备固件版本号
       /// </summary>
        public virtual  string FirmwareVersion { get; set; }

       /// <summary>
       /// 设备平台
       /// </summary>
        private string _plaftorm;
        public virtual  string Platform
        {
            get
            {
                return _plaftorm;
            }
            set
            {
                _plaftorm = value;
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so comparisons made before a MAC is assigned
        /// see an empty value.
        /// </summary>
        private string _mac = string.Empty;

        public string MAC
        {
            get { return _mac; }
            set { _mac = value; }
        }
       /// <summary>
       /// 设备推送服务版本
       /// </summary>
        private string _pushVersion = string.Empty;
        /// <summary>
        /// The stored value always passes through EntitieHelper.GetDevicePushVersion. This matters
        /// because IsSupportMultiBioProtocol uses the normalized string as a dictionary key.
        /// </summary>
        public virtual  string PushVersion
        {
            get
            {
                // The getter re-normalizes and stores the result on every read, so a raw value
                // placed in the field by any other path is corrected the first time the property
                // is read.
                this._pushVersion = EntitieHelper.GetDevicePushVersion(this._pushVersion);
                return this._pushVersion;
            }
            set
            {
                this._pushVersion = EntitieHelper.GetDevicePushVersion(value);
            }
        }
        /// <summary>
        /// 设备使用的服务版本
        /// </summary>
        public virtual  string PushServiceVersion { get; set; }
       /// <summary>
       /// pin 位数
       /// </summary>
        public virtual  int PinWidth { get; set; }

        /// <summary>
        /// Defaults to 9 and is stored without range checks.
        /// </summary>
        private int _dateFormat = 9;
        public int DateFormat
        {
            get { return _dateFormat; }
            set { _dateFormat = value; }
        }
       /// <summary>
       /// 设备语言
       /// </summary>
        public virtual  string Language { get; set; }

       /// <summary>
       /// 通讯密码
       /// </summary>
        public virtual  string PushCommKey { get; set; }

       /// <summary>
       /// 设备参数设置标志
       /// </summary>
        public virtual  string PushOptionsFlag { get; set; }

       /// <summary>
       /// 考勤数据缓存最后一条数据时间戳
       /// </summary>
        private  string _attLogStamp = "9999";
        /// <summary>
        /// Each log stamp defaults to "9999". Its getter falls back to "9999" when the field has
        /// been set to null, so callers never receive null from it.
        /// </summary>
        public virtual  string AttLogStamp 
        {
            get
            {
                return _attLogStamp ?? "9999";
            }
            set
            {
                _attLogStamp = value;
            }
        }
       /// <summary>
       /// 操作记录数据时间戳
       /// </summary>
        private string _operLogStamp = "9999";
        public virtual  string OperLogStamp 
        {
            get
            {
                return _operLogStamp ?? "9999";
            }
            set
            {
                _operLogStamp = value;
            }
        }
       /// <summary>
       /// 考勤照片时间戳
       /// </summary>
        private string _attPhotoStamp = "9999";
        public virtual  string AttPhotoStamp 
        {
            get
            {
                return _attPhotoStamp ?? "9999";
            }
            set
            {
                _attPhotoStamp = value;
            }
        }
       /// <summary>
       /// 生物模板数据时间戳
       /// </summary>
        private string _bioDataStamp = "9999";
        public virtual  string BioDataStamp 
        {
            get
            {
                return _bioDataStamp?? "9999";
            }
            set
            {
                _bioDataStamp = value;
            }
        }

       /// <summary>
       /// 身份证时间戳
       /// </summary>
        private string _idCardStamp = "9999";
        public virtual  string IDCardStamp 
        {
            get
            {
                return _idCardStamp?? "9999";
            }
            set
            {
                _idCardStamp = value;
            }
        }

        /// <summary>
        /// 错误日志时间戳
        /// </summary>
        private string _errorLogStamp = "9999";
        /// <summary>
        /// Unlike the other stamps, this getter has no null fallback. It returns null if null was
        /// assigned.
        /// </summary>
        public string ErrorLogStamp
        {
            get
            {
                return this._errorLogStamp;
            }
            set
            {
                this._errorLogStamp = value;
            }
        }
       /// <summary>
       /// 更新策略
       /// </summary>
        private int _dataPolicy = 1;
        /// <summary>
        /// Only 0 and 1 are kept. Any other value becomes 0 on both set and get: for example,
        /// assigning 5 stores 0, which makes IsDataCover false.
        /// </summary>
        public virtual  int DataPolicy 
        {
            get
            {
                // Repeats the range check on read so that the property stays within 0..1 even for
                // instances whose field did not go through the setter, such as deserialized ones.
                if (this._dataPolicy < 0 || this._dataPolicy > 1)
                {
                    this._dataPolicy = 0;
                }
                return this._dataPolicy;
            }
            set
            {
                if (value < 0 || value > 1)
                {
                    value = 0;
                }
                this._dataPolicy = value;
            }
        }

        /// <summary>
        /// 是否是覆盖更新
        /// </summary>
        public bool IsDataCover
        {
            // True only when DataPolicy is 1. With the default field value of 1, a new device
            // reports a covering update.
            get
            {
                return DataPolicy == 1;
            }
        }

        /// <summary>
        /// 是否是分支机构转换且不删除人员
        /// </summary>
        public bool IsChangeAreaNotDelEmp
        {
            // Returns the same result as IsDataCover, so both flags change together whenever
            // DataPolicy changes.
            get
            {
                return IsDataCover;
            }
        }

       /// <summary>
       /// 设备请求时间
       /// </summary>
        public virtual  DateTime? LastRequestTime { get; set; }


       /// <summary>
       /// 最后一次下发指令时间
       /// </summary>
        public virtual  DateTime? LastDeliveryTime { get; set; }
      
        /// <summary>
        /// Counts reads of IsUpdateToDB. The field is private, but Copy and serialization carry its
        /// current value over to the new instance.
        /// </summary>
        private int UpdateCount = 0;
        private const int UpdateMaxCount = 180;

        /// <summary>
        /// 是否更新到数据库。 每读取180次更新一次数据库。
        /// 这样改动是想要device 信息一直保存在内存，不对sqlserver进行频繁操作，只有当程序关闭时，就 true 了
        /// </summary>
        public bool ProgramClosed = false;
        /// <summary>
        /// The getter has a side effect: each read moves the throttling counter forward. Call it
        /// once per decision, because checking it twice in a row consumes two steps of the cycle.
        /// </summary>
        public bool IsUpdateToDB
        {
            get
            {
                // The counter goes up before the ProgramClosed check, so reads made while
                // ProgramClosed is true still advance it.
                UpdateCount ++;
                if (ProgramClosed)
                {
                    return true;
                }
                // The 180th read since the last reset returns true and sets the counter back to 0.
                // Reads 1 through 179 return false, unless ProgramClosed is true.
                if (UpdateCount == UpdateMaxCount)
                {
                    UpdateCount = 0;
                    return true;
                }
                return false;
            }
        }

       /// <summary>
       /// 时区设置  }  非ADMS设备，默认是40,北京时间,

       /// </summary>
        private int _timeZone = 40;
        /// <summary>
        /// Defaults to 40 and is stored without any clamping, unlike Delay and ErrorDelay.
        /// </summary>
        public virtual  int TimeZone
        {
            get
            {
                return this._timeZone;
            }
            set
            {
                this._timeZone = value;
            }
        }
       /// <summary>
       /// 延迟  }  非ADMS设备
       /// </summary>
        private int _errorDelay = 30;
        /// <summary>
        /// Clamped to the range 30..300 on both set and get: assigning 10 stores 30, and assigning
        /// 500 stores 300. CheckReturnTime relies on this range.
        /// </summary>
        public virtual  int ErrorDelay 
        {
            get
            {
                if (this._errorDelay < 30)
                {
                    this._errorDelay = 30;
                }
                else if (this._errorDelay > 300)
                {
                    this._errorDelay = 300;
                }
                return this._errorDelay;
            }
            set
            {
                if (value < 30)
                {
                    value = 30;
                }
                else if (value > 300)
                {
                    value = 300;
                }
                this._errorDelay = value;
            }
        }

       /// <summary>
       /// 延迟2秒到60秒  }  非ADMS设备
       /// </summary>
        private int _delay = 2;
        /// <summary>
        /// Clamped to the range 2..60 on both set and get. Together with ErrorDelay this puts
        /// CheckReturnTime's heartbeat window between 2*(2+30)=64 and 2*(60+300)=720 seconds.
        /// </summary>
        public virtual  int Delay 
        {
            get
            {
                if (this._delay < 2)
                {
                    this._delay = 2;
                }
                else if (this._delay > 60)
                {
                    this._delay = 60;
                }
                return this._delay;
            }
            set
            {
                if (value < 2)
                {
                    value = 2;
                }
                else if (value > 60)
                {
                    value = 60;
                }
                this._delay = value;
            }
        }
        /// <summary>
        /// 是否实时 以秒来算: 实时（1秒）  非实时（10秒）  ADMS和非ADMS设备
        /// </summary>       
        private int _realtime = 1;
        /// <summary>
        /// Only 0 and 1 are accepted. Out-of-range values fall back to 1, not 0 as DataPolicy does:
        /// for example, assigning -3 stores 1.
        /// </summary>
        public virtual  int Realtime 
        {
            get
            {
                if (this._realtime < 0 || this._realtime > 1)
                {
                    this._realtime = 1;
                }
                return this._realtime;
            }
            set
            {
                if (value < 0 || value > 1)
                {
                    value = 1;
                }
                this._realtime = value;
            }
        }
        /// <summary>
        /// 设置传输时间段 ：例子：01:00~12:00;14:00~15:00
        /// 刷卡记录上传时间不能与命令下发时间冲突
        /// </summary>
        private string _transTimes = string.Empty;
        /// <summary>
        /// Formatted through EntitieHelper.FormatDateTimeForStr on write and again on every read.
        /// The getter does not store the re-formatted result.
        /// </summary>
        public virtual  string TransTimes 
        {
            get
            {
               return  EntitieHelper.FormatDateTimeForStr(_transTimes);
            }
            set
            {
                this._transTimes = EntitieHelper.FormatDateTimeForStr(value);
            }
        }

        /// <summary>
        /// 传输记录间隔:仅考勤和操作记录数据
        /// </summary>
        private int _transInterval = 0;
        /// <summary>
        /// Negative values become 0 on both set and get. Positive values are kept as assigned, with
        /// no upper limit.
        /// </summary>
        public int TransInterval
        {
            get
            {
                if (this._transInterval < 0)
                {
                    this._transInterval = 0;
                }
                return this._transInterval;
            }
            set
            {
                if (value < 0)
                {
                    value = 0;
                }
                this._transInterval = value;
            }
        }
        /// <summary>
        /// 多生物模板支持情况
        /// </summary>
        private string _multiBioDataSupport = EntitieHelper.BiometricTemplateDefaultValue;
        /// <summary>
        /// Every multi-bio capability string starts at EntitieHelper.BiometricTemplateDefaultValue
        /// and passes through FormatBiometricTemplateProperty on both write and read. The support
        /// checks below treat that default value as "nothing reported".
        /// </summary>
        public virtual  string MultiBioDataSupport
        {
            get
            {
                // The getter writes the formatted value back into the field, so reading the
                // property can change the stored string.
                _multiBioDataSupport = EntitieHelper.FormatBiometricTemplateProperty(_multiBioDataSupport);
                return _multiBioDataSupport;
            }
            set
            {
                _multiBioDataSupport = EntitieHelper.FormatBiometricTemplateProperty(value);
            }
        }
        /// <summary>
        /// 多生物照片支持情况
        /// </summary>
        private string _multiBioPhotoSupport = EntitieHelper.BiometricTemplateDefaultValue;
        public virtual  string MultiBioPhotoSupport
        {
            get
            {
                _multiBioPhotoSupport = EntitieHelper.FormatBiometricTemplateProperty(_multiBioPhotoSupport);
                return _multiBioPhotoSupport;
            }
            set
            {
                _multiBioPhotoSupport = EntitieHelper.FormatBiometricTemplateProperty(value);
            }
        }
        /// <summary>
        /// 多生物模板与照片版本
        /// </summary>
        private string _multiBioVersion = EntitieHelper.BiometricTemplateDefaultValue;

        /// <summary>
        /// Uses FormatBioVersion instead of FormatBiometricTemplateProperty, but it has the same
        /// default and the same write-back on read as the other multi-bio strings.
        /// </summary>
        public virtual  string MultiBioVersion
        {
            get
            {
                _multiBioVersion = EntitieHelper.FormatBioVersion(_multiBioVersion);
                return _multiBioVersion;
            }
            set
            {
                _multiBioVersion = EntitieHelper.FormatBioVersion(value);
            }
        }
        /// <summary>
        /// 最大可存储模板数
        /// </summary>
        private string _maxMultiBioDataCount = EntitieHelper.BiometricTemplateDefaultValue;

        /// <summary>
        /// MaxMultiBioDataCount and the three count properties that follow are not virtual.
        /// Otherwise they follow the same formatting and write-back pattern as MultiBioDataSupport.
        /// </summary>
        public  string MaxMultiBioDataCount
        {
            get
            {
                _maxMultiBioDataCount = EntitieHelper.FormatBiometricTemplateProperty(_maxMultiBioDataCount);
                return _maxMultiBioDataCount;
            }
            set
            {
                _maxMultiBioDataCount = EntitieHelper.FormatBiometricTemplateProperty(value);
            }
        }

        /// <summary>
        /// 最大可存储照片数
        /// </summary>
        private string _maxMultiBioPhotoCount = EntitieHelper.BiometricTemplateDefaultValue;
        public  string MaxMultiBioPhotoCount
        {
            get
            {
                _maxMultiBioPhotoCount = EntitieHelper.FormatBiometricTemplateProperty(_maxMultiBioPhotoCount);
                return _maxMultiBioPhotoCount;
            }
            set
            {
                _maxMultiBioPhotoCount = EntitieHelper.FormatBiometricTemplateProperty(value);
            }
        }

        /// <summary>
        /// 已存储模板数
        /// </summary>
        private string _multiBioDataUsedCount = EntitieHelper.BiometricTemplateDefaultValue;
        public  string MultiBioDataUsedCount
        {
            get
            {
                _multiBioDataUsedCount = EntitieHelper.FormatBiometricTemplateProperty(_multiBioDataUsedCount);
                return _multiBioDataUsedCount;
            }
            set
            {
                _multiBioDataUsedCount = EntitieHelper.FormatBiometricTemplateProperty(value);
            }
        }

        /// <summary>
        /// 已存储照片数
        /// </summary>
        private string _multiBioPhotoUsedCount = EntitieHelper.BiometricTemplateDefaultValue;
        public  string MultiBioPhotoUsedCount
        {
            get
            {
                _multiBioPhotoUsedCount = EntitieHelper.FormatBiometricTemplateProperty(_multiBioPhotoUsedCount);
                return _multiBioPhotoUsedCount;
            }
            set
            {
                _multiBioPhotoUsedCount = EntitieHelper.FormatBiometricTemplateProperty(value);
            }
        }

        /// <summary>
        /// 获得对应类型的生物模块版本
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string GetBioVersion(int type)
        {
            // Returns "0" when no version string has been reported, that is, when it is blank or
            // still the default. This keeps the major/minor helpers below from splitting an empty
            // or default value.
            if (string.IsNullOrWhiteSpace(MultiBioVersion) || MultiBioVersion == EntitieHelper.BiometricTemplateDefaultValue)
            {
                return "0";
            }
            // Takes the version for the given template type out of the combined MultiBioVersion
            // string through EntitieHelper.SpiltVersionEx.
            return EntitieHelper.SpiltVersionEx(MultiBioVersion, type);
        }
        /// <summary>
        /// 获得对应类型的生物模块版本
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string GetBioVersion(BiometricTemplateEnum type)
        {
            // Overload that casts the enum to its underlying int so that both overloads share one
            // lookup.
            return GetBioVersion((int)type);
        }
        /// <summary>
        /// 获得生物模块的主版本
        /// 例如v3.0   主版本3   次版本就是0
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string GetGetBioMajorVersion(BiometricTemplateEnum type)
        {
            // Runs SpiltVersion on the per-type version string with index 0. When no version was
            // reported, the input is the literal "0" from GetBioVersion.
            return EntitieHelper.SpiltVersion(GetBioVersion((int)type), 0);
        }
        /// <summary>
        /// 获得生物模块的次版本
        /// 例如v3.0   主版本3   次版本就是0
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string GetGetBioMinorVersion(BiometricTemplateEnum type)
        {
            // Same as the major-version lookup, but it takes index 1 of the per-type version
            // string.
            return EntitieHelper.SpiltVersion(GetBioVersion((int)type), 1);
        }
        /// <summary>
        /// 是否存在生物模板类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool IsUseBioDataType(int type)
        {
            // A blank or default support string means that no template type is supported, and this
            // check runs before the visible-light shortcut below.
            if (string.IsNullOrWhiteSpace(MultiBioDataSupport) || MultiBioDataSupport == EntitieHelper.BiometricTemplateDefaultValue)
            {
                return false;
            }

            // On visible-light devices the Facial type counts as supported without reading its
            // entry, but only after the support string passed the check above.
            if (IsVisilightDevice && type == (int)BiometricTemplateEnum.Facial)
            {
                return true;
            }
            // Looks up the type in the ':'-separated MultiBioDataSupport string through
            // GetInt_ZeroByStrArry. Any result above zero counts as supported.
            return EntitieHelper.GetInt_ZeroByStrArry(MultiBioDataSupport, ':', type) > 0;
        }
        /// <summary>
        /// 是否存在生物模板类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool IsUseBioDataType(BiometricTemplateEnum type)
        {
            // Enum overload that delegates to the int version, so the visible-light rule for
            // Facial applies here as well.
            return IsUseBioDataType((int)type);
        }
        /// <summary>
        /// 是否存在照片类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool IsUseBioPhotoType(int type)
        {
            // Photo support has no visible-light shortcut. It relies only on the ':'-separated
            // MultiBioPhotoSupport string, with the same blank/default guard.
            if (string.IsNullOrWhiteSpace(MultiBioPhotoSupport) || MultiBioPhotoSupport == EntitieHelper.BiometricTemplateDefaultValue)
            {
                return false;
            }
            return EntitieHelper.GetInt_ZeroByStrArry(MultiBioPhotoSupport, ':', type) > 0;
        }

        /// <summary>
        /// 总用户数
        /// </summary>
        private string _userCount = EntitieHelper.UseAndMaxCountDefaultValue;
        public  string UserCount
        {
            get
            {
                // The user, log and photo count properties format on read without storing the
                // result, unlike the multi-bio strings, which write back.
                return EntitieHelper.FormatUseAndMaxCountProperty(this._userCount);
            }
            set
            {
                this._userCount = EntitieHelper.FormatUseAndMaxCountProperty(value);
            }
        }

        /// <summary>
        /// 总考勤记录数
        /// </summary>
        private string _attLogCount = EntitieHelper.UseAndMaxCountDefaultValue;
        public  string AttLogCount
        {
            get
            {
                return EntitieHelper.FormatUseAndMaxCountProperty(this._attLogCount);
            }
            set
            {
                this._attLogCount = EntitieHelper.FormatUseAndMaxCountProperty(value);
            }
        }
        /// <summary>
        /// 总用户照片数
        /// </summary>
        private string _userPhotoCount = EntitieHelper.UseAndMaxCountDefaultValue;

        public string UserPhotoCount
        {
            get
            {
                return EntitieHelper.FormatUseAndMaxCountProperty(this._userPhotoCount);
            }
            set
            {
                this._userPhotoCount = EntitieHelper.FormatUseAndMaxCountProperty(value);
            }
        }
        /// <summary>
        /// LANGUAGE 值：88
        ///ZKEM 1.0 系统： 0
        ///XPRO 2.0 ：1
        ///XПРО ：2
        ///ZEM560 510....：4
        ///ZEM600....：8
        ///ZEM500-610系列：16
        ///UFACEALLCOLOR...：32
        ///UFACESMALLCOLOR：64
        ///UFACE 系列： 128
        ///END 滚动显示方式
        ///START 飞行显示方式
        ///SCM 一体机系列
        ///ICO...
        /// </summary>
        private int _deviceType = 0;
        public virtual int DeviceType
        {
            get
            {
                return _deviceType;
            }
            set
            {
                // Negative device types are stored as 0, and any non-negative value is kept
                // unchanged.
                this._deviceType = (value < 0 ? 0 : value);
            }
        }


        /// <summary>
        /// 系统对应值：-1 未知 
        ///              0 ZEM600 系列
        ///              1 ZEM500-610 系列
        ///              2 U100 系列
        ///              3 UFace200 系列
        ///              4 UFace800 系列
        ///              5 ZMM510
        ///              6 ZMM560
        ///              7 ZMM220加门禁
        ///              8 ZMM220无门禁
        ///              9 ZMM100
        ///              10 ZMM200
        ///              11 ZMM210
        ///              12 ZEM200系列
        ///              13 ZEM800系列
        /// </summary>
        DeviceSys _deviceSys = 0;
        public virtual DeviceSys DeviceSys
        {
            get
            {
                return _deviceSys;
            }
            set
            {
                // Compares the enum's underlying int against zero, so negative values such as -1
                // are stored as 0.
                this._deviceSys = (((int)value) < 0 ? 0 : value);
            }
        }

        /// <summary>
        /// 是否支持用户照片功能 0 不支持 1 支持
        /// </summary>
        private int _photoFun = 0;
        public  virtual int PhotoFun
        {
            get
            {
                return _photoFun;
            }
            set
            {
                // PhotoFun, BioPhotoFun and BioDataFun all clamp negatives to 0 and keep other
                // values, including values above 1.
                _photoFun = (value < 0 ? 0 : value);
            }
        }


        /// <summary>
        /// 是否支持人脸生物模块 0 不支持 1 支持
        /// </summary>
        private int _bioPhotoFun = 0;
        public virtual int BioPhotoFun
        {
            get
            {
                return _bioPhotoFun;
            }
            set
            {
                _bioPhotoFun = (value < 0 ? 0 : value);
            }
        }

        /// <summary>
        /// 是否支持指静脉生物模块 0 不支持 1 支持
        /// </summary>
        private int _bioDataFun = 0;
        public virtual int BioDataFun
        {
            get
            {
                return _bioDataFun;
            }
            set
            {
                _bioDataFun = (value < 0 ? 0 : value);
            }
        }

        /// <summary>
        /// 是否支持可见光功能 0 不支持 1 支持
        /// </summary>
        private int _visilightFun = 0;
        public  virtual int VisilightFun
        {
            get
            {
                return _visilightFun;
            }
            set
            {
                // Stored without clamping. IsVisilightDevice treats only the exact value 1 as
                // visible-light, so 2 or -1 both count as not visible-light.
                _visilightFun = value;
            }
        }
        /// <summary>
        /// 是否是可见光设备
        /// </summary>
        public bool IsVisilightDevice
        {
            get
            {
                // Read by IsUseBioDataType to grant Facial support without checking the support
                // string's entry.
                return VisilightFun == 1;
            }
        }
        /// <summary>
        /// 是否支持多生物协议
        /// </summary>
        public bool IsSupportMultiBioProtocol
        {
            get
            {
                // A PushVersion that is not a key in Utitly.DevicePushVersion leaves ver at 0
                // before the comparison below.
                int ver = 0;
                // Both the key check and the indexer read PushVersion, and each read runs the
                // normalizing getter, which stores its result.
                if (Utitly.DevicePushVersion.ContainsKey(this.PushVersion))
                {
                    ver = (int)Utitly.DevicePushVersion[this.PushVersion];
                }
                // The device qualifies only when its mapped push version is at least the
                // MultiBioVersion level of the enum.
                var isMultiBioVersion = ver >= (int)DevicePushVersionEnum.MultiBioVersion;
                // Even a qualifying version is rejected when MultiBioValueIsNull has been set, so
                // a device that left some multi-bio attributes out of its report falls back to the
                // older protocol.
                if (isMultiBioVersion && MultiBioValueIsNull)
                {
                    return false;
                }
                return isMultiBioVersion;
            }
        }

        /// <summary>
        /// 多生物类型载获取属性时，有部分属性为null
        /// 表示该设备不支持多生物属性协议上报
        /// </summary>
        public bool MultiBioValueIsNull{get;set;}

        /// <summary>
        /// 该设备是否是初次建立连接
        /// </summary>
        private bool _isFirst = true;
        /// <summary>
        /// Starts as true for every new instance. Equals compares this flag, so a device that has
        /// connected once does not equal a fresh copy that still has it set.
        /// </summary>
        public bool IsFirst 
        {
            get
            {
                return _isFirst;
            }
            set
            {
                this._isFirst = value;
            }
        }
        /// <summary>
        /// 是否是从数据库读取的数据
        /// </summary>
        private bool _isDB = false;
        /// <summary>
        /// IsConnct reads this flag: only when it is true do the 启用, 暂停 and 停止 states get
        /// re-evaluated from the request time.
        /// </summary>
        public bool IsDB
        {
            get
            {
                return _isDB;
            }
            set
            {
                _isDB = value;
            }
        }

        /// <summary>
        /// 是否开启实时监控
        /// </summary>
        public bool IsConnct
        {
            // The getter can change Status. For a device loaded from the database (IsDB), reading
            // it re-evaluates 启用, 暂停 and 停止 from LastRequestTime and stores either 启用 or 暂停.
            get
            {
                var result = false;
                switch (Status)
                {
                    case DeviceStatusEnum.连接中:
                    case DeviceStatusEnum.通讯失败:
                    case DeviceStatusEnum.联机错误:
                    case DeviceStatusEnum.无效:
                    case DeviceStatusEnum.延迟:
                        // Transitional and error states, together with 禁用, always report false and
                        // leave Status unchanged.
                        result = false;
                        break;
                    case DeviceStatusEnum.禁用:
                        result = false;
                        break;
                    case DeviceStatusEnum.启用:
                    case DeviceStatusEnum.暂停:
                    case DeviceStatusEnum.停止:
                        // When IsDB is false, the three active states report false and keep their
                        // current Status.
                        if (IsDB)
                        {
                            result = CheckReturnTime();
                            // Writing back through the Status setter also refreshes StatusValue. A
                            // device that has gone silent moves from 启用 or 停止 to 暂停, and a
                            // responsive device moves from 暂停 or 停止 to 启用.
                            Status = result ? DeviceStatusEnum.启用 : DeviceStatusEnum.暂停;
                        }
                        break;
                }
                return result;
            }
            set
            {
                // The setter changes Status only from 启用, 停止 and 暂停. Error states, and 禁用 (which
                // has no case here), are left alone whatever value is assigned.
                switch (Status)
                {
                    case DeviceStatusEnum.连接中:
                    case DeviceStatusEnum.通讯失败:
                    case DeviceStatusEnum.联机错误:
                    case DeviceStatusEnum.无效:
                    case DeviceStatusEnum.延迟:
                        break;
                    case DeviceStatusEnum.启用:
                        // Assigning false pauses a 启用 device. Assigning true leaves it as it is.
                        if (!value)
                        {
                            this.Status = DeviceStatusEnum.暂停;
                        }
                        break;
                    case DeviceStatusEnum.停止:
                        // A 停止 device changes only if it came from the database: true moves it to
                        // 启用 and false moves it to 暂停. Otherwise it stays 停止.
                        if (IsDB)
                        {
                            this.Status = value ? DeviceStatusEnum.启用 : DeviceStatusEnum.暂停;
                        }
                        break;
                    case DeviceStatusEnum.暂停:
                        // Assigning true resumes a 暂停 device to 启用. Assigning false keeps it
                        // paused.
                        if (value)
                        {
                            this.Status = DeviceStatusEnum.启用;
                        }
                        break;
                }
            }
        }

        public DeviceStatusTypeEnum Enable
        {
            get
            {
                // Groups the detailed statuses into three classes: the running states, the invalid
                // or disabled ones, and everything else.
                switch (Status)
                {
                    case DeviceStatusEnum.停止:
                    case DeviceStatusEnum.启用:
                    case DeviceStatusEnum.暂停:
                        return DeviceStatusTypeEnum.已启上;
                    case DeviceStatusEnum.无效:
                    case DeviceStatusEnum.禁用:
                        return DeviceStatusTypeEnum.无效;
                    // Covers 连接中, 通讯失败, 联机错误, 延迟 and any other unlisted status, which all map to
                    // 未启用.
                    default:
                        return DeviceStatusTypeEnum.未启用;
                }

            }
            set
            {
                // Only two transitions exist. Marking a running device 无效 sets Status to 无效, and
                // re-enabling an 无效 device with 已启上 sets it to 停止. Other combinations leave Status
                // unchanged, including any value assigned to a 禁用 device.
                switch (Status)
                {
                    case DeviceStatusEnum.停止:
                    case DeviceStatusEnum.启用:
                    case DeviceStatusEnum.暂停:
                        if (value == DeviceStatusTypeEnum.无效)
                        {
                            Status = DeviceStatusEnum.无效;
                        }
                        break;
                    case DeviceStatusEnum.无效:
                        if (value == DeviceStatusTypeEnum.已启上)
                        {
                            // Re-enabled devices return as 停止, not 启用. A later IsConnct read on a
                            // database-backed device then decides between 启用 and 暂停 from the
                            // request time.
                            Status = DeviceStatusEnum.停止;
                        }
                        break;
                }
            }
        }

        #endregion
       
        #region 扩展属性


       /// <summary>
       /// 设备命令列表
       /// </summary>
       public virtual  IList<PushDeviceCmd> PushDeviceCmdList { get; set; }
       #endregion
       

       #region 实体设备属性比较


       /// <summary>
       /// 设备实体比较，用来检测设备的关键属性是否需要更改
       /// </summary>
       /// <param name="other"></param>
       /// <returns></returns>
       public bool Equals(PushDevice other)
       {
           // other must not be null, because its properties are read directly. String fields are
           // compared one at a time with EntitieHelper.CompareString, and once one differs the
           // remaining string comparisons are skipped.
           var result = EntitieHelper.CompareString(this.Name, other.Name);
           if (result)
           {
               result = EntitieHelper.CompareString(this.DeviceTypeName, other.DeviceTypeName);
           }
           if (result)
           {
               result = EntitieHelper.CompareString(this.IPAddress, other.IPAddress);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.DeviceSN, other.DeviceSN);
           }
           if (result)
           {
               result = EntitieHelper.CompareString(this.FirmwareVersion, other.FirmwareVersion);
           }
           if (result)
           {
               result = EntitieHelper.CompareString(this.Platform, other.Platform);
           }
           if (result)
           {
               result = EntitieHelper.CompareString(this.MAC, other.MAC);
           }

           if (result)
           {
               // These property reads run the normalizing getters on both objects, which write
               // their formatted values back into each instance's fields.
               result = EntitieHelper.CompareString(this.PushVersion, other.PushVersion);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.Language, other.Language);
           }


           if (result)
           {
               result = EntitieHelper.CompareString(this.PushCommKey, other.PushCommKey);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.PushOptionsFlag, other.PushOptionsFlag);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.TransTimes, other.TransTimes);
           }


           if (result)
           {
               // Request and delivery times are part of full equality, so a device whose only
               // change is a new request time still counts as changed.
               result = EntitieHelper.CompareDateTime(this.LastRequestTime, other.LastRequestTime);
           }
           if (result)
           {
               result = EntitieHelper.CompareDateTime(this.LastDeliveryTime, other.LastDeliveryTime);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.MultiBioDataSupport, other.MultiBioDataSupport);
           }
           if (result)
           {
               result = EntitieHelper.CompareString(this.MultiBioPhotoSupport, other.MultiBioPhotoSupport);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.MultiBioVersion, other.MultiBioVersion);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.MaxMultiBioDataCount, other.MaxMultiBioDataCount);
           }
           if (result)
           {
               result = EntitieHelper.CompareString(this.MaxMultiBioPhotoCount, other.MaxMultiBioPhotoCount);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.MultiBioDataUsedCount, other.MultiBioDataUsedCount);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.MultiBioPhotoUsedCount, other.MultiBioPhotoUsedCount);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.UserCount, other.UserCount);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.AttLogCount, other.AttLogCount);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.UserPhotoCount, other.UserPhotoCount);
           }
           // Numeric, enum and flag fields are checked last, through their clamped getters. TerId,
           // StatusValue, the log stamps, DataPolicy, PushServiceVersion, IsDB, ProgramClosed,
           // MultiBioValueIsNull and PushDeviceCmdList are not compared at all.
           if (!result || this.DevId != other.DevId || this.Status != other.Status ||
               this.PinWidth != other.PinWidth 
               || this.ErrorDelay != other.ErrorDelay || this.Delay != other.Delay
               || this.Realtime != other.Realtime || this.TransInterval != other.TransInterval 
               || this.TimeZone != other.TimeZone
               || this.DeviceType != other.DeviceType
               || this.DeviceSys != other.DeviceSys
               || this.PhotoFun != other.PhotoFun
               || this.BioPhotoFun != other.BioPhotoFun
               || this.BioDataFun != other.BioDataFun
               || this.VisilightFun != other.VisilightFun
               || this.IsFirst != other.IsFirst)
           {
               return false;
           }
           return true;
       }


       /// <summary>
       /// 设备部分属性（页面查看属性）是否一致
       /// </summary>
       /// <param name="other"></param>
       /// <returns></returns>
       public bool EqualsOptions(PushDevice other)
       {
           // Compares a narrower set than Equals. It leaves out MAC, PushCommKey, PushOptionsFlag,
           // TransTimes, the request and delivery times, UserPhotoCount and Status, so runtime
           // changes to those fields do not affect the result.
           var result = EntitieHelper.CompareString(this.Name, other.Name);
           if (result)
           {
               result = EntitieHelper.CompareString(this.DeviceTypeName, other.DeviceTypeName);
           }
           if (result)
           {
               result = EntitieHelper.CompareString(this.IPAddress, other.IPAddress);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.DeviceSN, other.DeviceSN);
           }
           if (result)
           {
               result = EntitieHelper.CompareString(this.FirmwareVersion, other.FirmwareVersion);
           }
           if (result)
           {
               result = EntitieHelper.CompareString(this.Platform, other.Platform);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.PushVersion, other.PushVersion);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.Language, other.Language);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.MultiBioDataSupport, other.MultiBioDataSupport);
           }
           if (result)
           {
               result = EntitieHelper.CompareString(this.MultiBioPhotoSupport, other.MultiBioPhotoSupport);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.MultiBioVersion, other.MultiBioVersion);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.MaxMultiBioDataCount, other.MaxMultiBioDataCount);
           }
           if (result)
           {
               result = EntitieHelper.CompareString(this.MaxMultiBioPhotoCount, other.MaxMultiBioPhotoCount);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.MultiBioDataUsedCount, other.MultiBioDataUsedCount);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.MultiBioPhotoUsedCount, other.MultiBioPhotoUsedCount);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.UserCount, other.UserCount);
           }

           if (result)
           {
               result = EntitieHelper.CompareString(this.AttLogCount, other.AttLogCount);
           }
           // Of the numeric fields, only DeviceType and PinWidth take part. Changes to Delay,
           // ErrorDelay, Realtime, TimeZone and the capability flags go unnoticed here.
           if (!result || this.DeviceType != other.DeviceType
               || this.PinWidth != other.PinWidth)
           {
               return false;
           }
           return true;
       }

       /// <summary>
       /// 是否存在指定少于7个基本参数不一致情况
       /// 用于设备断电后恢复，参数反推问题，
       /// </summary>
       /// <param name="other"></param>
       /// <returns></returns>
       public bool EqualsBaseOption(PushDevice other, bool hasOtherOption = false)
       {
           // Returns true when the compared fields all match. The serial number, IP address and
           // both timestamps are always checked, in that order, and the chain stops at the first
           // mismatch.
           bool haveOption = EntitieHelper.CompareString(this.DeviceSN, other.DeviceSN);


           if (haveOption)
           {
               haveOption = EntitieHelper.CompareString(this.IPAddress, other.IPAddress);

           }

           if (haveOption)
           {
               haveOption = EntitieHelper.CompareDateTime(this.LastRequestTime, other.LastRequestTime);
           }

           if (haveOption)
           {
               haveOption = EntitieHelper.CompareDateTime(this.LastDeliveryTime, other.LastDeliveryTime);
           }
           // Returns after the four base fields when any of them differ or when hasOtherOption is
           // false. For example, with matching base fields and the default hasOtherOption the
           // result is true without looking at the push settings.
           if (!haveOption || (haveOption && !hasOtherOption))
           {
               return haveOption;
           } 
           // Reached only when the base fields match and hasOtherOption is true. PushVersion,
           // Language, PushCommKey and PushOptionsFlag then decide the result.
           haveOption = EntitieHelper.CompareString(this.PushVersion, other.PushVersion);

           if (haveOption)
           {
               haveOption = EntitieHelper.CompareString(this.Language, other.Language);
           }


           if (haveOption)
           {
               haveOption = EntitieHelper.CompareString(this.PushCommKey, other.PushCommKey);
           }

           if (haveOption)
           {
               haveOption = EntitieHelper.CompareString(this.PushOptionsFlag, other.PushOptionsFlag);
           }
           return haveOption;
       }
             



       #endregion
       #region 其他内部方法
       /// <summary>
       /// 浅拷贝
       /// </summary>
       /// <returns></returns>
       public PushDevice Copy()
       {
           // MemberwiseClone copies the fields as they are, so the copy shares the same
           // PushDeviceCmdList instance and starts with the same UpdateCount, IsFirst and IsDB
           // values as the source.
           return (PushDevice)this.MemberwiseClone();
       }

       public override string ToString()
       {
           // Produces "TerId|label(IP|SN|Status)", where a null TerId prints as 0 and a blank Name
           // is replaced by the serial number. For example, TerId null, Name "", IPAddress "ip",
           // DeviceSN "S1" and Status 启用 give "0|S1(ip|S1|启用)".
           return string.Format("{0}|{1}({2}|{3}|{4})", !TerId.HasValue ? 0 : TerId, string.IsNullOrWhiteSpace(Name) ? DeviceSN : Name, IPAddress, DeviceSN, Status);
       }


       /// <summary>
       /// 判断获取时间是否大于心跳检查的时间
       /// </summary>
       /// <returns></returns>
       private bool CheckReturnTime()
       {
           // A device that has never sent a request is treated as not responding, which makes
           // IsConnct move it to 暂停.
           if (!LastRequestTime.HasValue)
               return false;
           var lastRequest = LastRequestTime.Value;
           var now = global::System.DateTime.Now;
           // Delay and ErrorDelay are read through their clamping getters, so the sum is always
           // between 32 and 360 seconds.
           var heartbeat = this.Delay + this.ErrorDelay;

           // The window is doubled so that one late heartbeat does not mark the device as gone.
           // With the defaults Delay 2 and ErrorDelay 30, this allows 2*(2+30)=64 seconds.
           heartbeat = 2 * heartbeat;
           var ts = now.Subtract(lastRequest);

           // Elapsed time is measured against local DateTime.Now and truncated to whole seconds:
           // 64.9 seconds becomes 64 and still passes the 64-second default window, while 65.0
           // seconds fails. A LastRequestTime in the future gives a negative span, which also
           // passes.
           return ((int)ts.TotalSeconds <= heartbeat);
       }
       #endregion
    }
}
