/*
 * Gives tests reflective access to the employee shift-assignment data-access class, mirroring the
 * department wrapper with employee ids. Its two methods forward a shift id, optionally paired with
 * an employee id, to the private members of the same names and unbox their int results.
 */
namespace BelviFen.DAL.DLL.Setups {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using BelviFen.Language;
    using BelviFen.DomainModel.Entities;
    
    
    [Shadowing("BelviFen.DAL.DLL.Setups.ShiftAssignEmps")]
    public class ShiftAssignEmps_Accessor : DalManager_Accessor<ShiftAssign2Emp> {
        
        protected static PrivateType m_privateType;

        static ShiftAssignEmps_Accessor() {
            m_privateType = new PrivateType(@"BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", @"BelviFen.DAL.DLL.Setups.ShiftAssignEmps");
        }

        public ShiftAssignEmps_Accessor(PrivateObject a) : 
                base(a) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        public static ShiftAssignEmps_Accessor AttachShadow(object a) {
            return new ShiftAssignEmps_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("DeleteEmpScheduleAssign@2")]
        public int DeleteEmpScheduleAssign(int shift_id, int employee_id) {
            Type[] a = new Type[2];
            object[] b = new object[2];
            // Order matters: b[0] holds the shift id and b[1] the employee id, matching a[0] and
            // a[1]. Both are int, so the overload lookup would not catch an accidental swap.
            a[0] = typeof(int);
            a[1] = typeof(int);
            b[0] = shift_id;
            b[1] = employee_id;
            return ((int)(m_privateObject.Invoke("DeleteEmpScheduleAssign", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("DeleteEmpScheduleAssigns@1")]
        public int DeleteEmpScheduleAssigns(int shift_id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = shift_id;
            // The two-argument and one-argument forms differ only in name suffix and parameter
            // count, and the type array uses that count to choose the member.
            return ((int)(m_privateObject.Invoke("DeleteEmpScheduleAssigns", ((Type[])(a)), ((object[])(b)))));
        }
    }
}
