/*
 * Gives tests reflective access to five members of the PunchesDAL type, with the base accessor
 * typed to the Punches entity. The type is resolved once in the static constructor, and
 * AttachShadow binds an instance to it. Each method pairs a parameter-type array with an argument
 * array in the same order, calls m_privateObject.Invoke, and casts the result back. Three of the
 * calls take a start and end DateTime after an employee selector, given as an employee list, a
 * single id, or a string.
 */
namespace BelviFen.DAL.DLL.Employee {
    using System;
    
    
    /// <summary>
    ///此类是 PunchesDAL 的访问器类，属于 BelviFen.DAL.DLL.Employee 命名空间。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Employee.PunchesDAL")]
    public class PunchesDAL_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.Punches> {
        
        /// <summary>
        ///获取或设置代理类型
        ///</summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        ///初始化 PunchesDAL_Accessor 正在初始化的
        ///类型对象
        ///</summary>
        static PunchesDAL_Accessor() {
            // The full type name must match the DAL type exactly; every accessor class in this
            // namespace uses the same assembly display name.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Employee.PunchesDAL");
        }
        
        /// <summary>
        ///初始化 PunchesDAL_Accessor 实例
        ///</summary>
        public PunchesDAL_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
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
        public static PunchesDAL_Accessor AttachShadow(object a) {
            // Calls made through the returned accessor act on the wrapped object a, not on a new
            // instance.
            return new PunchesDAL_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        ///AddBatchEntities 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddBatchEntities@1")]
        public bool AddBatchEntities(System.Collections.Generic.List<object> list_punches) {
            // Unlike the Employee accessor's AddBatchEntities, this one takes only the list, so
            // there is no needpush argument to forward.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.Collections.Generic.List<object>);
            b[0] = ((System.Collections.Generic.List<object>)(list_punches));
            return ((bool)(m_privateObject.Invoke("AddBatchEntities", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///punchExists 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("punchExists@2")]
        public bool punchExists(int empID, System.DateTime punchTime) {
            // DateTime is a value type, so punchTime is boxed into b, and its full value,
            // including the time of day, is passed on.
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(int);
            a[1] = typeof(System.DateTime);
            b[0] = ((int)(empID));
            b[1] = ((System.DateTime)(punchTime));
            return ((bool)(m_privateObject.Invoke("punchExists", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmployeesPunche 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmployeesPunche@3")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Punches> GetEmployeesPunche(System.Collections.Generic.List<BelviFen.DomainModel.Entities.Employee> emplst, System.DateTime start, System.DateTime end) {
            // This method name ends in Punche without an s and takes an employee list. It is a
            // different member from GetEmployeesPunches below, which takes a string and returns a
            // DataSet, so the two cannot be swapped.
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(System.Collections.Generic.List<BelviFen.DomainModel.Entities.Employee>);
            a[1] = typeof(System.DateTime);
            a[2] = typeof(System.DateTime);
            b[0] = ((System.Collections.Generic.List<BelviFen.DomainModel.Entities.Employee>)(emplst));
            b[1] = ((System.DateTime)(start));
            b[2] = ((System.DateTime)(end));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Punches>)(m_privateObject.Invoke("GetEmployeesPunche", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmployeesPunches 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmployeesPunches@3")]
        public System.Data.DataSet GetEmployeesPunches(string employees, System.DateTime start, System.DateTime end) {
            // Here employees is a single string, and the result is a DataSet rather than a list of
            // Punches; the cast fails if the target returns anything else.
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(string);
            a[1] = typeof(System.DateTime);
            a[2] = typeof(System.DateTime);
            b[0] = ((string)(employees));
            b[1] = ((System.DateTime)(start));
            b[2] = ((System.DateTime)(end));
            return ((System.Data.DataSet)(m_privateObject.Invoke("GetEmployeesPunches", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmployeePunches 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmployeePunches@3")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Punches> GetEmployeePunches(int emp_id, System.DateTime start, System.DateTime end) {
            // Single-employee form: emp_id first, then start and end, in the same order as the
            // type array.
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(int);
            a[1] = typeof(System.DateTime);
            a[2] = typeof(System.DateTime);
            b[0] = ((int)(emp_id));
            b[1] = ((System.DateTime)(start));
            b[2] = ((System.DateTime)(end));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Punches>)(m_privateObject.Invoke("GetEmployeePunches", ((System.Type[])(a)), b)));
        }
    }
}
