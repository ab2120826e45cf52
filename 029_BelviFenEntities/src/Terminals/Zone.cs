/*
 * Persisted zone with its code, client ids, name, description, spare fields, selection and default
 * flags, and mapped lists of employees, terminals, messages and work codes. Equals compares only
 * description, id, code and name, and Copy makes a shallow clone. ChangedZone carries a zone id
 * and name together with the kind of operation performed on that zone.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;


using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using NHibernate;



namespace BelviFen.Entities.Terminals
{
	/// <summary>
	/// 区域表
	/// </summary>
    [Serializable]
    public class Zone : IEquatable<Zone>
    {
        public virtual int id { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public virtual int zone_code { get; set; }



        /// <summary>
        /// 记录ClientID
        /// </summary>
        public virtual Int64 zoneID { get; set; }


        /// <summary>
        /// 新记录归属
        /// </summary>
        public virtual Int64 clientID { get; set; }


        /// <summary>
        /// 名称
        /// </summary>
        public virtual string zoneName { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public virtual string description { get; set; }

        /// <summary>
        /// 冗余字段
        /// </summary>
        public virtual int iuser1 { get; set; }

        /// <summary>
        /// 冗余字段
        /// </summary>
        public virtual string cuser1 { get; set; }

        /// <summary>
        /// 记录选择状态
        /// </summary>
        public virtual int IsSelect { get; set; }

        /// <summary>
        /// 默认区域
        /// </summary>
        public virtual int defaultZone { get; set; }

        public virtual IList<Employee> employeeList { get; set; }

        public virtual IList<Terminal> terminalList { get; set; }

        public virtual IList<Message> messageList { get; set; }

        public virtual IList<Workcode> workcodeList { get; set; }

        /// <summary>
        /// 重写ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return zoneName;
        }

        /// <summary>
        /// 复制Zone实体
        /// </summary>
        /// <returns></returns>
        public Zone Copy()
        {
            // MemberwiseClone copies fields shallowly, so the copy shares the same employee,
            // terminal, message and work code list instances. Editing a list through one object
            // affects the other.
            return this.MemberwiseClone() as Zone;
        }

        /// <summary>
        /// 比较是否是同一区域
        /// </summary>
        /// <param name="zone"></param>
        /// <returns></returns>
        public bool Equals(Zone zone)
        {
            bool result = true;
            // Description goes through SerializationHelper.CompareString, and the remaining checks
            // run only if it matched. zoneID, clientID, defaultZone and the lists are not
            // compared. The zone argument must not be null.
            result = SerializationHelper.CompareString(description, zone.description);
            if (result)
            {
                if (id != zone.id
                    || zone_code != zone.zone_code
                    || zoneName != zone.zoneName)
                {
                    result = false;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// 变化的部门数据
    /// </summary>
    public class ChangedZone
    {
        public OperatedDataType Type { get; set; }

        public int ZoneId { get; set; }

        public string ZoneName { get; set; }

        /// <summary>
        /// Sets the id and name together; Type is left unchanged.
        /// </summary>
        public void SetData(int id, string name)
        {
            this.ZoneId = id;
            this.ZoneName = name;
        }
    }
}
