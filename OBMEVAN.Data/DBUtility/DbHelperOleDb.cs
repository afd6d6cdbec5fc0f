/*
 * Runs SQL against an OLE DB source using the static connectionString field, which must be set
 * before any call. Each public method gets a fresh OleDbConnection opened by PrepareCommand, runs
 * one command, and disposes both when its using blocks end. Calls therefore share nothing but that
 * field. The one-argument overloads pass null parameters, and GetMaxID and Exists are built on
 * GetSingle.
 */
using System.Data;
using System.Data.OleDb;

namespace OBMEVAN.Data.DBUtility
{
    /// <summary>
    /// 数据访问基础类(基于OleDb)，每次调用打开并关闭自己的连接
    /// </summary>
    public static class DbHelperOleDb
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string connectionString;

        /// <summary>
        /// 取字段最大值加一(空表为1)
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            // On an empty table max()+1 is NULL, which GetSingle maps to null, so the result is 1;
            // when the largest value is 41 the result is 42. Field and table names are
            // concatenated into the query text.
            object obj = GetSingle("select max(" + FieldName + ")+1 from " + TableName);
            return obj == null ? 1 : int.Parse(obj.ToString());
        }

        /// <summary>
        /// 是否存在(count 查询大于0)
        /// </summary>
        public static bool Exists(string strSql)
        {
            return Exists(strSql, null);
        }

        public static bool Exists(string strSql, OleDbParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            // Expects a count query: null, which covers no row or DBNull, or a count of 0 gives
            // false.
            return obj != null && int.Parse(obj.ToString()) > 0;
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            return ExecuteSql(SQLString, null);
        }

        public static int ExecuteSql(string SQLString, OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行查询，返回第一行第一列(无结果为null)
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            return GetSingle(SQLString, null);
        }

        public static object GetSingle(string SQLString, OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            {
                object obj = cmd.ExecuteScalar();
                // DBNull is mapped to null so that callers test a single value; ExecuteScalar also
                // returns null when there is no row.
                return obj == System.DBNull.Value ? null : obj;
            }
        }

        /// <summary>
        /// 执行查询，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            return Query(SQLString, null);
        }

        public static DataSet Query(string SQLString, OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            {
                DataSet ds = new DataSet();
                // Fill stores the result in a table named ds, which callers read as Tables[0].
                new OleDbDataAdapter(cmd).Fill(ds, "ds");
                return ds;
            }
        }

        private static OleDbCommand PrepareCommand(OleDbConnection conn, string cmdText, OleDbParameter[] cmdParms)
        {
            // The connection is opened before the command is built, so callers only need to
            // dispose it.
            conn.Open();
            OleDbCommand cmd = new OleDbCommand(cmdText, conn);
            if (cmdParms != null)
                cmd.Parameters.AddRange(cmdParms);
            return cmd;
        }
    }
}
