/*
 * Lists payroll component codes.
 */
namespace BelviFen.Entities.Salary

{
    public enum PayrollCode

    {

        /// <summary>
        /// HRA=1 makes Conveyance 2 through ESIC 8, so no member has the value zero.
        /// </summary>
        HRA=1,Conveyance,DA,OT,PT,TDS,PF,ESIC



    }



}
