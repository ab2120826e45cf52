using System;

namespace BelviFen.DBTT
{
    /// <summary>
    /// Type of  database.
    /// </summary>
    public enum DatabaseKind:int
    {
        /// <summary>
        /// With no explicit values these are 0, 1 and 2. Reordering them changes any stored number.
        /// </summary>
        MSSQL,
        MYSQL,
        ORACLE
    }
}
