/*
 * Gives test code reach into the properties of BelviFen.DAL.DLL.Config.AttCalculateEntity through
 * reflection rather than direct calls. The static constructor resolves the target type once from
 * its assembly and type name strings. The constructor or AttachShadow then wraps one target
 * instance in a PrivateObject. Each property reads or writes the same-named property on that
 * instance by invoking its get_ or set_ accessor method by name, with explicit parameter type and
 * argument arrays, and casts the boxed result back. Only the PrivateType is shared; every read
 * reaches the live object and nothing is cached.
 */
namespace BelviFen.DAL.DLL.Config
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// The attribute holds the same full type name the static constructor loads, tying this
    /// accessor to that one class.
    /// </summary>
    [ShadowingAttribute("BelviFen.DAL.DLL.Config.AttCalculateEntity")]
    public class AttCalculateEntity_Accessor : BaseShadow
    {
        #region class field
        /// <summary>
        /// Shared by every instance of this accessor: it is set once in the static constructor and
        /// reused by AttachShadow, so every wrapped object is looked up as the same target type.
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion
        #region class constructor
        static AttCalculateEntity_Accessor()
        {
            // The type is found from two strings, an assembly display name and a full type name,
            // so renaming the class or its assembly is not caught at compile time. A failure here
            // surfaces as a TypeInitializationException on the first use of this accessor's static
            // members or constructors.
            m_privateType = new PrivateType(
                "BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null",
                "BelviFen.DAL.DLL.Config.AttCalculateEntity"
                );
        }
        #endregion
        #region Constructors and shadowing methods
        /// <summary>
        /// Takes a PrivateObject that already points at a target instance; the shadow members below
        /// reach it through m_privateObject, which is inherited from BaseShadow.
        /// </summary>
        public AttCalculateEntity_Accessor(PrivateObject a)
            : base(a)
        {
        }

        /// <summary>
        /// Returns the PrivateType built in the static constructor, the same instance on every
        /// call.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        public static AttCalculateEntity_Accessor AttachShadow(object a)
        {
            // Pairs the given object with the shadowed type before wrapping it, so member lookups
            // run against AttCalculateEntity.
            return new AttCalculateEntity_Accessor(new PrivateObject(a, m_privateType));
        }

        #region shadow fields
        #region field: enabledAttCalculate(type:System.Boolean)
        /// <summary>
        /// The property name and the accessor names below are matched to the target by string at
        /// run time, case included. A mismatch compiles but fails only when the property is used.
        /// </summary>
        [ShadowingAttribute("enabledAttCalculate")]
        public virtual bool enabledAttCalculate
        {
            // The number after @ matches the count of parameters passed: 0 for this getter, 1 for
            // the setter.
            [ShadowingAttribute("get_enabledAttCalculate@0")]
            get
            {
                // Empty arrays select the parameterless get_enabledAttCalculate; the types array,
                // not the argument values, decides which method is matched.
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                // Invoke returns object, so the boxed bool is unboxed here; if the target property
                // changed to another type, this cast would throw InvalidCastException.
                return (Boolean)m_privateObject.Invoke("get_enabledAttCalculate", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_enabledAttCalculate@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                // Naming bool explicitly lets set_enabledAttCalculate be matched by signature,
                // even though the argument itself travels as object.
                paramTypeArray[0] = typeof(bool);
                objectArray[0] = value;
                // The setter returns nothing, so the Invoke result is dropped.
                m_privateObject.Invoke("set_enabledAttCalculate", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: isFirday(type:System.Boolean)
        /// <summary>
        /// isFirday is used verbatim in the attribute and in get_isFirday and set_isFirday; all
        /// three must equal the target's member name for the lookup to find it.
        /// </summary>
        [ShadowingAttribute("isFirday")]
        public virtual bool isFirday
        {
            [ShadowingAttribute("get_isFirday@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                return (Boolean)m_privateObject.Invoke("get_isFirday", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_isFirday@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                paramTypeArray[0] = typeof(bool);
                objectArray[0] = value;
                m_privateObject.Invoke("set_isFirday", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: isMonday(type:System.Boolean)
        /// <summary>
        /// Every get makes a fresh reflective call into the target; the accessor keeps no copy of
        /// the value between calls.
        /// </summary>
        [ShadowingAttribute("isMonday")]
        public virtual bool isMonday
        {
            [ShadowingAttribute("get_isMonday@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                return (Boolean)m_privateObject.Invoke("get_isMonday", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_isMonday@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                paramTypeArray[0] = typeof(bool);
                objectArray[0] = value;
                m_privateObject.Invoke("set_isMonday", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: isSaturday(type:System.Boolean)
        /// <summary>
        /// Same get/set pattern as the properties above, with bool as both the cast type and the
        /// setter's parameter type.
        /// </summary>
        [ShadowingAttribute("isSaturday")]
        public virtual bool isSaturday
        {
            [ShadowingAttribute("get_isSaturday@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                return (Boolean)m_privateObject.Invoke("get_isSaturday", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_isSaturday@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                paramTypeArray[0] = typeof(bool);
                objectArray[0] = value;
                m_privateObject.Invoke("set_isSaturday", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: isSunday(type:System.Boolean)
        /// <summary>
        /// The setter passes value boxed in a one-element array, matched against a one-element
        /// types array of bool.
        /// </summary>
        [ShadowingAttribute("isSunday")]
        public virtual bool isSunday
        {
            [ShadowingAttribute("get_isSunday@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                return (Boolean)m_privateObject.Invoke("get_isSunday", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_isSunday@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                paramTypeArray[0] = typeof(bool);
                objectArray[0] = value;
                m_privateObject.Invoke("set_isSunday", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: isThursday(type:System.Boolean)
        /// <summary>
        /// Lookup is by name, so this shadow keeps working if the target changes the property's
        /// body, but not if it renames the property.
        /// </summary>
        [ShadowingAttribute("isThursday")]
        public virtual bool isThursday
        {
            [ShadowingAttribute("get_isThursday@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                return (Boolean)m_privateObject.Invoke("get_isThursday", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_isThursday@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                paramTypeArray[0] = typeof(bool);
                objectArray[0] = value;
                m_privateObject.Invoke("set_isThursday", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: isTuesday(type:System.Boolean)
        /// <summary>
        /// The getter passes zero-length arrays, so only a parameterless get_isTuesday on the
        /// target can match.
        /// </summary>
        [ShadowingAttribute("isTuesday")]
        public virtual bool isTuesday
        {
            [ShadowingAttribute("get_isTuesday@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                return (Boolean)m_privateObject.Invoke("get_isTuesday", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_isTuesday@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                paramTypeArray[0] = typeof(bool);
                objectArray[0] = value;
                m_privateObject.Invoke("set_isTuesday", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: isWednesday(type:System.Boolean)
        /// <summary>
        /// The bool result is unboxed straight to the property type; the target's getter runs on
        /// each read.
        /// </summary>
        [ShadowingAttribute("isWednesday")]
        public virtual bool isWednesday
        {
            [ShadowingAttribute("get_isWednesday@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                return (Boolean)m_privateObject.Invoke("get_isWednesday", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_isWednesday@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                paramTypeArray[0] = typeof(bool);
                objectArray[0] = value;
                m_privateObject.Invoke("set_isWednesday", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: startAt(type:System.DateTime)
        /// <summary>
        /// Unlike the flags above, this property carries a DateTime, so both the cast and the
        /// setter's types array use DateTime.
        /// </summary>
        [ShadowingAttribute("startAt")]
        public virtual DateTime startAt
        {
            [ShadowingAttribute("get_startAt@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                // The boxed DateTime is unboxed to a value copy; changing that copy does not touch
                // the target.
                return (DateTime)m_privateObject.Invoke("get_startAt", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_startAt@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                // typeof(DateTime) selects the set_startAt method whose single parameter is a
                // DateTime.
                paramTypeArray[0] = typeof(DateTime);
                objectArray[0] = value;
                m_privateObject.Invoke("set_startAt", paramTypeArray, objectArray);

            }
        }
        #endregion

        #endregion
        #region shadow methods
        #endregion
    }
}
