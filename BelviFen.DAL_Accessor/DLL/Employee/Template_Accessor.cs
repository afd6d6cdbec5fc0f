/*
 * Gives unit tests reflective access to the DAL class BelviFen.DAL.DLL.Employee.Template,
 * including its non-public members, through MSTest's PrivateType and PrivateObject. The static
 * constructor resolves that class once into m_privateType. AttachShadow wraps an existing instance
 * with it, and each proxy method then forwards through the inherited m_privateObject. Every proxy
 * fills a Type array and an argument array in the same order, calls Invoke with the target
 * method's name as a string, and casts the returned object back to its own declared type.
 * Parameters typed Template are the domain entity, not the DAL class being shadowed.
 */
namespace BelviFen.DAL.DLL.Employee
{
    
    
    /// <summary>
    ///Template_Accessor 的访问器类，旨在包含所有 Template 单元测试的
    ///PrivateObject 参数。
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Employee.Template")]
    public class Template_Accessor : DalManager_Accessor<global::BelviFen.DomainModel.Entities.Template>
    {
        
        /// <summary>
        ///取得或设置由特殊访问器所访问的目标对象中的字段或属性，
        ///这是一个属性<see cref="PrivateType"/>及变更本属性<see cref="PrivateObject"/>所
        ///取得的值
        ///</summary>
        static protected global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// A static constructor runs once per application domain, before the first member of this
        /// class is touched. If resolving the type throws here, every later use of
        /// Template_Accessor fails with a TypeInitializationException rather than the first error.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Usage", "CA2207:InitializeValueTypeStaticFields")]
        static Template_Accessor()
        {
            // The type is looked up by its full assembly name, so the version, culture and key
            // token here must match the built BelviFen.DAL assembly, or every call through this
            // class fails.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Employee.Template");
        }
        
        /// <summary>
        ///初始化 Template_Accessor 类的新实例，包含要
        ///访问的指定对象。
        ///</summary>
        /// <param name="target">
        /// <see cref="Object"/> 即 Template_Accessor 正访问的代理对象。
        ///</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Performance", "CA1805:Do not initialize unnecessarily", Justification="Code is generated")]
        public Template_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        ///获取用于对静态成员访问的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType"/>对象(能够使用
        ///泛型访问器)。
        ///</summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            // Every call hands back the same shared PrivateType. Tests use it to reach static
            // members of the shadowed class without needing an instance.
            get
            {
                return Template_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        ///获取要使用访问元素的代理的<see cref="global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject"/>。
        ///</summary>
        public static global::BelviFen.DAL.DLL.Employee.Template_Accessor AttachShadow(object value)
        {
            // Pairing value with m_privateType makes member lookups run against the shadowed
            // Template class instead of whatever runtime type value has, so value should be an
            // instance of that class. Each call builds a new accessor rather than reusing one.
            return new global::BelviFen.DAL.DLL.Employee.Template_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(value, Template_Accessor.m_privateType));
        }
        
        /// <summary>
        ///AddBatchEntities 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddBatchEntities@2")]
        public bool AddBatchEntities(global::System.Collections.Generic.List<object> list_templates, [global::System.Runtime.InteropServices.OptionalAttribute()] bool needpush)
        {
            // The @2 in the attribute matches the two entries here. Invoke picks the overload from
            // these declared types rather than from the arguments' runtime types, so a null list
            // still resolves to the (List<object>, bool) overload.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(global::System.Collections.Generic.List<object>),
                    typeof(bool)};
            // The order must mirror paramTypes. Because needpush carries the Optional attribute, a
            // C# caller may leave it out, and it then arrives here as false.
            object[] args = new object[] {
                    list_templates,
                    needpush};
            ;
            // The result is unboxed, so a null return from the target would throw
            // NullReferenceException here instead of yielding false.
            return ((bool)(this.m_privateObject.Invoke("AddBatchEntities", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///Create 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Create@2")]
        public bool Create(global::BelviFen.DomainModel.Entities.Template template, [global::System.Runtime.InteropServices.OptionalAttribute()] bool needpush)
        {
            // Create, Delete and Update share this entity-plus-flag shape. Only the name string
            // passed to Invoke tells them apart, and a misspelt name fails only when a test runs.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(global::BelviFen.DomainModel.Entities.Template),
                    typeof(bool)};
            object[] args = new object[] {
                    template,
                    needpush};
            ;
            return ((bool)(this.m_privateObject.Invoke("Create", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///Delete 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@2")]
        public bool Delete(global::BelviFen.DomainModel.Entities.Template template, [global::System.Runtime.InteropServices.OptionalAttribute()] bool needpush)
        {
            // The entity comes first and the bool second. Reversing both arrays would make Invoke
            // look for a (bool, Template) method that the target does not declare.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(global::BelviFen.DomainModel.Entities.Template),
                    typeof(bool)};
            object[] args = new object[] {
                    template,
                    needpush};
            ;
            return ((bool)(this.m_privateObject.Invoke("Delete", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///BatchUpdate 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BatchUpdate@2")]
        public bool BatchUpdate(global::System.Collections.Generic.List<object> listObj, [global::System.Runtime.InteropServices.OptionalAttribute()] bool needpush)
        {
            // This takes the same List<object> type as AddBatchEntities, so typeof(List<object>)
            // must stay exactly that for the lookup to match.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(global::System.Collections.Generic.List<object>),
                    typeof(bool)};
            object[] args = new object[] {
                    listObj,
                    needpush};
            ;
            return ((bool)(this.m_privateObject.Invoke("BatchUpdate", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///Update 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Update@2")]
        public bool Update(global::BelviFen.DomainModel.Entities.Template template, [global::System.Runtime.InteropServices.OptionalAttribute()] bool needpush)
        {
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(global::BelviFen.DomainModel.Entities.Template),
                    typeof(bool)};
            object[] args = new object[] {
                    template,
                    needpush};
            ;
            return ((bool)(this.m_privateObject.Invoke("Update", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetTemp 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetTemp@3")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Template> GetTemp(int emp_id, int flag, int index)
        {
            // All three parameters are int, so the compiler cannot catch a swapped order. For
            // example, GetTemp(5, 1, 0) passes emp_id 5, flag 1 and index 0, and args must keep
            // that order to line up with the target.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(int),
                    typeof(int),
                    typeof(int)};
            object[] args = new object[] {
                    emp_id,
                    flag,
                    index};
            ;
            // A null result passes through the cast as null. A non-null result that does not
            // implement IList<Template> throws InvalidCastException.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Template>)(this.m_privateObject.Invoke("GetTemp", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///GetFingerPrint 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetFingerPrint@0")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Template> GetFingerPrint()
        {
            // Empty arrays select the parameterless GetFingerPrint, matching the @0 in the
            // attribute.
            global::System.Type[] paramTypes = new System.Type[0];
            object[] args = new object[0];
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Template>)(this.m_privateObject.Invoke("GetFingerPrint", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///IsExist 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsExist@3")]
        public bool IsExist(int emp_id, int flag, int index)
        {
            // This uses the same three-int layout as GetTemp, with the same risk of arguments
            // being swapped without any warning.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(int),
                    typeof(int),
                    typeof(int)};
            object[] args = new object[] {
                    emp_id,
                    flag,
                    index};
            ;
            return ((bool)(this.m_privateObject.Invoke("IsExist", paramTypes, args)));
            ;
        }
        
        /// <summary>
        ///IsCardNoIsExist 的代理方法
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsCardNoIsExist@2")]
        public bool IsCardNoIsExist(string CardNo, global::BelviFen.DomainModel.Entities.Employee emp)
        {
            // Inside namespace BelviFen.DAL.DLL.Employee, a bare Employee would resolve to that
            // enclosing namespace. That is why the entity type here is written as
            // global::BelviFen.DomainModel.Entities.Employee.
            global::System.Type[] paramTypes = new System.Type[] {
                    typeof(string),
                    typeof(global::BelviFen.DomainModel.Entities.Employee)};
            object[] args = new object[] {
                    CardNo,
                    emp};
            ;
            return ((bool)(this.m_privateObject.Invoke("IsCardNoIsExist", paramTypes, args)));
            ;
        }
    }
}
