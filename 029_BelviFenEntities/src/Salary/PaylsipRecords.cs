/*
 * Holds one employee's payslip for a month and derives its totals. Calculate first calls
 * CalculateOther, which rebuilds otherEarning and otherDeduction by deserializing the earnings and
 * deductions byte arrays and summing each component's otherAmount. It then rounds the stored
 * components to two places, scales the other amounts by the SettingPeriod app setting, and sums
 * earnings, deductions and net pay. The totals are written back onto the same instance, so
 * Calculate must run after the component fields are filled and before the totals are read.
 */
using System;
using System.Collections.Generic;

using BelviFen.Entities.HR;
using BelviFen.Global.Utilities;
namespace BelviFen.Entities.Salary
{
    [Serializable]
    public class PaylsipRecords 
    {
        #region 属性


        public virtual int id { get; set; }
        public virtual Employee empId { get; set; }
        public virtual string month { get; set; }
        public virtual DateTime? start { get; set; }
        public virtual DateTime? end { get; set; }
        public virtual decimal basic { get; set; }
        public virtual decimal HRA { get; set; }
        public virtual decimal DA { get; set; }
        public virtual decimal Conveyance { get; set; }
        public virtual decimal OTHours { get; set; }   
        public virtual decimal OTPerHour { get; set; }
        public virtual decimal TotalOT { get; set; }
        public virtual decimal Reimburse { get; set; }
        public virtual decimal TDS { get; set; }

        public virtual decimal ESIC { get; set; }
        public virtual decimal EmpESIC { get; set; }

        public virtual decimal PF { get; set; }
        public virtual decimal EmpPF { get; set; }
        public virtual decimal PT { get; set; }
        public virtual decimal Loan { get; set; }
        public virtual decimal AbsentDays { get; set; }
        public virtual decimal LWOPDays { get; set; }
        public virtual Decimal totalEarnings { get; set; }//总收入
        public virtual Decimal totalDeductions { get; set; }//总扣款
        public virtual Decimal netPay { get; set; }//应发工资
        public virtual Boolean isModified { get; set; }
        /// <summary>
        /// Serialized List&lt;OtherComponent&gt; whose otherAmount values CalculateOther sums into
        /// otherEarning; deductions works the same way for otherDeduction.
        /// </summary>
        public virtual byte[] earnings { get; set; }
        public virtual byte[] deductions { get; set; }
        public virtual decimal otherEarning { get; set; }
        public virtual decimal otherDeduction { get; set; }

        #endregion
        /// <summary>
        /// Floor for netPay in Calculate; at 0 it turns any negative net result into zero.
        /// </summary>
        Double MinSalary = 0;
        public void Calculate()
        {
            // Must run first: it resets otherEarning and otherDeduction from the byte arrays, so
            // the divide by 12 below works on fresh sums and a second Calculate call does not
            // divide again.
            CalculateOther();
            basic = Math.Round(basic, 2);
            Conveyance = Math.Round(Conveyance, 2);

             DA = Math.Round(DA, 2);
             EmpESIC = Math.Round(EmpESIC, 2);

             EmpPF = Math.Round(EmpPF, 2);
             ESIC = Math.Round(ESIC, 2);
            HRA = Math.Round(HRA, 2);

            Loan = Math.Round(Loan, 2);
                
            netPay = Math.Round(netPay, 2);
           
            // With "1" the other amounts are spread per month, e.g. 1200 becomes 100.00; "0" only
            // rounds them; any other value leaves the raw sums unrounded.
            switch (AppSettingHelper.GetAppSetElement("SettingPeriod"))
            { 
                case "0":
                    otherDeduction = Math.Round(otherDeduction, 2);
                    otherEarning = Math.Round(otherEarning, 2);
                    break;
                case "1":
                    otherDeduction = Math.Round(otherDeduction / 12, 2);
                    otherEarning = Math.Round(otherEarning / 12, 2);
                    break;
                default:
                   
                    break;
            }

            PF = Math.Round(PF, 2);
            PT = Math.Round(PT, 2);
            Reimburse = Math.Round(Reimburse, 2);
            TDS = Math.Round(TDS, 2);

            // Uses OTPerHour before it is rounded below, e.g. 10 hours at 12.345 gives 123.45.
            TotalOT = OTHours * OTPerHour;

            totalEarnings = basic + HRA + DA + Conveyance + TotalOT + otherEarning + Reimburse;

            // Only the employee shares EmpESIC and EmpPF count as deductions; ESIC and PF are
            // rounded above but stay out of both totals.
            totalDeductions = TDS + EmpESIC + EmpPF + PT + otherDeduction + Loan;

            netPay = totalEarnings - totalDeductions;

            // With earnings 1000 and deductions 1200 netPay becomes 0 rather than -200, so netPay
            // then no longer equals totalEarnings minus totalDeductions.
            if (netPay < (Decimal)MinSalary) netPay = (Decimal)MinSalary;
            totalDeductions= Math.Round(totalDeductions,2);
            totalEarnings= Math.Round(totalEarnings,2);
            TotalOT =  Math.Round(TotalOT,2);
            OTPerHour = Math.Round(OTPerHour, 2);

        }
        private void  CalculateOther()
        {
            otherEarning = 0;
            otherDeduction = 0;
            List<OtherComponent> list = new List<OtherComponent>();
            // A null array leaves its total at 0; otherwise each deserialized component's
            // otherAmount is added onto the zeroed total.
            if (earnings != null)
            {
                 list = SerializationHelper.DeserializeFromBytes(this.earnings) as List<OtherComponent>;
                 list.ForEach(item => otherEarning += item.otherAmount);
            }
            if (deductions != null)
            {
                list = SerializationHelper.DeserializeFromBytes(this.deductions) as List<OtherComponent>;
                list.ForEach(item => otherDeduction += item.otherAmount);
            }
        }

    }
}
