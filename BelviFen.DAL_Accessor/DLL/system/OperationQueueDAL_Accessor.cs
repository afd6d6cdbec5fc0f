/*
 * Lets tests call the members of BelviFen.DAL.DLL.system.OperationQueueDAL through reflection.
 * Each wrapper sends the method name, an exact Type array and the boxed arguments to the base
 * class's PrivateObject. Void wrappers drop the returned value, and the others unbox or cast it.
 * The generic data-access members come from DalManager_Accessor over OperationQueue on the same
 * PrivateObject.
 */
#pragma warning disable 1591

namespace BelviFen.DAL.DLL.system {
    
    
    /// <summary>
    ///Accessor for OperationQueueDAL
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.system.OperationQueueDAL")]
    public class OperationQueueDAL_Accessor : global::BelviFen.DAL.DLL.DalManager_Accessor<global::BelviFen.DomainModel.Entities.OperationQueue> {
        /// <summary>
        /// Hides the base field so this accessor binds to OperationQueueDAL rather than the closed
        /// generic base type.
        /// </summary>
        protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static OperationQueueDAL_Accessor() {
            // A failure to resolve this assembly and type name throws in the static constructor
            // and surfaces as TypeInitializationException on every use.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null", "BelviFen.DAL.DLL.system.OperationQueueDAL");
        }
        
        /// <summary>
        ///Initializes a new accessor instance
        ///</summary>
        public OperationQueueDAL_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }

        #region Static accessor

        /// <summary>
        ///Shadow Type for static accessor method overloading.
        ///</summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return OperationQueueDAL_Accessor.m_privateType;
            }
        }

        /// <summary>
        ///Attach shadow to existing object, for instance method accessor.
        ///</summary>
        public new static OperationQueueDAL_Accessor AttachShadow(object target) {
            // Wraps an existing OperationQueueDAL instance; 'new' makes the result this accessor
            // type.
            return new global::BelviFen.DAL.DLL.system.OperationQueueDAL_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, OperationQueueDAL_Accessor.m_privateType));
        }

        #endregion

        #region Method accessors

        /// <summary>
        ///DeleteAll
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteAll@0")]
        public void DeleteAll() {
            // Empty arrays, not null, stand for a call without arguments.
            global::System.Type[] param_types = new global::System.Type[0];
            object[] parameters = new object[0];
            // The value from Invoke is dropped because the wrapper is void.
            m_privateObject.Invoke("DeleteAll", param_types, parameters);
        }
        
        /// <summary>
        ///GetLastOpId
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetLastOpId@0")]
        public long GetLastOpId() {
            global::System.Type[] param_types = new global::System.Type[0];
            object[] parameters = new object[0];
            // Unboxing needs the exact boxed type: a long comes back fine, while an int or a null
            // result would throw here.
            return ((long)(m_privateObject.Invoke("GetLastOpId", param_types, parameters)));
        }
        
        /// <summary>
        ///IsExist
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsExist@1")]
        public bool IsExist(long last_id) {
            // The value is boxed as long because the parameter is long, which keeps it matching
            // typeof(long) in the lookup.
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(long)};
            object[] parameters = new object[] {
                    last_id};
            return ((bool)(m_privateObject.Invoke("IsExist", param_types, parameters)));
        }
        
        /// <summary>
        ///GetNew
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetNew@1")]
        public global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.OperationQueue> GetNew(long lastID) {
            // A long parameter again; an int argument such as 10 is widened to 10L before boxing,
            // so the overload still matches.
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(long)};
            object[] parameters = new object[] {
                    lastID};
            // A reference cast, so a null result passes through as null.
            return ((global::System.Collections.Generic.IList<global::BelviFen.DomainModel.Entities.OperationQueue>)(m_privateObject.Invoke("GetNew", param_types, parameters)));
        }
        
        /// <summary>
        ///DeleteBaseTime
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteBaseTime@1")]
        public void DeleteBaseTime(long time) {
            // The value goes to the target as a boxed long exactly as given; this wrapper applies
            // no conversion or range check.
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(long)};
            object[] parameters = new object[] {
                    time};
            // Void wrapper: the target's return value, if any, is dropped.
            m_privateObject.Invoke("DeleteBaseTime", param_types, parameters);
        }
        #endregion
    }
}
#pragma warning restore 1591
