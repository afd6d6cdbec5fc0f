/*
 * Holds three static connection strings that any code in the process can set and read.
 */
namespace OBMEVAN.ConfigManager
{
    /// <summary>
    /// 配置数据库连接字符串
    /// </summary>
    public class DbConfig
    {
        public static string SqlConnectString { set; get; }
        public static string OleConnectString { set; get; }
        public static string OracleConnectString { set;get; }
    }
}
