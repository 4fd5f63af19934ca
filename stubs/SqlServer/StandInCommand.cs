// Stand-in for SQL Server; not the real server. A command that turns its SQL Server text into
// PostgreSQL's (SqlTranslator), runs it through Npgsql and hands back the rows read to the end,
// so that the next command can run on the same connection while EF still reads (MARS).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    public sealed class StandInCommand : DbCommand
    {
        private readonly StandInParameterCollection parameters = new StandInParameterCollection();

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        /// <summary>The CLR types that EF reads the result columns as, where the command tree tells them.</summary>
        internal IList<KeyValuePair<string, Type>> ResultTypes { get; set; }

        internal StandInCommand Clone()
        {
            var clone = new StandInCommand { CommandText = CommandText, CommandType = CommandType, CommandTimeout = CommandTimeout, ResultTypes = ResultTypes };
            foreach (var p in parameters.Items)
            {
                clone.parameters.Add(new StandInParameter { ParameterName = p.ParameterName, DbType = p.DbType, Direction = p.Direction, Size = p.Size, Value = p.Value });
            }
            return clone;
        }

        /// <summary>
        /// Cancel does nothing in this stub, unlike SqlCommand, whose Cancel tries to stop a
        /// command that is running.
        /// </summary>
        public override void Cancel() { }
        /// <summary>
        /// Prepare does nothing here, whereas SqlCommand prepares the statement on the server.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new StandInParameter(); }

        public override int ExecuteNonQuery()
        {
            using (var reader = Run())
            {
                // A procedure without output parameters gives its rows-affected count as its one value.
                var count = CommandType == CommandType.StoredProcedure && reader.FieldCount == 1 && reader.Read() ? reader.GetValue(0) : null;
                return count is int && !parameters.Items.Any(p => p.Direction != ParameterDirection.Input) ? (int)count : reader.RecordsAffected;
            }
        }

        public override object ExecuteScalar()
        {
            using (var reader = Run()) return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
        }

        /// <summary>
        /// The behavior argument is ignored in this stub, so flags such as CloseConnection have no
        /// effect, unlike SqlCommand, which honours them.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Run(); }

        private BufferedReader Run()
        {
            // A command with no connection fails here with a NullReferenceException, unlike
            // SqlCommand, which throws an InvalidOperationException.
            var connection = (StandInConnection)DbConnection;
            var transaction = DbTransaction as StandInTransaction;
            using (var command = new NpgsqlCommand(Text(), connection.Inner, transaction == null ? null : transaction.Inner))
            {
                command.CommandTimeout = CommandTimeout;
                foreach (var p in parameters.Items) command.Parameters.Add(ToNpgsql(p));
                BufferedReader result;
                // All rows are read before the reader is returned, unlike SqlDataReader, which
                // streams them from the server as they are read.
                using (var reader = command.ExecuteReader()) result = new BufferedReader(reader, ResultTypes);
                if (CommandType == CommandType.StoredProcedure) CopyOutputs(result);
                return result;
            }
        }

        /// <summary>The text to run: a stored procedure is called as the function of its name.</summary>
        private string Text()
        {
            if (CommandType != CommandType.StoredProcedure) return SqlTranslator.Translate(CommandText);
            var arguments = parameters.Items.Where(p => p.Direction != ParameterDirection.ReturnValue)
                .Select(p => "\"" + StandInParameterCollection.Name(p.ParameterName) + "\" => @" + p.ParameterName.TrimStart('@'));
            return "SELECT * FROM " + SqlTranslator.Translate(CommandText) + "(" + string.Join(", ", arguments) + ")";
        }

        /// <summary>A procedure's output parameters come back as the columns of the function's one row.</summary>
        private void CopyOutputs(BufferedReader result)
        {
            var outputs = parameters.Items.Where(p => p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.InputOutput).ToList();
            if (outputs.Count == 0) return;
            var row = result.FirstRow();
            foreach (var p in outputs)
            {
                var ordinal = row == null ? -1 : result.OrdinalOf(p.ParameterName.TrimStart('@'));
                if (ordinal >= 0) p.Value = row[ordinal];
            }
        }

        private static NpgsqlParameter ToNpgsql(DbParameter p)
        {
            var value = p.Value ?? DBNull.Value;
            var typed = !(p is StandInParameter) || ((StandInParameter)p).HasDbType;
            var dbType = typed ? p.DbType : value is DBNull ? DbType.Object : TypeOf(value);
            // Every parameter goes to PostgreSQL as input; output values are taken from the result
            // row afterwards, whereas SqlCommand binds output parameters directly.
            var result = new NpgsqlParameter { ParameterName = p.ParameterName.TrimStart('@'), Direction = ParameterDirection.Input };
            switch (dbType)
            {
                case DbType.String: case DbType.AnsiString: case DbType.StringFixedLength: case DbType.AnsiStringFixedLength: case DbType.Xml:
                    result.NpgsqlDbType = NpgsqlDbType.Citext; break;
                case DbType.Byte: case DbType.SByte: case DbType.Int16:
                    result.NpgsqlDbType = NpgsqlDbType.Smallint; if (!(value is DBNull)) value = Convert.ToInt16(value); break;
                case DbType.Int32: case DbType.UInt16: result.NpgsqlDbType = NpgsqlDbType.Integer; break;
                case DbType.Int64: case DbType.UInt32: result.NpgsqlDbType = NpgsqlDbType.Bigint; break;
                case DbType.Boolean: result.NpgsqlDbType = NpgsqlDbType.Boolean; break;
                case DbType.Decimal: case DbType.Currency: case DbType.VarNumeric: result.NpgsqlDbType = NpgsqlDbType.Numeric; break;
                case DbType.Double: result.NpgsqlDbType = NpgsqlDbType.Double; break;
                case DbType.Single: result.NpgsqlDbType = NpgsqlDbType.Real; break;
                case DbType.DateTime: case DbType.DateTime2: case DbType.Date: case DbType.DateTimeOffset: result.NpgsqlDbType = NpgsqlDbType.Timestamp; break;
                case DbType.Time: result.NpgsqlDbType = NpgsqlDbType.Time; break;
                case DbType.Guid: result.NpgsqlDbType = NpgsqlDbType.Uuid; break;
                case DbType.Binary: result.NpgsqlDbType = NpgsqlDbType.Bytea; break;
                default: if (value is DBNull) result.NpgsqlDbType = NpgsqlDbType.Unknown; break;
            }
            result.Value = value;
            return result;
        }

        private static DbType TypeOf(object value)
        {
            if (value is string) return DbType.String;
            if (value is bool) return DbType.Boolean;
            if (value is byte) return DbType.Byte;
            if (value is short) return DbType.Int16;
            if (value is int) return DbType.Int32;
            if (value is long) return DbType.Int64;
            if (value is decimal) return DbType.Decimal;
            if (value is double) return DbType.Double;
            if (value is float) return DbType.Single;
            if (value is DateTime) return DbType.DateTime;
            if (value is Guid) return DbType.Guid;
            if (value is byte[]) return DbType.Binary;
            return DbType.Object;
        }
    }
}
