// Stand-in for System.Data.SQLite.SQLiteConnection: hands every call on to Mono.Data.Sqlite.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteConnection : DbConnection
    {
        internal readonly SqliteConnection Inner;

        public SQLiteConnection()
        {
            Inner = new SqliteConnection();
        }

        public SQLiteConnection(string connectionString) : this()
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// An empty Password means none (Mono.Data.Sqlite refuses one, so it is not handed on).
        /// </summary>
        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value == null ? null : Regex.Replace(value, @"(^|;)\s*Password\s*=\s*(?=;|$)", "$1", RegexOptions.IgnoreCase); }
        }

        public override string Database { get { return Inner.Database; } }

        public override string DataSource { get { return Inner.DataSource; } }

        public override string ServerVersion { get { return Inner.ServerVersion; } }

        public override ConnectionState State { get { return Inner.State; } }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        /// <summary>
        /// StateChange is raised once the inner connection is fully open, so a handler may run
        /// commands on it (NHibernate's driver switches foreign keys on there).
        /// </summary>
        public override void Open()
        {
            ConnectionState old = Inner.State;
            Inner.Open();
            OnStateChange(new StateChangeEventArgs(old, ConnectionState.Open));
        }

        public override void Close()
        {
            ConnectionState old = Inner.State;
            Inner.Close();
            if (old != ConnectionState.Closed)
                OnStateChange(new StateChangeEventArgs(old, ConnectionState.Closed));
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The transaction is Mono's SqliteTransaction, not the SQLiteTransaction that
            // System.Data.SQLite returns; SQLiteCommand's DbTransaction setter casts to this Mono
            // type, so only a transaction from here can be given to it.
            return Inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SQLiteCommand { Connection = this };
        }

        public override DataTable GetSchema()
        {
            return Inner.GetSchema();
        }

        public override DataTable GetSchema(string collectionName)
        {
            return Inner.GetSchema(collectionName);
        }

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            return Inner.GetSchema(collectionName, restrictionValues);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
