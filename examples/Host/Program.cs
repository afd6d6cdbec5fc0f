using System;
using OBMEVAN.ConfigManager;

namespace OBMEVAN.Host
{
    /// <summary>
    /// 宿主程序的启动：从AppSite.Xml读取数据库类型和连接字符串，加载插件并列出加载结果
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            AppSite site = AppSite.Instance;
            DbConfig.OleConnectString = site.GetNodeValueByName("OleConnectString");
            DbConfig.SqlConnectString = site.GetNodeValueByName("SqlConnectString");
            DataType dataType = site.DataType;
            string connectionString = dataType == DataType.SqlServer ? DbConfig.SqlConnectString : DbConfig.OleConnectString;
            if (string.IsNullOrEmpty(connectionString))
            {
                Console.WriteLine(ShowMsgInfos.GetInfo("DBConnectionStringNull", "数据库连接参数不能为空"));
                return 1;
            }

            HostApplication app = new HostApplication(connectionString);
            Report("data: " + dataType + ", " + connectionString);
            foreach (var plugin in app.Plugins)
                Report("loaded " + plugin.GetType().FullName);
            return 0;
        }

        static void Report(string msg)
        {
            Console.WriteLine(msg);
            SysLogServer.WriteLog(msg, true);
        }
    }
}
