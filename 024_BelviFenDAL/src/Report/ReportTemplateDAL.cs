/*
 * Exposes the inherited BaseDAL operations for ReportTemplate and adds nothing.
 */
using BelviFen.DAL.Base;
using BelviFen.Entities.Report;


namespace BelviFen.DAL.Report
{
    public class ReportTemplateDAL : BaseDAL<ReportTemplate>
    {
    }
}
