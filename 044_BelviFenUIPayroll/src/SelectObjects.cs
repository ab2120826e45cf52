/*
 * Declares an empty partial module class and a plain holder pairing a salary setting with an
 * untyped hourly value.
 */
using BelviFen.Entities.Payroll;
using BelviFen.UI.Base;

namespace BelviFen.UI.Payroll
{
    
    /// <summary>
    /// 薪资设置模块
    /// </summary>
    public partial class SalarySettingModule : ModuleBase
    {
    }

    /// <summary>
    /// 选择项的输出类型
    /// </summary>
    public class SelectObjects
    {
        public SalarySetting SS { get; set; }
        /// <summary>
        /// Typed as object, so readers must cast it themselves.
        /// </summary>
        public object Hourlys { get; set; }
    }
}
