/*
 * Holds pay-cycle and rounding settings for payroll. salaryMode selects one of four cycles, each
 * read through an is... flag and paired with its own start value. Three blocks of from/to/as
 * decimals hold rounding bands for days, salary hours and wage hours, and each block has its own
 * RoundEnabled switch. DefaultSalarySetting builds a fully filled-in instance.
 */
using System;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Payroll
{
    [Serializable]
    public class SalarySetting : IEquatable<SalarySetting>
    {
        #region Fields

        public virtual int id { get; set; }
        public virtual bool forDepartment { get; set; }
        public virtual int dCode { get; set; }
        public virtual String ePin { get; set; }

        /// <summary>
        /// A value of 0 makes isWeekly true, 1 makes isBeweekly true, 2 makes isSemimonthly true
        /// and 3 makes isMonthly true. At most one flag is true at a time, and any other value
        /// leaves all four false.
        /// </summary>
        public virtual Int16 salaryMode { get; set; }

        //按周发薪
        public virtual bool isWeekly
        {
            get
            {
                return this.salaryMode == 0;
            }
        }

        public virtual Int16 w_StartFrom { get; set; }

        //按双周发薪
        public virtual bool isBeweekly
        {
            get
            {
                return this.salaryMode == 1;
            }
        }

        public virtual Int16 b_StartFrom { get; set; }

        //按半月发薪
        public virtual bool isSemimonthly
        {
            get
            {
                return this.salaryMode == 2;
            }
        }

        /// <summary>
        /// Semimonthly mode alone keeps two start values, First and Second; each other mode keeps
        /// one.
        /// </summary>
        public virtual Int16 s_StartFrom_First { get; set; }

        public virtual Int16 s_StartFrom_Second { get; set; }

        //按月发薪
        public virtual bool isMonthly
        {
            get
            {
                return this.salaryMode == 3;
            }
        }

        public virtual Int16 m_StartFrom { get; set; }

        #region SalaryDay数据

        /// <summary>
        /// Each numbered from/to/as triple pairs a range with a value. The defaults split 0 to 1.0
        /// into three touching bands: 0 to 0.4 as 0, 0.4 to 0.8 as 0.5, and 0.8 to 1.0 as 1.0.
        /// </summary>
        public virtual Boolean salaryDayRoundEnabled { get; set; }

        /// <summary>
        /// 从大于(不含)等于(含)小于
        /// </summary>
        public virtual decimal salary_day_from1 { get; set; }
        public virtual decimal salary_day_to1 { get; set; }
        public virtual decimal salary_day_as1 { get; set; }
        public virtual decimal salary_day_from2 { get; set; }
        public virtual decimal salary_day_to2 { get; set; }
        public virtual decimal salary_day_as2 { get; set; }
        public virtual decimal salary_day_from3 { get; set; }
        public virtual decimal salary_day_to3 { get; set; }
        public virtual decimal salary_day_as3 { get; set; }
        /// <summary>
        /// Only the day block has this extra above/as pair, for values past the third band; the two
        /// hour blocks end at three triples.
        /// </summary>
        public virtual decimal salary_day_above { get; set; }
        public virtual decimal salary_day_as { get; set; }

        #endregion

        #region SalaryHour数据

        public virtual Boolean salaryHourRoundEnabled { get; set; }
        
        public virtual decimal salary_hour_from1 { get; set; }
        public virtual decimal salary_hour_to1 { get; set; }
        public virtual decimal salary_hour_as1 { get; set; }
        public virtual decimal salary_hour_from2 { get; set; }
        public virtual decimal salary_hour_to2 { get; set; }
        public virtual decimal salary_hour_as2 { get; set; }
        public virtual decimal salary_hour_from3 { get; set; }
        public virtual decimal salary_hour_to3 { get; set; }
        public virtual decimal salary_hour_as3 { get; set; }

        #endregion

        #region WageHour数据

        public virtual Boolean wageHourRoundEnabled { get; set; }

        public virtual decimal wage_hour_from1 { get; set; }
        public virtual decimal wage_hour_to1 { get; set; }
        public virtual decimal wage_hour_as1 { get; set; }
        public virtual decimal wage_hour_from2 { get; set; }
        public virtual decimal wage_hour_to2 { get; set; }
        public virtual decimal wage_hour_as2 { get; set; }
        public virtual decimal wage_hour_from3 { get; set; }
        public virtual decimal wage_hour_to3 { get; set; }
        public virtual decimal wage_hour_as3 { get; set; }

        #endregion

        #endregion

        #region IEquatable<SalarySetting> 成员

        /// <summary>
        /// Equality is by id alone, so two settings with the same id but different modes or bands
        /// compare equal. Null is never equal.
        /// </summary>
        public bool Equals(SalarySetting other)
        {
            if (other == null)
            {
                return false;
            }
            if (this.id != other.id)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a new instance on every read, so a caller may change the result without affecting
        /// later defaults. It starts in mode 0 with w_StartFrom 1 and leaves id and the other start
        /// values at 0. All three rounding blocks are enabled with the same three bands, and the
        /// day block also maps anything above 1.0 to 1.0.
        /// </summary>
        public static SalarySetting DefaultSalarySetting
        {
            get
            {
                SalarySetting model = new SalarySetting() { salaryMode = 0, w_StartFrom = 1, 
                    
                    salaryDayRoundEnabled = true, salary_day_from1 = 0, salary_day_to1 = 0.4m, salary_day_as1 = 0, salary_day_from2 = 0.4m, salary_day_to2 = 0.8m, salary_day_as2 = 0.5m, salary_day_from3 = 0.8m, salary_day_to3 = 1.0m, salary_day_as3 = 1.0m, salary_day_above = 1.0m, salary_day_as = 1.0m,
                    
                    salaryHourRoundEnabled = true, salary_hour_from1 = 0, salary_hour_to1 = 0.4m, salary_hour_as1 = 0, salary_hour_from2 = 0.4m, salary_hour_to2 = 0.8m, salary_hour_as2 = 0.5m, salary_hour_from3 = 0.8m, salary_hour_to3 = 1.0m, salary_hour_as3 = 1.0m,
                    
                    wageHourRoundEnabled = true, wage_hour_from1 = 0, wage_hour_to1 = 0.4m, wage_hour_as1 = 0, wage_hour_from2 = 0.4m, wage_hour_to2 = 0.8m, wage_hour_as2 = 0.5m, wage_hour_from3 = 0.8m, wage_hour_to3 = 1.0m, wage_hour_as3 = 1.0m

                };
                return model;
            }
        }

        #endregion
    }
}
