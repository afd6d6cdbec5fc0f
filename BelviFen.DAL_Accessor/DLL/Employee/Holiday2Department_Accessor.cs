/*
 * Exposes two members of the Holiday2Department DAL type to tests through reflection, with the
 * base accessor typed to the Holiday2Dept entity. The static constructor resolves the type once,
 * and AttachShadow binds an instance to it. Each forwarding method passes a department id as its
 * only int argument.
 */
namespace BelviFen.DAL.DLL.Employee {
    using System;
    
    
    /// <summary>
    ///此类是 Holiday2Department 的访问器类，属于 BelviFen.DAL.DLL.Employee 命名空间。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Employee.Holiday2Department")]
    public class Holiday2Department_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.Holiday2Dept> {
        
        /// <summary>
        ///获取或设置代理类型
        ///</summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        ///初始化 Holiday2Department_Accessor 正在初始化的
        ///类型对象
        ///</summary>
        static Holiday2Department_Accessor() {
            // If this lookup throws, every later use of the class fails with
            // TypeInitializationException, because a static constructor runs only once.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Employee.Holiday2Department");
        }
        
        /// <summary>
        ///初始化 Holiday2Department_Accessor 实例
        ///</summary>
        public Holiday2Department_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        ///获取或设置代理类型
        ///</summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///AttachShadow 适合生成 Accessor 类的工厂
        ///</summary>
        public static Holiday2Department_Accessor AttachShadow(object a) {
            // The instance is described by m_privateType, so calls reach members declared on
            // Holiday2Department.
            return new Holiday2Department_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        ///GetHolidaysByDepartment 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetHolidaysByDepartment@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Holiday2Dept> GetHolidaysByDepartment(int dpt_id) {
            // Returns the Holiday2Dept records for dpt_id, cast from Invoke's object result; a
            // null return stays null.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((int)(dpt_id));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Holiday2Dept>)(m_privateObject.Invoke("GetHolidaysByDepartment", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///DeleteAll 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteAll@1")]
        public int DeleteAll(int dpt_id) {
            // Returns an int rather than a bool. The value is unboxed from Invoke's result, so the
            // target must return a boxed int; how that number is derived is up to the target.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((int)(dpt_id));
            return ((int)(m_privateObject.Invoke("DeleteAll", ((System.Type[])(a)), b)));
        }
    }
}
