/*
 * Gives unit tests reflective access to BelviFen.DAL.DLL.Setups.Break. The static constructor
 * resolves that class once, and AttachShadow binds an existing instance. The two proxies forward
 * by name through the inherited m_privateObject: GetModelByCode returns the target's result as
 * IList<Break>, and GetMaxCode unboxes it as an int.
 */
namespace BelviFen.DAL.DLL.Setups
{
    
    
    /// <summary>
    ///Break_Accessor 的访问器类，旨在包含所有 Break 单元测试的
    ///PrivateObject 参数。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Setups.Break")]
    public class Break_Accessor : DalManager_Accessor<global::BelviFen.DomainModel.Entities.Break>
    {
        
        /// <summary>
        ///取得或设置由特殊访问器所访问的目标对象中的字段或属性，
        ///这是一个属性<see cref="PrivateType"/>及变更本属性<see cref="PrivateObject"/>所
        ///取得的值
        ///</summary>
        static protected global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Resolution runs once, before first use. If it throws, each later use of Break_Accessor
        /// fails with TypeInitializationException.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Usage", "CA2207:InitializeValueTypeStaticFields")]
        static Break_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Setups.Break");
        }
        
        /// <summary>
        ///初始化 Break_Accessor 类的新实例，包含要
        ///访问的指定对象。
        ///</summary>
        /// <param name="target">
        /// <see cref="Object"/> 即 Break_Accessor 正访问的代理对象。
        ///</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Performance", "CA1805:Do not initialize unnecessarily", Justification="Code is generated")]
        public Break_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        ///获取用于对静态成员访问的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType"/>对象(能够使用
        ///泛型访问器)。
        ///</summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            // Returns the same PrivateType on every call, for static members of the shadowed Break
            // class.
            get
            {
                return Break_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        ///获取要使用访问元素的代理的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject"/>。
        ///</summary>
        public static global::BelviFen.DAL.DLL.Setups.Break_Accessor AttachShadow(object value)
        {
            // value is looked up through the Break DAL type, not through its runtime type.
            return new global::BelviFen.DAL.DLL.Setups.Break_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(value, Break_Accessor.m_privateType));
        }
        
        /// <summary>
        ///GetModelByCode 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetModelByCode@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Break> GetModelByCode(int break_id)
        {
            // The int break_id is boxed into args. typeof(int) here must match the target's
            // parameter type exactly for the lookup to succeed.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(int)};
            object[] args = new object[] {
                    break_id};
            ;
            // A null result stays null. A result that is not an IList<Break> throws
            // InvalidCastException.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Break>)(this.m_privateObject.Invoke("GetModelByCode", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetMaxCode 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetMaxCode@0")]
        public int GetMaxCode()
        {
            // Empty arrays select the parameterless GetMaxCode, as @0 records.
            global::System.Type[] paramTypes = new System.Type[0];
            object[] args = new object[0];
            // Unboxing requires an exact int. A null return throws NullReferenceException, and a
            // boxed long or decimal throws InvalidCastException.
            return ((int)(this.m_privateObject.Invoke("GetMaxCode", paramTypes, args)));
            ;
        }
    }
}
