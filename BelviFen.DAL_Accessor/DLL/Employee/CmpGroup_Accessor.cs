/*
 * Lets tests reach the BelviFen.DAL.DLL.Employee.CmpGroup class by reflection. It resolves the
 * target type once from strings and wraps an instance in a PrivateObject through the
 * DalManager_Accessor base. The crm member reads and writes a field directly, while the query
 * methods invoke the target's methods by name and cast their boxed or list results. The entity
 * type is written fully qualified throughout, because the shadowed DAL class has the same simple
 * name CmpGroup.
 */
namespace BelviFen.DAL.DLL.Employee
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using BelviFen.DomainModel.Entities;

    [ShadowingAttribute("BelviFen.DAL.DLL.Employee.CmpGroup")]
    public class CmpGroup_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.CmpGroup>
    {
        #region class field
        /// <summary>
        /// Shared by every instance; the static constructor sets it before AttachShadow can use it.
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion
        #region class constructor
        static CmpGroup_Accessor()
        {
            m_privateType = new PrivateType(
                "BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null",
                "BelviFen.DAL.DLL.Employee.CmpGroup"
                );
        }
        #endregion
        #region Constructors and shadowing methods
        public CmpGroup_Accessor(PrivateObject a)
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

        public static CmpGroup_Accessor AttachShadow(object a)
        {
            // Pairs the given object with the shadowed type before wrapping, so lookups use
            // CmpGroup's members.
            return new CmpGroup_Accessor(new PrivateObject(a, m_privateType));
        }

        #region shadow fields
        #region field: crm(type:BelviFen.Language.ResourcesManagement)
        [ShadowingAttribute("crm")]
        public BelviFen.Language.ResourcesManagement crm
        {
            get
            {
                // GetField reads the field itself rather than calling a property accessor, so no
                // getter code on the target runs.
                return (BelviFen.Language.ResourcesManagement)m_privateObject.GetField("crm");
            }
            set
            {
                // SetField writes the field directly and skips any setter logic; this member is
                // not virtual, unlike the entity accessors' properties.
                m_privateObject.SetField("crm", value);
            }
        }
        #endregion

        #endregion
        #region shadow methods
        #region method: FindAll() : System.Collections.Generic.IList`1
        [ShadowingAttribute("FindAll@0")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.CmpGroup> FindAll()
        {
            Type[] paramTypeArray = new Type[0];
            Object[] objectArray = new Object[0];
            // Calls the target's parameterless FindAll; a null result passes through the reference
            // cast unchanged.
            return (System.Collections.Generic.IList<BelviFen.DomainModel.Entities.CmpGroup>)m_privateObject.Invoke("FindAll", paramTypeArray, objectArray);
        }
        #endregion
        #region method: GetAllGroup() : System.Collections.Generic.IList`1
        [ShadowingAttribute("GetAllGroup@0")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.CmpGroup> GetAllGroup()
        {
            Type[] paramTypeArray = new Type[0];
            Object[] objectArray = new Object[0];
            // Same pattern as FindAll, against the target's GetAllGroup.
            return (System.Collections.Generic.IList<BelviFen.DomainModel.Entities.CmpGroup>)m_privateObject.Invoke("GetAllGroup", paramTypeArray, objectArray);
        }
        #endregion
        #region method: GetModelByCode(code : System.String) : System.Collections.Generic.IList`1
        [ShadowingAttribute("GetModelByCode@1")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.CmpGroup> GetModelByCode(string code)
        {
            Type[] paramTypeArray = new Type[1];
            Object[] objectArray = new Object[1];
            // With string named explicitly, a null code still selects the one-string-parameter
            // GetModelByCode.
            paramTypeArray[0] = typeof(string);
            objectArray[0] = code;
            return (System.Collections.Generic.IList<BelviFen.DomainModel.Entities.CmpGroup>)m_privateObject.Invoke("GetModelByCode", paramTypeArray, objectArray);
        }
        #endregion
        #region method: GetMaxCode() : System.Int32
        [ShadowingAttribute("GetMaxCode@0")]
        public int GetMaxCode()
        {
            Type[] paramTypeArray = new Type[0];
            Object[] objectArray = new Object[0];
            // Unboxes the int returned by GetMaxCode; a null or non-int result would make this
            // cast throw.
            return (int)m_privateObject.Invoke("GetMaxCode", paramTypeArray, objectArray);
        }
        #endregion

        #endregion
    }
}
