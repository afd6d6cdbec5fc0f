/*
 * Keeps one static SqlConnection, built from ConnectionString, open across calls for batch work.
 * Open creates or reopens it and replaces it when the string changes. ExecuteSql and Query both
 * call Open themselves, and the connection stays open until Close. ExecuteSql turns any exception
 * into -1, while Query lets errors reach the caller.
 */
using System.Data;
using System.Data.SqlClient;

namespace OBMEVAN.Data.DBUtility
{
    /// <summary>
    /// 数据访问基础类(基于SQLServer)，批量操作共用一个连接(Open/Close)
    /// </summary>
    public static class DbHelperSqlDbEx
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string ConnectionString;

        private static SqlConnection connection;

        // 共用连接所用的连接字符串
        private static string openedConnectionString;

        /// <summary>
        /// 打开共用连接(已打开且连接字符串未变则不变)
        /// </summary>
        public static void Open()
        {
            // Comparing against the string used when the connection was built detects a changed
            // ConnectionString and forces a new connection.
            if (connection != null && openedConnectionString != ConnectionString)
                Close();
            if (connection == null)
            {
                openedConnectionString = ConnectionString;
                connection = new SqlConnection(ConnectionString);
            }
            if (connection.State != ConnectionState.Open)
                connection.Open();
        }

        /// <summary>
        /// 关闭共用连接
        /// </summary>
        public static void Close()
        {
            if (connection != null)
                connection.Close();
            connection = null;
        }

        /// <summary>
        /// 在共用连接上执行SQL(可为多条语句)，返回影响的记录数，出错返回-1
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            return ExecuteSql(SQLString, null);
        }

        public static int ExecuteSql(string SQLString, SqlParameter[] cmdParms)
        {
            try
            {
                Open();
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    if (cmdParms != null)
                        cmd.Parameters.AddRange(cmdParms);
                    // When the string holds several statements, the count is the total of rows
                    // affected across all of them.
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (System.Exception)
            {
                // -1 stands for any failure, such as bad SQL or a lost connection, and the
                // exception itself is not passed on to the caller.
                return -1;
            }
        }

        /// <summary>
        /// 在共用连接上执行查询，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            Open();
            using (SqlCommand cmd = new SqlCommand(SQLString, connection))
            {
                DataSet ds = new DataSet();
                new SqlDataAdapter(cmd).Fill(ds, "ds");
                return ds;
            }
        }
    }
}
