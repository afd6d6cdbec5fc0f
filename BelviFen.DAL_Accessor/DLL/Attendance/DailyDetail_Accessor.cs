/*
 * Lets unit tests call the non-public members of the attendance DailyDetail class by forwarding
 * each call through reflection. The static constructor sets a static PrivateType once, naming the
 * target type by assembly and full name. Each instance wraps a PrivateObject and hands it to the
 * DalManager_Accessor base; the PrivateObject is either passed in or built by AttachShadow around
 * an existing object. Every forwarding method fills a Type array with exact parameter types so
 * Invoke picks the intended overload, fills a matching argument array, then casts the returned
 * object to the expected result type.
 */
namespace BelviFen.DAL.DLL.Attendance {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using BelviFen.DAL.DLL.Attendance;
    using BelviFen.DomainModel.Entities;
    
    
    [Shadowing("BelviFen.DAL.DLL.Attendance.DailyDetail")]
    public class DailyDetail_Accessor : DalManager_Accessor<DayDetails> {
        
        /// <summary>
        /// Shared by every instance and by AttachShadow, and assigned only in the static
        /// constructor, which runs before the first use of the class.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static DailyDetail_Accessor() {
            // The target is found by string, so renaming its class or namespace fails only at run
            // time, when this constructor executes.
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Attendance.DailyDetail");
        }
        
        public DailyDetail_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an instance that already exists, so tests can reach its hidden members without
        /// building a new one.
        /// </summary>
        public static DailyDetail_Accessor AttachShadow(object a) {
            return new DailyDetail_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [Shadowing("GetEmployeesDailyDetail@3")]
        public IList<DayDetails> GetEmployeesDailyDetail(List<Employee> emplst, DateTime start, DateTime end) {
            // The two arrays are index-aligned: a[i] declares the parameter type for the argument
            // stored in b[i].
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(List<Employee>);
            a[1] = typeof(DateTime);
            a[2] = typeof(DateTime);
            b[0] = emplst;
            b[1] = start;
            b[2] = end;
            // The cast throws InvalidCastException if the result is not an IList<DayDetails>; a
            // null result passes through.
            return ((IList<DayDetails>)(this.m_privateObject.Invoke("GetEmployeesDailyDetail", ((System.Type[])(a)), b)));
        }
        
        [Shadowing("DeleteEmployeesDailyDetail@3")]
        public int DeleteEmployeesDailyDetail(string emplst, DateTime start, DateTime end) {
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(string);
            a[1] = typeof(DateTime);
            a[2] = typeof(DateTime);
            b[0] = emplst;
            b[1] = start;
            b[2] = end;
            // This cast unboxes, so a null result would throw NullReferenceException instead of
            // returning.
            return ((int)(this.m_privateObject.Invoke("DeleteEmployeesDailyDetail", ((System.Type[])(a)), b)));
        }
        
        [Shadowing("AddBatchEntities@1")]
        public bool AddBatchEntities(List<object> list_daydetails) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            // The declared type is exactly List<object>, so a List<DayDetails> cannot be passed
            // here.
            a[0] = typeof(List<object>);
            b[0] = list_daydetails;
            return ((bool)(this.m_privateObject.Invoke("AddBatchEntities", ((System.Type[])(a)), b)));
        }
        
        [Shadowing("GetEmployeesDailySummary@3")]
        public IList<DaySummary> GetEmployeesDailySummary(List<Employee> emplst, DateTime start, DateTime end) {
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(List<Employee>);
            a[1] = typeof(DateTime);
            a[2] = typeof(DateTime);
            b[0] = emplst;
            b[1] = start;
            b[2] = end;
            return ((IList<DaySummary>)(this.m_privateObject.Invoke("GetEmployeesDailySummary", ((System.Type[])(a)), b)));
        }
        
        [Shadowing("DeleteEmployeesDailySummary@3")]
        public int DeleteEmployeesDailySummary(string emplst, DateTime start, DateTime end) {
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(string);
            a[1] = typeof(DateTime);
            a[2] = typeof(DateTime);
            b[0] = emplst;
            b[1] = start;
            b[2] = end;
            return ((int)(this.m_privateObject.Invoke("DeleteEmployeesDailySummary", ((System.Type[])(a)), b)));
        }
        
        [Shadowing("GetEmployeeDailyDetails@2")]
        public System.Data.DataTable GetEmployeeDailyDetails(string subin, object templateEntity) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(object);
            b[0] = subin;
            object[] c = b;
            int d = 1;
            object e;
            // A BaseShadow accessor passed as the template is swapped for its wrapped Target, so
            // the target method receives a real entity; other objects and null go through
            // unchanged.
            if ((templateEntity != null)) {
                BaseShadow f = (templateEntity as BaseShadow);
                if ((templateEntity is BaseShadow)) {
                    e = f.Target;
                }
                else {
                    e = templateEntity;
                }
            }
            else {
                e = null;
            }
            c[d] = e;
            return ((System.Data.DataTable)(this.m_privateObject.Invoke("GetEmployeeDailyDetails", ((System.Type[])(a)), b)));
        }
    }
}
