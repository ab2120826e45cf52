/*
 * Defines two enums: basic operation kinds with fixed numeric codes, and report categories.
 */
namespace BelviFen.Global.Core
{
    public enum BasicOperation
    {
        /// <summary>
        /// Explicit values keep each code fixed even if members are reordered; the update variants
        /// share 31–35.
        /// </summary>
        Normal = 0, Select = 1, Add = 11, Delete = 21, Update = 31, Update_Null = 32, Update_Add = 33, Update_Del = 34, Update_Change = 35
    }

    public enum ReportCategory
    {
        /// <summary>
        /// No explicit values, so these are 0, 1 and 2 in declaration order.
        /// </summary>
        EmployeeReport, AttReport, AccessReport
    }
}
