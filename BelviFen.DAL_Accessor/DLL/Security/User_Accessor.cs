/*
 * Lets unit tests reach BelviFen.DAL.DLL.Security.User by reflection. The static constructor
 * resolves that class once, and AttachShadow binds a live instance. Each proxy forwards its
 * arguments by name through the inherited m_privateObject and casts the result to IList<User>,
 * except GetUserCount, which unboxes an int. Names and passwords pass through as plain strings in
 * the order the target declares them.
 */
namespace BelviFen.DAL.DLL.Security
{
    
    
    /// <summary>
    ///User_Accessor 的访问器类，旨在包含所有 User 单元测试的
    ///PrivateObject 参数。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Security.User")]
    public class User_Accessor : DalManager_Accessor<global::BelviFen.DomainModel.Entities.User>
    {
        
        /// <summary>
        ///取得或设置由特殊访问器所访问的目标对象中的字段或属性，
        ///这是一个属性<see cref="PrivateType"/>及变更本属性<see cref="PrivateObject"/>所
        ///取得的值
        ///</summary>
        static protected global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once per application domain, before first use. A failure here makes every later use
        /// of User_Accessor throw TypeInitializationException.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Usage", "CA2207:InitializeValueTypeStaticFields")]
        static User_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Security.User");
        }
        
        /// <summary>
        ///初始化 User_Accessor 类的新实例，包含要
        ///访问的指定对象。
        ///</summary>
        /// <param name="target">
        /// <see cref="Object"/> 即 User_Accessor 正访问的代理对象。
        ///</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Performance", "CA1805:Do not initialize unnecessarily", Justification="Code is generated")]
        public User_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        ///获取用于对静态成员访问的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType"/>对象(能够使用
        ///泛型访问器)。
        ///</summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            // This is the shared PrivateType for static members of the shadowed User class, and it
            // is the same object on every call.
            get
            {
                return User_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        ///获取要使用访问元素的代理的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject"/>。
        ///</summary>
        public static global::BelviFen.DAL.DLL.Security.User_Accessor AttachShadow(object value)
        {
            // value is bound to the User DAL type, so member lookups use that class.
            return new global::BelviFen.DAL.DLL.Security.User_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(value, User_Accessor.m_privateType));
        }
        
        /// <summary>
        ///FindAll 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FindAll@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.User> FindAll([global::System.Runtime.InteropServices.OptionalAttribute()] string username)
        {
            // username carries the Optional attribute, so a C# caller may omit it, and null is
            // then passed. The lookup still succeeds, because the method comes from paramTypes.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(string)};
            object[] args = new object[] {
                    username};
            ;
            // A null result passes through the cast. A result of another type throws
            // InvalidCastException.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.User>)(this.m_privateObject.Invoke("FindAll", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetRelation 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetRelation@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.User> GetRelation([global::System.Runtime.InteropServices.OptionalAttribute()] string username)
        {
            // This takes the same optional string as FindAll, forwarded to GetRelation instead.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(string)};
            object[] args = new object[] {
                    username};
            ;
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.User>)(this.m_privateObject.Invoke("GetRelation", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetPrivilegeByUser 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetPrivilegeByUser@2")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.User> GetPrivilegeByUser(string loginName, string pass)
        {
            // Both parameters are strings, so the compiler cannot catch a swap. args must stay
            // loginName first, then pass.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(string),
                    typeof(string)};
            object[] args = new object[] {
                    loginName,
                    pass};
            ;
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.User>)(this.m_privateObject.Invoke("GetPrivilegeByUser", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetPrivilegeByLogin 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetPrivilegeByLogin@2")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.User> GetPrivilegeByLogin(string username, string pwd)
        {
            // This has the same two-string shape as GetPrivilegeByUser under different parameter
            // names. Only the name string passed to Invoke distinguishes the two, and username
            // must come before pwd.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(string),
                    typeof(string)};
            object[] args = new object[] {
                    username,
                    pwd};
            ;
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.User>)(this.m_privateObject.Invoke("GetPrivilegeByLogin", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetModelByUsername 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetModelByUsername@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.User> GetModelByUsername(string username)
        {
            // Unlike FindAll, username here has no Optional attribute, so callers must supply it.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(string)};
            object[] args = new object[] {
                    username};
            ;
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.User>)(this.m_privateObject.Invoke("GetModelByUsername", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetUserCount 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetUserCount@0")]
        public int GetUserCount()
        {
            // Empty arrays select the parameterless GetUserCount, matching @0.
            global::System.Type[] paramTypes = new System.Type[0];
            object[] args = new object[0];
            // The result is unboxed to int. A null return throws NullReferenceException, and a
            // boxed long or other numeric type throws InvalidCastException, because unboxing needs
            // the exact type.
            return ((int)(this.m_privateObject.Invoke("GetUserCount", paramTypes, args)));
            ;
        }
    }
}
