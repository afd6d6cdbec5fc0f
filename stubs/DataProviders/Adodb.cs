// Stand-in for the ADODB COM interop assembly (Microsoft ActiveX Data Objects): the connection and
// recordset members that the bulk-insert methods use. AddNew, Fields[..].Value and Update insert
// one row into the opened table through the OLE DB stand-in.
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;

namespace ADODB
{
    public enum CursorTypeEnum { adOpenKeyset = 1 }
    public enum LockTypeEnum { adLockOptimistic = 3 }
    public enum CommandTypeEnum { adCmdTable = 2 }

    public interface Connection
    {
        string ConnectionString { get; set; }
        void Open(string ConnectionString, string UserID, string Password, int Options);
        void Close();
    }

    public class ConnectionClass : Connection
    {
        internal OleDbConnection Db;
        public string ConnectionString { get; set; }

        // A null string means the one set in ConnectionString.
        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            Db = new OleDbConnection(ConnectionString ?? this.ConnectionString);
            Db.Open();
        }

        public void Close() { Db.Close(); }
    }

    public class Field
    {
        internal string Name;
        public object Value { get; set; }
    }

    public class Fields
    {
        internal readonly List<Field> Set = new List<Field>();

        public Field this[object Index]
        {
            get
            {
                string name = (string)Index;
                Field f = Set.FirstOrDefault(x => string.Equals(x.Name, name, System.StringComparison.OrdinalIgnoreCase));
                // An unknown name adds a new field here, while ADO raises an error for a field the
                // recordset lacks.
                if (f == null) Set.Add(f = new Field { Name = name });
                return f;
            }
        }
    }

    public interface Recordset
    {
        Fields Fields { get; }
        void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType, LockTypeEnum LockType, int Options);
        void AddNew(object FieldList, object Values);
        void Update(object Fields, object Values);
        void Close();
    }

    // Opened on a table (Options adCmdTable); rows are only appended.
    public class RecordsetClass : Recordset
    {
        string table;
        OleDbConnection db;
        public Fields Fields { get; private set; }

        public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType, LockTypeEnum LockType, int Options)
        {
            table = (string)Source;
            // Only the table name and connection are kept and no rows are read, unlike ADO, which
            // fetches the table on Open.
            db = ((ConnectionClass)ActiveConnection).Db;
        }

        public void AddNew(object FieldList, object Values) { Fields = new Fields(); }

        public void Update(object Fields, object Values)
        {
            var set = this.Fields.Set;
            var cmd = new OleDbCommand("insert into " + table + "(" + string.Join(",", set.Select(f => f.Name))
                + ") values (" + string.Join(",", set.Select(f => "@" + f.Name)) + ")", db);
            cmd.Parameters.AddRange(set.Select(f => new OleDbParameter(f.Name, f.Value)));
            cmd.ExecuteNonQuery();
        }

        public void Close() { }
    }
}
