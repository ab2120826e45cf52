/*
 * Exposes the inherited BaseDAL operations for TableReport entities and adds nothing.
 */
using BelviFen.DAL.Base;
using BelviFen.Entities.Report.Dynamic;

namespace BelviFen.DAL.Report
{
    public class ReportEntityDAL : BaseDAL<TableReport>
    {
 
    }
}
