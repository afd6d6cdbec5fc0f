/*
 * Lets test code call the static members of BelviFen.DAL.NHibernateDaoHelper by name through
 * MSTest's PrivateType reflection, whatever their access level. Each wrapper builds a
 * parameter-type array and an argument array, invokes the static method of the same name, and
 * casts the returned object to its own declared return type. Arguments typed object are unwrapped
 * first: a BaseShadow is replaced by its Target, so the helper gets the real domain object rather
 * than the wrapper. All wrappers share the one PrivateType set in the static constructor, so no
 * instance and no call order is needed.
 */
namespace BelviFen.DAL
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using NHibernate;
    using NHibernate.Engine;
    using NHibernate.Exceptions;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.InteropServices;
    using BelviFen.DomainModel;

    [ShadowingAttribute("BelviFen.DAL.NHibernateDaoHelper")]
    public class NHibernateDaoHelper_Accessor : BaseShadow
    {
        /// <summary>
        /// Set once by the static constructor and read by every wrapper. It names the assembly and
        /// type as strings, so a renamed type or a changed assembly identity shows up at run time,
        /// not at compile time.
        /// </summary>
        protected static PrivateType m_privateType;

        static NHibernateDaoHelper_Accessor()
        {
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.NHibernateDaoHelper");
        }

        public NHibernateDaoHelper_Accessor(PrivateObject privateObject) : base(privateObject)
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
        /// Wraps an existing NHibernateDaoHelper object so that it can be reached through the
        /// BaseShadow Target. The static wrappers below do not use it.
        /// </summary>
        public static NHibernateDaoHelper_Accessor AttachShadow(object target)
        {
            return new NHibernateDaoHelper_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// The number after @ in each ShadowingAttribute equals the wrapped method's parameter
        /// count, here one.
        /// </summary>
        [ShadowingAttribute("AddEntity@1")]
        public static bool AddEntity(object entity)
        {
            // The explicit parameter types let reflection pick the (object) signature even when
            // entity is null, because a null argument carries no type.
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(object);
            object[] targetArgs = args;
            int index = 0;
            object value = entity;
            // A null argument is passed on as null. A BaseShadow is swapped for the Target it
            // wraps, and any other value is passed unchanged.
            if (entity != null)
            {
                object candidate = value;
                BaseShadow shadow = candidate as BaseShadow;
                if (candidate is BaseShadow)
                {
                    value = shadow.Target;
                }
                else
                {
                    value = candidate;
                }
            }
            targetArgs[index] = value;
            // Unboxing to bool throws if the invoked method returns null or a value that is not a
            // bool.
            return (bool) m_privateType.InvokeStatic("AddEntity", parameterTypes, args);
        }

        [ShadowingAttribute("AddBatchEntity@1")]
        public static bool AddBatchEntity(List<object> entities)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(List<object>);
            // The list is passed without unwrapping its elements, so any BaseShadow items inside
            // it reach the helper as wrappers, not as their targets.
            args[0] = entities;
            return (bool) m_privateType.InvokeStatic("AddBatchEntity", parameterTypes, args);
        }

        [ShadowingAttribute("BatchUpdateEntity@1")]
        public static bool BatchUpdateEntity(List<object> entities)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(List<object>);
            // As in AddBatchEntity, the list's elements are not unwrapped.
            args[0] = entities;
            return (bool) m_privateType.InvokeStatic("BatchUpdateEntity", parameterTypes, args);
        }

        [ShadowingAttribute("SaveOrUpdateEntity@1")]
        public static bool SaveOrUpdateEntity(object entity)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(object);
            object[] targetArgs = args;
            int index = 0;
            object value = entity;
            if (entity != null)
            {
                object candidate = value;
                BaseShadow shadow = candidate as BaseShadow;
                if (candidate is BaseShadow)
                {
                    value = shadow.Target;
                }
                else
                {
                    value = candidate;
                }
            }
            targetArgs[index] = value;
            return (bool) m_privateType.InvokeStatic("SaveOrUpdateEntity", parameterTypes, args);
        }

        [ShadowingAttribute("punchExists@2")]
        public static bool punchExists(string sql, DateTime punchTime)
        {
            // parameterTypes fixes the (string, DateTime) signature, and punchTime is boxed into
            // args.
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(string);
            parameterTypes[1] = typeof(DateTime);
            args[0] = sql;
            args[1] = punchTime;
            return (bool) m_privateType.InvokeStatic("punchExists", parameterTypes, args);
        }

        [ShadowingAttribute("GetMaxID@1")]
        public static int GetMaxID(string sHQL)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(string);
            args[0] = sHQL;
            // The (int) unboxing needs the helper to return a boxed int. A boxed long, for
            // example, would throw InvalidCastException.
            return (int) m_privateType.InvokeStatic("GetMaxID", parameterTypes, args);
        }

        [ShadowingAttribute("GetRecordCount@1")]
        public static int GetRecordCount(string sHQL)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(string);
            args[0] = sHQL;
            return (int) m_privateType.InvokeStatic("GetRecordCount", parameterTypes, args);
        }

        /// <summary>
        /// The Hashtable is handed over as is, and its keys and values are not unwrapped.
        /// </summary>
        [ShadowingAttribute("CreateSQLQuery@2")]
        public static int CreateSQLQuery(string sql, Hashtable parameter)
        {
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(string);
            parameterTypes[1] = typeof(Hashtable);
            args[0] = sql;
            args[1] = parameter;
            return (int) m_privateType.InvokeStatic("CreateSQLQuery", parameterTypes, args);
        }

        [ShadowingAttribute("UpdateEntity@2")]
        public static bool UpdateEntity(object entity, [Optional] object key)
        {
            // Both slots are declared as object, so the lookup matches the (object, object)
            // signature whatever values entity and key hold.
            Type[] parameterTypes = new Type[] { typeof(object), typeof(object) };
            object[] args = new object[2];
            object[] entityArgs = args;
            int entityIndex = 0;
            object entityValue = entity;
            if (entity != null)
            {
                object entityCandidate = entityValue;
                BaseShadow entityShadow = entityCandidate as BaseShadow;
                if (entityCandidate is BaseShadow)
                {
                    entityValue = entityShadow.Target;
                }
                else
                {
                    entityValue = entityCandidate;
                }
            }
            entityArgs[entityIndex] = entityValue;
            object[] keyArgs = args;
            // key goes through the same unwrapping as entity, but into the second slot.
            int keyIndex = 1;
            object keyValue = key;
            if (key != null)
            {
                object keyCandidate = keyValue;
                BaseShadow keyShadow = keyCandidate as BaseShadow;
                if (keyCandidate is BaseShadow)
                {
                    keyValue = keyShadow.Target;
                }
                else
                {
                    keyValue = keyCandidate;
                }
            }
            keyArgs[keyIndex] = keyValue;
            return (bool) m_privateType.InvokeStatic("UpdateEntity", parameterTypes, args);
        }

        [ShadowingAttribute("DeleteEntity@1")]
        public static bool DeleteEntity(object entity)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(object);
            object[] targetArgs = args;
            int index = 0;
            object value = entity;
            if (entity != null)
            {
                object candidate = value;
                BaseShadow shadow = candidate as BaseShadow;
                if (candidate is BaseShadow)
                {
                    value = shadow.Target;
                }
                else
                {
                    value = candidate;
                }
            }
            targetArgs[index] = value;
            return (bool) m_privateType.InvokeStatic("DeleteEntity", parameterTypes, args);
        }

        [ShadowingAttribute("GetEntityAll@0")]
        public static IList<T> GetEntityAll<T>()
        {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // typeArguments closes the helper's generic method over the caller's T. For example,
            // GetEntityAll<T>() runs the helper's GetEntityAll<T>.
            Type[] typeArguments = new Type[] { typeof(T) };
            object result = m_privateType.InvokeStatic("GetEntityAll", parameterTypes, args, typeArguments);
            Type resultType = typeof(IList<T>);
            if (resultType.IsSubclassOf(typeof(BaseShadow)))
            {
                object[] attachArgs = new object[] { result };
                result = resultType.GetMethod("AttachShadow").Invoke(null, attachArgs);
            }
            // The cast succeeds only when the helper returned an IList<T> or null.
            return (IList<T>) result;
        }

        [ShadowingAttribute("GetEntities@2")]
        public static IList<T> GetEntities<T>(string strHQL, [Optional] Hashtable parameter)
        {
            Type[] parameterTypes = new Type[] { typeof(string), typeof(Hashtable) };
            // parameter may be null and is passed on unchanged next to the HQL string.
            // typeArguments supplies T in the same way as in GetEntityAll.
            object[] args = new object[] { strHQL, parameter };
            Type[] typeArguments = new Type[] { typeof(T) };
            object result = m_privateType.InvokeStatic("GetEntities", parameterTypes, args, typeArguments);
            Type resultType = typeof(IList<T>);
            if (resultType.IsSubclassOf(typeof(BaseShadow)))
            {
                object[] attachArgs = new object[] { result };
                result = resultType.GetMethod("AttachShadow").Invoke(null, attachArgs);
            }
            return (IList<T>) result;
        }

        [ShadowingAttribute("DeleteEntities@1")]
        public static int DeleteEntities(object models)
        {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(object);
            object[] targetArgs = args;
            int index = 0;
            object value = models;
            if (models != null)
            {
                object candidate = value;
                BaseShadow shadow = candidate as BaseShadow;
                if (candidate is BaseShadow)
                {
                    value = shadow.Target;
                }
                else
                {
                    value = candidate;
                }
            }
            targetArgs[index] = value;
            return (int) m_privateType.InvokeStatic("DeleteEntities", parameterTypes, args);
        }

        [ShadowingAttribute("ExecuteDataSet@2")]
        public static DataSet ExecuteDataSet(string sql, [Optional] Hashtable parameter)
        {
            Type[] parameterTypes = new Type[] { typeof(string), typeof(Hashtable) };
            object[] args = new object[] { sql, parameter };
            // The DataSet is returned just as the helper produced it. No unboxing happens here, so
            // a null result comes back as null.
            return (DataSet) m_privateType.InvokeStatic("ExecuteDataSet", parameterTypes, args);
        }
    }
}
