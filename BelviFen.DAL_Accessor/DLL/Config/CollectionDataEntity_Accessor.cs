/*
 * Lets tests read and write the properties of BelviFen.DAL.DLL.Config.CollectionDataEntity by
 * reflection. It uses the same layout as the AttCalculateEntity accessor: a static PrivateType
 * resolved once from string names, and an instance wrapper around a PrivateObject bound to one
 * target object. Every property call invokes the target's matching get_ or set_ method by name,
 * with explicit parameter type and argument arrays, then casts the boxed return value. Beyond the
 * flag and start time shared with that accessor, it also covers a repeat flag and a decimal
 * interval. Each read goes to the live target, with nothing cached locally.
 */
namespace BelviFen.DAL.DLL.Config
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// The full type name in this attribute is the same one the static constructor resolves below.
    /// </summary>
    [ShadowingAttribute("BelviFen.DAL.DLL.Config.CollectionDataEntity")]
    public class CollectionDataEntity_Accessor : BaseShadow
    {
        #region class field
        /// <summary>
        /// Static and shared by every CollectionDataEntity_Accessor; AttachShadow relies on it
        /// being set before any instance is made, which the static constructor guarantees.
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion
        #region class constructor
        static CollectionDataEntity_Accessor()
        {
            // Resolution by assembly and type name strings means a wrong name fails only at run
            // time, as a TypeInitializationException on first use of this class.
            m_privateType = new PrivateType(
                "BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null",
                "BelviFen.DAL.DLL.Config.CollectionDataEntity"
                );
        }
        #endregion
        #region Constructors and shadowing methods
        /// <summary>
        /// The PrivateObject passed in must already wrap a CollectionDataEntity instance; the
        /// shadow members below call through the inherited m_privateObject.
        /// </summary>
        public CollectionDataEntity_Accessor(PrivateObject a)
            : base(a)
        {
        }

        /// <summary>
        /// Returns the shared PrivateType set up by the static constructor.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        public static CollectionDataEntity_Accessor AttachShadow(object a)
        {
            // Wraps any object as a CollectionDataEntity by pairing it with m_privateType, so
            // members are looked up on that type.
            return new CollectionDataEntity_Accessor(new PrivateObject(a, m_privateType));
        }

        #region shadow fields
        #region field: enabledCollectionData(type:System.Boolean)
        /// <summary>
        /// Matched to the target property by name, case included, so a renamed target property
        /// breaks this shadow only at run time.
        /// </summary>
        [ShadowingAttribute("enabledCollectionData")]
        public virtual bool enabledCollectionData
        {
            // The suffix @0 matches the empty parameter arrays passed by this getter.
            [ShadowingAttribute("get_enabledCollectionData@0")]
            get
            {
                // Zero-length arrays pick the parameterless get_enabledCollectionData.
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                // The boxed bool returned by Invoke is unboxed here; any other runtime type makes
                // the cast throw InvalidCastException.
                return (Boolean)m_privateObject.Invoke("get_enabledCollectionData", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_enabledCollectionData@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                // The explicit bool type lets the one-parameter set_enabledCollectionData be found
                // by signature.
                paramTypeArray[0] = typeof(bool);
                objectArray[0] = value;
                // The return value of Invoke is ignored, since the setter returns nothing.
                m_privateObject.Invoke("set_enabledCollectionData", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: isFirday(type:System.Boolean)
        /// <summary>
        /// isFirday appears in the attribute and in both accessor names exactly as the target
        /// spells it; all three must match the target for the lookup to succeed.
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
        /// Each get is a new reflective call, so repeated reads return whatever the target's getter
        /// yields at that moment.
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
        /// Same bool get/set pattern as the other day flags in this class.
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
        /// The setter puts value into a one-element object array that lines up with the one-element
        /// types array.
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
        /// Only a parameterless get_isThursday can match the empty arrays in this getter.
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
        /// The bool cast and typeof(bool) both follow the target property's type; changing that
        /// type means changing both here.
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
        /// Reads and writes go straight to the wrapped instance; no copy of the flag lives in the
        /// accessor.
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
        /// DateTime is a value type, so the getter unboxes a copy and the setter boxes the new
        /// value before invoking.
        /// </summary>
        [ShadowingAttribute("startAt")]
        public virtual DateTime startAt
        {
            [ShadowingAttribute("get_startAt@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                return (DateTime)m_privateObject.Invoke("get_startAt", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_startAt@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                // typeof(DateTime) picks the set_startAt method taking one DateTime.
                paramTypeArray[0] = typeof(DateTime);
                objectArray[0] = value;
                m_privateObject.Invoke("set_startAt", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: isRepeat(type:System.Boolean)
        /// <summary>
        /// Another bool property read and written through get_isRepeat and set_isRepeat by name.
        /// </summary>
        [ShadowingAttribute("isRepeat")]
        public virtual bool isRepeat
        {
            [ShadowingAttribute("get_isRepeat@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                // Unboxes the target's bool; the cast fails if the target returns anything but a
                // boxed bool.
                return (Boolean)m_privateObject.Invoke("get_isRepeat", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_isRepeat@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                paramTypeArray[0] = typeof(bool);
                objectArray[0] = value;
                m_privateObject.Invoke("set_isRepeat", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: Interval(type:System.Decimal)
        /// <summary>
        /// The only decimal member here; decimal is used in the getter cast, the setter's types
        /// array and the property type.
        /// </summary>
        [ShadowingAttribute("Interval")]
        public virtual decimal Interval
        {
            [ShadowingAttribute("get_Interval@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                // The unbox needs a boxed decimal exactly; a boxed double or int from the target
                // would throw InvalidCastException instead of converting.
                return (decimal)m_privateObject.Invoke("get_Interval", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_Interval@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                // Naming decimal lets set_Interval be matched by signature rather than by the
                // boxed value's runtime type.
                paramTypeArray[0] = typeof(decimal);
                objectArray[0] = value;
                m_privateObject.Invoke("set_Interval", paramTypeArray, objectArray);

            }
        }
        #endregion

        #endregion
        #region shadow methods
        #endregion
    }
}
