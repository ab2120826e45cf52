/*
 * Runs SQL text against SQL Server through SqlClient and returns the first result set as a
 * DataTable, logging failures rather than throwing them. OpenConnection must run first to create
 * the connection. ExecuteSQL then reopens it when needed and closes it after every query, while
 * CloseConnection closes it only if it is open.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using BelviFen.Log;
using System.Data.Common;

namespace BelviFen.RenneTec
{
    public class SQLConnectionHelper : IDBConnection
    {
        private SqlConnection conn = null;
        private string connectionString = string.Empty;

        public SQLConnectionHelper(string connStr)
        {
            connectionString = connStr;

        }

        public bool OpenConnection()
        {
            try
            {
                // Each call builds a fresh connection; if Open fails, conn is kept but closed, and
                // ExecuteSQL will try to open it again.
                conn = new SqlConnection(connectionString);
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
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    if (parameters != null)
                    {
                        // The loop casts each parameter to SqlParameter, so a parameter of another
                        // provider type throws here; the catch logs it and an empty table is
                        // returned.
                        foreach (SqlParameter item in parameters)
                        {
                            cmd.Parameters.Add(item);
                        }
                    }

                    DataSet ds = new DataSet();
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    adapter.Fill(ds);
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
                // Runs even after an error, so the connection is closed when the method returns
                // and the next call opens it again.
                conn.Close();
            }
            return dt;
        }
    }
}
