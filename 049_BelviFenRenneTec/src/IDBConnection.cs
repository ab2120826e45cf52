using System.Data;
using System.Data.Common;

namespace BelviFen.RenneTec
{
    /// <summary>
    /// The source database the import reads (BaseConnection picks the helper by DBType).
    /// </summary>
    public interface IDBConnection
    {
        bool OpenConnection();

        void CloseConnection();

        DataTable ExecuteSQL(string sql, params DbParameter[] parameters);
    }
}
