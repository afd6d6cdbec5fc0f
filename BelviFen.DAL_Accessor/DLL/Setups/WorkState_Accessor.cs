namespace BelviFen.DAL.DLL.Setups
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using NHibernate;
    using BelviFen.Language;
    using BelviFen.DomainModel.Entities;
    using System.Collections.Generic;

    /// <summary>
    ///WorkState_Accessor is a type-safe class that encapsulates all the private access for the shadowed type.
    ///</summary>
    [ShadowingAttribute("BelviFen.DAL.DLL.Setups.WorkState")]
    public class WorkState_Accessor : DalManager_Accessor<Workstate>
    {
        /// <summary>
        ///Shadowed type
        ///</summary>
        protected static PrivateType m_privateType;

        /// <summary>
        ///Initializes the static members of the <see cref="WorkState_Accessor" /> class.
        ///</summary>
        static WorkState_Accessor()
        {
            // Bound by assembly and type name; renaming or moving WorkState breaks this accessor
            // only when a test runs.
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Setups.WorkState");
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="WorkState_Accessor" /> class that can be used as a strongly-typed accessor of WorkState
        ///</summary>
        /// <param name="privateObject">
        /// Calling object target.
        /// </param>
        /// <remarks>
        ///constructor
        ///</remarks>
        public WorkState_Accessor(PrivateObject privateObject)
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
        /// BelviFen.DAL.DLL.Setups.WorkState_Accessor.
        /// </returns>
        /// <remarks>
        ///Returns an accessor for accessing private and internal members of the object
        ///</remarks>
        new public static WorkState_Accessor AttachShadow(object obj)
        {
            // Members are resolved against WorkState, not against obj's own runtime type.
            return new WorkState_Accessor(new PrivateObject(obj, m_privateType));
        }

        /// <summary>
        ///FindAll
        ///</summary>
        /// <returns>
        /// System.Collections.Generic.IList`1[[BelviFen.DomainModel.Entities.Workstate, BelviFen.DomainModel, Version=2.1.0.61, Culture=neutral, PublicKeyToken=null]].
        /// </returns>
        [ShadowingAttribute("FindAll@0")]
        public IList<Workstate> FindAll()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // Takes no arguments, so the empty type array selects the parameterless FindAll
            // overload.
            return ((IList<Workstate>)(base.m_privateObject.Invoke("FindAll", paramTypes, paramValues)));
        }

        /// <summary>
        ///GetModelByCode
        ///</summary>
        /// <param name="code">
        /// string target.
        /// </param>
        /// <returns>
        /// System.Collections.Generic.IList`1[[BelviFen.DomainModel.Entities.Workstate, BelviFen.DomainModel, Version=2.1.0.61, Culture=neutral, PublicKeyToken=null]].
        /// </returns>
        [ShadowingAttribute("GetModelByCode@1")]
        public IList<Workstate> GetModelByCode(string code)
        {
            Type[] paramTypes = new Type[] { typeof(string)};
            object[] paramValues = new object[] { code};
            // The string parameter type selects the overload, so a null code is still routed here.
            return ((IList<Workstate>)(base.m_privateObject.Invoke("GetModelByCode", paramTypes, paramValues)));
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
            // Unboxing requires the target to return exactly an int.
            return ((int)(base.m_privateObject.Invoke("GetMaxCode", paramTypes, paramValues)));
        }

        /// <summary>
        ///crm
        ///</summary>
        /// <returns>
        /// BelviFen.Language.ResourcesManagement.
        /// </returns>
        [ShadowingAttribute("crm")]
        public ResourcesManagement crm
        {
            get
            {
                // Reads the private field directly, so no getter logic on the target runs.
                return ((ResourcesManagement)(base.m_privateObject.GetField("crm")));
            }
            set
            {
                // Writes the field directly and replaces the instance the target uses for the rest
                // of that object's life.
                base.m_privateObject.SetField("crm", value);
            }
        }
    }
}
