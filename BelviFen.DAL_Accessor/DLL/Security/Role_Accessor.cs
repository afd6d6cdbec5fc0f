/*
 * Gives unit tests access to BelviFen.DAL.DLL.Security.Role through MSTest reflection. The static
 * constructor resolves that class once, and AttachShadow binds an instance. Each of the four
 * proxies passes one argument, either a string name or an int role id, to the target method of the
 * same name and casts whatever it returns to IList<Role>.
 */
namespace BelviFen.DAL.DLL.Security
{
    
    
    /// <summary>
    ///Role_Accessor 的访问器类，旨在包含所有 Role 单元测试的
    ///PrivateObject 参数。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Security.Role")]
    public class Role_Accessor : DalManager_Accessor<global::BelviFen.DomainModel.Entities.Role>
    {
        
        /// <summary>
        ///取得或设置由特殊访问器所访问的目标对象中的字段或属性，
        ///这是一个属性<see cref="PrivateType"/>及变更本属性<see cref="PrivateObject"/>所
        ///取得的值
        ///</summary>
        static protected global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before the class is first used. A failure leaves Role_Accessor unusable for
        /// the rest of the application domain, and each access throws TypeInitializationException.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Usage", "CA2207:InitializeValueTypeStaticFields")]
        static Role_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Security.Role");
        }
        
        /// <summary>
        ///初始化 Role_Accessor 类的新实例，包含要
        ///访问的指定对象。
        ///</summary>
        /// <param name="target">
        /// <see cref="Object"/> 即 Role_Accessor 正访问的代理对象。
        ///</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Performance", "CA1805:Do not initialize unnecessarily", Justification="Code is generated")]
        public Role_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        ///获取用于对静态成员访问的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType"/>对象(能够使用
        ///泛型访问器)。
        ///</summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            // Returns the single shared PrivateType, used for static members of the shadowed Role
            // class.
            get
            {
                return Role_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        ///获取要使用访问元素的代理的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject"/>。
        ///</summary>
        public static global::BelviFen.DAL.DLL.Security.Role_Accessor AttachShadow(object value)
        {
            // Lookups for value go through the Role DAL type, not through value's runtime type.
            return new global::BelviFen.DAL.DLL.Security.Role_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(value, Role_Accessor.m_privateType));
        }
        
        /// <summary>
        ///GetRolesByUsername 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetRolesByUsername@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Role> GetRolesByUsername(string username)
        {
            // A null username still resolves the method, because the method is found from
            // paramTypes rather than from the argument.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(string)};
            object[] args = new object[] {
                    username};
            ;
            // A null result passes the cast unchanged. A result that is not an IList<Role> throws
            // InvalidCastException.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Role>)(this.m_privateObject.Invoke("GetRolesByUsername", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetPrivilegeByRole 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetPrivilegeByRole@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Role> GetPrivilegeByRole(int role_id)
        {
            // role_id is boxed into args. The typeof(int) entry must stay int, since the lookup
            // matches declared parameter types exactly.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(int)};
            object[] args = new object[] {
                    role_id};
            ;
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Role>)(this.m_privateObject.Invoke("GetPrivilegeByRole", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetDatafilterByRole 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetDatafilterByRole@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Role> GetDatafilterByRole(int role_id)
        {
            // This has the same int role_id shape as GetPrivilegeByRole. Only the name string
            // given to Invoke separates the two, so a misspelt name surfaces only at run time.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(int)};
            object[] args = new object[] {
                    role_id};
            ;
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Role>)(this.m_privateObject.Invoke("GetDatafilterByRole", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetModelByRolename 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetModelByRolename@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Role> GetModelByRolename(string rolename)
        {
            // This mirrors GetRolesByUsername, with a role name string in place of a user name.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(string)};
            object[] args = new object[] {
                    rolename};
            ;
            // The result uses the same IList<Role> cast as the other proxies in this class.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Role>)(this.m_privateObject.Invoke("GetModelByRolename", paramTypes, args)));
            ;
        }
    }
}
