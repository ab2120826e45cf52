/*
 * Exposes the inherited BaseDAL operations for ReportField and adds nothing.
 */
using BelviFen.DAL.Base;
using BelviFen.Entities.Report.Dynamic;

namespace BelviFen.DAL.Report
{
    public class ReportFieldDAL : BaseDAL<ReportField>
    {
    }
}
