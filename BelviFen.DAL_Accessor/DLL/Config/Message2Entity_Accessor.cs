/*
 * Lets test code call the members of the BelviFen.DAL.DLL.Config.Message2Entity type through
 * reflection, whatever their visibility. Each wrapper packs its arguments and their exact
 * parameter types into two parallel arrays and hands them to the PrivateObject held by the base
 * class. That object finds the matching target method by name and signature, and the wrapper casts
 * the result back to the declared type. The members inherited from DalManager_Accessor use that
 * same PrivateObject, so one accessor instance reaches both this type's own methods and those of
 * its generic base.
 */
#pragma warning disable 1591

namespace BelviFen.DAL.DLL.Config {
    
    
    /// <summary>
    ///Accessor for Message2Entity
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.Config.Message2Entity")]
    public class Message2Entity_Accessor : global::BelviFen.DAL.DLL.DalManager_Accessor<global::BelviFen.DomainModel.Entities.Message2Entity> {
        /// <summary>
        /// Hides the base class's static field so this accessor keeps its own PrivateType, pointing
        /// at the concrete Message2Entity type rather than the closed generic type the base
        /// resolves; ShadowedType and AttachShadow read this one.
        /// </summary>
        protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static Message2Entity_Accessor() {
            // The target is found by assembly display name and full type name, so renaming or
            // moving that type makes this static constructor fail, which surfaces as a
            // TypeInitializationException on the accessor's first use.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.Config.Message2Entity");
        }
        
        /// <summary>
        ///Initializes a new accessor instance
        ///</summary>
        public Message2Entity_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }

        #region Static accessor

        /// <summary>
        ///Shadow Type for static accessor method overloading.
        ///</summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return Message2Entity_Accessor.m_privateType;
            }
        }

        /// <summary>
        ///Attach shadow to existing object, for instance method accessor.
        ///</summary>
        public new static Message2Entity_Accessor AttachShadow(object target) {
            // Wraps an object the test already holds, pairing it with this class's PrivateType so
            // later Invoke calls resolve against Message2Entity; 'new' hides the base version so
            // the result is typed as this accessor.
            return new global::BelviFen.DAL.DLL.Config.Message2Entity_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, Message2Entity_Accessor.m_privateType));
        }

        #endregion

        #region Method accessors

        /// <summary>
        ///GetMsgEntityList
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetMsgEntityList@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Message2Entity> GetMsgEntityList(int messageID) {
            // The type array, not the values, selects the target overload, so it must match the
            // target signature exactly; the '@1' in the attribute likewise records one parameter.
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(int)};
            object[] parameters = new object[] {
                    messageID};
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Message2Entity>)(m_privateObject.Invoke("GetMsgEntityList", param_types, parameters)));
        }
        
        /// <summary>
        ///DeleteMsgEntityByMsg
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteMsgEntityByMsg@1")]
        public void DeleteMsgEntityByMsg(int msgID) {
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(int)};
            object[] parameters = new object[] {
                    msgID};
            // The value from Invoke is dropped because this wrapper is declared void.
            m_privateObject.Invoke("DeleteMsgEntityByMsg", param_types, parameters);
        }
        
        /// <summary>
        ///IsExist
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsExist@2")]
        public bool IsExist(global::BelviFen.DomainModel.Entities.Employee emp, int messageID) {
            // Order matters: Employee comes first and int second, matching the order of values in
            // the parameters array below.
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(global::BelviFen.DomainModel.Entities.Employee),
                    typeof(int)};
            object[] parameters = new object[] {
                    emp,
                    messageID};
            // Unboxing to bool means a null result throws NullReferenceException instead of
            // reading as false.
            return ((bool)(m_privateObject.Invoke("IsExist", param_types, parameters)));
        }
        
        /// <summary>
        ///GetMsgEntityByEmp
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetMsgEntityByEmp@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Message2Entity> GetMsgEntityByEmp(global::BelviFen.DomainModel.Entities.Employee emp) {
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(global::BelviFen.DomainModel.Entities.Employee)};
            object[] parameters = new object[] {
                    emp};
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.Message2Entity>)(m_privateObject.Invoke("GetMsgEntityByEmp", param_types, parameters)));
        }
        #endregion
    }
}
#pragma warning restore 1591
