namespace BelviFen.DAL.DLL.system
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using NHibernate;
    using BelviFen.DomainModel.Entities;
    using System.Collections.Generic;

    /// <summary>
    ///MsgmapDAL_Accessor is a type-safe class that encapsulates all the private access for the shadowed type.
    ///</summary>
    [ShadowingAttribute("BelviFen.DAL.DLL.system.MsgmapDAL")]
    public class MsgmapDAL_Accessor : DalManager_Accessor<Msgmap>
    {
        /// <summary>
        ///Shadowed type
        ///</summary>
        protected static PrivateType m_privateType;

        /// <summary>
        ///Initializes the static members of the <see cref="MsgmapDAL_Accessor" /> class.
        ///</summary>
        static MsgmapDAL_Accessor()
        {
            // Type lookup goes by namespace "system" in lower case; a case change in the target
            // namespace breaks binding at run time.
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.system.MsgmapDAL");
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="MsgmapDAL_Accessor" /> class that can be used as a strongly-typed accessor of MsgmapDAL
        ///</summary>
        /// <param name="privateObject">
        /// Calling object target.
        /// </param>
        /// <remarks>
        ///constructor
        ///</remarks>
        public MsgmapDAL_Accessor(PrivateObject privateObject)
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
        /// BelviFen.DAL.DLL.system.MsgmapDAL_Accessor.
        /// </returns>
        /// <remarks>
        ///Returns an accessor for accessing private and internal members of the object
        ///</remarks>
        new public static MsgmapDAL_Accessor AttachShadow(object obj)
        {
            // Members are resolved against MsgmapDAL regardless of obj's runtime type.
            return new MsgmapDAL_Accessor(new PrivateObject(obj, m_privateType));
        }

        /// <summary>
        ///GetEntitiesByMsgqueue
        ///</summary>
        /// <param name="msgqueue_id">
        /// int target.
        /// </param>
        /// <returns>
        /// System.Collections.Generic.IList`1[[BelviFen.DomainModel.Entities.Msgmap, BelviFen.DomainModel, Version=2.1.0.61, Culture=neutral, PublicKeyToken=null]].
        /// </returns>
        [ShadowingAttribute("GetEntitiesByMsgqueue@1")]
        public IList<Msgmap> GetEntitiesByMsgqueue(int msgqueue_id)
        {
            // Matched against an int parameter; a target taking long would no longer be found.
            Type[] paramTypes = new Type[] { typeof(int)};
            object[] paramValues = new object[] { msgqueue_id};
            // The result is cast straight to IList of Msgmap, so a change in the target's return
            // type fails here at run time.
            return ((IList<Msgmap>)(base.m_privateObject.Invoke("GetEntitiesByMsgqueue", paramTypes, paramValues)));
        }
    }
}
