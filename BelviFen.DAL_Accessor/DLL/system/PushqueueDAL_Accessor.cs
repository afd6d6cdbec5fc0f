/*
 * Lets test code call private members of BelviFen.DAL.DLL.system.PushqueueDAL through MSTest's
 * reflection helpers. The static constructor binds a PrivateType to the target class by its
 * assembly and type name. Each instance wraps a PrivateObject that the base accessor stores as
 * m_privateObject. Instance methods and fields are reached through that PrivateObject. Static
 * command-name fields are read through the shared PrivateType, so they need no instance.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace BelviFen.DAL.DLL.system
{
    /// <summary>
    ///PushqueueDAL 的私有访问器
    ///</summary>
    [Shadowing("BelviFen.DAL.DLL.system.PushqueueDAL")]
    public class PushqueueDAL_Accessor : DalManager_Accessor<BelviFen.DomainModel.Entities.Pushqueue>
    {
        /// <summary>
        /// Shared by every accessor instance; it is the type handle that AttachShadow and the
        /// static Command_ properties depend on.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs before any static member or constructor of this accessor is used, so m_privateType
        /// is set before AttachShadow or a Command_ getter reads it.
        /// </summary>
        static PushqueueDAL_Accessor()
        {
            // The type is resolved by its full assembly-qualified name, so changing the target
            // assembly's name, version or namespace means this string must change too.
            m_privateType = new PrivateType("BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.system.PushqueueDAL");
        }

        /// <summary>
        /// The PrivateObject is handed to the base accessor, which supplies m_privateObject for
        /// every instance call below.
        /// </summary>
        public PushqueueDAL_Accessor(PrivateObject privateObject)
            : base(privateObject)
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
        /// Wraps an existing PushqueueDAL object; target should be an instance of the shadowed
        /// type, because its members are looked up through m_privateType.
        /// </summary>
        public static PushqueueDAL_Accessor AttachShadow(object target)
        {
            return new PushqueueDAL_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// The number after @ in each Shadowing name matches the parameter count of the shadowed
        /// method.
        /// </summary>
        [Shadowing("push2queue@2")]
        public bool push2queue(string des, string content)
        {
            // The parameter types are passed alongside the arguments so Invoke picks the overload
            // by signature; a null argument alone would not reveal its type.
            Type[] types = new Type[] { typeof(string), typeof(string) };
            object[] args = new object[] { des, content };
            // The result is unboxed to bool, so the private method must return a bool for this
            // cast to succeed.
            return (bool)m_privateObject.Invoke("push2queue", types, args);
        }

        [Shadowing("DeletePushqueues@1")]
        public bool DeletePushqueues(string ids)
        {
            Type[] types = new Type[] { typeof(string) };
            object[] args = new object[] { ids };
            return (bool)m_privateObject.Invoke("DeletePushqueues", types, args);
        }

        [Shadowing("AddBatchEntities@1")]
        public bool AddBatchEntities(List<object> listpushqueue)
        {
            // The declared parameter type is List<object>, so callers must build a List<object>
            // even when its items are Pushqueue entities.
            Type[] types = new Type[] { typeof(List<object>) };
            object[] args = new object[] { listpushqueue };
            return (bool)m_privateObject.Invoke("AddBatchEntities", types, args);
        }

        [Shadowing("pushentity@2")]
        public void pushentity<T>(List<T> list, string operation)
        {
            Type[] types = new Type[] { typeof(List<T>), typeof(string) };
            object[] args = new object[] { list, operation };
            // Supplying T as a type argument closes the private generic method over the same T,
            // for example List<Pushqueue> calls pushentity<Pushqueue>.
            Type[] typeArguments = new Type[] { typeof(T) };
            // The private method's return value is discarded here, since this wrapper returns
            // void.
            m_privateObject.Invoke("pushentity", types, args, typeArguments);
        }

        [Shadowing("pushcommand@2")]
        public bool pushcommand(string SN, string command)
        {
            Type[] types = new Type[] { typeof(string), typeof(string) };
            object[] args = new object[] { SN, command };
            return (bool)m_privateObject.Invoke("pushcommand", types, args);
        }

        [Shadowing("Pushcommandreboot@1")]
        public bool Pushcommandreboot(string sn)
        {
            // Single-serial-number commands share InvokeWithSn, which passes the same name it is
            // given to reflection; the name must match the private method exactly.
            return InvokeWithSn("Pushcommandreboot", sn);
        }

        [Shadowing("PushcommandInfo@1")]
        public bool PushcommandInfo(string sn)
        {
            return InvokeWithSn("PushcommandInfo", sn);
        }

        [Shadowing("PushcommandCheck@1")]
        public bool PushcommandCheck(string sn)
        {
            return InvokeWithSn("PushcommandCheck", sn);
        }

        [Shadowing("PushcommandClearLog@1")]
        public bool PushcommandClearLog(string sn)
        {
            return InvokeWithSn("PushcommandClearLog", sn);
        }

        [Shadowing("PushcommandClearData@1")]
        public bool PushcommandClearData(string sn)
        {
            return InvokeWithSn("PushcommandClearData", sn);
        }

        [Shadowing("PushcommandReloadOptions@1")]
        public bool PushcommandReloadOptions(string sn)
        {
            return InvokeWithSn("PushcommandReloadOptions", sn);
        }

        [Shadowing("PushcommandSyncTime@1")]
        public bool PushcommandSyncTime(string sn)
        {
            return InvokeWithSn("PushcommandSyncTime", sn);
        }

        [Shadowing("pushcommanddateformat@2")]
        public bool pushcommanddateformat(string SN, int datetype)
        {
            Type[] types = new Type[] { typeof(string), typeof(int) };
            // The int is boxed into the argument array, and the int entry in types keeps the
            // lookup on the (string, int) signature.
            object[] args = new object[] { SN, datetype };
            return (bool)m_privateObject.Invoke("pushcommanddateformat", types, args);
        }

        /// <summary>
        /// Builds the one-string signature and argument array, then unboxes the bool returned by
        /// the named private method.
        /// </summary>
        private bool InvokeWithSn(string methodName, string sn)
        {
            Type[] types = new Type[] { typeof(string) };
            object[] args = new object[] { sn };
            return (bool)m_privateObject.Invoke(methodName, types, args);
        }

        [Shadowing("pushcontentsize")]
        public int pushcontentsize
        {
            get
            {
                // Reads the field from the wrapped instance on each access, so values set by the
                // DAL between reads are seen.
                return (int)m_privateObject.GetField("pushcontentsize");
            }
            set
            {
                // Writes straight into the wrapped instance, which changes the behaviour of later
                // calls made through this accessor.
                m_privateObject.SetField("pushcontentsize", value);
            }
        }

        /// <summary>
        /// Read-only here: there is no setter, so tests can only observe this flag.
        /// </summary>
        [Shadowing("bWDMSyncData")]
        public bool bWDMSyncData
        {
            get
            {
                return (bool)m_privateObject.GetField("bWDMSyncData");
            }
        }

        [Shadowing("Command_INFO")]
        public static string Command_INFO
        {
            // Reads the private static field through PrivateType on every access; nothing is
            // cached, and every Command_ property below follows the same pattern.
            get { return (string)m_privateType.GetStaticField("Command_INFO"); }
        }

        [Shadowing("Command_REBOOT")]
        public static string Command_REBOOT
        {
            get { return (string)m_privateType.GetStaticField("Command_REBOOT"); }
        }

        [Shadowing("Command_UPDATE_USERINFO")]
        public static string Command_UPDATE_USERINFO
        {
            get { return (string)m_privateType.GetStaticField("Command_UPDATE_USERINFO"); }
        }

        [Shadowing("Command_Check")]
        public static string Command_Check
        {
            get { return (string)m_privateType.GetStaticField("Command_Check"); }
        }

        [Shadowing("Command_ClearLog")]
        public static string Command_ClearLog
        {
            get { return (string)m_privateType.GetStaticField("Command_ClearLog"); }
        }

        [Shadowing("Command_ClearData")]
        public static string Command_ClearData
        {
            get { return (string)m_privateType.GetStaticField("Command_ClearData"); }
        }

        [Shadowing("Command_ClearPhoto")]
        public static string Command_ClearPhoto
        {
            get { return (string)m_privateType.GetStaticField("Command_ClearPhoto"); }
        }

        [Shadowing("Command_ReloadOptions")]
        public static string Command_ReloadOptions
        {
            get { return (string)m_privateType.GetStaticField("Command_ReloadOptions"); }
        }

        [Shadowing("Command_DateFormat")]
        public static string Command_DateFormat
        {
            get { return (string)m_privateType.GetStaticField("Command_DateFormat"); }
        }

        [Shadowing("Command_SetOption")]
        public static string Command_SetOption
        {
            get { return (string)m_privateType.GetStaticField("Command_SetOption"); }
        }

        [Shadowing("Command_DeleteFace")]
        public static string Command_DeleteFace
        {
            get { return (string)m_privateType.GetStaticField("Command_DeleteFace"); }
        }

        [Shadowing("Command_PutFile")]
        public static string Command_PutFile
        {
            get { return (string)m_privateType.GetStaticField("Command_PutFile"); }
        }

        [Shadowing("Command_Unknown")]
        public static string Command_Unknown
        {
            get { return (string)m_privateType.GetStaticField("Command_Unknown"); }
        }

        [Shadowing("Command_SetIpAdress")]
        public static string Command_SetIpAdress
        {
            get { return (string)m_privateType.GetStaticField("Command_SetIpAdress"); }
        }

        [Shadowing("Command_SendUSERSMS")]
        public static string Command_SendUSERSMS
        {
            get { return (string)m_privateType.GetStaticField("Command_SendUSERSMS"); }
        }

        [Shadowing("Command_EnrollFP")]
        public static string Command_EnrollFP
        {
            get { return (string)m_privateType.GetStaticField("Command_EnrollFP"); }
        }
    }
}
