/*
 * Gives tests reflective access to the Companies data class, covering company listings, an
 * employee query, code lookups and a holiday delete. The target type is resolved once in the
 * static constructor and instances are wrapped through AttachShadow. Each method forwards its
 * arguments to the same-named member on the wrapped object and casts what comes back.
 */
namespace BelviFen.DAL.DLL.Employee {
using BelviFen.DAL;
using System;
using System.Collections.Generic;
using BelviFen.DAL.DLL;
using BelviFen.DomainModel.Entities;
using NHibernate;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Employee;


[ShadowingAttribute("BelviFen.DAL.DLL.Employee.Companies")]
public class Companies_Accessor : DalManager_Accessor<Company> {
    
    /// <summary>
    /// Resolved once by the static constructor and shared by every Companies_Accessor.
    /// </summary>
    protected static PrivateType m_privateType;

    static Companies_Accessor() {
        m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Employee.Companies");
    }

    public Companies_Accessor(PrivateObject a) : 
            base(a) {
    }
    
    public static PrivateType ShadowedType {
        get {
            return m_privateType;
        }
    }

    public static Companies_Accessor AttachShadow(object a) {
        return new Companies_Accessor(new PrivateObject(a, m_privateType));
    }

    [ShadowingAttribute("GetCompanies@0")]
    public IList<Company> GetCompanies() {
        // Zero-length arrays rather than null tell Invoke to look for the parameterless
        // GetCompanies on the target.
        Type[] a = new System.Type[0];
        object[] b = new object[0];
        return ((IList<Company>)(object)(m_privateObject.Invoke("GetCompanies", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("GetNotifyCompany@0")]
    public IList<Company> GetNotifyCompany() {
        Type[] a = new System.Type[0];
        object[] b = new object[0];
        return ((IList<Company>)(object)(m_privateObject.Invoke("GetNotifyCompany", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("GetNoDeptEmp@0")]
    public IList<BelviFen.DomainModel.Entities.Employee> GetNoDeptEmp() {
        Type[] a = new System.Type[0];
        object[] b = new object[0];
        return ((IList<BelviFen.DomainModel.Entities.Employee>)(object)(m_privateObject.Invoke("GetNoDeptEmp", ((Type[])(a)), b)));
    }

    [ShadowingAttribute("GetModelByCode@1")]
    public IList<Company> GetModelByCode(string code) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(string);
        b[0] = code;
        return ((IList<Company>)(object)(m_privateObject.Invoke("GetModelByCode", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("GetMaxCode@0")]
    public int GetMaxCode() {
        Type[] a = new System.Type[0];
        object[] b = new object[0];
        // The unbox to int fails if the target returns anything other than a boxed int.
        return ((int)(object)(m_privateObject.Invoke("GetMaxCode", ((Type[])(a)), b)));
    }
    
    [ShadowingAttribute("DeleteCmpHoliday@1")]
    public void DeleteCmpHoliday(int cmp_id) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(int);
        b[0] = ((object)(cmp_id));
        // The value returned by Invoke is discarded, so a test can only see the effect of the
        // delete through other queries.
        m_privateObject.Invoke("DeleteCmpHoliday", ((Type[])(a)), b);
    }
}
}
