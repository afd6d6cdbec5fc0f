/*
 * Opens the Shift data-access class to tests through reflection. It covers shift lookups by id,
 * name, employee and department, temporary assignment queries, detail and shift deletes, a dataset
 * of employee shifts and an in-use check. Each method builds a parameter type array and a value
 * array, invokes the private member of the same name on the wrapped PrivateObject, and casts the
 * boxed result back. GetEmployeesShift alone unwraps a shadow argument before forwarding, so the
 * private method receives the underlying object rather than the wrapper.
 */
namespace BelviFen.DAL.DLL.Setups {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using BelviFen.Language;
    using BelviFen.DomainModel.Entities;
    
    
    [Shadowing("BelviFen.DAL.DLL.Setups.Shift")]
    public class Shift_Accessor : DalManager_Accessor<Shift> {
        
        protected static PrivateType m_privateType;

        static Shift_Accessor() {
            // If the assembly name or type name stops resolving, the failure appears as a type
            // initialization error on first use of any member, not at the call that caused it.
            m_privateType = new PrivateType(@"BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", @"BelviFen.DAL.DLL.Setups.Shift");
        }

        public Shift_Accessor(PrivateObject a) : 
                base(a) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        public static Shift_Accessor AttachShadow(object a) {
            // Wraps an already created instance. It must be of the shadowed type for later Invoke
            // calls to find their members.
            return new Shift_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("FindAll@0")]
        public IList<Shift> FindAll() {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return ((IList<Shift>)(m_privateObject.Invoke("FindAll", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetShiftFixedDetails@0")]
        public IList<Shift> GetShiftFixedDetails() {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return ((IList<Shift>)(m_privateObject.Invoke("GetShiftFixedDetails", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetShiftCycleDetails@0")]
        public IList<Shift> GetShiftCycleDetails() {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return ((IList<Shift>)(m_privateObject.Invoke("GetShiftCycleDetails", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetPublicShift@0")]
        public IList<Shift> GetPublicShift() {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return ((IList<Shift>)(m_privateObject.Invoke("GetPublicShift", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetPublicShiftByID@1")]
        public Shift GetPublicShiftByID(int id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            // Unlike GetShiftByID, this returns a single Shift, so the cast is to Shift rather
            // than to a list.
            return ((Shift)(m_privateObject.Invoke("GetPublicShiftByID", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetShiftByID@1")]
        public IList<Shift> GetShiftByID(int id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((IList<Shift>)(m_privateObject.Invoke("GetShiftByID", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetShiftByName@1")]
        public IList<Shift> GetShiftByName(string name) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = name;
            return ((IList<Shift>)(m_privateObject.Invoke("GetShiftByName", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetShiftEmp@1")]
        public IList<Shift> GetShiftEmp(int id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((IList<Shift>)(m_privateObject.Invoke("GetShiftEmp", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetShiftDept@1")]
        public IList<Shift> GetShiftDept(int id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((IList<Shift>)(m_privateObject.Invoke("GetShiftDept", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetShiftEmps@1")]
        public IList<Shift> GetShiftEmps(int id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((IList<Shift>)(m_privateObject.Invoke("GetShiftEmps", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetShiftDepts@1")]
        public IList<Shift> GetShiftDepts(int id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((IList<Shift>)(m_privateObject.Invoke("GetShiftDepts", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetTemporaryShiftByEmp@1")]
        public IList<ShiftAssign2Emp> GetTemporaryShiftByEmp(int emp_id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = emp_id;
            // The private method returns employee assignment records, so the result list is typed
            // ShiftAssign2Emp rather than Shift.
            return ((IList<ShiftAssign2Emp>)(m_privateObject.Invoke("GetTemporaryShiftByEmp", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetTemporaryShiftByDept@1")]
        public IList<ShiftAssign2Dept> GetTemporaryShiftByDept(int dept_id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = dept_id;
            return ((IList<ShiftAssign2Dept>)(m_privateObject.Invoke("GetTemporaryShiftByDept", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("DeleteDetailByDate@1")]
        public bool DeleteDetailByDate(Shiftdetails model) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(Shiftdetails);
            b[0] = model;
            // Two members take the same Shiftdetails model: this one returns bool and
            // DeleteSchDetailByDate returns int, so each cast must match its own member's return
            // type.
            return ((bool)(m_privateObject.Invoke("DeleteDetailByDate", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("DeleteSchDetailByDate@1")]
        public int DeleteSchDetailByDate(Shiftdetails model) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(Shiftdetails);
            b[0] = model;
            return ((int)(m_privateObject.Invoke("DeleteSchDetailByDate", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("DeleteShiftByName@1")]
        public bool DeleteShiftByName(string schName) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = schName;
            return ((bool)(m_privateObject.Invoke("DeleteShiftByName", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetEmployeesShift@1")]
        public DataSet GetEmployeesShift(object templateEntity) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            // typeof(object) picks the overload declared with an object parameter, whatever the
            // runtime type of the argument is.
            a[0] = typeof(object);
            // d and e alias the value array and index 0, so the store below writes b[0].
            object[] d = b;
            int e = 0;
            object g = templateEntity;
            // A null argument passes through as null. Only non-null values are checked for being a
            // shadow.
            if ((templateEntity != null)) {
                object c = g;
                BaseShadow f = (c as BaseShadow);
                // If the argument is a BaseShadow, its Target is sent instead, so the private
                // method never sees the wrapper. Any other object is sent unchanged; for example,
                // a plain object passed in reaches b[0] as the same reference.
                if ((c is BaseShadow)) {
                    g = f.Target;
                }
                else {
                    g = c;
                }
            }
            d[e] = ((object)(g));
            // The result is cast to DataSet, and a null return from the private method yields null
            // here.
            return ((DataSet)(m_privateObject.Invoke("GetEmployeesShift", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("CheckHadbeenUsed@1")]
        public bool CheckHadbeenUsed(int id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            // As in the other methods, one int in the type array selects the single-int overload
            // of CheckHadbeenUsed.
            return ((bool)(m_privateObject.Invoke("CheckHadbeenUsed", ((Type[])(a)), ((object[])(b)))));
        }
    }
}
