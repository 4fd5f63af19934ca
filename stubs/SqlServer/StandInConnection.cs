// Stand-in for SQL Server; not the real server. A connection that takes a SQL Server connection
// string (data source, initial catalog, user id, password) and opens the PostgreSQL database of
// the same name on this machine.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class StandInConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();
        private string connectionString;

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; Inner.ConnectionString = ToNpgsql(value); }
        }

        /// <summary>SQL Server's keys under Npgsql's names; a local data source is 127.0.0.1.</summary>
        private static string ToNpgsql(string sqlServer)
        {
            var from = new DbConnectionStringBuilder { ConnectionString = sqlServer ?? string.Empty };
            var to = new NpgsqlConnectionStringBuilder();
            foreach (string key in from.Keys)
            {
                var value = Convert.ToString(from[key]);
                // Keys not matched below, such as Integrated Security or MultipleActiveResultSets,
                // are dropped in this stub, while SqlConnection honours them.
                switch (key.ToLowerInvariant())
                {
                    case "data source": case "server": case "address": case "addr":
                        var host = value.Split(',');
                        to.Host = host[0] == "." || host[0] == "(local)" || host[0] == "localhost" ? "127.0.0.1" : host[0];
                        if (host.Length > 1) to.Port = int.Parse(host[1]);
                        break;
                    case "initial catalog": case "database": to.Database = value; break;
                    case "user id": case "uid": case "user": to.Username = value; break;
                    case "password": case "pwd": to.Password = value; break;
                    case "connect timeout": case "connection timeout": to.Timeout = int.Parse(value); break;
                }
            }
            return to.ConnectionString;
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        /// <summary>
        /// A fixed version string is returned here, unlike SqlConnection, which reports the version
        /// of the server it opened.
        /// </summary>
        public override string ServerVersion { get { return "10.00.5500"; } }
        public override ConnectionState State { get { return Inner.State; } }
        protected override DbProviderFactory DbProviderFactory { get { return StandInFactory.Instance; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return new StandInTransaction(this, Inner.BeginTransaction(isolationLevel)); }
        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection connection;
        internal readonly NpgsqlTransaction Inner;
        public StandInTransaction(StandInConnection connection, NpgsqlTransaction inner) { this.connection = connection; Inner = inner; }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }
}
