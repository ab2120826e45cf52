namespace BelviFen.UI.Payroll {
    public enum PeriodType {
        /// <summary>
        /// Members are implicitly numbered 0 to 4 in this order, so reordering them changes their
        /// numbers.
        /// </summary>
        Hourly, Weekly, BeWeekly, SemiMonthly, Monthly
    }
}
