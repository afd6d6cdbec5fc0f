/*
 * The contract a host gives its plugins: a connection string whose changes are signalled by an
 * event, and a registry of service instances keyed by Type.
 */
using System;

namespace OBMEVAN.Framework
{
    /// <summary>
    /// 宿主程序：服务注册表和数据库连接字符串
    /// </summary>
    public interface IApplication
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        string ConnectionString { get; }

        /// <summary>
        /// 连接字符串改变后触发
        /// </summary>
        event EventHandler ConnectionStringCahengedEvent;

        object GetService(Type serviceType);

        void AddService(Type serviceType, object serviceInstance);

        void RemoveService(Type serviceType);
    }
}
