/*
 * Test rows are written to and read from two local PostgreSQL databases named by the constants.
 * Execute, Query and Scalar each open their own connection through Open and bind values through
 * Command, then dispose both before returning. Clear reads the dbo table names through Query and
 * passes them to a single TRUNCATE through Execute.
 */
using System.Linq;
using Npgsql;

namespace TalvoLio.Tests
{
    /// <summary>
    /// Test helper: the rows a job's test needs, written straight into the PostgreSQL that stands in
    /// for SQL Server (stubs/SqlServer, started by start-db.sh), and read back from it.
    /// </summary>
    public static class TestDatabase
    {
        public const string Ping = "8ePing";
        public const string PaymentGateway = "ePaymentGateway";

        /// <summary>
        /// Each call opens a new connection with fixed local credentials, and the caller's using
        /// block disposes it, so no connection outlives one statement.
        /// </summary>
        private static NpgsqlConnection Open(string database)
        {
            var connection = new NpgsqlConnection("Host=127.0.0.1;Username=talvolio;Password=talvolio;Database=" + database);
            connection.Open();
            return connection;
        }

        /// <summary>Empties every table of both databases and restarts their identities.</summary>
        public static void Clear()
        {
            foreach (var database in new[] { Ping, PaymentGateway })
            {
                // The table names come from pg_tables and are quoted, so a name keeps its exact
                // case, e.g. dbo."sms", dbo."subscription".
                var tables = string.Join(", ", Query(database, "SELECT 'dbo.\"' || tablename || '\"' FROM pg_tables WHERE schemaname = 'dbo'").Select(r => r[0]));
                // Truncating every table in one statement empties tables that reference each other
                // together, and RESTART IDENTITY makes generated ids start again in each test.
                Execute(database, "TRUNCATE " + tables + " RESTART IDENTITY");
            }
        }

        /// <summary>Runs SQL whose values are @p0, @p1, ... in order.</summary>
        public static int Execute(string database, string sql, params object[] values)
        {
            using (var connection = Open(database))
            using (var command = Command(connection, sql, values))
                return command.ExecuteNonQuery();
        }

        public static object[][] Query(string database, string sql, params object[] values)
        {
            using (var connection = Open(database))
            using (var command = Command(connection, sql, values))
            using (var reader = command.ExecuteReader())
            {
                var rows = new System.Collections.Generic.List<object[]>();
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    // GetValues fills one slot per selected column, in select order.
                    reader.GetValues(row);
                    rows.Add(row);
                }
                return rows.ToArray();
            }
        }

        public static object Scalar(string database, string sql, params object[] values)
        {
            var rows = Query(database, sql, values);
            // This is the first column of the first row, or null when no row comes back; count(*)
            // arrives as a long, which is why the tests compare it with 0L.
            return rows.Length == 0 ? null : rows[0][0];
        }

        private static NpgsqlCommand Command(NpgsqlConnection connection, string sql, object[] values)
        {
            var command = new NpgsqlCommand(sql, connection);
            // Naming parameter i "p"+i binds values[0] to @p0, values[1] to @p1 and so on; a null
            // value is bound as DBNull.Value so it reaches SQL as NULL.
            for (var i = 0; i < values.Length; i++) command.Parameters.AddWithValue("p" + i, values[i] ?? System.DBNull.Value);
            return command;
        }
    }
}
