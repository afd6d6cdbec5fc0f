/*
 * Gives tests reflective access to the holiday2empDAL type, with the base accessor typed to
 * Holiday2Emp. Its one forwarding method takes an employee id and returns Holiday2Emp records. The
 * static constructor resolves the type, AttachShadow or the constructor supplies the wrapped
 * instance, and the call goes through m_privateObject.Invoke.
 */
namespace BelviFen.DAL.DLL.Employee {
    using System;
    
    
    /// <summary>
    ///此类是 holiday2empDAL 的访问器类，属于 BelviFen.DAL.DLL.Employee 命名空间。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Employee.holiday2empDAL")]
    public class holiday2empDAL_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.Holiday2Emp> {
        
        /// <summary>
        ///获取或设置代理类型
        ///</summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        ///初始化 holiday2empDAL_Accessor 正在初始化的
        ///类型对象
        ///</summary>
        static holiday2empDAL_Accessor() {
            // As with the other accessors here, the display name and the full type name must both
            // match the built assembly for the lookup to succeed.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Employee.holiday2empDAL");
        }
        
        /// <summary>
        ///初始化 holiday2empDAL_Accessor 实例
        ///</summary>
        public holiday2empDAL_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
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
        public static holiday2empDAL_Accessor AttachShadow(object a) {
            return new holiday2empDAL_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        ///GetHolidaysByEmpID 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetHolidaysByEmpID@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Holiday2Emp> GetHolidaysByEmpID(int empid) {
            // The id is declared as int to select that overload. The result has the same element
            // type as Employee_Accessor.GetEmpHoliday, though the two calls reach different DAL
            // types.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((int)(empid));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Holiday2Emp>)(m_privateObject.Invoke("GetHolidaysByEmpID", ((System.Type[])(a)), b)));
        }
    }
}
