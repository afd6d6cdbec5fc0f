namespace BelviFen.DAL
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using NHibernate;

    /// <summary>
    ///EmployeeSession_Accessor is a type-safe class that encapsulates all the private access for the shadowed type.
    ///</summary>
    [ShadowingAttribute("BelviFen.DAL.EmployeeSession")]
    public class EmployeeSession_Accessor : BaseShadow
    {
        /// <summary>
        ///Shadowed type
        ///</summary>
        protected static PrivateType m_privateType;

        /// <summary>
        ///Initializes the static members of the <see cref="EmployeeSession_Accessor" /> class.
        ///</summary>
        static EmployeeSession_Accessor()
        {
            // This type sits in the root BelviFen.DAL namespace, not the DLL sub-namespaces, so the
            // name string must match that.
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.EmployeeSession");
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="EmployeeSession_Accessor" /> class that can be used as a strongly-typed accessor of EmployeeSession
        ///</summary>
        /// <param name="privateObject">
        /// Calling object target.
        /// </param>
        /// <remarks>
        ///constructor
        ///</remarks>
        public EmployeeSession_Accessor(PrivateObject privateObject)
            : base(privateObject)
        {
        }

        /// <summary>
        ///Gets the type of the shadowed.
        ///</summary>
        new public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///Attaches the shadow.
        ///</summary>
        /// <param name="obj">
        /// object target.
        /// </param>
        /// <returns>
        /// BelviFen.DAL.EmployeeSession_Accessor.
        /// </returns>
        /// <remarks>
        ///Returns an accessor for accessing private and internal members of the object
        ///</remarks>
        new public static EmployeeSession_Accessor AttachShadow(object obj)
        {
            // Instance attachment is rarely needed here because every member shown is static.
            return new EmployeeSession_Accessor(new PrivateObject(obj, m_privateType));
        }

        /// <summary>
        ///GetInstance
        ///</summary>
        /// <returns>
        /// NHibernate.ISession.
        /// </returns>
        [ShadowingAttribute("GetInstance@0")]
        public static ISession GetInstance()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // A static call through the PrivateType, so it reaches the shared session without any
            // instance.
            return ((ISession)(m_privateType.InvokeStatic("GetInstance", paramTypes, paramValues)));
        }

        /// <summary>
        ///CloseSession
        ///</summary>
        [ShadowingAttribute("CloseSession@0")]
        public static void CloseSession()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // Acts on the static session shared by all callers in the AppDomain, so tests running
            // after it see that state.
            m_privateType.InvokeStatic("CloseSession", paramTypes, paramValues);
        }

        /// <summary>
        ///_employeeSession
        ///</summary>
        /// <returns>
        /// NHibernate.ISession.
        /// </returns>
        [ShadowingAttribute("_employeeSession")]
        public static ISession _employeeSession
        {
            get
            {
                // Reads the backing field directly, so no lazy creation in GetInstance runs.
                return ((ISession)(m_privateType.GetStaticField("_employeeSession")));
            }
            set
            {
                // Overwrites the shared static session, which lets a test put in its own ISession;
                // it stays in place for later tests until reset.
                m_privateType.SetStaticField("_employeeSession", value);
            }
        }
    }
}
