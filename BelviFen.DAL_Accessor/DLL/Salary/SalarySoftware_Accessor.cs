/*
 * Wraps BelviFen.DAL.DLL.Salary.SalarySoftware for unit tests through MSTest's PrivateType and
 * PrivateObject, and adds no proxy methods of its own. Beyond AttachShadow and ShadowedType,
 * anything tests call comes from the DalManager_Accessor<SalarySoftware> base.
 */
namespace BelviFen.DAL.DLL.Salary
{
    
    
    /// <summary>
    ///SalarySoftware_Accessor 的访问器类，旨在包含所有 SalarySoftware 单元测试的
    ///PrivateObject 参数。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Salary.SalarySoftware")]
    public class SalarySoftware_Accessor : DalManager_Accessor<global::BelviFen.DomainModel.Entities.SalarySoftware>
    {
        
        /// <summary>
        ///取得或设置由特殊访问器所访问的目标对象中的字段或属性，
        ///这是一个属性<see cref="PrivateType"/>及变更本属性<see cref="PrivateObject"/>所
        ///取得的值
        ///</summary>
        static protected global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// The type is resolved once, on first use of the class. If that throws, every later use
        /// fails with TypeInitializationException.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Usage", "CA2207:InitializeValueTypeStaticFields")]
        static SalarySoftware_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Salary.SalarySoftware");
        }
        
        /// <summary>
        ///初始化 SalarySoftware_Accessor 类的新实例，包含要
        ///访问的指定对象。
        ///</summary>
        /// <param name="target">
        /// <see cref="Object"/> 即 SalarySoftware_Accessor 正访问的代理对象。
        ///</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Performance", "CA1805:Do not initialize unnecessarily", Justification="Code is generated")]
        public SalarySoftware_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        ///获取用于对静态成员访问的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType"/>对象(能够使用
        ///泛型访问器)。
        ///</summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            // Returns the same PrivateType object on every call, for use with static members of
            // SalarySoftware.
            get
            {
                return SalarySoftware_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        ///获取要使用访问元素的代理的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject"/>。
        ///</summary>
        public static global::BelviFen.DAL.DLL.Salary.SalarySoftware_Accessor AttachShadow(object value)
        {
            // Each call creates a fresh accessor, so two calls with one value give two wrappers
            // rather than a cached one. Lookups go through the SalarySoftware type.
            return new global::BelviFen.DAL.DLL.Salary.SalarySoftware_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(value, SalarySoftware_Accessor.m_privateType));
        }
    }
}
