/*
 * Payroll record for one employee and time period, holding attendance dates, salary totals, net
 * pay, formula results and serialized other earnings and deductions. Calculate refreshes the two
 * other totals from the byte arrays through CalculateOther, then folds the formula results into
 * NetPay. ToDataRow builds a schema with ToDataTableSchema from the record's own properties plus
 * one decimal column per formula, then fills a row with the scalar fields and each formula's
 * result.
 */
using System;
using System.Collections.Generic;
using BelviFen.Global.Utilities;
using System.Data;
using System.Linq;

namespace BelviFen.Entities.Payroll
{
    [Serializable]
    public class PayrollRecord:IEquatable<PayrollRecord>
    {
        public virtual int Id { get; set; }

        /// <summary>
        /// 统薪时段
        /// e.g. 2014-07
        /// </summary>
        public virtual string TimePeriod { get; set; }

        /// <summary>
        /// 考勤起始时间
        /// </summary>
        public virtual DateTime DateStart { get; set; }

        /// <summary>
        /// 考勤终止时间
        /// </summary>
        public virtual DateTime DateEnd { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        public virtual string ePin { get; set; }

        /// <summary>
        /// 基本工资
        /// </summary>
        public virtual decimal BasicSalary { get; set; }

        /// <summary>
        /// 其它应发总额
        /// </summary>
        public virtual decimal TotalOtherEarnings { get; set; }

        /// <summary>
        /// 其它扣除总额
        /// </summary>
        public virtual decimal TotalOtherDeductions { get; set; }

        /// <summary>
        /// 报销总额
        /// </summary>
        public virtual decimal ReimbursementTotal { get; set; }

        /// <summary>
        /// 还款总额
        /// </summary>
        public virtual decimal RepaymentTotal { get; set; }

        /// <summary>
        /// 实发薪资
        /// </summary>
        public virtual decimal NetPay { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime createTime { get; set; }

        /// <summary>
        /// 计算结果
        /// </summary>
        public virtual IList<FormulaResult> FormulaResults { get; set; }

        /// <summary>
        /// 其它应发
        /// </summary>
        public virtual byte[] OtherEarnings { get; set; }

        /// <summary>
        /// 其它扣除
        /// </summary>
        public virtual byte[] OtherDeductions { get; set; }

        public BelviFen.Entities.HR.Employee emp { get; set; }

        /// <summary>
        /// Identity rests on Id alone; other must be non-null.
        /// </summary>
        public bool Equals(PayrollRecord other)
        {
            if (this.Id != other.Id) return false;

            return true;
        }

        /// <summary>
        /// Overwrites TotalOtherEarnings and TotalOtherDeductions before summing, so values set on
        /// them directly are lost. Example: BasicSalary 3000, an earning formula of 500, a
        /// deduction formula of 200, an hour-wage result of 100, other earnings 50, other
        /// deductions 30, reimbursement 20 and repayment 100 give earns 400 and NetPay 3340.
        /// </summary>
        public void Calculate()
        {
            CalculateOther();
            var frs = FormulaResults.ToListExt<FormulaResult>();
            decimal earns = 0;
            frs.ForEach(item =>
            {
                // A normal formula counts only when its formula is attached, and any payment type
                // other than Earning is subtracted; results of any other FormulaType are ignored.
                if (item.FormulaType == FormulaTypeEnum.NormalFormula && item.formula != null)
                {
                    if (item.formula.PaymentType == (int)PaymentTypeEnom.Earning)
                    {//Earning
                        earns += item.Result;
                    }
                    else { earns -= item.Result; }
                }
                else if (item.FormulaType == FormulaTypeEnum.HourWage)
                {
                    earns += item.Result;
                }
            });

            this.NetPay = BasicSalary + earns + this.TotalOtherEarnings - this.TotalOtherDeductions + this.ReimbursementTotal - this.RepaymentTotal;
        }

        /// <summary>
        /// Resets both totals to zero first so repeated calls do not accumulate; a null byte array
        /// leaves its total at zero, and a non-null one must deserialize to a
        /// List&lt;OtherComponent&gt; whose otherAmount values are summed.
        /// </summary>
        private void CalculateOther()
        {
            List<OtherComponent> ls;
            this.TotalOtherEarnings = 0;
            this.TotalOtherDeductions = 0;
            var ods = new List<OtherComponent>();
            if (OtherEarnings != null)
            {
                ls = SerializationHelper.DeserializeFromBytes(OtherEarnings) as List<OtherComponent>;
                ls.ForEach(item =>
                {
                    this.TotalOtherEarnings += item.otherAmount;
                });
            }

            if (OtherDeductions != null)
            {
                ods = SerializationHelper.DeserializeFromBytes(OtherDeductions) as List<OtherComponent>;
                ods.ForEach(item =>
                {
                    this.TotalOtherDeductions += item.otherAmount;
                });
            }
        }

        /// <summary>
        /// Adds one column per public property of PayrollRecord, named and typed as declared, then
        /// a decimal column named "f_" plus the formula Id for each non-null formula; a repeated Id
        /// would add a duplicate column name, which DataColumnCollection rejects with an exception.
        /// </summary>
        public DataTable ToDataTableSchema(List<Formula> frs)
        {
            var dt = new DataTable();
            typeof(PayrollRecord).GetProperties().ToList().ForEach(item =>
            {
                dt.Columns.Add(item.Name, item.PropertyType);
            });

            if (frs != null)
            {
                frs.ForEach(item =>
                {
                    if (item == null) return;
                    dt.Columns.Add("f_" + item.Id, typeof(decimal));
                });
            }

            return dt;
        }

        public DataRow ToDataRow(out FormulaResult[] lostFormulas)
        {
            // A fresh table is built on each call and NewRow does not add the row to it; results
            // without a formula map to null here and get no column.
            DataTable dtSchema = ToDataTableSchema(this.FormulaResults.ToListExt<FormulaResult>().ConvertAll<Formula>(item => item.formula));
            DataRow dr = dtSchema.NewRow();
            dr["Id"] = this.Id;
            dr["BasicSalary"] = this.BasicSalary;
            dr["createTime"] = this.createTime;
            dr["DateEnd"] = this.DateEnd;
            dr["DateStart"] = this.DateStart;
            dr["emp"] = this.emp;
            dr["ePin"] = this.ePin;
            dr["NetPay"] = this.NetPay;
            dr["TimePeriod"] = this.TimePeriod;
            dr["TotalOtherDeductions"] = this.TotalOtherDeductions;
            dr["TotalOtherEarnings"] = this.TotalOtherEarnings;
            dr["ReimbursementTotal"] = this.ReimbursementTotal;
            dr["RepaymentTotal"] = this.RepaymentTotal;

            List<FormulaResult> ls = new List<FormulaResult>();
            this.FormulaResults.ToListExt<FormulaResult>().ForEach(item =>
            {
                // Hour-wage results are skipped, so a column made for their formula stays DBNull;
                // other results with no formula are collected and returned through lostFormulas
                // instead of filling a column.
                if (item.FormulaType == FormulaTypeEnum.HourWage) return;
                if (item.formula == null)
                {
                    ls.Add(item);
                }
                else
                {
                    dr["f_" + item.formula.Id] = item.Result;
                }
            });

            lostFormulas = ls.ToArray();

            return dr;
        }
    }
}
