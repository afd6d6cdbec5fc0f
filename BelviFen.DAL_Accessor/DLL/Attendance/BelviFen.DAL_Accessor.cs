/*
 * Test-side wrappers that reach non-public members of two attendance data classes through MSTest
 * reflection helpers. Each wrapper class loads its target type by assembly and type name in a
 * static constructor and keeps it in its own m_privateType. The wrapper then holds a PrivateObject
 * around a live instance, which AttachShadow builds from any object of that type. Each method
 * packs its arguments into matching Type and value arrays and forwards them by name to
 * PrivateObject.Invoke. It then casts the boxed result back to the declared return type.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Config;

namespace BelviFen.DAL.DLL.Attendance
{
    /// <summary>
    /// Wraps an instance of the attendance ExceptionAssign class; the attribute's string names the
    /// type whose members this wrapper mirrors.
    /// </summary>
    [ShadowingAttribute(@"BelviFen.DAL.DLL.Attendance.ExceptionAssign")]
    public class ExceptionAssign_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.ExceptionAssign>
    {
        /// <summary>
        /// Runs once, before the first use of this class, so m_privateType is set before
        /// AttachShadow or ShadowedType can read it.
        /// </summary>
        static ExceptionAssign_Accessor()
        {
            // Resolves the target type by assembly display name and full type name, so the wrapped
            // class need not be visible to this code.
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Attendance.ExceptionAssign");
        }

        /// <summary>
        /// The PrivateObject must already wrap an instance of the target type, since every later
        /// Invoke looks members up on it.
        /// </summary>
        public ExceptionAssign_Accessor(PrivateObject target) : base(target) { }

        /// <summary>
        /// Declared per class, so each wrapper's static constructor fills its own copy and not one
        /// shared with the base class.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Marked new to hide the base member of the same name, so a caller naming this class gets
        /// this class's target type.
        /// </summary>
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing object rather than creating one; the object must be an instance of the
        /// type held in m_privateType.
        /// </summary>
        public static ExceptionAssign_Accessor AttachShadow(object target)
        {
            return new ExceptionAssign_Accessor(new PrivateObject(target, m_privateType));
        }

        #region Static Constructor
        #endregion

        #region Constructor
        #endregion

        #region Invoke Methods
        /// <summary>
        /// The suffix after @ matches the parameter count, here 2 for emp_id and dt.
        /// </summary>
        [ShadowingAttribute("DeleteEmpDayException@2")]
        public int DeleteEmpDayException(int emp_id, System.DateTime dt)
        {
            // Reflection matches the method by name and these exact parameter types, so each entry
            // in paramTypes must line up by index with paramValues.
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(int);
            paramValues[0] = ((object)(emp_id));
            paramTypes[1] = typeof(System.DateTime);
            paramValues[1] = ((object)(dt));
            // The boxed return value is unboxed back to int; the cast type has to match the target
            // method's return type exactly.
            return ((int)(base.m_privateObject.Invoke("DeleteEmpDayException", ((System.Type[])(paramTypes)), paramValues)));
        }

        [ShadowingAttribute("GetExceptionByEmpID@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.ExceptionAssign> GetExceptionByEmpID(int emp_id)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = ((object)(emp_id));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.ExceptionAssign>)(base.m_privateObject.Invoke("GetExceptionByEmpID", ((System.Type[])(paramTypes)), paramValues)));
        }

        [ShadowingAttribute("GetExceptionsByEmp@3")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.ExceptionAssign> GetExceptionsByEmp(int emp_id, System.DateTime start, System.DateTime end)
        {
            System.Type[] paramTypes = new System.Type[3];
            object[] paramValues = new object[3];
            paramTypes[0] = typeof(int);
            paramValues[0] = ((object)(emp_id));
            paramTypes[1] = typeof(System.DateTime);
            paramValues[1] = ((object)(start));
            paramTypes[2] = typeof(System.DateTime);
            paramValues[2] = ((object)(end));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.ExceptionAssign>)(base.m_privateObject.Invoke("GetExceptionsByEmp", ((System.Type[])(paramTypes)), paramValues)));
        }

        /// <summary>
        /// The declared parameter type is List&lt;object&gt;, so a list with any other generic
        /// element type would not match this signature.
        /// </summary>
        [ShadowingAttribute("AddBatchEntities@1")]
        public bool AddBatchEntities(System.Collections.Generic.List<object> list_punches)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Collections.Generic.List<object>);
            paramValues[0] = ((object)(list_punches));
            return ((bool)(base.m_privateObject.Invoke("AddBatchEntities", ((System.Type[])(paramTypes)), paramValues)));
        }

        /// <summary>
        /// templateEntity is typed as object so that either a real entity or another wrapper can be
        /// passed in.
        /// </summary>
        [ShadowingAttribute("GetExceptions@2")]
        public System.Data.DataTable GetExceptions(string subin, object templateEntity)
        {
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(string);
            paramValues[0] = ((object)(subin));
            paramTypes[1] = typeof(object);
            // If a wrapper was passed, its Target, the real wrapped object, is sent instead. The
            // target method receives its own type, not this test-side wrapper.
            object templateTarget = templateEntity;
            BaseShadow templateShadow = templateEntity as BaseShadow;
            if (templateShadow != null)
            {
                templateTarget = templateShadow.Target;
            }
            paramValues[1] = templateTarget;
            return ((System.Data.DataTable)(base.m_privateObject.Invoke("GetExceptions", ((System.Type[])(paramTypes)), paramValues)));
        }
        #endregion
    }
}
namespace BelviFen.DAL.DLL.Attendance
{
    /// <summary>
    /// Same pattern as ExceptionAssign_Accessor, bound to the ScheduleRoundRuleDAL type with
    /// ScheduleRoundRule as the entity type argument.
    /// </summary>
    [ShadowingAttribute(@"BelviFen.DAL.DLL.Attendance.ScheduleRoundRuleDAL")]
    public class ScheduleRoundRuleDAL_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.ScheduleRoundRule>
    {
        static ScheduleRoundRuleDAL_Accessor()
        {
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Attendance.ScheduleRoundRuleDAL");
        }

        public ScheduleRoundRuleDAL_Accessor(PrivateObject target) : base(target) { }

        protected static PrivateType m_privateType;

        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static ScheduleRoundRuleDAL_Accessor AttachShadow(object target)
        {
            return new ScheduleRoundRuleDAL_Accessor(new PrivateObject(target, m_privateType));
        }

        #region Static Constructor
        #endregion

        #region Constructor
        #endregion

        #region Invoke Methods
        [ShadowingAttribute("GetShiftRoundRuleByShift@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.ScheduleRoundRule> GetShiftRoundRuleByShift(int schedule_id)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = ((object)(schedule_id));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.ScheduleRoundRule>)(base.m_privateObject.Invoke("GetShiftRoundRuleByShift", ((System.Type[])(paramTypes)), paramValues)));
        }
        #endregion
    }
}
