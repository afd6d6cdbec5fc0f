/*
 * Lets tests call the FindAll method of BelviFen.DAL.DLL.Config.SystemOption by reflection. The
 * class derives from DalManager_Accessor<Config> rather than BaseShadow, and its constructor
 * passes the PrivateObject straight to that base. FindAll invokes the target's parameterless
 * FindAll and casts the result to a list of Config.
 */
namespace BelviFen.DAL.DLL.Config
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using BelviFen.DomainModel.Entities;

    [ShadowingAttribute("BelviFen.DAL.DLL.Config.SystemOption")]
    public class SystemOption_Accessor : BelviFen.DAL.DLL.DalManager_Accessor<Config>
    {
        #region class field
        protected static PrivateType m_privateType;
        #endregion
        #region class constructor
        static SystemOption_Accessor()
        {
            m_privateType = new PrivateType(
                "BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null",
                "BelviFen.DAL.DLL.Config.SystemOption"
                );
        }
        #endregion
        #region Constructors and shadowing methods
        public SystemOption_Accessor(PrivateObject a)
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

        public static SystemOption_Accessor AttachShadow(object a)
        {
            return new SystemOption_Accessor(new PrivateObject(a, m_privateType));
        }

        #region shadow methods
        #region method: FindAll() : System.Collections.Generic.IList`1
        [ShadowingAttribute("FindAll@0")]
        public System.Collections.Generic.IList<Config> FindAll()
        {
            Type[] paramTypeArray = new Type[0];
            Object[] objectArray = new Object[0];
            // The cast is a reference conversion, so a null result passes through, while a list of
            // another element type throws InvalidCastException.
            return (System.Collections.Generic.IList<Config>)m_privateObject.Invoke("FindAll", paramTypeArray, objectArray);
        }
        #endregion

        #endregion
    }
}
