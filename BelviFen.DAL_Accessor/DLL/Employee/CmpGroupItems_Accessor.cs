/*
 * Exposes the non-public members of the CmpGroupItems data class to unit tests through reflection.
 * The static constructor resolves the target type once by assembly and type name. AttachShadow or
 * the constructor wraps a live instance. Each query method fills a type array and an argument
 * array of the same length and order, calls the same-named member on the wrapped object through
 * Invoke, and casts the result back.
 */
namespace BelviFen.DAL.DLL.Employee {
using System;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;
using NHibernate;
using BelviFen.DAL.DLL;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Employee;


[ShadowingAttribute("BelviFen.DAL.DLL.Employee.CmpGroupItems")]
public class CmpGroupItems_Accessor : DalManager_Accessor<CmpGroupItem> {
    
    /// <summary>
    /// Shared by every instance of this accessor and set once in the static constructor, so it is
    /// ready before ShadowedType or AttachShadow can be reached.
    /// </summary>
    protected static PrivateType m_privateType;

    static CmpGroupItems_Accessor() {
        m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Employee.CmpGroupItems");
    }

    public CmpGroupItems_Accessor(PrivateObject a) : 
            base(a) {
    }
    
    public static PrivateType ShadowedType {
        get {
            return m_privateType;
        }
    }

    /// <summary>
    /// Turns an existing instance, held only as object, into this accessor so that later calls
    /// reach its hidden members.
    /// </summary>
    public static CmpGroupItems_Accessor AttachShadow(object a) {
        return new CmpGroupItems_Accessor(new PrivateObject(a, m_privateType));
    }

    [ShadowingAttribute("GetModelByCode@1")]
    public IList<CmpGroupItem> GetModelByCode(string code) {
        // The target method is looked up by its name plus the types in this array, so the array
        // decides which member runs; here it holds a single string.
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(string);
        b[0] = code;
        return ((IList<CmpGroupItem>)(object)(m_privateObject.Invoke("GetModelByCode", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("GetMaxCode@1")]
    public int GetMaxCode(int group_id) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(int);
        // The int is boxed so it can sit in the object array passed to Invoke.
        b[0] = ((object)(group_id));
        // Invoke returns object, which is unboxed straight to int here, so a result that is not a
        // boxed int makes this line throw.
        return ((int)(object)(m_privateObject.Invoke("GetMaxCode", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("GetItemsByGroup@1")]
    public IList<CmpGroupItem> GetItemsByGroup(int group_id) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(int);
        b[0] = ((object)(group_id));
        return ((IList<CmpGroupItem>)(object)(m_privateObject.Invoke("GetItemsByGroup", ((Type[])(a)), b)));
    }
    
    /// <summary>
    /// Same member name and parameter count as the int overload above; only the typeof(string)
    /// entry below makes Invoke pick the string overload on the target.
    /// </summary>
    [ShadowingAttribute("GetItemsByGroup@1")]
    public IList<CmpGroupItem> GetItemsByGroup(string group_name) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(string);
        b[0] = group_name;
        return ((IList<CmpGroupItem>)(object)(m_privateObject.Invoke("GetItemsByGroup", ((Type[])(a)), b)));
    }

    [ShadowingAttribute("GetItemsEmployee@1")]
    public IList<CmpGroupItem> GetItemsEmployee(int id) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(int);
        b[0] = ((object)(id));
        return ((IList<CmpGroupItem>)(object)(m_privateObject.Invoke("GetItemsEmployee", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("GetGroupItemByFilter@1")]
    public IList<CmpGroupItem> GetGroupItemByFilter(string Filter) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(string);
        b[0] = Filter;
        return ((IList<CmpGroupItem>)(object)(m_privateObject.Invoke("GetGroupItemByFilter", ((Type[])(a)), b)));
    }
}
}
