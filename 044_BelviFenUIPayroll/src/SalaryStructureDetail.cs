/*
 * Pairs an untyped object payload with a freely settable boolean flag.
 */
namespace BelviFen.UI.Payroll
{
    public class SalaryStructureDetail
    {
        public bool Inherited { get; set; }
        /// <summary>
        /// Any type or null is accepted; callers must cast it themselves.
        /// </summary>
        public object Data { get; set; }

    }
}
