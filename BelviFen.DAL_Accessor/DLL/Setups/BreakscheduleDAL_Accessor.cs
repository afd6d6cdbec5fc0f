/*
 * Lets unit tests reach BelviFen.DAL.DLL.Setups.BreakscheduleDAL by reflection. The static
 * constructor resolves that class once, and AttachShadow wraps an instance with it.
 * GetBreakshiftByShift hands its one int to the target's method of that name and casts the
 * returned object to a list of Breakschedule entities.
 */
namespace BelviFen.DAL.DLL.Setups
{
    
    
    /// <summary>
    ///BreakscheduleDAL_Accessor 的访问器类，旨在包含所有 BreakscheduleDAL 单元测试的
    ///PrivateObject 参数。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Setups.BreakscheduleDAL")]
    public class BreakscheduleDAL_Accessor : DalManager_Accessor<global::BelviFen.DomainModel.Entities.Breakschedule>
    {
        
        /// <summary>
        ///取得或设置由特殊访问器所访问的目标对象中的字段或属性，
        ///这是一个属性<see cref="PrivateType"/>及变更本属性<see cref="PrivateObject"/>所
        ///取得的值
        ///</summary>
        static protected global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before first use. A failure to resolve the class makes every later access
        /// throw TypeInitializationException.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Usage", "CA2207:InitializeValueTypeStaticFields")]
        static BreakscheduleDAL_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Setups.BreakscheduleDAL");
        }
        
        /// <summary>
        ///初始化 BreakscheduleDAL_Accessor 类的新实例，包含要
        ///访问的指定对象。
        ///</summary>
        /// <param name="target">
        /// <see cref="Object"/> 即 BreakscheduleDAL_Accessor 正访问的代理对象。
        ///</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Performance", "CA1805:Do not initialize unnecessarily", Justification="Code is generated")]
        public BreakscheduleDAL_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        ///获取用于对静态成员访问的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType"/>对象(能够使用
        ///泛型访问器)。
        ///</summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            // Returns the single shared PrivateType, used for static members of BreakscheduleDAL.
            get
            {
                return BreakscheduleDAL_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        ///获取要使用访问元素的代理的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject"/>。
        ///</summary>
        public static global::BelviFen.DAL.DLL.Setups.BreakscheduleDAL_Accessor AttachShadow(object value)
        {
            // Each call creates a new accessor, with value looked up through the BreakscheduleDAL
            // type.
            return new global::BelviFen.DAL.DLL.Setups.BreakscheduleDAL_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(value, BreakscheduleDAL_Accessor.m_privateType));
        }
        
        /// <summary>
        ///GetBreakshiftByShift 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetBreakshiftByShift@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Breakschedule> GetBreakshiftByShift(int schedule_id)
        {
            // The parameter is named schedule_id, while the method name speaks of a shift. Only
            // its int type in paramTypes matters for finding the target method.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(int)};
            object[] args = new object[] {
                    schedule_id};
            ;
            // A null result passes through the cast. An object that does not implement
            // IList<Breakschedule> throws InvalidCastException.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Breakschedule>)(this.m_privateObject.Invoke("GetBreakshiftByShift", paramTypes, args)));
            ;
        }
    }
}
