/*
 * Records one logged operation: the table touched (TableName), the kind of operation
 * (OperateType), when it happened (log_date), a free-text message and the User it is credited to.
 * Spare iuserN/cuserN fields and a remark follow the pattern of the other entities.
 */
using System;
namespace BelviFen.DomainModel.Entities
{
    /// <summary> 
    /// Model object class
    /// </summary>
    [System.Serializable]
    public class Log
    {
        ///<summary>
        ///${Title}ID
        ///</summary>
        public virtual int id
        {
            get;
            set;
        }

        /// <summary>
        /// TableName and OperateType are free strings, and nothing here limits them to a fixed set
        /// of values.
        /// </summary>
        public virtual string TableName
        {
            get;
            set;
        }

        public virtual string OperateType
        {
            get;
            set;
        }

        /// <summary>
        /// Not nullable, so a new Log holds DateTime.MinValue until a caller sets the date.
        /// </summary>
        public virtual DateTime log_date
        {
            get;
            set;
        }

        public virtual string message
        {
            get;
            set;
        }
        /// <summary>
        /// ${Title}保留字段 
        /// </summary>
        public virtual int iuser1
        {
            get;
            set;
        }
        /// <summary>
        /// ${Title}保留字段 
        /// </summary>
        public virtual int iuser2
        {
            get;
            set;
        }
        /// <summary>
        /// ${Title}保留字段 
        /// </summary>
        public virtual int iuser3
        {
            get;
            set;
        }
        /// <summary>
        /// ${Title}保留字段 
        /// </summary>
        public virtual string cuser1
        {
            get;
            set;
        }
        /// <summary>
        /// ${Title}保留字段 
        /// </summary>
        public virtual string cuser2
        {
            get;
            set;
        }
        /// <summary>
        /// ${Title}保留字段 
        /// </summary>
        public virtual string cuser3
        {
            get;
            set;
        }
        /// <summary>
        /// ${Title}remark
        /// </summary>
        public virtual string remark
        {
            get;
            set;
        }

        /// <summary>
        /// Reference to the acting User; it is null until set.
        /// </summary>
        public virtual User user { get; set; }
    }
}
