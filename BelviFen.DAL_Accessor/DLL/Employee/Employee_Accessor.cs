/*
 * Lets tests call members of the Employee DAL type through reflection, as if they were public.
 * m_privateType is resolved once in the static constructor, and AttachShadow or the constructor
 * wraps a target instance. Every forwarding method then builds a parameter-type array and a
 * matching argument array, calls m_privateObject.Invoke with the member name, and casts the boxed
 * result back. The type array decides which overload is reached, so each method's a and b arrays
 * must stay aligned in length and order with the target's signature. In every attribute here, the
 * number after @ equals the method's parameter count.
 */
namespace BelviFen.DAL.DLL.Employee {
    using System;
    
    
    /// <summary>
    ///此类是 Employee 的访问器类，属于 BelviFen.DAL.DLL.Employee 命名空间。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Employee.Employee")]
    public class Employee_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.Employee> {
        
        /// <summary>
        ///获取或设置代理类型
        ///</summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        ///初始化 Employee_Accessor 正在初始化的
        ///类型对象
        ///</summary>
        static Employee_Accessor() {
            // The two literals join into the same full type name given in the class attribute, so
            // the split has no effect on lookup, but editing either half changes which type is
            // resolved.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Em" +
                    "ployee.Employee");
        }
        
        /// <summary>
        ///初始化 Employee_Accessor 实例
        ///</summary>
        public Employee_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        ///获取或设置代理类型
        ///</summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                // Returns the type resolved in the static constructor, which the language runs
                // before this first read; the value is shared by every instance of this accessor.
                return m_privateType;
            }
        }
        
        /// <summary>
        ///AttachShadow 适合生成 Accessor 类的工厂
        ///</summary>
        public static Employee_Accessor AttachShadow(object a) {
            // Wraps an existing object with the type resolved above, so member lookups use that
            // type's declarations rather than the object's own runtime type.
            return new Employee_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        ///FindAll 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FindAll@0")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee> FindAll() {
            // Empty type and argument arrays select the parameterless FindAll; the returned object
            // is cast to an employee list, so a null result stays null and a result of another
            // type throws InvalidCastException.
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee>)(m_privateObject.Invoke("FindAll", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetSelectedEmployees 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetSelectedEmployees@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee> GetSelectedEmployees(string subin) {
            // Declaring typeof(string) explicitly keeps overload selection working even when subin
            // is null, since a null value carries no type of its own.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = ((string)(subin));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee>)(m_privateObject.Invoke("GetSelectedEmployees", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///AddBatchEntities 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddBatchEntities@2")]
        public bool AddBatchEntities(System.Collections.Generic.List<object> list_emps, [global::System.Runtime.InteropServices.OptionalAttribute()] bool needpush) {
            // needpush is marked optional, so a caller that omits it gets false, and that false is
            // always passed on explicitly; any default the target declares is never used through
            // this accessor. The list's declared type is List<object>, which the target's
            // parameter must match exactly.
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(System.Collections.Generic.List<object>);
            a[1] = typeof(bool);
            b[0] = ((System.Collections.Generic.List<object>)(list_emps));
            b[1] = ((bool)(needpush));
            // The result is unboxed to bool, so the target must return a boxed bool; a null return
            // would throw here.
            return ((bool)(m_privateObject.Invoke("AddBatchEntities", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///BatchUpdate 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BatchUpdate@2")]
        public bool BatchUpdate(System.Collections.Generic.List<object> listObj, [global::System.Runtime.InteropServices.OptionalAttribute()] bool needpush) {
            // Same shape as AddBatchEntities: the list and needpush are forwarded in declaration
            // order, and omitting needpush sends false.
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(System.Collections.Generic.List<object>);
            a[1] = typeof(bool);
            b[0] = ((System.Collections.Generic.List<object>)(listObj));
            b[1] = ((bool)(needpush));
            return ((bool)(m_privateObject.Invoke("BatchUpdate", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmpTemplateInfo 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmpTemplateInfo@0")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee> GetEmpTemplateInfo() {
            // No arguments, so the parameterless GetEmpTemplateInfo is selected and its result is
            // cast to an employee list.
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee>)(m_privateObject.Invoke("GetEmpTemplateInfo", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmpByFilter 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmpByFilter@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee> GetEmpByFilter(string Filter) {
            // The filter string is passed through unchanged; what text it accepts is decided by
            // the target, not here.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = ((string)(Filter));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee>)(m_privateObject.Invoke("GetEmpByFilter", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmpByCode 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmpByCode@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee> GetEmpByCode(string code) {
            // The result is typed as a list, not a single employee, so callers handle zero or more
            // entries for one code.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = ((string)(code));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee>)(m_privateObject.Invoke("GetEmpByCode", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmpByCard 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmpByCard@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee> GetEmpByCard(string card) {
            // Mirrors GetEmpByCode, with the card string as the only argument.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = ((string)(card));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee>)(m_privateObject.Invoke("GetEmpByCard", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmpHoliday 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmpHoliday@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Holiday2Emp> GetEmpHoliday(int emp_id) {
            // Declaring typeof(int) picks the int overload. The int is boxed into b, and the
            // result is cast to a list of Holiday2Emp records rather than employees.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((int)(emp_id));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Holiday2Emp>)(m_privateObject.Invoke("GetEmpHoliday", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmpTemplate 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmpTemplate@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Template> GetEmpTemplate(int emp_id) {
            // Same int-keyed pattern as GetEmpHoliday, with the result cast to Template records
            // for emp_id.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((int)(emp_id));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Template>)(m_privateObject.Invoke("GetEmpTemplate", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmpGroupItem 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmpGroupItem@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.CmpGroupItem> GetEmpGroupItem(int employee_id) {
            // Named employee_id rather than emp_id, but it is forwarded the same way, as the
            // single int argument.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((int)(employee_id));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.CmpGroupItem>)(m_privateObject.Invoke("GetEmpGroupItem", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmpColumndefined 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmpColumndefined@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Columndefined> GetEmpColumndefined(int emp_id) {
            // GetEmpColumnValue takes a column list of the same element type as this result, so a
            // test can pass this list straight into that call.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((int)(emp_id));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Columndefined>)(m_privateObject.Invoke("GetEmpColumndefined", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmpColumnValue 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmpColumnValue@2")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.EmpColumnValue> GetEmpColumnValue(int emp_id, System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Columndefined> columns) {
            // The second parameter type is declared as the IList interface, not a concrete list,
            // so the target overload must take IList<Columndefined>; any implementation can be
            // passed as the value.
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(int);
            a[1] = typeof(System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Columndefined>);
            b[0] = ((int)(emp_id));
            b[1] = ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Columndefined>)(columns));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.EmpColumnValue>)(m_privateObject.Invoke("GetEmpColumnValue", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetMaxCode 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetMaxCode@0")]
        public int GetMaxCode() {
            // Unboxes the returned object to int; a null or non-int result throws instead of
            // returning.
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((int)(m_privateObject.Invoke("GetMaxCode", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmployeeCount 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmployeeCount@0")]
        public int GetEmployeeCount() {
            // Like GetMaxCode, the boxed result must be an int for the unboxing cast to succeed.
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((int)(m_privateObject.Invoke("GetEmployeeCount", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///BatchUpdateEmployeeSchudule 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BatchUpdateEmployeeSchudule@3")]
        public void BatchUpdateEmployeeSchudule(string selfScheduleEmps, string publicScheduleEmps, int schedule_id) {
            // The three arguments go in a fixed order: both employee strings, then schedule_id.
            // Invoke's return value is discarded because the target is called as a void method.
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(string);
            a[1] = typeof(string);
            a[2] = typeof(int);
            b[0] = ((string)(selfScheduleEmps));
            b[1] = ((string)(publicScheduleEmps));
            b[2] = ((int)(schedule_id));
            m_privateObject.Invoke("BatchUpdateEmployeeSchudule", ((System.Type[])(a)), b);
        }
        
        /// <summary>
        ///DeleteEmployees 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteEmployees@2")]
        public bool DeleteEmployees(string ids, System.Collections.Generic.List<BelviFen.DomainModel.Entities.Employee> list) {
            // Both an id string and an employee list are forwarded. A null value for either does
            // not stop the overload from being found, because the declared types do the selecting.
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(System.Collections.Generic.List<BelviFen.DomainModel.Entities.Employee>);
            b[0] = ((string)(ids));
            b[1] = ((System.Collections.Generic.List<BelviFen.DomainModel.Entities.Employee>)(list));
            return ((bool)(m_privateObject.Invoke("DeleteEmployees", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///Create 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Create@2")]
        public bool Create(BelviFen.DomainModel.Entities.Employee employee, [global::System.Runtime.InteropServices.OptionalAttribute()] bool needpush) {
            // Create, Delete and Update share one signature: the Employee entity, then needpush,
            // which is sent as false when the caller leaves it out.
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(BelviFen.DomainModel.Entities.Employee);
            a[1] = typeof(bool);
            b[0] = ((BelviFen.DomainModel.Entities.Employee)(employee));
            b[1] = ((bool)(needpush));
            return ((bool)(m_privateObject.Invoke("Create", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///Delete 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@2")]
        public bool Delete(BelviFen.DomainModel.Entities.Employee employee, [global::System.Runtime.InteropServices.OptionalAttribute()] bool needpush) {
            // Same argument layout as Create; the boolean result is unboxed from Invoke's return
            // value.
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(BelviFen.DomainModel.Entities.Employee);
            a[1] = typeof(bool);
            b[0] = ((BelviFen.DomainModel.Entities.Employee)(employee));
            b[1] = ((bool)(needpush));
            return ((bool)(m_privateObject.Invoke("Delete", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///Update 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Update@2")]
        public bool Update(BelviFen.DomainModel.Entities.Employee employee, [global::System.Runtime.InteropServices.OptionalAttribute()] bool needpush) {
            // Same layout as Create and Delete, reaching the Update member that takes an Employee
            // and a bool.
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(BelviFen.DomainModel.Entities.Employee);
            a[1] = typeof(bool);
            b[0] = ((BelviFen.DomainModel.Entities.Employee)(employee));
            b[1] = ((bool)(needpush));
            return ((bool)(m_privateObject.Invoke("Update", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmpByMiddlewareID 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmpByMiddlewareID@1")]
        public BelviFen.DomainModel.Entities.Employee GetEmpByMiddlewareID(long middlewareID) {
            // The ID is declared as long, so the long overload is selected; an int from a caller
            // widens to long before boxing. The result is a single Employee, and a null return
            // from the target stays null.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(long);
            b[0] = ((long)(middlewareID));
            return ((BelviFen.DomainModel.Entities.Employee)(m_privateObject.Invoke("GetEmpByMiddlewareID", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmpByID 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmpByID@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee> GetEmpByID(int id) {
            // Unlike GetEmpByMiddlewareID, the lookup by int id is typed as a list, so callers
            // must handle any number of entries.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((int)(id));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee>)(m_privateObject.Invoke("GetEmpByID", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetAdmin 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetAdmin@0")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee> GetAdmin() {
            // No arguments; the result is cast to an employee list.
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Employee>)(m_privateObject.Invoke("GetAdmin", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///IsExist 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsExist@1")]
        public bool IsExist(int pin) {
            // The pin is forwarded as an int, and the answer is unboxed to bool.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((int)(pin));
            return ((bool)(m_privateObject.Invoke("IsExist", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmpMsg 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmpMsg@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Message> GetEmpMsg(int emp_id) {
            // The result is cast to a list of Message records for emp_id.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((int)(emp_id));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Message>)(m_privateObject.Invoke("GetEmpMsg", ((System.Type[])(a)), b)));
        }
        
        /// <summary>
        ///GetEmpMsgEntity 的访问器
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEmpMsgEntity@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Message2Entity> GetEmpMsgEntity(int emp_id) {
            // Uses the same int key as GetEmpMsg, but the result is cast to Message2Entity
            // records, so the two calls are not interchangeable.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((int)(emp_id));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Message2Entity>)(m_privateObject.Invoke("GetEmpMsgEntity", ((System.Type[])(a)), b)));
        }
    }
}
