/*
 * Exposes two company-keyed members of the holiday2company DAL type to tests through reflection,
 * with the base accessor typed to Holiday2Company. It has the same shape as the department holiday
 * accessor: the static constructor resolves the type, AttachShadow binds an instance, and each
 * method forwards cmp_id as its only int argument.
 */
namespace BelviFen.DAL.DLL.Employee {
    using System;
    
    
    /// <summary>
    ///此类是 holiday2company 的访问器类，属于 BelviFen.DAL.DLL.Employee 命名空间。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Employee.holiday2company")]
    public class holiday2company_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.Holiday2Company> {
        
        /// <summary>
        ///获取或设置代理类型
        ///</summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        ///初始化 holiday2company_Accessor 正在初始化的
        ///类型对象
        ///</summary>
        static holiday2company_Accessor() {
            // The lowercase type name must match the target's declared name exactly, since the
            // lookup is by full name.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Employee.holiday2company");
        }
        
        /// <summary>
        ///初始化 holiday2company_Accessor 实例
        ///</summary>
        public holiday2company_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        ///获取或设置代理类型
        ///</summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                // Static and shared, so all instances of this accessor report the same resolved
                // type.
                return m_privateType;
            }
        }
        
        /// <summary>
        ///AttachShadow 适合生成 Accessor 类的工厂
        ///</summary>
        public static holiday2company_Accessor AttachShadow(object a) {
            return new holiday2company_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        ///GetHolidaysByCompany 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetHolidaysByCompany@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Holiday2Company> GetHolidaysByCompany(int cmp_id) {
            // Declaring typeof(int) selects the int overload. The result is cast to a
            // Holiday2Company list, and a null result passes through unchanged.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((int)(cmp_id));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Holiday2Company>)(m_privateObject.Invoke("GetHolidaysByCompany", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///DeleteAll 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteAll@1")]
        public int DeleteAll(int cmp_id) {
            // The returned object is unboxed to int, so a null or non-int result throws instead of
            // returning.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((int)(cmp_id));
            return ((int)(m_privateObject.Invoke("DeleteAll", ((System.Type[])(a)), b)));
        }
    }
}
