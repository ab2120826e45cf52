namespace BelviFen.Entities.Payroll
{
    /// <summary>
    /// 公式计算类型
    /// </summary>
    public enum FormulaTypeEnum
    {
        /// <summary>
        /// 默认
        /// </summary>
        DefaultType=0,
        /// <summary>
        /// NormalFormula and Hourly share the values 0 and 1, so Enum.ToString may return either
        /// name.
        /// </summary>
        NormalFormula = DefaultType,

        /// <summary>
        /// 时薪
        /// </summary>
        HourWage=1,
        Hourly = HourWage,

        /// <summary>
        /// A formula the pay report does not show (the late deduction)
        /// </summary>
        FormulaHidLate = 2,
    }
}
