/*
 * Lets unit tests call members of BelviFen.DAL.DLL.Security.Menu by reflection. After the static
 * constructor resolves that class, AttachShadow binds an instance. Each proxy forwards by name
 * through the inherited m_privateObject and casts the result to IList<Menu>. Three proxies take no
 * arguments, while GetSecondMenuByNo comes as two overloads that Invoke tells apart only by the
 * Type array each one builds.
 */
namespace BelviFen.DAL.DLL.Security
{
    
    
    /// <summary>
    ///Menu_Accessor 的访问器类，旨在包含所有 Menu 单元测试的
    ///PrivateObject 参数。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Security.Menu")]
    public class Menu_Accessor : DalManager_Accessor<global::BelviFen.DomainModel.Entities.Menu>
    {
        
        /// <summary>
        ///取得或设置由特殊访问器所访问的目标对象中的字段或属性，
        ///这是一个属性<see cref="PrivateType"/>及变更本属性<see cref="PrivateObject"/>所
        ///取得的值
        ///</summary>
        static protected global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Static constructors run once per application domain. A failure here turns every later
        /// use of Menu_Accessor into a TypeInitializationException.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Usage", "CA2207:InitializeValueTypeStaticFields")]
        static Menu_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Security.Menu");
        }
        
        /// <summary>
        ///初始化 Menu_Accessor 类的新实例，包含要
        ///访问的指定对象。
        ///</summary>
        /// <param name="target">
        /// <see cref="Object"/> 即 Menu_Accessor 正访问的代理对象。
        ///</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Performance", "CA1805:Do not initialize unnecessarily", Justification="Code is generated")]
        public Menu_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        ///获取用于对静态成员访问的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType"/>对象(能够使用
        ///泛型访问器)。
        ///</summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            // This is the shared PrivateType for the shadowed Menu class, and it is the same
            // object on every call.
            get
            {
                return Menu_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        ///获取要使用访问元素的代理的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject"/>。
        ///</summary>
        public static global::BelviFen.DAL.DLL.Security.Menu_Accessor AttachShadow(object value)
        {
            // value is paired with the Menu DAL type, so lookups run against that class.
            return new global::BelviFen.DAL.DLL.Security.Menu_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(value, Menu_Accessor.m_privateType));
        }
        
        /// <summary>
        ///GetMenuPrivilegeDetail 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetMenuPrivilegeDetail@0")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Menu> GetMenuPrivilegeDetail()
        {
            // Zero-length arrays select the parameterless GetMenuPrivilegeDetail, as the @0 in the
            // attribute records.
            global::System.Type[] paramTypes = new System.Type[0];
            object[] args = new object[0];
            // A null result stays null through the cast. An object of another type throws
            // InvalidCastException.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Menu>)(this.m_privateObject.Invoke("GetMenuPrivilegeDetail", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetMenuALL 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetMenuALL@0")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Menu> GetMenuALL()
        {
            // This follows the same empty-argument pattern, and only the name string differs from
            // the other parameterless proxies.
            global::System.Type[] paramTypes = new System.Type[0];
            object[] args = new object[0];
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Menu>)(this.m_privateObject.Invoke("GetMenuALL", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetFirstMenu 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetFirstMenu@0")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Menu> GetFirstMenu()
        {
            // This is also parameterless, so a misspelt name string here would fail only when a
            // test runs.
            global::System.Type[] paramTypes = new System.Type[0];
            object[] args = new object[0];
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Menu>)(this.m_privateObject.Invoke("GetFirstMenu", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetSecondMenuByNo 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetSecondMenuByNo@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Menu> GetSecondMenuByNo(string menuNo)
        {
            // The array { string } picks the one-parameter overload. A call such as
            // GetSecondMenuByNo(menuNo) reaches the target's GetSecondMenuByNo(string), which the
            // attribute marks @1.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(string)};
            object[] args = new object[] {
                    menuNo};
            ;
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Menu>)(this.m_privateObject.Invoke("GetSecondMenuByNo", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetSecondMenuByNo 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetSecondMenuByNo@2")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Menu> GetSecondMenuByNo(string menuNo, bool userFlag)
        {
            // Both entries are needed. With only typeof(string), the lookup would match the
            // one-parameter overload instead, while args would still hold two values.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(string),
                    typeof(bool)};
            object[] args = new object[] {
                    menuNo,
                    userFlag};
            ;
            // Result handling is the same as for the one-parameter overload.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Menu>)(this.m_privateObject.Invoke("GetSecondMenuByNo", paramTypes, args)));
            ;
        }
    }
}
