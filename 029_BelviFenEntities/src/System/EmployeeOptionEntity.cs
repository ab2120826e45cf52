using System;

namespace BelviFen.Entities.System
{
    /// <summary>
    /// 人员参数设置.
    /// </summary>
    [Serializable]
   public class EmployeeOptionEntity
    {
       #region [主键]
       /// <summary>
       /// [主键]
       /// </summary>
       public virtual int id
       {
           get;
           set;
       }
       #endregion

       /// <summary>
        /// 密码长度.
        /// </summary>
       public virtual byte PinLength
       {
           // Stored as a byte, so the value must be between 0 and 255.
           get;
           set;
       }
       /// <summary>
       /// 启用用户自定义字段
       /// </summary>
       public virtual bool EnableCustomField
       {
           get;
           set;
       }
       /// <summary>
       /// 自定义字段名称
       /// </summary>
       public virtual string CustomFieldName
       {
           get;
           set;
       }
    }
}
