using System.Data;
using System.Linq;

namespace BelviFen.UI.Modules.Salary
{
    /// <summary>
    /// QuickBooks import file (IIF): a header line of the columns, then one tab-separated line per
    /// row.
    /// </summary>
    public class QuickBooks : IDataExport
    {
        public bool Export(DataTable dt, string fileName)
        {
            string[] lines = new[] { "!" + string.Join("\t", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }
                .Concat(dt.Rows.Cast<DataRow>().Select(r => string.Join("\t", r.ItemArray))).ToArray();
            return new FileHelper().Write(lines, fileName);
        }
    }
}
