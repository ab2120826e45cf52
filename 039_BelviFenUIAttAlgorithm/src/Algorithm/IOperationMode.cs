/*
 * Contract for a calculation mode that turns a company, employees and a period into day results.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelviFen.UI.AttAlgorithm.Algorithm
{
    public interface IOperationMode
    {
        List<DayResult> DoCalculate(BelviFen.Entities.HR.Company cmp, List<BelviFen.Entities.HR.Employee> emps, DatePeriod Period);
    }
    
}
