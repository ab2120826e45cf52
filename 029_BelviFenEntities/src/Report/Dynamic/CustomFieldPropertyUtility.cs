
/*
 * Declares two classes whose properties exist only to carry Custom attributes, C#'s short form of
 * CustomAttribute, each describing a selectable report column. There are four employee columns and
 * fifteen time-statistics columns. Nothing here has behaviour; the attribute values are the data,
 * and none of them sets DefaultLength, so every column keeps 0.
 */
namespace BelviFen.Entities.Report.Dynamic
{
    /// <summary>
    /// FieldKey does not always match the property name: pin uses emp_pin and dep_Name uses
    /// emp_depName, while emp_Name and emp_Card match.
    /// </summary>
    public class CustomTableEmployeeInfo
    {
        /// <summary>
        /// pin is the only employee column with CheckStateFixed set, and it and the next two
        /// columns use CountType.Default.
        /// </summary>
        [Custom(FieldKey = "emp_pin", TranslationName = "emp_pin",
            RelationField = "emp_pin",
            Count = true, CType = CountType.Default,
            DefaultChecked = true, Sum = false, CheckStateFixed = true)]
        public string pin { get; set; }

        [Custom(FieldKey = "emp_Name", TranslationName = "emp_Name",
            RelationField = "emp_Name",
            Count = true, CType = CountType.Default,
            DefaultChecked = true, Sum = false)]
        public string emp_Name { get; set; }

        /// <summary>
        /// Here the translation key dept_name and the relation field department both differ from
        /// the FieldKey emp_depName.
        /// </summary>
        [Custom(FieldKey = "emp_depName", TranslationName = "dept_name",
            RelationField = "department",
            Count = true, CType = CountType.Default,
            DefaultChecked = true, Sum = false)]
        public string dep_Name { get; set; }


        /// <summary>
        /// The card number is the only employee column not checked by default and the only one
        /// counted with CountType.NotNull.
        /// </summary>
        [Custom(FieldKey = "emp_Card", TranslationName = "emp_cardnumber",
            RelationField = "emp_cardNumber",
            Count = true, CType = CountType.NotNull,
            DefaultChecked = false, Sum = false)]
        public string emp_Card { get; set; }
    }


    /// <summary>
    /// All fifteen statistics columns share the same settings: Count false, CType GreaterThanZero,
    /// checked by default, Sum false and SType Minutes. Each FieldKey is its property name plus
    /// Sum. RelationField numbers the columns "1" to "15" in declaration order.
    /// </summary>
    public class CustomTableStatisticsSum
    {
        /// <summary>
        /// The first three columns take RelationField "1", "2" and "3", and the overtime columns
        /// continue with "4" to "6".
        /// </summary>
        [Custom(FieldKey = "SI_RequireWorkSum", TranslationName = "pc_requireWork",
            RelationField = "1",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_RequireWork { get; set; }

        [Custom(FieldKey = "SI_ActualWorkSum", TranslationName = "pc_actualWork",
            RelationField = "2", 
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_ActualWork { get; set; }

        [Custom(FieldKey = "SI_RoundWorkSum", TranslationName = "pc_roundWork", 
            RelationField = "3",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_RoundWork { get; set; }


        [Custom(FieldKey = "SI_Overtime1Sum", TranslationName = "pc_overtime1",
            RelationField = "4",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Overtime1 { get; set; }

        [Custom(FieldKey = "SI_Overtime2Sum", TranslationName = "pc_overtime2",
            RelationField = "5",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Overtime2 { get; set; }

        [Custom(FieldKey = "SI_Overtime3Sum", TranslationName = "pc_overtime3",
            RelationField = "6",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Overtime3 { get; set; }


        /// <summary>
        /// From here the attribute puts RelationField on its first line, and the numbering
        /// continues at "7".
        /// </summary>
        [Custom(FieldKey = "SI_LateComeSum", TranslationName = "pc_lateCome", RelationField = "7",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_LateCome { get; set; }

        [Custom(FieldKey = "SI_EarlyOutSum", TranslationName = "pc_earlyOut", RelationField = "8",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_EarlyOut { get; set; }

        [Custom(FieldKey = "SI_AbsenceSum", TranslationName = "pc_absence", RelationField = "9",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Absence { get; set; }

        [Custom(FieldKey = "SI_BreakSum", TranslationName = "pc_break", RelationField = "10",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Break { get; set; }


        /// <summary>
        /// Sick, vacation and the three leave columns take "11" to "15"; BusinessLeave is "15", the
        /// highest value.
        /// </summary>
        [Custom(FieldKey = "SI_SickSum", TranslationName = "pc_sick", RelationField = "11",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Sick { get; set; }


        [Custom(FieldKey = "SI_VacationSum", TranslationName = "pc_vacation", RelationField = "12",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_Vacation { get; set; }


        [Custom(FieldKey = "SI_PersonalLeaveSum", TranslationName = "pc_personalLeave", RelationField = "13",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_PersonalLeave { get; set; }

        [Custom(FieldKey = "SI_AnnualLeaveSum", TranslationName = "pc_annualLeave", RelationField = "14",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_AnnualLeave { get; set; }

        [Custom(FieldKey = "SI_BusinessLeaveSum", TranslationName = "pc_businessLeave", RelationField = "15",
            Count = false, CType = CountType.GreaterThanZero,
            DefaultChecked = true, Sum = false, SType = SumValueType.Minutes)]
        public double SI_BusinessLeave { get; set; }
    }
}
