namespace BelviFen.DAL.DLL.Setups
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using NHibernate;
    using BelviFen.DomainModel.Entities;

    /// <summary>
    ///WorkCode_Accessor is a type-safe class that encapsulates all the private access for the shadowed type.
    ///</summary>
    [ShadowingAttribute("BelviFen.DAL.DLL.Setups.WorkCode")]
    public class WorkCode_Accessor : DalManager_Accessor<Workcode>
    {
        /// <summary>
        ///Shadowed type
        ///</summary>
        protected static PrivateType m_privateType;

        /// <summary>
        ///Initializes the static members of the <see cref="WorkCode_Accessor" /> class.
        ///</summary>
        static WorkCode_Accessor()
        {
            // The type is found by assembly display name and full type name, so renaming the
            // class, moving its namespace or changing the assembly identity breaks every accessor
            // call at run time, not at compile time.
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Setups.WorkCode");
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="WorkCode_Accessor" /> class that can be used as a strongly-typed accessor of WorkCode
        ///</summary>
        /// <param name="privateObject">
        /// Calling object target.
        /// </param>
        /// <remarks>
        ///constructor
        ///</remarks>
        public WorkCode_Accessor(PrivateObject privateObject)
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
        /// BelviFen.DAL.DLL.Setups.WorkCode_Accessor.
        /// </returns>
        /// <remarks>
        ///Returns an accessor for accessing private and internal members of the object
        ///</remarks>
        new public static WorkCode_Accessor AttachShadow(object obj)
        {
            // The PrivateObject is bound to the shadowed type rather than obj's runtime type, so
            // members are looked up on WorkCode even when obj is a subclass.
            return new WorkCode_Accessor(new PrivateObject(obj, m_privateType));
        }

        /// <summary>
        ///GetModelByCode
        ///</summary>
        /// <param name="code">
        /// string target.
        /// </param>
        /// <returns>
        /// System.Collections.Generic.IList`1[[BelviFen.DomainModel.Entities.Workcode, BelviFen.DomainModel, Version=2.1.0.61, Culture=neutral, PublicKeyToken=null]].
        /// </returns>
        [ShadowingAttribute("GetModelByCode@1")]
        public IList<Workcode> GetModelByCode(string code)
        {
            // The member is picked by name plus this exact type list; a change to the target's
            // parameter types makes Invoke fail at run time instead of binding to another
            // overload.
            Type[] paramTypes = new Type[] { typeof(string)};
            object[] paramValues = new object[] { code};
            // The cast fails at run time if the target's return type no longer matches the list
            // type.
            return ((IList<Workcode>)(base.m_privateObject.Invoke("GetModelByCode", paramTypes, paramValues)));
        }

        /// <summary>
        ///GetMaxCode
        ///</summary>
        /// <returns>
        /// int.
        /// </returns>
        [ShadowingAttribute("GetMaxCode@0")]
        public int GetMaxCode()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // Unboxing to int needs the boxed value to be exactly an int; a null or a long return
            // throws.
            return ((int)(base.m_privateObject.Invoke("GetMaxCode", paramTypes, paramValues)));
        }

        /// <summary>
        ///GetWorkcodeByMiddlewareID
        ///</summary>
        /// <param name="middlewareID">
        /// long target.
        /// </param>
        /// <returns>
        /// BelviFen.DomainModel.Entities.Workcode.
        /// </returns>
        [ShadowingAttribute("GetWorkcodeByMiddlewareID@1")]
        public Workcode GetWorkcodeByMiddlewareID(long middlewareID)
        {
            Type[] paramTypes = new Type[] { typeof(long)};
            object[] paramValues = new object[] { middlewareID};
            // The result is cast without a null check, so whatever the target returns, null
            // included, reaches the caller unchanged.
            return ((Workcode)(base.m_privateObject.Invoke("GetWorkcodeByMiddlewareID", paramTypes, paramValues)));
        }

        /// <summary>
        ///IsExist
        ///</summary>
        /// <param name="middlewareID">
        /// long target.
        /// </param>
        /// <returns>
        /// System.Boolean.
        /// </returns>
        [ShadowingAttribute("IsExist@1")]
        public bool IsExist(long middlewareID)
        {
            Type[] paramTypes = new Type[] { typeof(long)};
            object[] paramValues = new object[] { middlewareID};
            // Unboxing to bool throws if the target returns null or any other type.
            return ((bool)(base.m_privateObject.Invoke("IsExist", paramTypes, paramValues)));
        }
    }
}
