/*
 * Base of the plugins a host loads. Load and UnLoad are empty virtual methods, so a plugin
 * overrides only what it needs.
 */
using System.Reflection;

namespace OBMEVAN.Framework
{
    /// <summary>
    /// 插件基类：宿主程序设置Application后调用Load，卸载时调用UnLoad
    /// </summary>
    public abstract class PluginBase
    {
        /// <summary>
        /// 插件所在的程序集
        /// </summary>
        public Assembly PlugAssembly { get; set; }

        /// <summary>
        /// 加载插件的宿主程序
        /// </summary>
        public IApplication Application { get; set; }

        /// <summary>
        /// HostApplication.LoadPlugin sets Application before calling this, so an override can
        /// reach ConnectionString and the services.
        /// </summary>
        public virtual void Load()
        {
        }

        public virtual void UnLoad()
        {
        }
    }
}
