/*
 * Lets test code call the members of BelviFen.DAL.DLL.Config.Message through reflection, whatever
 * their visibility. Every wrapper builds a Type array and a value array of the same length and
 * order, passes them with the method name to the base class's PrivateObject, and casts the
 * returned object to the declared result type. The class-wide PrivateType set in the static
 * constructor is what AttachShadow uses to bind an existing object, and the FindAll, Create,
 * Update, Delete and GetReportData members come from DalManager_Accessor over Message on the same
 * PrivateObject.
 */
#pragma warning disable 1591

namespace BelviFen.DAL.DLL.Config {
    
    
    /// <summary>
    ///Accessor for Message
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Config.Message")]
    public class Message_Accessor : global::BelviFen.DAL.DLL.DalManager_Accessor<global::BelviFen.DomainModel.Entities.Message> {
        /// <summary>
        /// Hides the base field so this class has its own PrivateType for the concrete Message
        /// type; the base keeps a separate one for the closed generic type.
        /// </summary>
        protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static Message_Accessor() {
            // Resolution is by assembly display name and full type name; if either stops matching,
            // the static constructor throws and every use of this accessor fails with
            // TypeInitializationException.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Config.Message");
        }
        
        /// <summary>
        ///Initializes a new accessor instance
        ///</summary>
        public Message_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }

        #region Static accessor

        /// <summary>
        ///Shadow Type for static accessor method overloading.
        ///</summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return Message_Accessor.m_privateType;
            }
        }

        /// <summary>
        ///Attach shadow to existing object, for instance method accessor.
        ///</summary>
        public new static Message_Accessor AttachShadow(object target) {
            // Use this when the test already has a Message instance: the object is wrapped, not
            // created, and 'new' hides the base AttachShadow so the result is typed as
            // Message_Accessor.
            return new global::BelviFen.DAL.DLL.Config.Message_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, Message_Accessor.m_privateType));
        }

        #endregion

        #region Method accessors

        /// <summary>
        ///GetModelByCode
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetModelByCode@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Message> GetModelByCode(string code) {
            // A null code is passed through as a null argument; the string type in the array still
            // lets the lookup find the overload.
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(string)};
            object[] parameters = new object[] {
                    code};
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Message>)(m_privateObject.Invoke("GetModelByCode", param_types, parameters)));
        }
        
        /// <summary>
        ///GetMaxCode
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetMaxCode@0")]
        public int GetMaxCode() {
            // Empty arrays, not null, describe a call with no arguments, so the lookup finds the
            // parameterless target method.
            global::System.Type[] param_types = new global::System.Type[0];
            object[] parameters = new object[0];
            // Unboxing needs the exact boxed type: an int comes back fine, while a long or a null
            // result would throw here.
            return ((int)(m_privateObject.Invoke("GetMaxCode", param_types, parameters)));
        }
        
        /// <summary>
        ///GetMsgByMiddlewareID
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetMsgByMiddlewareID@1")]
        public global::BelviFen.DomainModel.Entities.Message GetMsgByMiddlewareID(long middlewareID) {
            // The parameter is long, so a caller passing an int such as 5 gets it widened to 5L
            // before boxing, keeping the boxed value in line with typeof(long).
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(long)};
            object[] parameters = new object[] {
                    middlewareID};
            // A reference cast, so a null result reaches the caller as null without throwing.
            return ((global::BelviFen.DomainModel.Entities.Message)(m_privateObject.Invoke("GetMsgByMiddlewareID", param_types, parameters)));
        }
        
        /// <summary>
        ///IsExist
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsExist@1")]
        public bool IsExist(long middlewareID) {
            // This IsExist is looked up on the Message target, separate from the Employee-and-int
            // IsExist reached through Message2Entity_Accessor, because each accessor's
            // PrivateObject is bound to its own type.
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(long)};
            object[] parameters = new object[] {
                    middlewareID};
            return ((bool)(m_privateObject.Invoke("IsExist", param_types, parameters)));
        }
        
        /// <summary>
        ///GetMsgByFilter
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetMsgByFilter@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Message> GetMsgByFilter(string Filter) {
            // The filter string goes through unchanged; the accessor does no checking or escaping
            // of its own.
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(string)};
            object[] parameters = new object[] {
                    Filter};
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Message>)(m_privateObject.Invoke("GetMsgByFilter", param_types, parameters)));
        }
        
        /// <summary>
        ///GetMsgByEmp
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetMsgByEmp@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Message> GetMsgByEmp(global::BelviFen.DomainModel.Entities.Employee emp) {
            // The Employee object is passed as given, so the test must supply a real entity, not
            // an accessor around one.
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(global::BelviFen.DomainModel.Entities.Employee)};
            object[] parameters = new object[] {
                    emp};
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Message>)(m_privateObject.Invoke("GetMsgByEmp", param_types, parameters)));
        }
        #endregion
    }
}
#pragma warning restore 1591
