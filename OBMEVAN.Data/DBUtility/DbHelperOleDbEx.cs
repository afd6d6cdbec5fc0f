/*
 * Keeps one static OleDbConnection open across many calls so that a batch of statements avoids
 * reconnecting, with an optional shared OleDbTransaction. Open builds the connection from
 * ConnectionString and replaces it when the string has changed. Every executing method calls Open
 * first, so the connection stays open until Close. BeginTransaction must come before ExecuteSqlEx
 * and Commit, since both use the stored transaction; ExecuteSql runs without one. Execution errors
 * are caught and reported as -1.
 */
using System.Data;
using System.Data.OleDb;

namespace OBMEVAN.Data.DBUtility
{
    /// <summary>
    /// 数据访问基础类(基于OleDb)，批量操作共用一个连接(Open/Close)和一个事务(BeginTransaction/Commit)
    /// </summary>
    public static class DbHelperOleDbEx
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string ConnectionString;

        /// <summary>
        /// Shared by every caller in the process and reset to null by Close.
        /// </summary>
        private static OleDbConnection connection;
        /// <summary>
        /// Set by BeginTransaction and cleared by Commit or Close.
        /// </summary>
        private static OleDbTransaction transaction;

        // 共用连接所用的连接字符串
        private static string openedConnectionString;

        /// <summary>
        /// 打开共用连接(已打开且连接字符串未变则不变)
        /// </summary>
        public static void Open()
        {
            // If ConnectionString has changed since the connection was built, the old connection
            // is closed so that a new one is made from the new string.
            if (connection != null && openedConnectionString != ConnectionString)
                Close();
            if (connection == null)
            {
                openedConnectionString = ConnectionString;
                connection = new OleDbConnection(ConnectionString);
            }
            // An existing connection that was closed is reopened rather than replaced.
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
            // The transaction handle is dropped along with the connection, because it can no
            // longer be committed once the connection is closed.
            transaction = null;
        }

        /// <summary>
        /// 在共用连接上开始事务
        /// </summary>
        public static void BeginTransaction()
        {
            Open();
            transaction = connection.BeginTransaction();
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public static void Commit()
        {
            // Requires a prior BeginTransaction. Clearing the field afterwards means ExecuteSqlEx
            // runs without a transaction until the next BeginTransaction.
            transaction.Commit();
            transaction = null;
        }

        /// <summary>
        /// 在共用连接上执行SQL，返回影响的记录数，出错返回-1
        /// </summary>
        public static int ExecuteSql(string SQLString, OleDbParameter[] cmdParms)
        {
            return Execute(SQLString, cmdParms, null);
        }

        /// <summary>
        /// 在事务中执行SQL，返回影响的记录数，出错返回-1
        /// </summary>
        public static int ExecuteSqlEx(string SQLString, OleDbParameter[] cmdParms)
        {
            return Execute(SQLString, cmdParms, transaction);
        }

        /// <summary>
        /// 在共用连接上执行查询，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            Open();
            using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
            {
                DataSet ds = new DataSet();
                new OleDbDataAdapter(cmd).Fill(ds, "ds");
                return ds;
            }
        }

        private static int Execute(string SQLString, OleDbParameter[] cmdParms, OleDbTransaction trans)
        {
            try
            {
                Open();
                using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
                {
                    // A null trans leaves the command outside any transaction.
                    cmd.Transaction = trans;
                    cmd.Parameters.AddRange(cmdParms);
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (System.Exception)
            {
                // Any failure, including a failed Open, yields -1, which callers must tell apart
                // from a result of 0 rows.
                return -1;
            }
        }
    }
}
