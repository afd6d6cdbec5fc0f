/*
 * Gives unit tests reflective access to BelviFen.DAL.DLL.Setups.HolidayDetails. The static
 * constructor resolves that class once, and AttachShadow binds an instance to it. The two query
 * proxies pass int arguments by name through the inherited m_privateObject and cast each result to
 * IList<HolidayDetails>.
 */
namespace BelviFen.DAL.DLL.Setups
{
    
    
    /// <summary>
    ///HolidayDetails_Accessor 的访问器类，旨在包含所有 HolidayDetails 单元测试的
    ///PrivateObject 参数。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Setups.HolidayDetails")]
    public class HolidayDetails_Accessor : DalManager_Accessor<global::BelviFen.DomainModel.Entities.HolidayDetails>
    {
        
        /// <summary>
        ///取得或设置由特殊访问器所访问的目标对象中的字段或属性，
        ///这是一个属性<see cref="PrivateType"/>及变更本属性<see cref="PrivateObject"/>所
        ///取得的值
        ///</summary>
        static protected global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before first use. If resolution throws, HolidayDetails_Accessor stays
        /// unusable, and each access throws TypeInitializationException.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Usage", "CA2207:InitializeValueTypeStaticFields")]
        static HolidayDetails_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Setups.HolidayDetails");
        }
        
        /// <summary>
        ///初始化 HolidayDetails_Accessor 类的新实例，包含要
        ///访问的指定对象。
        ///</summary>
        /// <param name="target">
        /// <see cref="Object"/> 即 HolidayDetails_Accessor 正访问的代理对象。
        ///</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Performance", "CA1805:Do not initialize unnecessarily", Justification="Code is generated")]
        public HolidayDetails_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        ///获取用于对静态成员访问的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType"/>对象(能够使用
        ///泛型访问器)。
        ///</summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            // Returns the same PrivateType on every call, for static members of HolidayDetails.
            get
            {
                return HolidayDetails_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        ///获取要使用访问元素的代理的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject"/>。
        ///</summary>
        public static global::BelviFen.DAL.DLL.Setups.HolidayDetails_Accessor AttachShadow(object value)
        {
            // value is bound to the HolidayDetails DAL type for member lookup.
            return new global::BelviFen.DAL.DLL.Setups.HolidayDetails_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(value, HolidayDetails_Accessor.m_privateType));
        }
        
        /// <summary>
        ///GetHolidays 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetHolidays@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.HolidayDetails> GetHolidays(int year)
        {
            // The single int entry matches @1, and year is boxed into args for the reflective
            // call.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(int)};
            object[] args = new object[] {
                    year};
            ;
            // A null result stays null. Any result that is not a list of HolidayDetails throws
            // InvalidCastException at the cast.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.HolidayDetails>)(this.m_privateObject.Invoke("GetHolidays", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetHolidayBy 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetHolidayBy@2")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.HolidayDetails> GetHolidayBy(int year, int hor_id)
        {
            // Both parameters are int, so a call with the two values reversed still compiles and
            // reaches the target with year and hor_id exchanged. args must stay year first, then
            // hor_id.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(int),
                    typeof(int)};
            object[] args = new object[] {
                    year,
                    hor_id};
            ;
            // This uses the same list cast as GetHolidays.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.HolidayDetails>)(this.m_privateObject.Invoke("GetHolidayBy", paramTypes, args)));
            ;
        }
    }
}
