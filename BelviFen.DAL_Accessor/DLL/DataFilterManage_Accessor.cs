/*
 * Gives tests access to the static methods of BelviFen.DAL.DLL.DataFilterManage. Unlike the other
 * accessors it derives straight from BaseShadow rather than DalManager_Accessor. Both wrappers are
 * static and call InvokeStatic on the class-wide PrivateType, so no target instance and no
 * constructor call are needed. Each passes an employee or department list in and casts the
 * returned list back.
 */
#pragma warning disable 1591

namespace BelviFen.DAL.DLL {
    
    
    /// <summary>
    ///Accessor for DataFilterManage
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.DataFilterManage")]
    public class DataFilterManage_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        /// <summary>
        /// Not marked 'new', since BaseShadow is the direct base and there is no accessor field to
        /// hide.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static DataFilterManage_Accessor() {
            // Assembly display name plus full type name locate the target; a mismatch fails the
            // static constructor, and TypeInitializationException follows on the first call.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.DataFilterManage");
        }
        
        /// <summary>
        ///Initializes a new accessor instance
        ///</summary>
        public DataFilterManage_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }

        #region Static accessor

        /// <summary>
        ///Shadow Type for static accessor method overloading.
        ///</summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return DataFilterManage_Accessor.m_privateType;
            }
        }

        /// <summary>
        ///Attach shadow to existing object, for instance method accessor.
        ///</summary>
        public new static DataFilterManage_Accessor AttachShadow(object target) {
            // Only needed for instance access; the static wrappers below never touch a
            // PrivateObject.
            return new global::BelviFen.DAL.DLL.DataFilterManage_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, DataFilterManage_Accessor.m_privateType));
        }

        #endregion

        #region Method accessors

        /// <summary>
        ///EmployeePermission
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EmployeePermission@1")]
        public static global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Employee> EmployeePermission(global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Employee> emps) {
            // The parameter type is the IList interface, so the lookup matches a target method
            // declared with IList<Employee>, whatever concrete list the caller passes.
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Employee>)};
            object[] parameters = new object[] {
                    emps};
            // Calling a static method runs the static constructor first, so m_privateType is
            // already set when InvokeStatic is reached.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Employee>)(DataFilterManage_Accessor.m_privateType.InvokeStatic("EmployeePermission", param_types, parameters)));
        }
        
        /// <summary>
        ///DepartmentPermission
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DepartmentPermission@1")]
        public static global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Department> DepartmentPermission(global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Department> dpts) {
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Department>)};
            object[] parameters = new object[] {
                    dpts};
            // Same pattern as EmployeePermission; the input list is passed as is and the returned
            // object is cast to IList<Department>, with null passing through.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Department>)(DataFilterManage_Accessor.m_privateType.InvokeStatic("DepartmentPermission", param_types, parameters)));
        }
        #endregion
    }
}
#pragma warning restore 1591
