/*
 * Opens the Schedule data-access class to tests by reflection. It covers the queries for
 * schedules, round rules and flexible settings, the deletes of breaks and round rules, and the
 * in-use check. Every method follows one pattern: fill a type array and a matching value array,
 * invoke the private member by name on the wrapped instance, and cast the boxed result to the
 * declared return type. The shadowed type is resolved once in the static constructor and shared by
 * all instances.
 */
namespace BelviFen.DAL.DLL.Setups {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using BelviFen.Language;
    using BelviFen.DomainModel.Entities;
    
    
    [Shadowing("BelviFen.DAL.DLL.Setups.Schedule")]
    public class Schedule_Accessor : DalManager_Accessor<Schedule> {
        
        protected static PrivateType m_privateType;

        static Schedule_Accessor() {
            // Resolved once per application domain and kept in the static field, so every wrapper
            // and every AttachShadow call reuse the same PrivateType.
            m_privateType = new PrivateType(@"BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", @"BelviFen.DAL.DLL.Setups.Schedule");
        }

        public Schedule_Accessor(PrivateObject a) : 
                base(a) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        public static Schedule_Accessor AttachShadow(object a) {
            return new Schedule_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("FindAll@0")]
        public IList<Schedule> FindAll() {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return ((IList<Schedule>)(m_privateObject.Invoke("FindAll", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetScheduleByID@1")]
        public IList<Schedule> GetScheduleByID(int schedule_id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            // The int argument is boxed into the value array, while typeof(int) in the type array
            // picks the int overload. The two arrays must keep the same length and the same order.
            a[0] = typeof(int);
            b[0] = schedule_id;
            return ((IList<Schedule>)(m_privateObject.Invoke("GetScheduleByID", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetScheduleRoundRule@1")]
        public IList<ScheduleRoundRule> GetScheduleRoundRule(int scheduleid) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = scheduleid;
            // The elements of this list are ScheduleRoundRule, not Schedule, so the cast must name
            // that list type or it throws.
            return ((IList<ScheduleRoundRule>)(m_privateObject.Invoke("GetScheduleRoundRule", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetFlexibleSchedule@1")]
        public IList<FlexibleSchedule> GetFlexibleSchedule(int scheduleid) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = scheduleid;
            return ((IList<FlexibleSchedule>)(m_privateObject.Invoke("GetFlexibleSchedule", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("GetScheduleByName@1")]
        public IList<Schedule> GetScheduleByName(string name) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = name;
            return ((IList<Schedule>)(m_privateObject.Invoke("GetScheduleByName", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("DeleteScheduleBreak@1")]
        public int DeleteScheduleBreak(int schedule_id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = schedule_id;
            // The int result is unboxed here and returned exactly as the private
            // DeleteScheduleBreak produced it.
            return ((int)(m_privateObject.Invoke("DeleteScheduleBreak", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("DeleteScheduleRoundRule@1")]
        public int DeleteScheduleRoundRule(int scheduleid) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = scheduleid;
            return ((int)(m_privateObject.Invoke("DeleteScheduleRoundRule", ((Type[])(a)), ((object[])(b)))));
        }

        [Shadowing("CheckHadbeenUsed@1")]
        public bool CheckHadbeenUsed(int schedule_id) {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = schedule_id;
            // The boolean answer is passed back as it is. Nothing is cached, so each call reaches
            // the wrapped instance again.
            return ((bool)(m_privateObject.Invoke("CheckHadbeenUsed", ((Type[])(a)), ((object[])(b)))));
        }
    }
}
