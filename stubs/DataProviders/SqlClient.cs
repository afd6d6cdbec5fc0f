// Stand-in for System.Data.SqlClient on SQL Server: the classes that DbHelperSQL and DbHelperSqlDbEx
// use. Parameters are bound by name; T-SQL "select top N", "truncate table" and ;-separated batches
// are read; the SQL runs on SQLite (see Engine.cs).
using System.Collections.Generic;
using Stubs.DataProviders;

namespace System.Data.SqlClient
{
    public class SqlParameter : StubParameter
    {
        public SqlParameter(string parameterName, SqlDbType dbType) { ParameterName = parameterName; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType) { Size = size; }
    }

    public class SqlConnection : StubConnection
    {
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }
        internal override bool Positional { get { return false; } }
    }

    public class SqlCommand : StubCommand
    {
        public SqlCommand(string cmdText, SqlConnection connection) { CommandText = cmdText; Conn = connection; }
        public List<SqlParameter> Parameters { get; } = new List<SqlParameter>();
        internal override IEnumerable<StubParameter> Params { get { return Parameters; } }
    }

    public class SqlDataAdapter : StubDataAdapter
    {
        public SqlDataAdapter(SqlCommand selectCommand) : base(selectCommand) { }
    }
}
