/*
 * Gives tests reflective access to the EmpPaycode type in the BelviFen.DAL assembly. The static
 * constructor resolves that type once into m_privateType. AttachShadow wraps an existing instance
 * in a PrivateObject tied to that type and hands it to the base accessor, which is typed to the
 * EmpPaycode entity.
 */
namespace BelviFen.DAL.DLL.Employee {
    using System;
    
    
    /// <summary>
    ///此类是 EmpPaycode 的访问器类，属于 BelviFen.DAL.DLL.Employee 命名空间。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Employee.EmpPaycode")]
    public class EmpPaycode_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.EmpPaycode> {
        
        /// <summary>
        ///获取或设置代理类型
        ///</summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        ///初始化 EmpPaycode_Accessor 正在初始化的
        ///类型对象
        ///</summary>
        static EmpPaycode_Accessor() {
            // The type is found by assembly display name plus full type name, so the version in
            // that display name must match the built DAL assembly, or resolution fails the first
            // time this class is touched.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Employee.EmpPaycode");
        }
        
        /// <summary>
        ///初始化 EmpPaycode_Accessor 实例
        ///</summary>
        public EmpPaycode_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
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
        public static EmpPaycode_Accessor AttachShadow(object a) {
            return new EmpPaycode_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
    }
}
