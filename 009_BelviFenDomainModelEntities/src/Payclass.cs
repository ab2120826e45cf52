using System;
using System.Collections.Generic;


namespace BelviFen.DomainModel.Entities
{
    /// <summary> 
    /// Model object class
    /// </summary>
    [System.Serializable]
    public class Payclass
    {
        ///<summary>
        ///Title ID
        /// </summary>
        public virtual int id
        {
            get;
            set;
        }
        ///<summary>
        ///Title 考勤规则编码
        /// </summary>
        public virtual int PayClassCode
        {
            get;
            set;
        }
        ///<summary>
        ///Title 考勤规则名称
        /// </summary>
        public virtual string PayClassName
        {
            get;
            set;
        }
        ///<summary>
        ///Title 周期类型
        /// </summary>
        public virtual int PeriodType
        {
            // PeriodType with PeriodStartDate and PeriodEndDate define the attendance period.
            get;
            set;
        }
        ///<summary>
        ///Title 周期开始日期
        /// </summary>
        public virtual DateTime PeriodStartDate
        {
            get;
            set;
        }
        ///<summary>
        ///Title 周期结束日期
        /// </summary>
        public virtual DateTime PeriodEndDate
        {
            get;
            set;
        }
        ///<summary>
        ///Title 每周休息日
        /// </summary>
        public virtual string WeekendSet
        {
            // Rest days of the week, kept as a string.
            get;
            set;
        }
        ///<summary>
        ///Title 每日最大加班小时数1
        /// </summary>
        public virtual decimal DailyOT1Limit
        {
            // Daily and weekly overtime limits are in hours, for up to three overtime tiers.
            get;
            set;
        }
        ///<summary>
        ///Title 每日最大加班小时数2
        /// </summary>
        public virtual decimal DailyOT2Limit
        {
            get;
            set;
        }
        ///<summary>
        ///Title 每日最大加班小时数3
        /// </summary>
        public virtual decimal DailyOT3Limit
        {
            get;
            set;
        }
        ///<summary>
        ///Title 每周最大加班小时数1
        /// </summary>
        public virtual decimal WeeklyOT1Limit
        {
            get;
            set;
        }
        ///<summary>
        ///Title 每周最大加班小时数2
        /// </summary>
        public virtual decimal WeeklyOT2Limit
        {
            get;
            set;
        }
        ///<summary>
        ///Title 每周最大加班小时数3
        /// </summary>
        public virtual decimal WeeklyOT3Limit
        {
            get;
            set;
        }
        ///<summary>
        ///Title 周六上班设置
        /// </summary>
        public virtual int SaturdayWorkAs
        {
            get;
            set;
        }
        ///<summary>
        ///Title 周日上班设置
        /// </summary>
        public virtual int SundayWorkAs
        {
            get;
            set;
        }
        ///<summary>
        ///Title 是否填充正常班次
        /// </summary>
        public virtual int IsFillNormal
        {
            get;
            set;
        }
        ///<summary>
        ///Title 保留字段
        /// </summary>
        public virtual int iuser1
        {
            get;
            set;
        }
        ///<summary>
        ///Title 保留字段
        /// </summary>
        public virtual int iuser2
        {
            get;
            set;
        }
        ///<summary>
        ///Title 保留字段
        /// </summary>
        public virtual int iuser3
        {
            get;
            set;
        }
        ///<summary>
        ///Title 保留字段
        /// </summary>
        public virtual string cuser1
        {
            get;
            set;
        }
        ///<summary>
        ///Title 保留字段
        /// </summary>
        public virtual string cuser2
        {
            get;
            set;
        }
        ///<summary>
        ///Title 保留字段
        /// </summary>
        public virtual string cuser3
        {
            get;
            set;
        }
        ///<summary>
        ///Title 备注
        /// </summary>
        public virtual string Remark
        {
            get;
            set;
        }
        ///<summary>
        ///Title 规则应用
        /// </summary>
        public virtual int ApplyRule
        {
            get;
            set;
        }

        public virtual int WeekendColor
        {
            get;
            set;
        }
        #region Instance Collection
        /// <summary>
        /// These lists are private auto-properties and are not used by anything in this class.
        /// </summary>
        private IList<Company> companyList { get; set; }
        private IList<Department> departmentList { get; set; }
        private IList<Employee> empList { get; set; }

        #endregion
    }
}
