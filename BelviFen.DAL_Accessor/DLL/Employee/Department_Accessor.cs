/*
 * Exposes the Department data class to unit tests by reflection. It covers lookups by code, id,
 * name and middleware id, company, child and notification listings, employee listings, batch
 * schedule updates, and Create, Delete and Update calls that take an extra push flag. The static
 * constructor fixes the target type and AttachShadow wraps a live object. Every method builds a
 * type array and an argument array of equal length and matching order, hands both to Invoke on the
 * wrapped object, and casts the returned object to the declared result type.
 */
namespace BelviFen.DAL.DLL.Employee {
using BelviFen.DAL;
using System;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;
using NHibernate;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Runtime.InteropServices;
using BelviFen.DAL.DLL.Employee;


[ShadowingAttribute("BelviFen.DAL.DLL.Employee.Department")]
public class Department_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.Department> {
    
    /// <summary>
    /// Built once from an assembly-qualified name and a full type name, and shared by all
    /// instances; every forwarded call depends on it.
    /// </summary>
    protected static PrivateType m_privateType;

    static Department_Accessor() {
        m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Employee.Department");
    }

    /// <summary>
    /// The PrivateObject must already be bound to a target instance; it goes to the base
    /// constructor, and the calls below use the inherited m_privateObject.
    /// </summary>
    public Department_Accessor(PrivateObject a) : 
            base(a) {
    }
    
    public static PrivateType ShadowedType {
        get {
            return m_privateType;
        }
    }

    public static Department_Accessor AttachShadow(object a) {
        return new Department_Accessor(new PrivateObject(a, m_privateType));
    }

    [ShadowingAttribute("FindAll@0")]
    public IList<BelviFen.DomainModel.Entities.Department> FindAll() {
        // Empty arrays select the parameterless FindAll on the target.
        Type[] a = new System.Type[0];
        object[] b = new object[0];
        return ((IList<BelviFen.DomainModel.Entities.Department>)(object)(m_privateObject.Invoke("FindAll", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("GetModelByCode@1")]
    public IList<BelviFen.DomainModel.Entities.Department> GetModelByCode(string code) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(string);
        b[0] = code;
        return ((IList<BelviFen.DomainModel.Entities.Department>)(object)(m_privateObject.Invoke("GetModelByCode", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("GetModelByID@1")]
    public IList<BelviFen.DomainModel.Entities.Department> GetModelByID(int id) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(int);
        b[0] = ((object)(id));
        // Even a lookup by a single id comes back as a list rather than a single entity.
        return ((IList<BelviFen.DomainModel.Entities.Department>)(object)(m_privateObject.Invoke("GetModelByID", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("GetDepartmentByName@1")]
    public IList<BelviFen.DomainModel.Entities.Department> GetDepartmentByName(string dept_name) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(string);
        b[0] = dept_name;
        return ((IList<BelviFen.DomainModel.Entities.Department>)(object)(m_privateObject.Invoke("GetDepartmentByName", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("GetMaxCode@0")]
    public int GetMaxCode() {
        Type[] a = new System.Type[0];
        object[] b = new object[0];
        return ((int)(object)(m_privateObject.Invoke("GetMaxCode", ((Type[])(a)), b)));
    }

    [ShadowingAttribute("GetCompanyDepts@1")]
    public IList<BelviFen.DomainModel.Entities.Department> GetCompanyDepts(int cmp_id) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(int);
        b[0] = ((object)(cmp_id));
        return ((IList<BelviFen.DomainModel.Entities.Department>)(object)(m_privateObject.Invoke("GetCompanyDepts", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("GetDeptEmps@1")]
    public IList<BelviFen.DomainModel.Entities.Employee> GetDeptEmps(int deptid) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(int);
        b[0] = ((object)(deptid));
        return ((IList<BelviFen.DomainModel.Entities.Employee>)(object)(m_privateObject.Invoke("GetDeptEmps", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("DeleteDeptHoliday@1")]
    public void DeleteDeptHoliday(int dept_id) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(int);
        b[0] = ((object)(dept_id));
        m_privateObject.Invoke("DeleteDeptHoliday", ((Type[])(a)), b);
    }

    [ShadowingAttribute("BatchUpdateDepartmentSchudule@2")]
    public void BatchUpdateDepartmentSchudule(string depts, int schedule_id) {
        // Two parameters: the type array and the argument array must keep the same order, string
        // first and int second, or the lookup and the arguments no longer line up.
        Type[] a = new System.Type[2];
        object[] b = new object[2];
        a[0] = typeof(string);
        a[1] = typeof(int);
        b[0] = depts;
        b[1] = ((object)(schedule_id));
        m_privateObject.Invoke("BatchUpdateDepartmentSchudule", ((Type[])(a)), b);
    }
    
    [ShadowingAttribute("GetNotifyDept@0")]
    public IList<BelviFen.DomainModel.Entities.Department> GetNotifyDept() {
        Type[] a = new System.Type[0];
        object[] b = new object[0];
        return ((IList<BelviFen.DomainModel.Entities.Department>)(object)(m_privateObject.Invoke("GetNotifyDept", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("GetChildrenDept@1")]
    public IList<BelviFen.DomainModel.Entities.Department> GetChildrenDept(BelviFen.DomainModel.Entities.Department dept) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(BelviFen.DomainModel.Entities.Department);
        b[0] = dept;
        return ((IList<BelviFen.DomainModel.Entities.Department>)(object)(m_privateObject.Invoke("GetChildrenDept", ((Type[])(a)), b)));
    }

    [ShadowingAttribute("IsExist@1")]
    public bool IsExist(long middlewareID) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        // The type entry is long to match this wrapper's long parameter, and the argument is boxed
        // as a long.
        a[0] = typeof(long);
        b[0] = ((object)(middlewareID));
        return ((bool)(object)(m_privateObject.Invoke("IsExist", ((Type[])(a)), b)));
    }

    [ShadowingAttribute("GetModelByMiddlewareID@1")]
    public BelviFen.DomainModel.Entities.Department GetModelByMiddlewareID(long middlewareID) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(long);
        b[0] = ((object)(middlewareID));
        // Unlike the list lookups, this returns a single Department; a null result from the target
        // passes through the reference cast unchanged.
        return ((BelviFen.DomainModel.Entities.Department)(object)(m_privateObject.Invoke("GetModelByMiddlewareID", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("MoveChildren@1")]
    public bool MoveChildren(BelviFen.DomainModel.Entities.Department current) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(BelviFen.DomainModel.Entities.Department);
        b[0] = current;
        // The returned object is unboxed to bool, so the target's result must be a boxed bool.
        return ((bool)(object)(m_privateObject.Invoke("MoveChildren", ((Type[])(a)), b)));
    }
    
    /// <summary>
    /// needpush is marked Optional with no default value, so callers that omit it pass false;
    /// either way it is sent as the second argument.
    /// </summary>
    [ShadowingAttribute("Create@2")]
    public bool Create(BelviFen.DomainModel.Entities.Department department, [Optional()] bool needpush) {
        Type[] a = new System.Type[2];
        object[] b = new object[2];
        a[0] = typeof(BelviFen.DomainModel.Entities.Department);
        a[1] = typeof(bool);
        b[0] = department;
        // Both entries are always filled because the target member is looked up with two parameter
        // types.
        b[1] = ((object)(needpush));
        return ((bool)(object)(m_privateObject.Invoke("Create", ((Type[])(a)), b)));
    }
    
    /// <summary>
    /// Same two-argument pattern as Create: the entity first, then the push flag, which is false
    /// when omitted.
    /// </summary>
    [ShadowingAttribute("Delete@2")]
    public bool Delete(BelviFen.DomainModel.Entities.Department department, [Optional()] bool needpush) {
        Type[] a = new System.Type[2];
        object[] b = new object[2];
        a[0] = typeof(BelviFen.DomainModel.Entities.Department);
        a[1] = typeof(bool);
        b[0] = department;
        b[1] = ((object)(needpush));
        return ((bool)(object)(m_privateObject.Invoke("Delete", ((Type[])(a)), b)));
    }
    
    /// <summary>
    /// Same two-argument pattern as Create and Delete; the bool result is unboxed from whatever the
    /// target returns.
    /// </summary>
    [ShadowingAttribute("Update@2")]
    public bool Update(BelviFen.DomainModel.Entities.Department department, [Optional()] bool needpush) {
        Type[] a = new System.Type[2];
        object[] b = new object[2];
        a[0] = typeof(BelviFen.DomainModel.Entities.Department);
        a[1] = typeof(bool);
        b[0] = department;
        b[1] = ((object)(needpush));
        return ((bool)(object)(m_privateObject.Invoke("Update", ((Type[])(a)), b)));
    }
}
}
