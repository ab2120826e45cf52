/*
 * Exposes the inherited BaseDAL operations for RepTemplate and adds nothing.
 */
using BelviFen.DAL.Base;
using BelviFen.Entities.Report.Fixed;

namespace BelviFen.DAL.Report
{
    public class RepTemplateDAL : BaseDAL<RepTemplate>
    {
    }
}
