// Stand-in for SQL Server; not the real server. Turns the SQL Server forms that EF's SQL Server
// generator and the project's own SQL use into PostgreSQL's: bracketed names (lower case, as the
// schema has them) and three-part names, N'' strings, TOP, CROSS/OUTER APPLY, the select of
// generated keys after an insert, INSERT/DELETE without INTO/FROM, the date parts of
// DATEADD/DATEDIFF/DATEPART, CONVERT, ISNULL, COUNT's int and SQL Server's type names. Functions
// and operators that PostgreSQL can take by name (GETDATE, LEN, CHARINDEX, bool = int, text + text)
// are created by compat.sql.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Translates SQL Server's SQL text into PostgreSQL's. Tokenize splits it into words, names,
    /// strings, numbers and symbols, Rewrite edits that token list in place, and Join writes it
    /// back out. Each distinct input string is translated once and its result cached.
    /// </summary>
    public static class SqlTranslator
    {
        private enum Kind { Word, Name, Text, Number, Symbol }

        private sealed class Token
        {
            public Kind Kind;
            public string Value;
            public bool Space;
            public Token(Kind kind, string value, bool space = true) { Kind = kind; Value = value; Space = space; }
            public bool Is(string word) { return (Kind == Kind.Word || Kind == Kind.Symbol) && string.Equals(Value, word, StringComparison.OrdinalIgnoreCase); }
        }

        private static readonly ConcurrentDictionary<string, string> cache = new ConcurrentDictionary<string, string>();

        private static readonly Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "bit", "boolean" }, { "tinyint", "smallint" }, { "datetime", "timestamp" }, { "datetime2", "timestamp" },
            { "smalldatetime", "timestamp" }, { "uniqueidentifier", "uuid" }, { "float", "double precision" },
            { "money", "numeric(19,4)" }, { "nvarchar", "varchar" }, { "nchar", "char" }, { "ntext", "text" },
            { "image", "bytea" }, { "varbinary", "bytea" }, { "binary", "bytea" }, { "datetimeoffset", "timestamptz" },
        };

        private static readonly HashSet<string> dateParts = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "dateadd", "datediff", "datepart", "datename" };

        public static string Translate(string sql)
        {
            return sql == null ? null : cache.GetOrAdd(sql, s => Join(Rewrite(Tokenize(s))));
        }

        private static List<Token> Tokenize(string sql)
        {
            var tokens = new List<Token>();
            var space = false;
            for (var i = 0; i < sql.Length;)
            {
                var c = sql[i];
                var start = i;
                if (char.IsWhiteSpace(c)) { i++; space = true; continue; }
                if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { while (i < sql.Length && sql[i] != '\n') i++; space = true; continue; }
                // The N prefix is dropped, so N'abc' is read as the plain string 'abc'.
                if ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'')
                {
                    var text = new StringBuilder("'");
                    for (i++; i < sql.Length; i++)
                    {
                        if (sql[i] == '\'' && i + 1 < sql.Length && sql[i + 1] == '\'') { text.Append("''"); i++; }
                        else if (sql[i] == '\'') { i++; break; }
                        else text.Append(sql[i]);
                    }
                    tokens.Add(new Token(Kind.Text, text.Append('\'').ToString(), space));
                }
                else if (c == '[' || c == '"')
                {
                    var close = c == '[' ? ']' : '"';
                    var name = new StringBuilder();
                    for (i++; i < sql.Length; i++)
                    {
                        if (sql[i] == close && i + 1 < sql.Length && sql[i + 1] == close) { name.Append(close); i++; }
                        else if (sql[i] == close) { i++; break; }
                        else name.Append(sql[i]);
                    }
                    tokens.Add(new Token(Kind.Name, name.ToString(), space));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    tokens.Add(new Token(Kind.Word, sql.Substring(start, i - start), space));
                }
                else if (char.IsDigit(c))
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                    tokens.Add(new Token(Kind.Number, sql.Substring(start, i - start), space));
                }
                else
                {
                    var two = i + 1 < sql.Length ? sql.Substring(i, 2) : null;
                    var length = two == "<>" || two == ">=" || two == "<=" || two == "!=" ? 2 : 1;
                    tokens.Add(new Token(Kind.Symbol, sql.Substring(i, length), space));
                    i += length;
                }
                space = false;
            }
            return tokens;
        }

        private static string Join(List<Token> tokens)
        {
            var sql = new StringBuilder();
            foreach (var token in tokens)
            {
                if (token.Space && sql.Length > 0) sql.Append(' ');
                // Every bracketed or double-quoted name is written double-quoted and lower-cased,
                // so [UserId] becomes "userid".
                sql.Append(token.Kind == Kind.Name ? "\"" + token.Value.ToLowerInvariant().Replace("\"", "\"\"") + "\"" : token.Value);
            }
            return sql.ToString();
        }

        /// <summary>The index of the ")" that closes the "(" at open.</summary>
        private static int Close(List<Token> t, int open)
        {
            var depth = 0;
            for (var i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")") && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        /// <summary>The start of each argument of the call whose "(" is at open, and its ")" last.</summary>
        private static List<int> Arguments(List<Token> t, int open)
        {
            var starts = new List<int> { open + 1 };
            var depth = 0;
            for (var i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")") && --depth == 0) { starts.Add(i); break; }
                else if (depth == 1 && t[i].Is(",")) starts.Add(i + 1);
            }
            return starts;
        }

        private static Token Word(string value, bool space = true) { return new Token(Kind.Word, value, space); }
        private static Token Symbol(string value) { return new Token(Kind.Symbol, value, false); }

        private static List<Token> Rewrite(List<Token> t)
        {
            // [db].[dbo].[Table] -> [dbo].[Table]
            for (var i = 0; i + 4 < t.Count; i++)
            {
                if ((t[i].Kind == Kind.Name || t[i].Kind == Kind.Word) && t[i + 1].Is(".") && (t[i + 2].Kind == Kind.Name || t[i + 2].Kind == Kind.Word)
                    && t[i + 2].Value.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 3].Is("."))
                {
                    t[i + 2].Space = t[i].Space;
                    t.RemoveRange(i, 2);
                }
            }
            for (var i = 0; i < t.Count; i++)
            {
                var next = i + 1 < t.Count ? t[i + 1] : null;
                if (t[i].Is("insert") && next != null && !next.Is("into")) t.Insert(i + 1, Word("INTO"));
                else if (t[i].Is("delete") && next != null && !next.Is("from")) t.Insert(i + 1, Word("FROM"));
                else if (t[i].Is("isnull") && next != null && next.Is("(")) t[i].Value = "coalesce";
                else if (t[i].Is("count_big") && next != null && next.Is("(")) t[i].Value = "count";
                else if (dateParts.Contains(t[i].Value) && t[i].Kind == Kind.Word && next != null && next.Is("(") && i + 2 < t.Count && t[i + 2].Kind == Kind.Word)
                {
                    t[i + 2] = new Token(Kind.Text, "'" + t[i + 2].Value.ToLowerInvariant() + "'", t[i + 2].Space);
                }
                else if (t[i].Is("count") && next != null && next.Is("("))
                {
                    var close = Close(t, i + 1);
                    // SQL Server's COUNT gives int and PostgreSQL's gives bigint, so COUNT(x)
                    // becomes CAST(COUNT(x) AS int). COUNT_BIG, which is renamed to count above,
                    // is left as bigint.
                    t.InsertRange(close + 1, new[] { Word("AS"), Word("int"), Symbol(")") });
                    t.InsertRange(i, new[] { Word("CAST", t[i].Space), Symbol("(") });
                    t[i + 2].Space = false;
                    i += 2;
                }
                else if (t[i].Is("cross") && next != null && next.Is("apply"))
                {
                    next.Value = "JOIN LATERAL";
                }
                else if (t[i].Is("outer") && next != null && next.Is("apply") && i + 2 < t.Count && t[i + 2].Is("("))
                {
                    // OUTER APPLY (subquery) alias becomes LEFT JOIN LATERAL (subquery) alias ON
                    // true, and CROSS APPLY above becomes CROSS JOIN LATERAL.
                    t[i].Value = "LEFT";
                    next.Value = "JOIN LATERAL";
                    var alias = Close(t, i + 2) + 1;
                    if (alias < t.Count && t[alias].Is("as")) alias++;
                    t.InsertRange(Math.Min(alias + 1, t.Count), new[] { Word("ON"), Word("true") });
                }
                else if (t[i].Is("as") && next != null && next.Kind == Kind.Word) MapType(t, i + 1);
            }
            Converts(t);
            Tops(t);
            Returning(t);
            return t;
        }

        /// <summary>SQL Server's type name at i in PostgreSQL's; (max) means no length.</summary>
        private static void MapType(List<Token> t, int i)
        {
            string mapped;
            if (i + 3 < t.Count && t[i + 1].Is("(") && t[i + 2].Is("max") && t[i + 3].Is(")"))
            {
                t.RemoveRange(i + 1, 3);
                // varbinary(max) and binary(max) become bytea, and any other (max) type becomes
                // text, with no length.
                t[i].Value = t[i].Value.ToLowerInvariant().Contains("binary") ? "bytea" : "text";
            }
            else if (types.TryGetValue(t[i].Value, out mapped))
            {
                t[i].Value = mapped;
                if (mapped == "bytea" && i + 1 < t.Count && t[i + 1].Is("(")) t.RemoveRange(i + 1, Close(t, i + 1) - i);
            }
        }

        /// <summary>CONVERT(type, value[, style]) as a CAST; a date written as text in SQL Server's style.</summary>
        private static void Converts(List<Token> t)
        {
            for (var i = t.Count - 2; i >= 0; i--)
            {
                if (!t[i].Is("convert") || !t[i + 1].Is("(")) continue;
                var args = Arguments(t, i + 1);
                if (args.Count < 3) continue;
                var type = t.GetRange(args[0], args[1] - 1 - args[0]);
                var value = t.GetRange(args[1], args[2] - 1 - args[1]);
                var style = args.Count > 3 ? t.GetRange(args[2], args[3] - args[2]) : null;
                var typeName = type[0].Value.ToLowerInvariant();
                type[0].Space = true;
                var replacement = new List<Token> { Word("CAST", t[i].Space), Symbol("(") };
                if (style != null && typeName.Contains("char"))
                {
                    replacement.AddRange(new[] { Word("convert_style", false), Symbol("(") });
                    replacement.AddRange(value);
                    replacement.Add(Symbol(","));
                    replacement.AddRange(style);
                    replacement.Add(Symbol(")"));
                }
                else replacement.AddRange(value);
                replacement.Add(Word("AS"));
                replacement.AddRange(type);
                replacement.Add(Symbol(")"));
                var typeAt = replacement.Count - 1 - type.Count;
                MapType(replacement, typeAt);
                t.RemoveRange(i, args[args.Count - 1] - i + 1);
                t.InsertRange(i, replacement);
            }
        }

        /// <summary>SELECT TOP (n) ... as SELECT ... LIMIT n at the end of the same query.</summary>
        private static void Tops(List<Token> t)
        {
            for (var i = t.Count - 1; i > 0; i--)
            {
                if (!t[i].Is("top") || !(t[i - 1].Is("select") || t[i - 1].Is("distinct"))) continue;
                var count = i + 1 < t.Count && t[i + 1].Is("(") ? t.GetRange(i + 2, Close(t, i + 1) - i - 2) : t.GetRange(i + 1, 1);
                var length = i + 1 < t.Count && t[i + 1].Is("(") ? count.Count + 3 : 2;
                var depth = 0;
                var end = i + length;
                for (; end < t.Count; end++)
                {
                    if (t[end].Is("(")) depth++;
                    else if (t[end].Is(")") && --depth < 0) break;
                    else if (depth == 0 && t[end].Is(";")) break;
                }
                var limit = new List<Token> { Word("LIMIT") };
                // SELECT TOP (1) a FROM t; becomes SELECT a FROM t LIMIT 1;, with the LIMIT placed
                // before the first ';' or unmatched ')' after the TOP.
                limit.AddRange(count.Select((c, n) => new Token(c.Kind, c.Value, n == 0 || c.Space)));
                t.InsertRange(end, limit);
                t.RemoveRange(i, length);
            }
        }

        /// <summary>An insert or update followed by "select cols from T where @@ROWCOUNT > 0 ..." returns cols.</summary>
        private static void Returning(List<Token> t)
        {
            var rowcount = t.FindIndex(x => x.Is("@@ROWCOUNT"));
            if (rowcount < 0) return;
            var select = t.FindLastIndex(rowcount, x => x.Is("select"));
            var from = t.FindLastIndex(rowcount, x => x.Is("from"));
            if (select <= 0 || from < select) return;
            var columns = t.GetRange(select + 1, from - select - 1);
            var end = t.FindIndex(rowcount, x => x.Is(";"));
            t.RemoveRange(select, (end < 0 ? t.Count : end) - select);
            // INSERT [T]([a]) VALUES (@0) SELECT [Id] FROM [T] WHERE @@ROWCOUNT > 0 AND [Id] =
            // scope_identity() becomes INSERT INTO "t"("a") VALUES (@0) RETURNING "id". The select
            // is dropped up to the next ';' or the end.
            t.Insert(select, Word("RETURNING"));
            t.InsertRange(select + 1, columns);
        }
    }
}
