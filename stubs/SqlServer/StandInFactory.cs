// Stand-in for SQL Server; not the real server. The provider factory that EF and the project's
// raw SQL reach under the invariant name SqlServerStandIn: connections, commands and parameters
// that run on PostgreSQL, and EF services that keep SQL Server's manifest and SQL generation.
using System;
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class StandInFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        public override DbParameter CreateParameter() { return new StandInParameter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? StandInServices.Instance : null;
        }
    }
}
