namespace BelviFen.DAL.DLL.Terminal
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using NHibernate;
    using BelviFen.DomainModel.Entities;

    /// <summary>
    ///Terminal_Accessor is a type-safe class that encapsulates all the private access for the shadowed type.
    ///</summary>
    [ShadowingAttribute("BelviFen.DAL.DLL.Terminal.Terminal")]
    public class Terminal_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.Terminal>
    {
        /// <summary>
        ///Shadowed type
        ///</summary>
        protected static PrivateType m_privateType;

        /// <summary>
        ///Initializes the static members of the <see cref="Terminal_Accessor" /> class.
        ///</summary>
        static Terminal_Accessor()
        {
            // The target type shares its simple name with the Terminal entity, so only this full
            // name string picks out the DAL class.
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Terminal.Terminal");
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="Terminal_Accessor" /> class that can be used as a strongly-typed accessor of Terminal
        ///</summary>
        /// <param name="privateObject">
        /// Calling object target.
        /// </param>
        /// <remarks>
        ///constructor
        ///</remarks>
        public Terminal_Accessor(PrivateObject privateObject)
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
        /// BelviFen.DAL.DLL.Terminal.Terminal_Accessor.
        /// </returns>
        /// <remarks>
        ///Returns an accessor for accessing private and internal members of the object
        ///</remarks>
        new public static Terminal_Accessor AttachShadow(object obj)
        {
            // Members are resolved against the DAL Terminal type, not obj's runtime type.
            return new Terminal_Accessor(new PrivateObject(obj, m_privateType));
        }

        /// <summary>
        ///Create
        ///</summary>
        /// <param name="terminal">
        /// BelviFen.DomainModel.Entities.Terminal target.
        /// </param>
        /// <param name="needpush">
        /// bool target.
        /// </param>
        /// <returns>
        /// System.Boolean.
        /// </returns>
        [ShadowingAttribute("Create@2")]
        public bool Create(BelviFen.DomainModel.Entities.Terminal terminal, [Optional()] bool needpush)
        {
            // Both parameter types are always sent, so the target must declare exactly two
            // parameters, even though needpush is optional here.
            Type[] paramTypes = new Type[] {typeof(BelviFen.DomainModel.Entities.Terminal), typeof(bool)};
            // When a test leaves needpush out, the Optional attribute supplies default(bool),
            // false, rather than the target's own default.
            object[] paramValues = new object[] {terminal, needpush};
            // Unboxing to bool throws if the target returns null.
            return ((bool)(base.m_privateObject.Invoke("Create", paramTypes, paramValues)));
        }

        /// <summary>
        ///Delete
        ///</summary>
        /// <param name="terminal">
        /// BelviFen.DomainModel.Entities.Terminal target.
        /// </param>
        /// <param name="needpush">
        /// bool target.
        /// </param>
        /// <returns>
        /// System.Boolean.
        /// </returns>
        [ShadowingAttribute("Delete@2")]
        public bool Delete(BelviFen.DomainModel.Entities.Terminal terminal, [Optional()] bool needpush)
        {
            Type[] paramTypes = new Type[] {typeof(BelviFen.DomainModel.Entities.Terminal), typeof(bool)};
            // needpush is false when left out, whatever default the target declares.
            object[] paramValues = new object[] {terminal, needpush};
            return ((bool)(base.m_privateObject.Invoke("Delete", paramTypes, paramValues)));
        }

        /// <summary>
        ///Update
        ///</summary>
        /// <param name="terminal">
        /// BelviFen.DomainModel.Entities.Terminal target.
        /// </param>
        /// <param name="needpush">
        /// bool target.
        /// </param>
        /// <returns>
        /// System.Boolean.
        /// </returns>
        [ShadowingAttribute("Update@2")]
        public bool Update(BelviFen.DomainModel.Entities.Terminal terminal, [Optional()] bool needpush)
        {
            Type[] paramTypes = new Type[] {typeof(BelviFen.DomainModel.Entities.Terminal), typeof(bool)};
            // needpush is false when left out, whatever default the target declares.
            object[] paramValues = new object[] { terminal, needpush};
            return ((bool)(base.m_privateObject.Invoke("Update", paramTypes, paramValues)));
        }

        /// <summary>
        ///GetAllTerminals
        ///</summary>
        /// <returns>
        /// System.Collections.Generic.IList`1[[BelviFen.DomainModel.Entities.Terminal, BelviFen.DomainModel, Version=2.1.0.61, Culture=neutral, PublicKeyToken=null]].
        /// </returns>
        [ShadowingAttribute("GetAllTerminals@0")]
        public IList<BelviFen.DomainModel.Entities.Terminal> GetAllTerminals()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((IList<BelviFen.DomainModel.Entities.Terminal>)(base.m_privateObject.Invoke("GetAllTerminals", paramTypes, paramValues)));
        }

        /// <summary>
        ///GetAllActiveTerminals
        ///</summary>
        /// <returns>
        /// System.Collections.Generic.IList`1[[BelviFen.DomainModel.Entities.Terminal, BelviFen.DomainModel, Version=2.1.0.61, Culture=neutral, PublicKeyToken=null]].
        /// </returns>
        [ShadowingAttribute("GetAllActiveTerminals@0")]
        public IList<BelviFen.DomainModel.Entities.Terminal> GetAllActiveTerminals()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // Binds to the parameterless overload only.
            return ((IList<BelviFen.DomainModel.Entities.Terminal>)(base.m_privateObject.Invoke("GetAllActiveTerminals", paramTypes, paramValues)));
        }

        /// <summary>
        ///GetTerminalsByNumber
        ///</summary>
        /// <param name="number">
        /// int target.
        /// </param>
        /// <returns>
        /// System.Collections.Generic.IList`1[[BelviFen.DomainModel.Entities.Terminal, BelviFen.DomainModel, Version=2.1.0.61, Culture=neutral, PublicKeyToken=null]].
        /// </returns>
        [ShadowingAttribute("GetTerminalsByNumber@1")]
        public IList<BelviFen.DomainModel.Entities.Terminal> GetTerminalsByNumber(int number)
        {
            Type[] paramTypes = new Type[] { typeof(int)};
            object[] paramValues = new object[] { number};
            // Returns a list, so more than one or no terminal may share a number.
            return ((IList<BelviFen.DomainModel.Entities.Terminal>)(base.m_privateObject.Invoke("GetTerminalsByNumber", paramTypes, paramValues)));
        }

        /// <summary>
        ///GetTerminalsByName
        ///</summary>
        /// <param name="name">
        /// string target.
        /// </param>
        /// <returns>
        /// System.Collections.Generic.IList`1[[BelviFen.DomainModel.Entities.Terminal, BelviFen.DomainModel, Version=2.1.0.61, Culture=neutral, PublicKeyToken=null]].
        /// </returns>
        [ShadowingAttribute("GetTerminalsByName@1")]
        public IList<BelviFen.DomainModel.Entities.Terminal> GetTerminalsByName(string name)
        {
            Type[] paramTypes = new Type[] { typeof(string)};
            object[] paramValues = new object[] { name};
            return ((IList<BelviFen.DomainModel.Entities.Terminal>)(base.m_privateObject.Invoke("GetTerminalsByName", paramTypes, paramValues)));
        }

        /// <summary>
        ///GetTerminalsBySN
        ///</summary>
        /// <param name="SN">
        /// string target.
        /// </param>
        /// <returns>
        /// System.Collections.Generic.IList`1[[BelviFen.DomainModel.Entities.Terminal, BelviFen.DomainModel, Version=2.1.0.61, Culture=neutral, PublicKeyToken=null]].
        /// </returns>
        [ShadowingAttribute("GetTerminalsBySN@1")]
        public IList<BelviFen.DomainModel.Entities.Terminal> GetTerminalsBySN(string SN)
        {
            Type[] paramTypes = new Type[] { typeof(string)};
            object[] paramValues = new object[] { SN};
            // Returns a list, so a serial number is not assumed to match exactly one terminal.
            return ((IList<BelviFen.DomainModel.Entities.Terminal>)(base.m_privateObject.Invoke("GetTerminalsBySN", paramTypes, paramValues)));
        }

        /// <summary>
        ///GetTerminalByIP
        ///</summary>
        /// <param name="ip">
        /// string target.
        /// </param>
        /// <returns>
        /// System.Collections.Generic.IList`1[[BelviFen.DomainModel.Entities.Terminal, BelviFen.DomainModel, Version=2.1.0.61, Culture=neutral, PublicKeyToken=null]].
        /// </returns>
        [ShadowingAttribute("GetTerminalByIP@1")]
        public IList<BelviFen.DomainModel.Entities.Terminal> GetTerminalByIP(string ip)
        {
            Type[] paramTypes = new Type[] { typeof(string)};
            object[] paramValues = new object[] { ip};
            // Returns a list even though the name reads singular, so callers must allow zero or
            // several matches.
            return ((IList<BelviFen.DomainModel.Entities.Terminal>)(base.m_privateObject.Invoke("GetTerminalByIP", paramTypes, paramValues)));
        }

        /// <summary>
        ///GetTerminalPhotoStamp
        ///</summary>
        /// <param name="ip">
        /// string target.
        /// </param>
        /// <returns>
        /// System.String.
        /// </returns>
        [ShadowingAttribute("GetTerminalPhotoStamp@1")]
        public string GetTerminalPhotoStamp(string ip)
        {
            Type[] paramTypes = new Type[] { typeof(string)};
            object[] paramValues = new object[] { ip};
            // Cast without a null check; a missing stamp reaches the caller as whatever the target
            // returns.
            return ((string)(base.m_privateObject.Invoke("GetTerminalPhotoStamp", paramTypes, paramValues)));
        }

        /// <summary>
        ///UpdateTerminalPhotoStamp
        ///</summary>
        /// <param name="ip">
        /// string target.
        /// </param>
        /// <param name="PhotoStamp">
        /// string target.
        /// </param>
        [ShadowingAttribute("UpdateTerminalPhotoStamp@2")]
        public void UpdateTerminalPhotoStamp(string ip, string PhotoStamp)
        {
            Type[] paramTypes = new Type[] {typeof(string), typeof(string)};
            // The ip comes first and the stamp second; swapping them still binds, because both are
            // strings.
            object[] paramValues = new object[] { ip, PhotoStamp};
            base.m_privateObject.Invoke("UpdateTerminalPhotoStamp", paramTypes, paramValues);
        }

        /// <summary>
        ///GetTerminalCount
        ///</summary>
        /// <returns>
        /// int.
        /// </returns>
        [ShadowingAttribute("GetTerminalCount@0")]
        public int GetTerminalCount()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // Unboxing requires the target to return exactly an int.
            return ((int)(base.m_privateObject.Invoke("GetTerminalCount", paramTypes, paramValues)));
        }
    }
}
