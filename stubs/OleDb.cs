// Stand-in for System.Data.OleDb and the Access (Jet) engine, which do not run under Mono.
// Only the members that the program calls. It hands on to SQLite through Mono.Data.Sqlite and
// behaves as OLE DB does for the program's SQL: placeholders (? and @name) bind by position,
// Access's cstr(x) and string '+' are rewritten, @@IDENTITY is last_insert_rowid(), and integers
// come back as Int32. A database file that does not exist is created by running the script of
// the same name (.sql) from the program's folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { LongVarBinary = 205 }

    public class OleDbException : Exception
    {
        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class OleDbConnection : IDisposable
    {
        private readonly string dataSource;
        internal SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            Match m = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
            dataSource = m.Groups[1].Value.Trim().Trim('"');
        }

        public string DataSource => dataSource;

        public ConnectionState State => Inner == null ? ConnectionState.Closed : Inner.State;

        public void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            bool create = !File.Exists(dataSource);
            Inner = new SqliteConnection("Data Source=" + dataSource);
            Inner.Open();
            if (create)
            {
                string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileNameWithoutExtension(dataSource) + ".sql");
                using (SqliteCommand cmd = Inner.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(script);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Close()
        {
            if (Inner != null)
                Inner.Close();
            Inner = null;
        }

        public void Dispose() => Close();
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        /// <summary>
        /// Type and size are ignored in this stub, while the real OleDbParameter sets its OleDbType
        /// and Size from them.
        /// </summary>
        public OleDbParameter(string name, OleDbType type, int size) { ParameterName = name; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter p = new OleDbParameter(name, value);
            Add(p);
            return p;
        }

        /// <summary>
        /// A name that is not found gives null in this stub; the real collection throws
        /// IndexOutOfRangeException.
        /// </summary>
        public OleDbParameter this[string name] => Find(p => p.ParameterName == name);
    }

    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand() { }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        /// <summary>
        /// This property is stored but never read, so every command runs as plain SQL text; the
        /// real class also honours StoredProcedure and TableDirect.
        /// </summary>
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build())
                return Run(() => cmd.ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = Build())
                return OleDbDataReader.ToAccess(Run(() => cmd.ExecuteScalar()));
        }

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand cmd = Build();
            return new OleDbDataReader(Run(() => cmd.ExecuteReader()));
        }

        /// <summary>
        /// Empty in this stub, whereas the real Dispose releases the command. Here ExecuteNonQuery
        /// and ExecuteScalar dispose their own SQLite command instead.
        /// </summary>
        public void Dispose() { }

        private static T Run<T>(Func<T> action)
        {
            try { return action(); }
            catch (SqliteException e) { throw new OleDbException(e.Message, e); }
        }

        private SqliteCommand Build()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            SqliteCommand cmd = Connection.Inner.CreateCommand();
            cmd.CommandText = Translate(CommandText);
            foreach (OleDbParameter p in Parameters)
                cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            return cmd;
        }

        // Access SQL to SQLite: placeholders outside quoted text become positional '?',
        // @@IDENTITY becomes last_insert_rowid(), cstr(x) a cast and '+' between strings '||'.
        internal static string Translate(string sql)
        {
            bool joins = sql.IndexOf("cstr(", StringComparison.OrdinalIgnoreCase) >= 0;
            StringBuilder result = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = i + 1;
                    while (end < sql.Length && !(sql[end] == '\'' && (end + 1 >= sql.Length || sql[end + 1] != '\'')))
                        end += sql[end] == '\'' ? 2 : 1;
                    result.Append(sql, i, Math.Min(end + 1, sql.Length) - i);
                    i = end + 1;
                }
                else if (string.Compare(sql, i, "@@IDENTITY", 0, 10, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    result.Append("last_insert_rowid()");
                    i += 10;
                }
                else if (c == '@')
                {
                    int end = i + 1;
                    while (end < sql.Length && (char.IsLetterOrDigit(sql[end]) || sql[end] == '_'))
                        end++;
                    result.Append('?');
                    i = end;
                }
                else if (joins && string.Compare(sql, i, "cstr(", 0, 5, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    int close = sql.IndexOf(')', i);
                    result.Append("CAST(").Append(sql, i + 5, close - i - 5).Append(" AS TEXT)");
                    i = close + 1;
                }
                else
                {
                    result.Append(joins && c == '+' ? "||" : c.ToString());
                    i++;
                }
            }
            return result.ToString();
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader inner) { this.inner = inner; }

        // Access has no 64-bit integers: hand back Int32 where SQLite gives Int64.
        internal static object ToAccess(object value)
        {
            if (value is long l && l >= int.MinValue && l <= int.MaxValue)
                return (int)l;
            return value;
        }

        public bool Read() => inner.Read();
        public object GetValue(int i) => ToAccess(inner.GetValue(i));
        public object this[int i] => GetValue(i);
        public int GetInt32(int i) => Convert.ToInt32(GetValue(i));
        public string GetString(int i) => inner.GetString(i);
        public bool IsDBNull(int i) => inner.IsDBNull(i);
        public void Close() => inner.Close();
        public void Dispose() => inner.Dispose();
    }
}
