/*
 * Contract for writing a DataTable to a named file and reporting success.
 */
using System.Data;

namespace BelviFen.UI.Modules.Salary
{
    /// <summary>
    /// 数据导出
    /// </summary>
    interface IDataExport
    {
        bool Export(DataTable dt, string fileName);
    }
}
