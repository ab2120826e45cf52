/*
 * Persisted attendance terminal holding its identity, connection settings (IP, port, domain,
 * connection mode, P2P id), locally kept counts and capacities, firmware details, and mapped
 * collections of punches, zones, access-control data, events and push devices. Equals compares
 * strings through SerializationHelper.CompareString, then numbers, then the zones if both zone
 * lists are loaded; each stage runs only while the earlier ones matched. PushDevice is a
 * single-item view over PushDeviceList, and IsPushDevice reads it. Each Is...Connection flag tests
 * connection_model against one CommonString.ConnectionMode value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NHibernate;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Entities.Push;

namespace BelviFen.Entities.Terminals
{
    /// <summary>
    /// 考勤机信息
    /// </summary>
    [Serializable]
    public class Terminal : IEquatable<Terminal>
    {
        /// <summary>
        /// 记录编号（主键，自增）
        /// <remarks>无实际业务意义，仅用于数据库设计层面要求每张表要定义一个主键编号</remarks> 
        /// </summary>
        public virtual int id { get; set; }

        /// <summary>
        /// Compared in Equals alongside id; nothing in this class requires it to be unique.
        /// </summary>
        public virtual int terminal_no { get; set; }

        /// <summary>
        /// Backing field that starts at 1, so a new Terminal reports status 1 until a value is set
        /// or loaded.
        /// </summary>
        int terminalStatus = 1;

        /// <summary>
        /// 考勤机状态
        /// </summary>
        public virtual int terminal_status { get { return terminalStatus; } set { this.terminalStatus = value; } }

        /// <summary>
        /// （已取消）机器类型，目前有开关门和巡更机
        /// </summary>
        [Obsolete("软件已不再支持 巡更机、安卓机zpad")]
        public virtual int terminal_category { get; set; }

        /// <summary>
        /// 考勤机名称
        /// </summary>
        public virtual string terminal_name { get; set; }

        /// <summary>
        /// 考勤机安装地址
        /// </summary>
        public virtual string terminal_location { get; set; }

        /// <summary>
        /// 考勤机类型，提供API接口
        /// </summary>
        public virtual string terminal_type { get; set; }

        /// <summary>
        /// [已取消] 连接时使用的验证码，此处使用的CommKey的值
        /// </summary>
        public virtual string terminal_connectpwd { get; set; }


        /// <summary>
        /// 考勤机的域名，当不使用IP地址时通过域名和域名服务器来连接考勤机
        /// </summary>
        public virtual string terminal_domainname { get; set; }


        /// <summary>
        /// 考勤机连接的IP地址
        /// </summary>
        public virtual string terminal_tcpip { get; set; }


        /// <summary>
        /// 考勤机连接的端口号
        /// </summary>
        public virtual int terminal_port { get; set; }


        /// <summary>
        /// [已取消] 串口连接波特率
        /// </summary>
        public virtual int terminal_baudrate { get; set; }


        /// <summary>
        /// AGR版本
        /// </summary>
        public virtual string AGR_version { get; set; }


        /// <summary>
        /// （不使用）本地记录主要用于记录考勤机内用户数量
        /// </summary>
        public virtual int terminal_users { get; set; }


        /// <summary>
        /// （不使用）本地记录主要用于记录考勤机内指纹数量
        /// </summary>
        public virtual int terminal_fingerprints { get; set; }


        /// <summary>
        /// （不使用）本地记录主要用于记录考勤机内人脸数量
        /// </summary>
        public virtual int terminal_faces { get; set; }


        /// <summary>
        /// （不使用）本地记录主要用于记录考勤机内掌纹数量
        /// </summary>
        public virtual int terminal_palms { get; set; }


        /// <summary>
        /// （不使用）本地记录主要用于记录考勤机内静脉数量
        /// </summary>
        public virtual int terminal_fvs { get; set; }


        /// <summary>
        /// （不使用）本地记录主要用于记录考勤机内考勤记录数量
        /// </summary>
        public virtual int terminal_punches { get; set; }


        /// <summary>
        /// [已取消] 考勤机日期格式
        /// </summary>
        public virtual string terminal_dateformat { get; set; }


        /// <summary>
        /// 考勤机描述
        /// </summary>
        public virtual string terminal_desc { get; set; }


        /// <summary>
        /// 照片戳，记录相对应的记录照片的获取时间
        /// </summary>
        public virtual string terminal_photostamp { get; set; }


        /// <summary>
        /// 记录戳，记录和考勤机同步考勤记录的时间
        /// </summary>
        public virtual string terminal_AttLogStamp { get; set; }

        /// <summary>
        /// 实时上传考勤状态
        /// </summary>
        public virtual DateTime? PunchStamp { get; set; }


        /// <summary>
        /// 考勤机的MAC地址
        /// </summary>
        public virtual string macAddress { get; set; }


        /// <summary>
        /// [已换IsSelect代替] 发送指令时使用
        /// </summary>
        public virtual int isfromWDMS { get; set; }


        /// <summary>
        /// 标记当前考勤机是选中还是未选中
        /// </summary>
        public virtual int IsSelect { get; set; }


        /// <summary>
        /// 考勤机的在线状态
        /// </summary>
        public virtual int connectStatus { get; set; }

        /// <summary>
        /// 考勤机的通讯方式
        /// </summary>
        public virtual int connection_model { get; set; }

        /// <summary>
        /// [已取消] 因为同时连接不通的通讯方式，此字段暂时不用
        /// </summary>
        public virtual string terminal_sns { get; set; }


        /// <summary>
        /// 考勤机的设备SN号
        /// </summary>
        public virtual Int64 terminal_sn { get; set; }


        /// <summary>
        /// [已取消] 检验件通讯授权位，批量上传时使用
        /// </summary>
        public virtual int policy { get; set; }


        /// <summary>
        /// 首次连接标志
        /// </summary>
        public virtual bool first_connect { get; set; }


        /// <summary>
        /// 用户容量
        /// </summary>
        public virtual int user_capacity { get; set; }


        /// <summary>
        /// 人脸容量
        /// </summary>
        public virtual int face_capacity { get; set; }


        /// <summary>
        /// 指纹容量
        /// </summary>
        public virtual int fp_capacity { get; set; }


        /// <summary>
        /// 考勤记录容量
        /// </summary>
        public virtual int attlog_capacity { get; set; }

        /// <summary>
        /// 机器的ZEM参数
        /// </summary>
        public virtual string terminal_zem { get; set; }

        /// <summary>
        /// 固件版本
        /// </summary>
        public virtual string terminal_firmversion { get; set; }

        /// <summary>
        /// 考勤机管理员数量
        /// </summary>
        public virtual int terminal_admins { get; set; }

        /// <summary>
        /// P2P机UID
        /// </summary>
        public virtual string p2pUID { get; set; }


        /// <summary>
        /// These are mapped collections. Only zoneList takes part in Equals, and only its count and
        /// first element.
        /// </summary>
        public virtual IList<Punches> punchesList { get; set; }

        public virtual IList<Zone> zoneList { get; set; }


        public virtual IList<BelviFen.Entities.Access.UserACPrivilege> userACPrivilegeList { get; set; }

        public virtual IList<TerminalEvent> eventList { get; set; }

        public virtual IList<BelviFen.Entities.Access.ACGroup> acGroupList { get; set; }

        public virtual IList<BelviFen.Entities.Access.ACUnlockComb> acUnlockCombList { get; set; }

        /// <summary>
        /// 生物照片解析功能开关
        /// </summary>
        public virtual int BioPhotoFun { get; set; }

        /// <summary>
        /// 生物特征解析功能开关
        /// </summary>
        public virtual int BioDataFun { get; set; }

        /// <summary>
        /// 可见光设备功能
        /// </summary>
        public virtual int VisilightFun { get; set; }

        /// <summary>
        /// 推送设备信息
        /// </summary>
        public virtual PushDevice PushDevice
        {
            get
            {
                // A null or empty list gives null. Otherwise the getter returns the first element,
                // which may itself be null if the list holds a null entry.
                if (PushDeviceList == null || PushDeviceList.Count < 1)
                    return null;

                return PushDeviceList.FirstOrDefault();
            }
            set
            {
                // Assigning null sets the list to null rather than to an empty list, so
                // IsPushDevice becomes false.
                if (value == null)
                {
                    PushDeviceList = null;
                    return;
                }

                // A non-null value replaces the whole list with a new one-item list, dropping any
                // devices held before.
                PushDeviceList = new List<PushDevice>();
                PushDeviceList.Add(value);
            }
        }

        /// <summary>
        /// 推送设备信息列表
        /// </summary>
        public virtual IList<PushDevice> PushDeviceList { get; set; }

        /// <summary>
        /// Shows the name followed by the IP in parentheses when an IP is set; otherwise it shows
        /// just the name, which may be null.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(terminal_tcpip))
                return string.Format("{0}({1})", terminal_name, terminal_tcpip);
            return terminal_name;
        }

        /// <summary>
        /// 比较是否是同一考勤机
        /// </summary>
        /// <param name="terminal"></param>
        /// <returns></returns>
        public bool Equals(Terminal terminal)
        {
            // The argument must not be null, since its members are read without a check. Each
            // later check is guarded by if (result), so the first mismatch ends the comparison.
            bool result = true;
            // Compares these string fields: name, connect password, IP, AGR version, date format,
            // description, ZEM, firmware version, type and sns. Location, domain name, MAC
            // address, P2P UID, the stamps and the capacities are not compared.
            result = SerializationHelper.CompareString(terminal_name, terminal.terminal_name);
            if (result)
                result = SerializationHelper.CompareString(terminal_connectpwd, terminal.terminal_connectpwd);

            if (result)
                result = SerializationHelper.CompareString(terminal_tcpip, terminal.terminal_tcpip);

            if (result)
                result = SerializationHelper.CompareString(AGR_version, terminal.AGR_version);

            if (result)
                result = SerializationHelper.CompareString(terminal_dateformat, terminal.terminal_dateformat);
            if (result)
                result = SerializationHelper.CompareString(terminal_desc, terminal.terminal_desc);

            if (result)
                result = SerializationHelper.CompareString(terminal_zem, terminal.terminal_zem);

            if (result)
                result = SerializationHelper.CompareString(terminal_firmversion, terminal.terminal_firmversion);

            if (result)
                result = SerializationHelper.CompareString(terminal_type, terminal.terminal_type);

            if (result)
                result = SerializationHelper.CompareString(terminal_sns, terminal.terminal_sns);


            if (result)
            {
                // Because id is part of this check, two rows with identical settings but different
                // keys are unequal. Palm and vein counts, baud rate, capacities, selection, online
                // status, first-connect and the function switches are not compared.
                if (id != terminal.id
                    || terminal_status != terminal.terminal_status
                    || terminal_category != terminal.terminal_category
                    || terminal_port != terminal.terminal_port
                    || terminal_no != terminal.terminal_no
                    || terminal_users != terminal.terminal_users
                    || terminal_fingerprints != terminal.terminal_fingerprints
                    || terminal_punches != terminal.terminal_punches
                    || terminal_faces != terminal.terminal_faces
                    || terminal_sn != terminal.terminal_sn
                    || policy != terminal.policy
                    || connection_model != terminal.connection_model
                    || terminal_admins != terminal.terminal_admins)
                {
                    result = false;
                }
            }

            // Zones are compared only when both lists are initialized, so an unloaded lazy
            // collection is not loaded here. If either list is uninitialized, this stage is
            // skipped and the result stays true.
            if (result)
            {
                //Zone
                if (NHibernateUtil.IsInitialized(zoneList) && NHibernateUtil.IsInitialized(terminal.zoneList))
                {
                    // One list null and the other not gives false; both lists null gives true.
                    if (zoneList != null && terminal.zoneList != null)
                        result = true;
                    else if (zoneList == null && terminal.zoneList == null)
                        result = true;
                    else
                        result = false;

                    if (result)
                    {
                        if (zoneList != null && terminal.zoneList != null)
                        {

                            // Unequal counts give false. Equal non-zero counts compare only the
                            // first zones by id: [A, B] against [A, C] returns true because only A
                            // and A are checked. Two empty lists also return true.
                            if (zoneList.Count != terminal.zoneList.Count)
                                result = false;
                            else if (zoneList.Count > 0 && terminal.zoneList.Count > 0)
                            {
                                // Two null first entries count as equal; a single null first entry
                                // makes the terminals unequal.
                                if (zoneList[0] == null && terminal.zoneList[0] == null)
                                    result = true;
                                else if (zoneList[0] == null || terminal.zoneList[0] == null)
                                    result = false;
                                else
                                {
                                    if (zoneList[0].id != terminal.zoneList[0].id)
                                        result = false;
                                }

                            }
                        }
                    }
                }

            }







            return result;
        }

        /// <summary>
        /// 是否是TCPIP方式连接
        /// </summary>
        public bool IsTCPIPConnection
        {
            get
            {
                // True only when connection_model equals the integer value of the TCPIP mode. The
                // USB, P2P and Push flags below follow the same pattern with their own modes.
                return (connection_model == (int)CommonString.ConnectionMode.TCPIP);
            }

        }

        /// <summary>
        /// 是否是USB方式连接
        /// </summary>
        public bool IsUSBConnection
        {
            get
            {
                return (connection_model == (int)CommonString.ConnectionMode.USB);
            }
        }

        /// <summary>
        /// 是否是P2P方式连接
        /// </summary>
        public bool IsP2PConnection
        {
            get
            {
                return (connection_model == (int)CommonString.ConnectionMode.P2P);
            }
        }

        /// <summary>
        /// 是否是推送方式连接
        /// </summary>
        public bool IsPushConnection
        {
            get
            {
                // This flag checks connection_model, whereas IsPushDevice checks for an attached
                // PushDevice, so the two read different data.
                return (connection_model == (int)CommonString.ConnectionMode.Push);
            }
        }



        /// <summary>
        /// 是否是可见光设备
        /// </summary>
        public bool IsVisibleLightDevice
        {
            get
            {
                // Only the value 1 counts; 0 or any other number yields false.
                return (VisilightFun == 1);
            }
        }

        /// <summary>
        /// 是否是推送设备
        /// </summary>
        public bool IsPushDevice
        {
            get
            {
                // Reads through the PushDevice getter, so it is true exactly when PushDeviceList
                // holds a non-null first element.
                return PushDevice != null;
            }
        }

    }
}
