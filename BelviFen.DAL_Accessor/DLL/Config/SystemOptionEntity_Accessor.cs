/*
 * Lets tests reach the properties of BelviFen.DAL.DLL.Config.SystemOptionEntity through
 * reflection. A PrivateType is resolved once, in the static constructor, from the assembly and
 * type name strings. Instances wrap one target object in a PrivateObject, and each property
 * invokes the target's get_ or set_ method by name with explicit type and argument arrays. The
 * members mix a bool, an int, two strings and an enum, so the casts cover both unboxing and plain
 * reference conversion.
 */
namespace BelviFen.DAL.DLL.Config
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("BelviFen.DAL.DLL.Config.SystemOptionEntity")]
    public class SystemOptionEntity_Accessor : BaseShadow
    {
        #region class field
        /// <summary>
        /// Set once by the static constructor and shared by all instances and by AttachShadow.
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion
        #region class constructor
        static SystemOptionEntity_Accessor()
        {
            // A wrong assembly or type name shows up only at run time, as a
            // TypeInitializationException on first use of this class.
            m_privateType = new PrivateType(
                "BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null",
                "BelviFen.DAL.DLL.Config.SystemOptionEntity"
                );
        }
        #endregion
        #region Constructors and shadowing methods
        public SystemOptionEntity_Accessor(PrivateObject a)
            : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        public static SystemOptionEntity_Accessor AttachShadow(object a)
        {
            // Pairs the given object with the shadowed type, so lookups go against
            // SystemOptionEntity's members.
            return new SystemOptionEntity_Accessor(new PrivateObject(a, m_privateType));
        }

        #region shadow fields
        #region field: deletepunches(type:System.Boolean)
        [ShadowingAttribute("deletepunches")]
        public virtual bool deletepunches
        {
            [ShadowingAttribute("get_deletepunches@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                // Unboxes the target's bool; the cast throws InvalidCastException if the target
                // returns another type.
                return (Boolean)m_privateObject.Invoke("get_deletepunches", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_deletepunches@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                paramTypeArray[0] = typeof(bool);
                objectArray[0] = value;
                m_privateObject.Invoke("set_deletepunches", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: mininumtime(type:System.Int32)
        /// <summary>
        /// mininumtime is used exactly as the target names it, since lookup is by string.
        /// </summary>
        [ShadowingAttribute("mininumtime")]
        public virtual int mininumtime
        {
            [ShadowingAttribute("get_mininumtime@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                // The cast unboxes an int and needs the target to return exactly a boxed int.
                return (int)m_privateObject.Invoke("get_mininumtime", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_mininumtime@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                paramTypeArray[0] = typeof(int);
                objectArray[0] = value;
                m_privateObject.Invoke("set_mininumtime", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: dateformat(type:System.String)
        [ShadowingAttribute("dateformat")]
        public virtual string dateformat
        {
            [ShadowingAttribute("get_dateformat@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                // A string cast is a reference conversion, so a null from the target comes back as
                // null rather than throwing.
                return (string)m_privateObject.Invoke("get_dateformat", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_dateformat@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                // Because the parameter type is given as string, a null value still matches
                // set_dateformat; the argument alone could not identify the overload.
                paramTypeArray[0] = typeof(string);
                objectArray[0] = value;
                m_privateObject.Invoke("set_dateformat", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: timeformat(type:System.String)
        [ShadowingAttribute("timeformat")]
        public virtual string timeformat
        {
            [ShadowingAttribute("get_timeformat@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                // Like dateformat, a null result passes through the reference cast unchanged.
                return (string)m_privateObject.Invoke("get_timeformat", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_timeformat@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                paramTypeArray[0] = typeof(string);
                objectArray[0] = value;
                m_privateObject.Invoke("set_timeformat", paramTypeArray, objectArray);

            }
        }
        #endregion
        #region field: calendartype(type:BelviFen.Global.CalendarType)
        [ShadowingAttribute("calendartype")]
        public virtual BelviFen.Global.CalendarType calendartype
        {
            [ShadowingAttribute("get_calendartype@0")]
            get
            {
                Type[] paramTypeArray = new Type[0];
                Object[] objectArray = new Object[0];
                // Unboxes the boxed enum back to BelviFen.Global.CalendarType.
                return (BelviFen.Global.CalendarType)m_privateObject.Invoke("get_calendartype", paramTypeArray, objectArray);
            }
            [ShadowingAttribute("set_calendartype@1")]
            set
            {
                Type[] paramTypeArray = new Type[1];
                Object[] objectArray = new Object[1];
                // The enum type, not its underlying integer type, must appear here so the setter's
                // signature matches.
                paramTypeArray[0] = typeof(BelviFen.Global.CalendarType);
                objectArray[0] = value;
                m_privateObject.Invoke("set_calendartype", paramTypeArray, objectArray);

            }
        }
        #endregion

        #endregion
        #region shadow methods
        #endregion
    }
}
