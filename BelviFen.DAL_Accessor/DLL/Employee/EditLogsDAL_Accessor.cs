/*
 * Lets tests call GetEditLogs on the EditLogsDAL data class by reflection, passing two DateTime
 * bounds and getting back a list of EditLogs entities. The target type is resolved once in the
 * static constructor, and instances are wrapped through AttachShadow or the constructor.
 */
namespace BelviFen.DAL.DLL.Employee {
using System;
using System.Collections.Generic;
using BelviFen.DomainModel;
using BelviFen.DAL;
using BelviFen.DAL.DLL;
using BelviFen.DomainModel.Entities;
using NHibernate;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Employee;


[ShadowingAttribute("BelviFen.DAL.DLL.Employee.EditLogsDAL")]
public class EditLogsDAL_Accessor : DalManager_Accessor<EditLogs> {
    
    /// <summary>
    /// Set once in the static constructor and shared by every EditLogsDAL_Accessor.
    /// </summary>
    protected static PrivateType m_privateType;

    static EditLogsDAL_Accessor() {
        m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Employee.EditLogsDAL");
    }

    public EditLogsDAL_Accessor(PrivateObject a) : 
            base(a) {
    }
    
    public static PrivateType ShadowedType {
        get {
            return m_privateType;
        }
    }

    public static EditLogsDAL_Accessor AttachShadow(object a) {
        return new EditLogsDAL_Accessor(new PrivateObject(a, m_privateType));
    }

    [ShadowingAttribute("GetEditLogs@2")]
    public IList<EditLogs> GetEditLogs(DateTime start, DateTime end) {
        Type[] a = new System.Type[2];
        object[] b = new object[2];
        a[0] = typeof(DateTime);
        a[1] = typeof(DateTime);
        // DateTime is a value type, so both bounds are boxed into the argument array; they must
        // stay in the order start then end to line up with the type array.
        b[0] = ((object)(start));
        b[1] = ((object)(end));
        return ((IList<EditLogs>)(object)(m_privateObject.Invoke("GetEditLogs", ((Type[])(a)), b)));
    }
}
}
