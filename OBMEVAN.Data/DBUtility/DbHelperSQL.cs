/*
 * Runs SQL Server commands using the static connectionString field. Most methods make a fresh
 * SqlConnection per call, which PrepareCommand opens and which is disposed on return. The
 * three-argument ExecuteSql instead uses a static connection: when isCloseConnection is false it
 * stays open between calls, so a run of inserts shares one connection. That connection is closed
 * through Close, either when the flag is true or when Close is called directly. GetMaxID and
 * Exists are built on GetSingle.
 */
using System.Data;
using System.Data.SqlClient;

namespace OBMEVAN.Data.DBUtility
{
    /// <summary>
    /// 数据访问基础类(基于SQLServer)，每次调用打开并关闭自己的连接；
    /// ExecuteSql(..., false, ...) 让连接保持打开，供连续插入，用 Close() 关闭
    /// </summary>
    public static class DbHelperSQL
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string connectionString;

        /// <summary>
        /// Created on first use by the three-argument ExecuteSql and reset to null by Close.
        /// </summary>
        private static SqlConnection connection;

        /// <summary>
        /// 取字段最大值加一(空表为1)
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            object obj = GetSingle("select max(" + FieldName + ")+1 from " + TableName);
            // An empty table yields NULL and therefore 1; when the largest value is 9 the result
            // is 10.
            return obj == null ? 1 : int.Parse(obj.ToString());
        }

        /// <summary>
        /// 是否存在(count 查询大于0)
        /// </summary>
        public static bool Exists(string strSql)
        {
            return Exists(strSql, null);
        }

        public static bool Exists(string strSql, SqlParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            // Expects a count query: null or 0 gives false, and any positive count gives true.
            return obj != null && int.Parse(obj.ToString()) > 0;
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            return ExecuteSql(SQLString, null);
        }

        public static int ExecuteSql(string SQLString, SqlParameter[] cmdParms)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = PrepareCommand(conn, SQLString, cmdParms))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 在保留的连接上执行SQL，返回影响的记录数；isCloseConnection 为 false 时连接保持打开
        /// </summary>
        public static int ExecuteSql(string SQLString, bool isCloseConnection, SqlParameter[] cmdParms)
        {
            // The same connection object is reused across calls until Close clears it;
            // PrepareCommand opens it only when it is not already open.
            if (connection == null)
                connection = new SqlConnection(connectionString);
            try
            {
                using (SqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
                    return cmd.ExecuteNonQuery();
            }
            finally
            {
                // Because this runs in finally, a true flag closes the connection even when the
                // command throws. With a false flag the connection stays open, also after an
                // error.
                if (isCloseConnection)
                    Close();
            }
        }

        /// <summary>
        /// 关闭保留的连接
        /// </summary>
        public static void Close()
        {
            if (connection != null)
                connection.Close();
            connection = null;
        }

        /// <summary>
        /// 执行查询，返回第一行第一列(无结果为null)
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            return GetSingle(SQLString, null);
        }

        public static object GetSingle(string SQLString, SqlParameter[] cmdParms)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = PrepareCommand(conn, SQLString, cmdParms))
            {
                object obj = cmd.ExecuteScalar();
                // A DBNull value and the case of no row both come back as null.
                return obj == System.DBNull.Value ? null : obj;
            }
        }

        /// <summary>
        /// 执行查询，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            // This Query takes no parameters, so any values must already be in the SQL text.
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = PrepareCommand(conn, SQLString, null))
            {
                DataSet ds = new DataSet();
                new SqlDataAdapter(cmd).Fill(ds, "ds");
                return ds;
            }
        }

        private static SqlCommand PrepareCommand(SqlConnection conn, string cmdText, SqlParameter[] cmdParms)
        {
            // The state check lets the kept connection from the three-argument ExecuteSql be
            // reused without a second Open, which would throw on a connection that is already
            // open.
            if (conn.State != ConnectionState.Open)
                conn.Open();
            SqlCommand cmd = new SqlCommand(cmdText, conn);
            if (cmdParms != null)
                cmd.Parameters.AddRange(cmdParms);
            return cmd;
        }
    }
}
