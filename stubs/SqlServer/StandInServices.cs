// Stand-in for SQL Server; not the real server. EF's provider services: the manifest and the SQL
// come from EF's own SQL Server services (token 2008); the command runs that SQL on PostgreSQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Data.SqlClient;
using System.Linq;

namespace SqlServerStandIn
{
    public sealed class StandInServices : DbProviderServices
    {
        public static readonly StandInServices Instance = new StandInServices();
        private static readonly DbProviderServices sqlServices = GetProviderServices(new SqlConnection());

        /// <summary>
        /// The token is fixed in this stub whatever the connection, unlike SQL Server's provider
        /// services, which derive it from the server version.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) { return "2008"; }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return sqlServices.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var prototype = sqlServices.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = new StandInCommand { CommandText = prototype.CommandText, CommandType = prototype.CommandType, ResultTypes = ResultTypes(commandTree) };
            foreach (DbParameter p in prototype.Parameters)
            {
                command.Parameters.Add(new StandInParameter { ParameterName = p.ParameterName, DbType = p.DbType, Direction = p.Direction, Size = p.Size, Value = p.Value });
            }
            return new Definition(command);
        }

        /// <summary>The CLR type of each result column EF will read, by name, from the tree's row type.</summary>
        private static IList<KeyValuePair<string, Type>> ResultTypes(DbCommandTree tree)
        {
            TypeUsage type = null;
            if (tree is DbQueryCommandTree) type = ((DbQueryCommandTree)tree).Query.ResultType;
            else if (tree is DbFunctionCommandTree) type = ((DbFunctionCommandTree)tree).ResultType;
            else if (tree is DbInsertCommandTree && ((DbInsertCommandTree)tree).Returning != null) type = ((DbInsertCommandTree)tree).Returning.ResultType;
            else if (tree is DbUpdateCommandTree && ((DbUpdateCommandTree)tree).Returning != null) type = ((DbUpdateCommandTree)tree).Returning.ResultType;
            if (type != null && type.EdmType is CollectionType) type = ((CollectionType)type.EdmType).TypeUsage;
            var row = type == null ? null : type.EdmType as RowType;
            if (row == null) return null;
            return row.Properties.Select(p => new KeyValuePair<string, Type>(p.Name,
                p.TypeUsage.EdmType is PrimitiveType ? ((PrimitiveType)p.TypeUsage.EdmType).ClrEquivalentType : null)).ToList();
        }

        private sealed class Definition : DbCommandDefinition
        {
            private readonly StandInCommand prototype;
            public Definition(StandInCommand prototype) { this.prototype = prototype; }
            public override DbCommand CreateCommand() { return prototype.Clone(); }
        }
    }
}
