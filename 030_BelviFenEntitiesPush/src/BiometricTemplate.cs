/*
 * Carries one biometric template record for a person: identity (ID, Pin, Personnel), validity and
 * duress flags, type, algorithm version parts, format, numbering, and the template payload with
 * its size. ValidFlag and IsDuress coerce values outside 0..1 to fixed defaults. Version joins the
 * two version parts. Equals compares the string fields through EntitieHelper.CompareString and the
 * numeric fields directly, and Copy makes a shallow clone.
 */
using System;
using BelviFen.Global.Utils;

namespace BelviFen.Entities.Push
{
    /// <summary>
    /// biometricTemplate 指纹表
    /// </summary>
    [Serializable]
    public class BiometricTemplate :IEquatable<BiometricTemplate>
    {
        /// <summary>
        /// 指纹Id
        /// </summary>
        public virtual int ID {
            get;
            set;
        }
        /// <summary>
        /// 员工模板
        /// </summary>
        public Personnel Personnel {
            get;
            set;
        }
        /// <summary>
        /// 员工号
        /// </summary>
        public virtual string Pin 
        {
            get;
            set;
        }

        /// <summary>
        ///指模的有效性。
        /// 默认1，0为无效。(无效情况下表示有此指纹，但判断时将判为不同的指模。启用此功能时默认权限，只能登陆设备才可以修改设置。)
        /// </summary>
        private int _validFlag=1;
        /// <summary>
        /// Accepts only 0 or 1. Any other value, for example 5 or -1, is stored as 1, the same as
        /// the field's initial value, so a new template reads as valid until set otherwise.
        /// </summary>
        public int ValidFlag {
            get
            {
                if (_validFlag < 0 || _validFlag > 1)
                {
                    _validFlag = 1;
                }
                return _validFlag;
            }
            set
            {
                if (value<0 || value>1)
                {
                    value = 1;
                }
                _validFlag = value;
            }
        }

        /// <summary>
        /// 指模的报警属性。默认0，1为胁迫模板。
        /// 使用胁迫功能时必须根据不同的算法做相应处理，开通此项功能时默认权限，只能登陆设备才可以修改设置。
        /// </summary>
        private int _isDuress;
        /// <summary>
        /// Accepts only 0 or 1. Any other value, for example 2, is stored as 0, which is also the
        /// value of the field before any set.
        /// </summary>
        public int IsDuress {
            get
            {
                if (_isDuress<0 || _isDuress>1)
                {
                    _isDuress = 0;
                }
                return _isDuress;
            }
            set
            {
                if (value < 0 || value > 1)
                {
                    value = 0;
                }
                _isDuress = value;
            }
        }

        /// <summary>
        /// 生物特征的类型
        /// </summary>
        public BiometricTemplateEnum BioType {
            get;
            set;
        }

        /// <summary>
        /// 算法版本信息
        /// </summary>
        public string Version {
            // Reading this property has a side effect: a null, empty or whitespace MajorVer or
            // MinorVer is overwritten with "0" before joining. For example, MajorVer "10" and
            // MinorVer null give "10.0", and MinorVer then stays "0", which also changes what
            // Equals later compares.
            get 
            {
                MajorVer = string.IsNullOrWhiteSpace(MajorVer) ? "0" : MajorVer;
                MinorVer = string.IsNullOrWhiteSpace(MinorVer) ? "0" : MinorVer;
                return MajorVer+"."+MinorVer;
            }

        }

        /// <summary>
        /// 主版本信息
        /// </summary>
        public virtual string MajorVer {
            get;
            set;
        }
        /// <summary>
        /// 副版本信息
        /// </summary>
        public virtual string MinorVer {
            get; 
            set;
        }

        /// <summary>
        /// 数据格式 ，0：二进制, 1：压缩, 2：pp数据, 3：图像
        /// </summary>
        public int DataFormat {
            get;
            set;
        }

        /// <summary>
        /// 多指编号
        /// </summary>
        public int TemplateNo {
            get; 
            set;

        }
        /// <summary>
        /// 指模在该通道中的索引值
        /// </summary>
        public int TemplateNoIndex {
            get;
            set;
        }

        /// <summary>
        /// 表示指模数据类型
        /// </summary>
        public int nOldType {
            get;
            set;
        }

        /// <summary>
        /// 指纹内容数据 压缩后的指纹数据(指的是客户作出的比对后的模板也就FINGERVEIN TEMPLATE6。
        /// 二进制数据 的形式保存封装后的数据
        /// </summary>
        public string TemplateData {
            get; 
            set;
        }

        /// <summary>
        /// 模板数据大小
        /// </summary>
        public virtual int Size {
            get;
            set;
        }

        /// <summary>
        /// 比较2个指纹模板是否相等。
        /// </summary>
        /// <param name="other">另一个指纹模板实体</param>
        /// <returns></returns>
        public bool Equals(BiometricTemplate other)
        {
            // Compares Pin, MajorVer, MinorVer and TemplateData in that order, skipping the rest
            // after the first mismatch. Other's members are read without a null check, so other
            // must not be null. Personnel takes no part in the comparison.
            var IsReturn = EntitieHelper.CompareString(Pin, other.Pin);
            if (IsReturn)
            {
                IsReturn = EntitieHelper.CompareString(MajorVer, other.MajorVer);
            }
            if (IsReturn)
            {
                IsReturn = EntitieHelper.CompareString(MinorVer, other.MinorVer);
            }
            if (IsReturn)
            {
                IsReturn = EntitieHelper.CompareString(TemplateData, other.TemplateData);
            }
            // Any string mismatch or any difference in ID, the two flags, BioType, DataFormat,
            // TemplateNo, TemplateNoIndex, nOldType or Size yields false. Only a match on all of
            // them yields true.
            return IsReturn == false
                || this.ID != other.ID
                || this.ValidFlag != other.ValidFlag
                || this.IsDuress != other.IsDuress
                || this.BioType != other.BioType
                || this.DataFormat != other.DataFormat
                || this.TemplateNo != other.TemplateNo
                || this.TemplateNoIndex != other.TemplateNoIndex
                || this.nOldType != other.nOldType
                || this.Size != other.Size
                ? false : true;
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public BiometricTemplate Copy()
        {
            // MemberwiseClone is shallow: the copy shares the same Personnel instance, while value
            // fields and immutable strings behave as separate copies.
            return (BiometricTemplate)this.MemberwiseClone();
        }
    }
}
