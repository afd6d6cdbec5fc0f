// Stand-in for the database servers behind ADO.NET: the Access database (Jet/ACE OLE DB provider)
// and SQL Server. Both are run on one SQLite file through Mono.Data.Sqlite. This file holds what the
// OLE DB and SqlClient stand-ins share: the database file, the dialect translation and the bases of
// the connection, command, parameter and transaction classes.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Stubs.DataProviders
{
    public abstract class StubConnection : IDisposable
    {
        internal SqliteConnection Db;
        internal abstract bool Positional { get; }
        public string ConnectionString { get; set; }
        public ConnectionState State { get { return Db == null ? ConnectionState.Closed : Db.State; } }

        // The file named by Initial Catalog/Database when present, else by Data Source, relative to
        // the program. A new file is made from schema.sql beside the program.
        public void Open()
        {
            var b = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            object name;
            if (!b.TryGetValue("Initial Catalog", out name) && !b.TryGetValue("Database", out name))
                b.TryGetValue("Data Source", out name);
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string file = Path.Combine(dir, ((string)name).Replace('\\', Path.DirectorySeparatorChar));
            string schema = File.Exists(file) ? null : File.ReadAllText(Path.Combine(dir, "schema.sql"));
            Db = new SqliteConnection("Data Source=" + file);
            Db.Open();
            if (schema != null)
                using (var cmd = new SqliteCommand(schema, Db)) cmd.ExecuteNonQuery();
        }

        public void Close()
        {
            if (Db != null) Db.Dispose();
            Db = null;
        }

        public void Dispose() { Close(); }
    }

    public abstract class StubTransaction
    {
        internal SqliteTransaction Tx;
        internal StubTransaction(StubConnection conn) { Tx = conn.Db.BeginTransaction(); }
        public void Commit() { Tx.Commit(); }
    }

    public abstract class StubParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
        // As the servers' providers do, a text value longer than a declared size is cut to it.
        public int Size { get; set; }
    }

    public abstract class StubCommand : IDisposable
    {
        internal StubConnection Conn;
        internal StubTransaction Trans;
        internal abstract IEnumerable<StubParameter> Params { get; }
        public string CommandText { get; set; }

        public int ExecuteNonQuery() { using (var cmd = Build()) return cmd.ExecuteNonQuery(); }
        public object ExecuteScalar() { using (var cmd = Build()) return cmd.ExecuteScalar(); }
        public void Dispose() { }

        static readonly Regex Token = new Regex(
            @"'(?:[^']|'')*'|#([^#']+)#|@\w+|\btruncate\s+table\s+\[?(\w+)\]?", RegexOptions.IgnoreCase);
        static readonly Regex Top = new Regex(@"^\s*select\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
        static readonly Regex DateText = new Regex(@"^'\d{4}-\d{1,2}-\d{1,2} \d{1,2}:\d{1,2}:\d{1,2}'$");

        // The SQLite command for CommandText in the server's dialect.
        internal SqliteCommand Build()
        {
            var cmd = Conn.Db.CreateCommand();
            var ps = Params.ToList();
            int slot = 0;
            string sql = CommandText, limit = "";
            Match top = Top.Match(sql);
            if (top.Success)
            {
                sql = "select " + sql.Substring(top.Length);
                limit = " limit " + top.Groups[1].Value;
            }
            cmd.CommandText = Token.Replace(sql, m =>
            {
                string t = m.Value;
                if (t[0] == '\'')
                    return DateText.IsMatch(t) ? Quote(DateTime.Parse(t.Trim('\''), CultureInfo.InvariantCulture)) : t;
                if (t[0] == '#')
                    return Quote(DateTime.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture));
                if (t[0] == '@')
                {
                    // OLE DB binds by position: every placeholder, in order, takes the next
                    // parameter, whatever the parameter is called. SqlClient binds by name.
                    if (!Conn.Positional) return t;
                    if (slot == ps.Count)
                        throw new InvalidOperationException("No value given for one or more required parameters.");
                    cmd.Parameters.Add(new SqliteParameter("@p" + slot, ToDb(ps[slot])));
                    return "@p" + slot++;
                }
                string table = m.Groups[2].Value;
                return "delete from " + table + (HasSequence() ? "; delete from sqlite_sequence where name='" + table + "' collate nocase" : "");
            }) + limit;
            if (!Conn.Positional)
                foreach (var p in ps) cmd.Parameters.Add(new SqliteParameter(p.ParameterName, ToDb(p)));
            if (Trans != null) cmd.Transaction = Trans.Tx;
            return cmd;
        }

        bool HasSequence()
        {
            using (var c = new SqliteCommand("select count(*) from sqlite_master where name='sqlite_sequence'", Conn.Db))
                return Convert.ToInt32(c.ExecuteScalar()) > 0;
        }

        // Dates are stored as sortable text, booleans as 1/0.
        static string Stamp(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
        static string Quote(DateTime d) { return "'" + Stamp(d) + "'"; }
        static object ToDb(StubParameter p)
        {
            object v = p.Value;
            if (v == null) return DBNull.Value;
            if (v is string && p.Size > 0 && ((string)v).Length > p.Size) return ((string)v).Substring(0, p.Size);
            if (v is DateTime) return Stamp((DateTime)v);
            if (v is bool) return (bool)v ? 1 : 0;
            return v;
        }
    }

    // Fills a DataSet with the rows of a stand-in command.
    public abstract class StubDataAdapter : DbDataAdapter
    {
        protected StubDataAdapter(StubCommand cmd) { SelectCommand = cmd.Build(); }
    }
}
