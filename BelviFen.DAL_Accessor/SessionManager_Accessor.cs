/*
 * Gives test code reflective access to the static session methods and the _sessionFactory field of
 * BelviFen.DAL.SessionManager, through one shared PrivateType. Each method calls the static member
 * of the same name and casts the result to the NHibernate interface it declares. The property
 * reads and writes the static field directly.
 */
namespace BelviFen.DAL
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using NHibernate;
    using NHibernate.Engine;
    using System;

    [ShadowingAttribute("BelviFen.DAL.SessionManager")]
    public class SessionManager_Accessor : BaseShadow
    {
        /// <summary>
        /// Created once in the static constructor and shared by both constructors, by AttachShadow
        /// and by all the static members.
        /// </summary>
        protected static PrivateType m_privateType;

        static SessionManager_Accessor()
        {
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.SessionManager");
        }

        /// <summary>
        /// Creates a SessionManager through its private constructor, as the tests do with new.
        /// </summary>
        public SessionManager_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, new object[0]))
        {
        }

        public SessionManager_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing SessionManager object that the caller already holds.
        /// </summary>
        public static SessionManager_Accessor AttachShadow(object target)
        {
            return new SessionManager_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("GetInstance@0")]
        public static ISessionFactory GetInstance()
        {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (ISessionFactory) m_privateType.InvokeStatic("GetInstance", parameterTypes, args);
        }

        [ShadowingAttribute("GetFactoryImplementor@0")]
        public static ISessionFactoryImplementor GetFactoryImplementor()
        {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (ISessionFactoryImplementor) m_privateType.InvokeStatic("GetFactoryImplementor", parameterTypes, args);
        }

        [ShadowingAttribute("GetSession@0")]
        public static ISession GetSession()
        {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (ISession) m_privateType.InvokeStatic("GetSession", parameterTypes, args);
        }

        /// <summary>
        /// The member name is used exactly as spelled, GetSatelessSession, because reflection
        /// matches names exactly.
        /// </summary>
        [ShadowingAttribute("GetSatelessSession@0")]
        public static IStatelessSession GetSatelessSession()
        {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (IStatelessSession) m_privateType.InvokeStatic("GetSatelessSession", parameterTypes, args);
        }

        /// <summary>
        /// Writes go straight to the static field, so a value set here is seen by every later
        /// reader in the same AppDomain until it is set again. Setting null clears the stored
        /// factory.
        /// </summary>
        [ShadowingAttribute("_sessionFactory")]
        public static ISessionFactory _sessionFactory
        {
            get
            {
                return (ISessionFactory) m_privateType.GetStaticField("_sessionFactory");
            }
            set
            {
                m_privateType.SetStaticField("_sessionFactory", value);
            }
        }
    }
}
