/*
 * Starts the host. It reads both connection strings into DbConfig, picks one by the configured
 * DataType, and returns 1 if that string is empty. Otherwise it loads the matching data plugin and
 * then the machines plugin. It reports the loaded plugins, the door and device counts and two
 * device calls to the console and the system log, then returns 0.
 */
using System;
using OBMEVAN.ConfigManager;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.IDAL.PullSDK;
using OBMEVAN.Data.OleDbDAL;
using OBMEVAN.Data.SqlDbDAL;
using OBMEVAN.Framework;
using OBMEVAN.MachinesManager;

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
            // Only SqlServer selects the SQL string; every other DataType falls back to the OLE DB
            // string, and the plugin choice below uses the same test.
            string connectionString = dataType == DataType.SqlServer ? DbConfig.SqlConnectString : DbConfig.OleConnectString;
            if (string.IsNullOrEmpty(connectionString))
            {
                Console.WriteLine(ShowMsgInfos.GetInfo("DBConnectionStringNull", "数据库连接参数不能为空"));
                return 1;
            }

            HostApplication app = new HostApplication(connectionString);
            Report("data: " + dataType + ", " + connectionString);
            app.LoadPlugin(dataType == DataType.SqlServer ? (PluginBase)new SqlDalPlug() : new OleDalPlug());
            app.LoadPlugin(new MachinesManagerPlug());
            foreach (PluginBase plugin in app.Plugins)
                Report("loaded " + plugin.GetType().FullName);

            // Main adds no services itself, so these casts rely on the plugins' Load having added
            // IAccDoor, IMachines, IDeviceParam and IUser.
            Report("doors: " + ((IAccDoor)app.GetService(typeof(IAccDoor))).GetList("").Tables[0].Rows.Count);
            Report("devices: " + ((IMachines)app.GetService(typeof(IMachines))).MachineCount(""));
            DeviceResult("device time", ((IDeviceParam)app.GetService(typeof(IDeviceParam))).SetDateTime(DateTime.Now));
            DeviceResult("device users", ((IUser)app.GetService(typeof(IUser))).GetAllCount());
            return 0;
        }

        /// <summary>
        /// 设备返回值小于0时报告错误码及其文字
        /// </summary>
        static void DeviceResult(string what, int ret)
        {
            // A result of 5 reports "device users: 5"; a negative result such as -1 reports "-1"
            // followed by the text PullSDkErrorInfos gives for it.
            Report(what + ": " + (ret < 0 ? ret + " " + PullSDkErrorInfos.GetInfo(ret) : ret.ToString()));
        }

        static void Report(string msg)
        {
            Console.WriteLine(msg);
            SysLogServer.WriteLog(msg, true);
        }
    }
}
