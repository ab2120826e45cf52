/*
 * Holds one queued device command with its target, state, reply and timestamps for creation,
 * commit, edit and return. StateType keeps StateValue in step by writing the enum name on every
 * set. Equals compares the command's content, times and codes, and Copy and ToString duplicate and
 * label an entry.
 */
using System;

namespace BelviFen.Entities.Push
{
    [Serializable]
    public class PushDeviceCmd
    {
        private BelviFen.Global.Utils.CmdState _state;

        public virtual int ID { get; set; }
        public virtual PushDevice Device { get; set; }
        public virtual int? TerId { get; set; }
        public virtual string DevSN { get; set; }
        public virtual BelviFen.Global.Utils.DeviceOperateType CmdType { get; set; }
        public virtual int OperatedType { get; set; }
        public virtual string CmdDesc { get; set; }
        public virtual int PriorityLevel { get; set; }
        public virtual BelviFen.Global.Utils.CmdState StateType
        {
            get { return _state; }
            set
            {
                _state = value;
                // Only this setter updates StateValue. Assigning StateValue directly leaves
                // StateType unchanged, so the two can differ.
                StateValue = value.ToString();
            }
        }
        public virtual string StateValue { get; set; }
        public virtual string CmdContent { get; set; }
        /// <summary>
        /// Unlike its neighbours this property is not virtual, so a derived type cannot override
        /// it.
        /// </summary>
        public string CmdSupplementContent { get; set; }
        public virtual int? ReturnCode { get; set; }
        public virtual string ReturnValue { get; set; }
        public virtual string DataOrigin { get; set; }
        public virtual string Additional { get; set; }
        public virtual DateTime CreatedTime { get; set; }
        public virtual DateTime? CommittedTime { get; set; }
        public virtual DateTime LastEditTime { get; set; }
        public virtual DateTime? ReturnTime { get; set; }

        /// <summary>
        /// other must not be null. Strings and dates are compared through EntitieHelper, and the
        /// results are combined with &amp;=, so every helper runs even after a mismatch. Device,
        /// TerId, StateValue, DataOrigin and Additional are not compared.
        /// </summary>
        public bool Equals(PushDeviceCmd other)
        {
            bool flag = BelviFen.Global.Utils.EntitieHelper.CompareString(DevSN, other.DevSN);
            flag &= BelviFen.Global.Utils.EntitieHelper.CompareString(CmdContent, other.CmdContent);
            flag &= BelviFen.Global.Utils.EntitieHelper.CompareString(CmdSupplementContent, other.CmdSupplementContent);
            flag &= BelviFen.Global.Utils.EntitieHelper.CompareString(CmdDesc, other.CmdDesc);
            flag &= BelviFen.Global.Utils.EntitieHelper.CompareString(ReturnValue, other.ReturnValue);
            flag &= BelviFen.Global.Utils.EntitieHelper.CompareDateTime(CreatedTime, other.CreatedTime);
            flag &= BelviFen.Global.Utils.EntitieHelper.CompareDateTime(CommittedTime, other.CommittedTime);
            flag &= BelviFen.Global.Utils.EntitieHelper.CompareDateTime(LastEditTime, other.LastEditTime);
            flag &= BelviFen.Global.Utils.EntitieHelper.CompareDateTime(ReturnTime, other.ReturnTime);
            if (flag && ID == other.ID && CmdType == other.CmdType && OperatedType == other.OperatedType && PriorityLevel == other.PriorityLevel && StateType == other.StateType)
            {
                int? returnCode = ReturnCode;
                int? otherReturnCode = other.ReturnCode;
                // Two ReturnCode values match when both are null or both hold the same number.
                // GetValueOrDefault alone would treat null and 0 as equal; the HasValue test keeps
                // them apart.
                if (!(returnCode.GetValueOrDefault() != otherReturnCode.GetValueOrDefault() || !(returnCode.HasValue == otherReturnCode.HasValue)))
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        public PushDeviceCmd Copy()
        {
            // This is a shallow copy: reference-typed members such as Device stay shared with the
            // original.
            return (PushDeviceCmd)this.MemberwiseClone();
        }

        public override string ToString()
        {
            // Gives DevSN(CmdContent), for example "S1(C)". An empty or null CmdContent returns
            // DevSN alone.
            if (!string.IsNullOrEmpty(this.CmdContent))
            {
                return string.Format("{0}({1})", this.DevSN, this.CmdContent);
            }
            return this.DevSN;
        }
    }
}
