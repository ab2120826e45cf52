/*
 * Exposes the inherited BaseDAL operations for ReportDataDealEntity and adds nothing.
 */
using BelviFen.DAL.Base;
using BelviFen.Entities.Report;

namespace BelviFen.DAL.Report
{
    public class ReportDataDealEntityDAL : BaseDAL<ReportDataDealEntity>
    {
    }
}
