// Stand-in for SQL Server; not the real server. The rows of every result read to the end, each
// value under the name and in the CLR type that EF reads it as where the command tree tells it (PostgreSQL answers
// COUNT as bigint and has no tinyint, where SQL Server answers int and byte).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;

namespace SqlServerStandIn
{
    /// <summary>
    /// The wrapped reader is read to the end in the constructor, and every call after that answers
    /// from memory, unlike SqlDataReader, which streams rows from the server. Column names and
    /// types come from resultTypes where it matches, by name or else by position when the counts
    /// agree.
    /// </summary>
    public sealed class BufferedReader : DbDataReader
    {
        private sealed class Result
        {
            public string[] Names;
            public Type[] Types;
            public readonly List<object[]> Rows = new List<object[]>();
        }

        private readonly List<Result> results = new List<Result>();
        private readonly int recordsAffected;
        private int result, row = -1;
        private bool closed;

        public BufferedReader(DbDataReader reader, IList<KeyValuePair<string, Type>> resultTypes)
        {
            do
            {
                var current = new Result { Names = new string[reader.FieldCount], Types = new Type[reader.FieldCount] };
                for (var i = 0; i < reader.FieldCount; i++)
                {
                    var expected = Expected(resultTypes, reader.GetName(i), i, reader.FieldCount);
                    current.Names[i] = expected.Key ?? reader.GetName(i);
                    current.Types[i] = expected.Value ?? reader.GetFieldType(i);
                }
                while (reader.Read())
                {
                    var values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    for (var i = 0; i < values.Length; i++) values[i] = ConvertTo(values[i], current.Types[i]);
                    current.Rows.Add(values);
                }
                if (current.Names.Length > 0) results.Add(current);
                resultTypes = null;
            }
            while (reader.NextResult());
            recordsAffected = reader.RecordsAffected;
        }

        /// <summary>The column's name (as EF spells it, PostgreSQL answering in lower case) and CLR type.</summary>
        private static KeyValuePair<string, Type> Expected(IList<KeyValuePair<string, Type>> types, string name, int ordinal, int count)
        {
            if (types == null) return default(KeyValuePair<string, Type>);
            var named = types.FirstOrDefault(t => string.Equals(t.Key, name, StringComparison.OrdinalIgnoreCase));
            if (named.Key != null) return named;
            return types.Count == count ? new KeyValuePair<string, Type>(null, types[ordinal].Value) : default(KeyValuePair<string, Type>);
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull || type == null || type.IsInstanceOfType(value)) return value;
            try
            {
                if (type == typeof(Guid)) return new Guid(value.ToString());
                if (type == typeof(DateTimeOffset) && value is DateTime) return new DateTimeOffset((DateTime)value);
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                return value;
            }
        }

        internal object[] FirstRow() { return results.Count > 0 && results[0].Rows.Count > 0 ? results[0].Rows[0] : null; }

        internal int OrdinalOf(string name)
        {
            var names = results.Count > result ? results[result].Names : new string[0];
            var exact = Array.IndexOf(names, name);
            return exact >= 0 ? exact : Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
        }

        private Result Current { get { return result < results.Count ? results[result] : new Result { Names = new string[0], Types = new Type[0] }; } }
        private object[] Values { get { return Current.Rows[row]; } }

        public override bool Read() { return ++row < Current.Rows.Count; }
        public override bool NextResult() { row = -1; return ++result < results.Count; }
        /// <summary>
        /// Only sets a flag, so unlike SqlDataReader, Close here releases nothing; all rows were
        /// already copied in the constructor.
        /// </summary>
        public override void Close() { closed = true; }
        public override bool IsClosed { get { return closed; } }
        public override int Depth { get { return 0; } }
        public override int RecordsAffected { get { return recordsAffected; } }
        public override bool HasRows { get { return Current.Rows.Count > 0; } }
        public override int FieldCount { get { return Current.Names.Length; } }
        public override string GetName(int ordinal) { return Current.Names[ordinal]; }
        public override int GetOrdinal(string name)
        {
            var ordinal = OrdinalOf(name);
            if (ordinal < 0) throw new IndexOutOfRangeException(name);
            return ordinal;
        }
        public override Type GetFieldType(int ordinal) { return Current.Types[ordinal]; }
        /// <summary>
        /// Gives the CLR type's name, such as Int32, where SqlDataReader gives the server's type
        /// name, such as int.
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return Current.Types[ordinal].Name; }
        public override object GetValue(int ordinal) { return Values[ordinal]; }
        public override int GetValues(object[] values)
        {
            var count = Math.Min(values.Length, FieldCount);
            Array.Copy(Values, values, count);
            return count;
        }
        public override bool IsDBNull(int ordinal) { return Values[ordinal] is DBNull; }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        /// <summary>
        /// The typed getters convert a stored value of another type, so GetInt32 on a long succeeds
        /// here where SqlDataReader throws InvalidCastException. A value that ConvertTo cannot
        /// convert comes back unchanged, and the cast then throws.
        /// </summary>
        private T Get<T>(int ordinal) { return (T)ConvertTo(Values[ordinal], typeof(T)); }
        public override bool GetBoolean(int ordinal) { return Get<bool>(ordinal); }
        public override byte GetByte(int ordinal) { return Get<byte>(ordinal); }
        public override char GetChar(int ordinal) { return Get<char>(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Get<DateTime>(ordinal); }
        public override decimal GetDecimal(int ordinal) { return Get<decimal>(ordinal); }
        public override double GetDouble(int ordinal) { return Get<double>(ordinal); }
        public override float GetFloat(int ordinal) { return Get<float>(ordinal); }
        public override Guid GetGuid(int ordinal) { return Get<Guid>(ordinal); }
        public override short GetInt16(int ordinal) { return Get<short>(ordinal); }
        public override int GetInt32(int ordinal) { return Get<int>(ordinal); }
        public override long GetInt64(int ordinal) { return Get<long>(ordinal); }
        public override string GetString(int ordinal) { return Get<string>(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            var data = (byte[])Values[ordinal];
            if (buffer == null) return data.Length;
            var count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            var data = GetString(ordinal).ToCharArray();
            if (buffer == null) return data.Length;
            var count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, count);
            return count;
        }
    }
}
