/*
 * Maps a DBType to a connection helper built from the given connection string, returned as
 * IDBConnection.
 */
namespace BelviFen.RenneTec
{
    public class BaseConnection
    {
        public static IDBConnection GetConnection(DBType dbType, string connstring)
        {
            switch (dbType)
            {
                case DBType.access:
                    return new OLEDBConnectionHelper(connstring);
                case DBType.sqlserver:
                    return new SQLConnectionHelper(connstring);
                // Any unlisted DBType value falls back to the OLE DB helper, as access does.
                default:
                    return new OLEDBConnectionHelper(connstring);
            }
            
        }

    
    }
}
