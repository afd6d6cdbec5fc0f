// Stand-in for System.Data.OleDb on the Access database (Jet/ACE OLE DB provider): the classes that
// DbHelperOleDb, DbHelperOleDbEx and ADODB use. Parameters are bound by position, as Jet does, and
// Access date literals #...# are read; the SQL runs on SQLite (see Engine.cs).
using System.Collections.Generic;
using Stubs.DataProviders;

namespace System.Data.OleDb
{
    public enum OleDbType { Binary, Boolean, Date, Integer, LongVarChar, SmallInt, VarChar }

    public class OleDbParameter : StubParameter
    {
        public OleDbParameter(string name, OleDbType type) { ParameterName = name; }
        public OleDbParameter(string name, OleDbType type, int size) : this(name, type) { Size = size; }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
    }

    public class OleDbConnection : StubConnection
    {
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }
        internal override bool Positional { get { return true; } }
        public OleDbTransaction BeginTransaction() { return new OleDbTransaction(this); }
    }

    public class OleDbTransaction : StubTransaction
    {
        internal OleDbTransaction(OleDbConnection conn) : base(conn) { }
    }

    public class OleDbCommand : StubCommand
    {
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Conn = connection; }
        public OleDbTransaction Transaction { get { return (OleDbTransaction)Trans; } set { Trans = value; } }
        public List<OleDbParameter> Parameters { get; } = new List<OleDbParameter>();
        internal override IEnumerable<StubParameter> Params { get { return Parameters; } }
    }

    public class OleDbDataAdapter : StubDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand) : base(selectCommand) { }
    }
}
