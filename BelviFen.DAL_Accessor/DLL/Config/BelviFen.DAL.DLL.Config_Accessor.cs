/*
 * Wrappers for the configuration data classes and for two non-public types in the same namespace.
 * They reach private members through MSTest's PrivateType and PrivateObject. As with the other
 * wrappers, each class resolves its target type in a static constructor and keeps it in its own
 * m_privateType. It then forwards method calls, property accessors or field reads by name through
 * reflection. The data-class wrappers share a generic base keyed by entity type. The ConfigType
 * and EmailSetEntity wrappers derive directly from BaseShadow, because they mirror an enum and an
 * entity-like class rather than a data class.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Data.Common;

namespace BelviFen.DAL.DLL.Config
{
    /// <summary>
    /// Wraps an instance of ColumnDefinedDAL, with Columndefined passed as the entity type argument
    /// of the shared base.
    /// </summary>
    [ShadowingAttribute(@"BelviFen.DAL.DLL.Config.ColumnDefinedDAL")]
    public class ColumnDefinedDAL_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.Columndefined>
    {
        /// <summary>
        /// Runs before the first access to this class, so the type is resolved before any
        /// AttachShadow call.
        /// </summary>
        static ColumnDefinedDAL_Accessor()
        {
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Config.ColumnDefinedDAL");
        }

        public ColumnDefinedDAL_Accessor(PrivateObject target) : base(target) { }

        /// <summary>
        /// A separate static per wrapper, so ColumnDefinedDAL_Accessor and its siblings each keep
        /// their own resolved type.
        /// </summary>
        protected static PrivateType m_privateType;

        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// The target object must be a ColumnDefinedDAL instance; the PrivateObject is built
        /// against m_privateType for member lookup.
        /// </summary>
        public static ColumnDefinedDAL_Accessor AttachShadow(object target)
        {
            return new ColumnDefinedDAL_Accessor(new PrivateObject(target, m_privateType));
        }

        #region Static Constructor
        #endregion

        #region Constructor
        #endregion

        #region Invoke Methods
        [ShadowingAttribute("GetMaxID@0")]
        public int GetMaxID()
        {
            // Empty arrays still go to Invoke, so reflection picks the overload that takes no
            // parameters rather than any overload with this name.
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            // The boxed int result is unboxed, so the target method must return exactly int.
            return ((int)(base.m_privateObject.Invoke("GetMaxID", ((System.Type[])(paramTypes)), paramValues)));
        }
        #endregion
    }
}
namespace BelviFen.DAL.DLL.Config
{
    /// <summary>
    /// Wraps the SystemOp class with SoftwareOP as the base class's entity type argument.
    /// </summary>
    [ShadowingAttribute(@"BelviFen.DAL.DLL.Config.SystemOp")]
    public class SystemOp_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.SoftwareOP>
    {
        static SystemOp_Accessor()
        {
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Config.SystemOp");
        }

        public SystemOp_Accessor(PrivateObject target) : base(target) { }

        protected static PrivateType m_privateType;

        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static SystemOp_Accessor AttachShadow(object target)
        {
            return new SystemOp_Accessor(new PrivateObject(target, m_privateType));
        }

        #region Static Constructor
        #endregion

        #region Constructor
        #endregion

        #region Invoke Methods
        /// <summary>
        /// Forwards to the target's parameterless FindAll and casts the result to a list of Config
        /// entities.
        /// </summary>
        [ShadowingAttribute("FindAll@0")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Config> FindAll()
        {
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Config>)(base.m_privateObject.Invoke("FindAll", ((System.Type[])(paramTypes)), paramValues)));
        }

        [ShadowingAttribute("GetSystemOp@1")]
        public System.Data.DataSet GetSystemOp(object templateEntity)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(object);
            // Unwraps a BaseShadow argument to its Target, so the reflected call gets the real
            // object and not the test-side wrapper. Any other value, including null, passes
            // through unchanged.
            object templateTarget = templateEntity;
            BaseShadow templateShadow = templateEntity as BaseShadow;
            if (templateShadow != null)
            {
                templateTarget = templateShadow.Target;
            }
            paramValues[0] = templateTarget;
            return ((System.Data.DataSet)(base.m_privateObject.Invoke("GetSystemOp", ((System.Type[])(paramTypes)), paramValues)));
        }
        #endregion
    }
    /// <summary>
    /// Mirrors ConfigType, which the value__ field and the casts below show to be an enum. The
    /// wrapper derives straight from BaseShadow because it has no entity type argument.
    /// </summary>
    [ShadowingAttribute(@"BelviFen.DAL.DLL.Config.ConfigType")]
    public class ConfigType_Accessor : BaseShadow
    {
        static ConfigType_Accessor()
        {
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Config.ConfigType");
        }

        /// <summary>
        /// Creates a new target instance from the resolved type with a null argument array, so no
        /// constructor arguments are passed. The static constructor has already run by this point,
        /// so m_privateType is set.
        /// </summary>
        public ConfigType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {
        }

        /// <summary>
        /// Wraps a PrivateObject that already holds a ConfigType value.
        /// </summary>
        public ConfigType_Accessor(PrivateObject target) : base(target) { }

        protected static PrivateType m_privateType;

        /// <summary>
        /// Hides the base member of the same name so ConfigType_Accessor.ShadowedType returns the
        /// enum type.
        /// </summary>
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing ConfigType value, boxed as object, so its fields can be read by
        /// reflection.
        /// </summary>
        public static ConfigType_Accessor AttachShadow(object target)
        {
            return new ConfigType_Accessor(new PrivateObject(target, m_privateType));
        }

        #region Static Constructor
        #endregion

        #region Constructor
        #endregion

        #region Invoke Methods
        #endregion

        #region Field Accessors
        /// <summary>
        /// value__ is the runtime's instance field that holds an enum's underlying integer. Reading
        /// or writing it gets or sets the numeric value of the wrapped enum.
        /// </summary>
        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                return ((int)(base.m_privateObject.GetField("value__")));
            }
            set
            {
                // The value is written back into the boxed copy held by the PrivateObject, not
                // into any variable the caller passed in.
                base.m_privateObject.SetField("value__", ((int)(value)));
            }
        }

        /// <summary>
        /// Enum members are static fields of the enum type, so each member is read by name through
        /// GetStaticField. The read needs no instance.
        /// </summary>
        [ShadowingAttribute("EmailSet")]
        public static BelviFen.DAL.DLL.Config.ConfigType EmailSet
        {
            get
            {
                // The cast works because the static field's value is itself of the enum type.
                return ((BelviFen.DAL.DLL.Config.ConfigType)(m_privateType.GetStaticField("EmailSet")));
            }
        }

        /// <summary>
        /// Same static field read as EmailSet, for the CollectionData member.
        /// </summary>
        [ShadowingAttribute("CollectionData")]
        public static BelviFen.DAL.DLL.Config.ConfigType CollectionData
        {
            get
            {
                return ((BelviFen.DAL.DLL.Config.ConfigType)(m_privateType.GetStaticField("CollectionData")));
            }
        }

        /// <summary>
        /// Same static field read, for the AttCalculate member.
        /// </summary>
        [ShadowingAttribute("AttCalculate")]
        public static BelviFen.DAL.DLL.Config.ConfigType AttCalculate
        {
            get
            {
                return ((BelviFen.DAL.DLL.Config.ConfigType)(m_privateType.GetStaticField("AttCalculate")));
            }
        }

        /// <summary>
        /// Same static field read, for the SystemOption member.
        /// </summary>
        [ShadowingAttribute("SystemOption")]
        public static BelviFen.DAL.DLL.Config.ConfigType SystemOption
        {
            get
            {
                return ((BelviFen.DAL.DLL.Config.ConfigType)(m_privateType.GetStaticField("SystemOption")));
            }
        }
        #endregion
    }
    /// <summary>
    /// Wraps the EmailSet data class, with Config as the base class's entity type argument.
    /// </summary>
    [ShadowingAttribute(@"BelviFen.DAL.DLL.Config.EmailSet")]
    public class EmailSet_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.Config>
    {
        static EmailSet_Accessor()
        {
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Config.EmailSet");
        }

        public EmailSet_Accessor(PrivateObject target) : base(target) { }

        protected static PrivateType m_privateType;

        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static EmailSet_Accessor AttachShadow(object target)
        {
            return new EmailSet_Accessor(new PrivateObject(target, m_privateType));
        }

        #region Static Constructor
        #endregion

        #region Constructor
        #endregion

        #region Invoke Methods
        /// <summary>
        /// Forwards to the target's parameterless FindAll and casts the result to a list of Config
        /// entities.
        /// </summary>
        [ShadowingAttribute("FindAll@0")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Config> FindAll()
        {
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Config>)(base.m_privateObject.Invoke("FindAll", ((System.Type[])(paramTypes)), paramValues)));
        }
        #endregion
    }
    /// <summary>
    /// Wraps an EmailSetEntity instance. No parameterless constructor is declared, so instances
    /// come only from AttachShadow or from a ready PrivateObject.
    /// </summary>
    [ShadowingAttribute(@"BelviFen.DAL.DLL.Config.EmailSetEntity")]
    public class EmailSetEntity_Accessor : BaseShadow
    {
        static EmailSetEntity_Accessor()
        {
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Config.EmailSetEntity");
        }

        /// <summary>
        /// The only constructor; it stores the PrivateObject that all of the property accessors
        /// below go through.
        /// </summary>
        public EmailSetEntity_Accessor(PrivateObject target) : base(target) { }

        protected static PrivateType m_privateType;

        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// The target must be an EmailSetEntity instance; every later property call is resolved
        /// against it.
        /// </summary>
        public static EmailSetEntity_Accessor AttachShadow(object target)
        {
            return new EmailSetEntity_Accessor(new PrivateObject(target, m_privateType));
        }

        #region Static Constructor
        #endregion

        #region Constructor
        #endregion

        #region Invoke Methods
        #endregion

        #region Property Accessors
        /// <summary>
        /// Each property is reached through its compiled accessor methods, get_ and set_ followed
        /// by the property name, called through Invoke rather than a property lookup.
        /// </summary>
        [ShadowingAttribute("smtpServer")]
        public virtual string smtpServer
        {
            // @0 on a getter and @1 on a setter follow the parameter counts of the accessor
            // methods.
            [ShadowingAttribute("get_smtpServer@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The getter is called with empty arrays, and its boxed result is cast to string,
                // so a null value comes back as null.
                return ((string)(base.m_privateObject.Invoke("get_smtpServer", ((System.Type[])(paramTypes)), paramValues)));
            }
            [ShadowingAttribute("set_smtpServer@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // The setter's parameter type must match the property type exactly, or reflection
                // will not find set_smtpServer.
                paramTypes[0] = typeof(string);
                paramValues[0] = ((object)(value));
                base.m_privateObject.Invoke("set_smtpServer", ((System.Type[])(paramTypes)), paramValues);
            }
        }

        /// <summary>
        /// An int property, so the getter's result is unboxed to int and the setter's value is
        /// boxed on the way in.
        /// </summary>
        [ShadowingAttribute("smtpPort")]
        public virtual int smtpPort
        {
            [ShadowingAttribute("get_smtpPort@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Unboxing requires the target property to be exactly int.
                return ((int)(base.m_privateObject.Invoke("get_smtpPort", ((System.Type[])(paramTypes)), paramValues)));
            }
            [ShadowingAttribute("set_smtpPort@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = ((object)(value));
                base.m_privateObject.Invoke("set_smtpPort", ((System.Type[])(paramTypes)), paramValues);
            }
        }

        /// <summary>
        /// A bool property handled the same way: the getter unboxes to bool and the setter sends
        /// one bool argument.
        /// </summary>
        [ShadowingAttribute("CredentialsFlag")]
        public virtual bool CredentialsFlag
        {
            [ShadowingAttribute("get_CredentialsFlag@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((bool)(base.m_privateObject.Invoke("get_CredentialsFlag", ((System.Type[])(paramTypes)), paramValues)));
            }
            [ShadowingAttribute("set_CredentialsFlag@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = ((object)(value));
                base.m_privateObject.Invoke("set_CredentialsFlag", ((System.Type[])(paramTypes)), paramValues);
            }
        }

        /// <summary>
        /// A bool property forwarded through get_SSLFlag and set_SSLFlag.
        /// </summary>
        [ShadowingAttribute("SSLFlag")]
        public virtual bool SSLFlag
        {
            [ShadowingAttribute("get_SSLFlag@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((bool)(base.m_privateObject.Invoke("get_SSLFlag", ((System.Type[])(paramTypes)), paramValues)));
            }
            [ShadowingAttribute("set_SSLFlag@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = ((object)(value));
                base.m_privateObject.Invoke("set_SSLFlag", ((System.Type[])(paramTypes)), paramValues);
            }
        }

        /// <summary>
        /// A string property forwarded through get_sendEmail and set_sendEmail.
        /// </summary>
        [ShadowingAttribute("sendEmail")]
        public virtual string sendEmail
        {
            [ShadowingAttribute("get_sendEmail@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((string)(base.m_privateObject.Invoke("get_sendEmail", ((System.Type[])(paramTypes)), paramValues)));
            }
            [ShadowingAttribute("set_sendEmail@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = ((object)(value));
                base.m_privateObject.Invoke("set_sendEmail", ((System.Type[])(paramTypes)), paramValues);
            }
        }

        /// <summary>
        /// A string property forwarded through get_password and set_password.
        /// </summary>
        [ShadowingAttribute("password")]
        public virtual string password
        {
            [ShadowingAttribute("get_password@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((string)(base.m_privateObject.Invoke("get_password", ((System.Type[])(paramTypes)), paramValues)));
            }
            [ShadowingAttribute("set_password@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = ((object)(value));
                base.m_privateObject.Invoke("set_password", ((System.Type[])(paramTypes)), paramValues);
            }
        }

        /// <summary>
        /// A string property forwarded through get_Alias and set_Alias.
        /// </summary>
        [ShadowingAttribute("Alias")]
        public virtual string Alias
        {
            [ShadowingAttribute("get_Alias@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((string)(base.m_privateObject.Invoke("get_Alias", ((System.Type[])(paramTypes)), paramValues)));
            }
            [ShadowingAttribute("set_Alias@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = ((object)(value));
                base.m_privateObject.Invoke("set_Alias", ((System.Type[])(paramTypes)), paramValues);
            }
        }

        /// <summary>
        /// A bool property forwarded through get_sendEarlyOut and set_sendEarlyOut.
        /// </summary>
        [ShadowingAttribute("sendEarlyOut")]
        public virtual bool sendEarlyOut
        {
            [ShadowingAttribute("get_sendEarlyOut@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((bool)(base.m_privateObject.Invoke("get_sendEarlyOut", ((System.Type[])(paramTypes)), paramValues)));
            }
            [ShadowingAttribute("set_sendEarlyOut@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = ((object)(value));
                base.m_privateObject.Invoke("set_sendEarlyOut", ((System.Type[])(paramTypes)), paramValues);
            }
        }

        /// <summary>
        /// A bool property forwarded through get_sendLate and set_sendLate.
        /// </summary>
        [ShadowingAttribute("sendLate")]
        public virtual bool sendLate
        {
            [ShadowingAttribute("get_sendLate@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((bool)(base.m_privateObject.Invoke("get_sendLate", ((System.Type[])(paramTypes)), paramValues)));
            }
            [ShadowingAttribute("set_sendLate@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = ((object)(value));
                base.m_privateObject.Invoke("set_sendLate", ((System.Type[])(paramTypes)), paramValues);
            }
        }

        /// <summary>
        /// A bool property forwarded through get_sendAbsent and set_sendAbsent.
        /// </summary>
        [ShadowingAttribute("sendAbsent")]
        public virtual bool sendAbsent
        {
            [ShadowingAttribute("get_sendAbsent@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((bool)(base.m_privateObject.Invoke("get_sendAbsent", ((System.Type[])(paramTypes)), paramValues)));
            }
            [ShadowingAttribute("set_sendAbsent@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = ((object)(value));
                base.m_privateObject.Invoke("set_sendAbsent", ((System.Type[])(paramTypes)), paramValues);
            }
        }
        #endregion
    }
}
namespace BelviFen.DAL.DLL.Config
{
    /// <summary>
    /// Wraps the NotifyDataDAL class with Notified as the base class's entity type argument.
    /// </summary>
    [ShadowingAttribute(@"BelviFen.DAL.DLL.Config.NotifyDataDAL")]
    public class NotifyDataDAL_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.Notified>
    {
        static NotifyDataDAL_Accessor()
        {
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Config.NotifyDataDAL");
        }

        public NotifyDataDAL_Accessor(PrivateObject target) : base(target) { }

        protected static PrivateType m_privateType;

        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static NotifyDataDAL_Accessor AttachShadow(object target)
        {
            return new NotifyDataDAL_Accessor(new PrivateObject(target, m_privateType));
        }

        #region Static Constructor
        #endregion

        #region Constructor
        #endregion

        #region Invoke Methods
        [ShadowingAttribute("GetNotifyData@3")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Notified> GetNotifyData(BelviFen.DomainModel.Entities.Employee emp, System.DateTime dt, string notified_data)
        {
            System.Type[] paramTypes = new System.Type[3];
            object[] paramValues = new object[3];
            // The parameter is typed as the Employee entity itself. No BaseShadow unwrapping
            // happens here, so a real Employee must be passed.
            paramTypes[0] = typeof(BelviFen.DomainModel.Entities.Employee);
            paramValues[0] = ((object)(emp));
            paramTypes[1] = typeof(System.DateTime);
            paramValues[1] = ((object)(dt));
            paramTypes[2] = typeof(string);
            paramValues[2] = ((object)(notified_data));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Notified>)(base.m_privateObject.Invoke("GetNotifyData", ((System.Type[])(paramTypes)), paramValues)));
        }

        /// <summary>
        /// Two parameters, DateTime then string; reversing them would make reflection look for a
        /// different signature.
        /// </summary>
        [ShadowingAttribute("GetNotifyDataByDate@2")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Notified> GetNotifyDataByDate(System.DateTime dt, string notify_type)
        {
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(System.DateTime);
            paramValues[0] = ((object)(dt));
            paramTypes[1] = typeof(string);
            paramValues[1] = ((object)(notify_type));
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Notified>)(base.m_privateObject.Invoke("GetNotifyDataByDate", ((System.Type[])(paramTypes)), paramValues)));
        }

        /// <summary>
        /// Same three-part signature as GetNotifyData, but the target returns nothing.
        /// </summary>
        [ShadowingAttribute("UpdateSendResult@3")]
        public void UpdateSendResult(BelviFen.DomainModel.Entities.Employee emp, System.DateTime dt, string notified_data)
        {
            System.Type[] paramTypes = new System.Type[3];
            object[] paramValues = new object[3];
            paramTypes[0] = typeof(BelviFen.DomainModel.Entities.Employee);
            paramValues[0] = ((object)(emp));
            paramTypes[1] = typeof(System.DateTime);
            paramValues[1] = ((object)(dt));
            paramTypes[2] = typeof(string);
            paramValues[2] = ((object)(notified_data));
            // The result of Invoke is discarded because the target method is void.
            base.m_privateObject.Invoke("UpdateSendResult", ((System.Type[])(paramTypes)), paramValues);
        }
        #endregion
    }
}
namespace BelviFen.DAL.DLL.Config
{
    /// <summary>
    /// Wraps the PlanTask class with Config as the base class's entity type argument.
    /// </summary>
    [ShadowingAttribute(@"BelviFen.DAL.DLL.Config.PlanTask")]
    public class PlanTask_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.Config>
    {
        static PlanTask_Accessor()
        {
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Config.PlanTask");
        }

        public PlanTask_Accessor(PrivateObject target) : base(target) { }

        protected static PrivateType m_privateType;

        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static PlanTask_Accessor AttachShadow(object target)
        {
            return new PlanTask_Accessor(new PrivateObject(target, m_privateType));
        }

        #region Static Constructor
        #endregion

        #region Constructor
        #endregion

        #region Invoke Methods
        /// <summary>
        /// Forwards to the target's parameterless FindAll; the result is cast to a list of Config
        /// entities.
        /// </summary>
        [ShadowingAttribute("FindAll@0")]
        public System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Config> FindAll()
        {
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            return ((System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Config>)(base.m_privateObject.Invoke("FindAll", ((System.Type[])(paramTypes)), paramValues)));
        }
        #endregion
    }
}
