/*
 * Runs SQL text over an OLE DB connection and hands back the first result set as a DataTable,
 * logging failures instead of throwing them. The caller first calls OpenConnection, which builds
 * the connection. ExecuteSQL reuses that connection, reopening it when closed and closing it again
 * after each query. CloseConnection closes it only if it is still open.
 */
using System;
using System.Data.OleDb;
using System.Data;
using BelviFen.Log;
using System.Data.Common;

namespace BelviFen.RenneTec
{
    public class OLEDBConnectionHelper : IDBConnection
    {
        /// <summary>
        /// Stays null until OpenConnection runs; while it is null, ExecuteSQL returns an empty
        /// table without touching the database.
        /// </summary>
        private OleDbConnection conn = null;
        private string connectionString = string.Empty;

        public OLEDBConnectionHelper(string connStr)
        {
            connectionString = connStr;

        }

        public bool OpenConnection()
        {
            try
            {
                // Every call builds a new connection object that replaces any earlier one, so a
                // failed Open leaves conn set but closed.
                conn = new OleDbConnection(connectionString);
                conn.Open();
                return true;
            }
            catch (Exception x)
            {
                LogHelper.Error(x.Message);
                return false;
            }
        }


        public void CloseConnection()
        {
            if (conn != null && conn.State == ConnectionState.Open)
            {
                conn.Close();
            }
        }

        public DataTable ExecuteSQL(string sql, params DbParameter[] parameters)
        {

            DataTable dt = new DataTable();
            if (conn == null)
            {
                return dt;
            }
            try
            {
                // Needed because the finally block closes the connection after every query, so
                // each later call must open it again.
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    if (parameters != null)
                    {
                        foreach (var item in parameters)
                        {
                            cmd.Parameters.Add(item);
                        }
                    }

                    DataSet ds = new DataSet();
                    OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
                    adapter.Fill(ds);
                    // If the statement produces no result set, the empty table created above is
                    // returned; if it produces several, only the first is kept.
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                    }
                }

            }
            catch (Exception x)
            {
                LogHelper.Error(x.Message);
            }
            finally
            {
                conn.Close();
            }
            return dt;
        }
    }
}
