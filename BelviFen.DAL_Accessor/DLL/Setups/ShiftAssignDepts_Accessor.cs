/*
 * Lets tests call the non-public delete members of the department shift-assignment data-access
 * class by reflection. One method forwards a shift id and department id pair, and the other
 * forwards only a shift id. Both unbox the int that the wrapped instance returns.
 */
namespace BelviFen.DAL.DLL.Setups {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using BelviFen.Language;
    using BelviFen.DomainModel.Entities;
    
    
    [Shadowing("BelviFen.DAL.DLL.Setups.ShiftAssignDepts")]
    public class ShiftAssignDepts_Accessor : DalManager_Accessor<ShiftAssign2Dept> {
        
        protected static PrivateType m_privateType;

        static ShiftAssignDepts_Accessor() {
            m_privateType = new PrivateType(@"BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", @"BelviFen.DAL.DLL.Setups.ShiftAssignDepts");
        }

        public ShiftAssignDepts_Accessor(PrivateObject a) : 
                base(a) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        public static ShiftAssignDepts_Accessor AttachShadow(object a) {
            return new ShiftAssignDepts_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("DeleteDeptScheduleAssign@2")]
        public int DeleteDeptScheduleAssign(int shift_id, int department_id) {
            Type[] a = new Type[2];
            object[] b = new object[2];
            // There are two entries, both typeof(int), in the order shift id then department id.
            // Swapping the values in b would still match the signature but would pass each id to
            // the wrong parameter.
            a[0] = typeof(int);
            a[1] = typeof(int);
            b[0] = shift_id;
            b[1] = department_id;
            return ((int)(m_privateObject.Invoke("DeleteDeptScheduleAssign", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("DeleteDeptScheduleAssigns@1")]
        public int DeleteDeptScheduleAssigns(int shift_id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = shift_id;
            // A single int parameter selects this member, which is distinct from the two-int one
            // above despite the similar name ending in s.
            return ((int)(m_privateObject.Invoke("DeleteDeptScheduleAssigns", ((Type[])(a)), ((object[])(b)))));
        }
    }
}
