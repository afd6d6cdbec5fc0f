namespace BelviFen.DAL.DLL.system
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using NHibernate;
    using BelviFen.DomainModel.Entities;
    using System.Collections.Generic;

    /// <summary>
    ///MsgqueueDAL_Accessor is a type-safe class that encapsulates all the private access for the shadowed type.
    ///</summary>
    [ShadowingAttribute("BelviFen.DAL.DLL.system.MsgqueueDAL")]
    public class MsgqueueDAL_Accessor : DalManager_Accessor<Msgqueue>
    {
        /// <summary>
        ///Shadowed type
        ///</summary>
        protected static PrivateType m_privateType;

        /// <summary>
        ///Initializes the static members of the <see cref="MsgqueueDAL_Accessor" /> class.
        ///</summary>
        static MsgqueueDAL_Accessor()
        {
            // Bound by assembly and type name in the lower-case "system" namespace; moving the
            // type breaks it only at run time.
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.system.MsgqueueDAL");
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="MsgqueueDAL_Accessor" /> class that can be used as a strongly-typed accessor of MsgqueueDAL
        ///</summary>
        /// <param name="privateObject">
        /// Calling object target.
        /// </param>
        /// <remarks>
        ///constructor
        ///</remarks>
        public MsgqueueDAL_Accessor(PrivateObject privateObject)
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
        /// BelviFen.DAL.DLL.system.MsgqueueDAL_Accessor.
        /// </returns>
        /// <remarks>
        ///Returns an accessor for accessing private and internal members of the object
        ///</remarks>
        new public static MsgqueueDAL_Accessor AttachShadow(object obj)
        {
            // Members are resolved against MsgqueueDAL regardless of obj's runtime type.
            return new MsgqueueDAL_Accessor(new PrivateObject(obj, m_privateType));
        }

        /// <summary>
        ///GetMsgqueueByStatus
        ///</summary>
        /// <param name="status">
        /// string target.
        /// </param>
        /// <returns>
        /// System.Collections.Generic.IList`1[[BelviFen.DomainModel.Entities.Msgqueue, BelviFen.DomainModel, Version=2.1.0.61, Culture=neutral, PublicKeyToken=null]].
        /// </returns>
        [ShadowingAttribute("GetMsgqueueByStatus@1")]
        public IList<Msgqueue> GetMsgqueueByStatus(string status)
        {
            // The status string is passed through as given, null included.
            Type[] paramTypes = new Type[] { typeof(string)};
            object[] paramValues = new object[] { status};
            // The cast fails at run time if the target returns another collection type.
            return ((IList<Msgqueue>)(base.m_privateObject.Invoke("GetMsgqueueByStatus", paramTypes, paramValues)));
        }
    }
}
