/*
 * Gives unit tests reflective access to the batch members of the empColumnValueDAL data class,
 * which take lists of EmpColumnValue entities. The static constructor resolves the target type and
 * AttachShadow wraps an instance. Both batch methods forward a single list and return the target's
 * boolean result.
 */
namespace BelviFen.DAL.DLL.Employee {
using System.Collections.Generic;
using System;
using NHibernate;
using BelviFen.DAL.DLL;
using BelviFen.DomainModel.Entities;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Employee;

/// <summary>
/// 自定义数据类库操作
/// </summary>
[ShadowingAttribute("BelviFen.DAL.DLL.Employee.empColumnValueDAL")]
public class empColumnValueDAL_Accessor : DalManager_Accessor<EmpColumnValue> {
    
    /// <summary>
    /// Resolved once in the static constructor and shared by every empColumnValueDAL_Accessor.
    /// </summary>
    protected static PrivateType m_privateType;

    static empColumnValueDAL_Accessor() {
        m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Employee.empColumnValueDAL");
    }

    public empColumnValueDAL_Accessor(PrivateObject a) : 
            base(a) {
    }
    
    public static PrivateType ShadowedType {
        get {
            return m_privateType;
        }
    }

    public static empColumnValueDAL_Accessor AttachShadow(object a) {
        return new empColumnValueDAL_Accessor(new PrivateObject(a, m_privateType));
    }

    /// <summary>
    /// 批量插入记录
    /// </summary>
    [ShadowingAttribute("AddBatchEntities@1")]
    public bool AddBatchEntities(List<EmpColumnValue> list_empvalues) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        // The method is looked up with List<EmpColumnValue> as its parameter type, the same
        // concrete list type this wrapper declares.
        a[0] = typeof(System.Collections.Generic.List<EmpColumnValue>);
        b[0] = list_empvalues;
        // The returned object is unboxed directly to bool, so a result that is not a boxed bool
        // makes this line throw.
        return ((bool)(object)(m_privateObject.Invoke("AddBatchEntities", ((Type[])(a)), b)));
    }
    
    /// <summary>
    /// 批量删除记录
    /// </summary>
    [ShadowingAttribute("DeleteBatchEntities@1")]
    public bool DeleteBatchEntities(List<EmpColumnValue> list_empvalues) {
        Type[] a = new System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(System.Collections.Generic.List<EmpColumnValue>);
        b[0] = list_empvalues;
        // Same single-list call as the batch insert; only the member name passed to Invoke
        // differs.
        return ((bool)(object)(m_privateObject.Invoke("DeleteBatchEntities", ((Type[])(a)), b)));
    }
}
}
