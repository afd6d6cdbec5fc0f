/*
 * Implements IApplication for the host. Services live in a ServiceContainer and loaded plugins in
 * a list, and setting ConnectionString raises ConnectionStringCahengedEvent for any subscriber.
 * LoadPlugin is how a plugin gets this object before its Load runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using OBMEVAN.Framework;

namespace OBMEVAN.Host
{
    /// <summary>
    /// 宿主程序：插件的服务注册表和数据库连接字符串
    /// </summary>
    public class HostApplication : IApplication
    {
        private readonly ServiceContainer services = new ServiceContainer();
        private readonly List<PluginBase> plugins = new List<PluginBase>();
        private string connectionString;

        public HostApplication(string connectionString)
        {
            // Assigned through the field, so the constructor raises no change event.
            this.connectionString = connectionString;
        }

        public event EventHandler ConnectionStringCahengedEvent;

        /// <summary>
        /// 设置后通知已加载的插件
        /// </summary>
        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                // Raised on every set, even when the value is unchanged.
                if (ConnectionStringCahengedEvent != null)
                    ConnectionStringCahengedEvent(this, EventArgs.Empty);
            }
        }

        public List<PluginBase> Plugins
        {
            get { return plugins; }
        }

        public void LoadPlugin(PluginBase plugin)
        {
            plugin.Application = this;
            plugin.Load();
            // Added only after Load returns, so a plugin whose Load throws does not appear in
            // Plugins.
            plugins.Add(plugin);
        }

        public object GetService(Type serviceType)
        {
            return services.GetService(serviceType);
        }

        public void AddService(Type serviceType, object serviceInstance)
        {
            // ServiceContainer throws ArgumentException if serviceType is already registered.
            services.AddService(serviceType, serviceInstance);
        }

        public void RemoveService(Type serviceType)
        {
            services.RemoveService(serviceType);
        }
    }
}
