namespace BelviFen.DAL.DLL.Terminal
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using NHibernate;
    using BelviFen.DomainModel.Entities;

    /// <summary>
    ///TerminalEventDAL_Accessor is a type-safe class that encapsulates all the private access for the shadowed type.
    ///</summary>
    [ShadowingAttribute("BelviFen.DAL.DLL.Terminal.TerminalEventDAL")]
    public class TerminalEventDAL_Accessor : DalManager_Accessor<TerminalEvent>
    {
        /// <summary>
        ///Shadowed type
        ///</summary>
        protected static PrivateType m_privateType;

        /// <summary>
        ///Initializes the static members of the <see cref="TerminalEventDAL_Accessor" /> class.
        ///</summary>
        static TerminalEventDAL_Accessor()
        {
            // Bound by assembly and type name; a rename breaks this accessor only at run time.
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Terminal.TerminalEventDAL");
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="TerminalEventDAL_Accessor" /> class that can be used as a strongly-typed accessor of TerminalEventDAL
        ///</summary>
        /// <param name="privateObject">
        /// Calling object target.
        /// </param>
        /// <remarks>
        ///constructor
        ///</remarks>
        public TerminalEventDAL_Accessor(PrivateObject privateObject)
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
        /// BelviFen.DAL.DLL.Terminal.TerminalEventDAL_Accessor.
        /// </returns>
        /// <remarks>
        ///Returns an accessor for accessing private and internal members of the object
        ///</remarks>
        new public static TerminalEventDAL_Accessor AttachShadow(object obj)
        {
            // This accessor adds no members, so all access goes through the inherited
            // DalManager_Accessor members.
            return new TerminalEventDAL_Accessor(new PrivateObject(obj, m_privateType));
        }
    }
}
