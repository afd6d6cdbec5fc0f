/*
 * Gives tests reflective access to the generic BelviFen.DAL.DLL.DalManager`1 type for any entity
 * type T, and is the base of the entity-specific DAL accessors beside it. The static constructor
 * closes the accessor over T and asks BaseShadow for the matching target type, so each T gets its
 * own PrivateType. Instance calls go through the PrivateObject passed to the constructor. Entity
 * arguments that are themselves accessors are unwrapped to their targets before the call. List
 * results pass through a step that would re-wrap them if their declared type were a shadow class.
 */
#pragma warning disable 1591

namespace BelviFen.DAL.DLL {
    
    
    /// <summary>
    ///Accessor for DalManager&lt;T&gt;
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BelviFen.DAL.DLL.DalManager`1")]
    public class DalManager_Accessor<T> : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow where T : class {
        /// <summary>
        /// Static fields of a generic class exist once per closed type, so the accessors over
        /// Message and Content each hold their own value here; derived accessors additionally hide
        /// this field with their own.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static DalManager_Accessor() {
            string assemblyName = "BelviFen.DAL, Version=2.1.0.48, Culture=neutral, PublicKeyToken=null";
            // Builds the closed accessor type, e.g. T = Content gives
            // DalManager_Accessor<Content>. GetTargetType maps it through its ShadowingAttribute
            // to the closed target type, whose FullName is handed to PrivateType together with the
            // assembly name.
            global::System.Type type = typeof(DalManager_Accessor<>);
            global::System.Type mixinType = type.MakeGenericType(typeof(T));
            DalManager_Accessor<T>.m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(assemblyName, global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(mixinType).FullName);
        }
        
        /// <summary>
        ///Initializes a new accessor instance
        ///</summary>
        public DalManager_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }

        #region Static accessor

        /// <summary>
        ///Shadow Type for static accessor method overloading.
        ///</summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                // Returns the PrivateType for this closed generic type, not the one a derived
                // accessor sets in its hiding field.
                return DalManager_Accessor<T>.m_privateType;
            }
        }

        /// <summary>
        ///Attach shadow to existing object, for instance method accessor.
        ///</summary>
        public new static DalManager_Accessor<T> AttachShadow(object target) {
            // Binds an existing target object to the closed generic PrivateType, so the returned
            // accessor reaches only the generic manager's members.
            return new global::BelviFen.DAL.DLL.DalManager_Accessor<T>(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, DalManager_Accessor<T>.m_privateType));
        }

        #endregion

        #region Method accessors

        /// <summary>
        ///FindAll
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FindAll@0")]
        public global::System.Collections.Generic.IList<T> FindAll() {
            global::System.Type[] param_types = new global::System.Type[0];
            object[] parameters = new object[0];
            // The raw result is kept as object until the check below decides whether it must be
            // wrapped.
            object returnValue = m_privateObject.Invoke("FindAll", param_types, parameters);
            global::System.Type returnType = typeof(global::System.Collections.Generic.IList<T>);
            // If the declared return type were itself a shadow class, the raw target object would
            // go to that class's static AttachShadow, so the caller would receive an accessor
            // instead.
            if (returnType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))) {
                global::System.Reflection.MethodInfo attachShadowMethod = returnType.GetMethod("AttachShadow");
                object[] attachShadowParameters = new object[] {
                        returnValue};
                // The instance argument is null because AttachShadow is static.
                returnValue = attachShadowMethod.Invoke(/*object*/ null, attachShadowParameters);
            }
            // A null result passes through the reference cast as null.
            return ((global::System.Collections.Generic.IList<T>)(returnValue));
        }
        
        /// <summary>
        ///Create
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Create@1")]
        public bool Create(T model) {
            // When T is an accessor class, GetTargetType names the type it shadows, so the lookup
            // uses the signature the target declares rather than the accessor's.
            global::System.Type[] param_types = new global::System.Type[] {
                    global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T))};
            // Null stays null, a BaseShadow is replaced by its Target, the real object behind the
            // accessor, and any other value goes in unchanged; the detour through object lets the
            // compiler accept the conversion from T.
            object[] parameters = new object[] {
                    ((model == null) ? null : ((model is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)((object)(model))).Target : model))};
            return ((bool)(m_privateObject.Invoke("Create", param_types, parameters)));
        }
        
        /// <summary>
        ///Update
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Update@1")]
        public bool Update(T model) {
            global::System.Type[] param_types = new global::System.Type[] {
                    global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T))};
            // Same unwrapping as Create, so a test may pass either a plain entity or an accessor
            // around one.
            object[] parameters = new object[] {
                    ((model == null) ? null : ((model is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)((object)(model))).Target : model))};
            return ((bool)(m_privateObject.Invoke("Update", param_types, parameters)));
        }
        
        /// <summary>
        ///Delete
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@1")]
        public bool Delete(T model) {
            global::System.Type[] param_types = new global::System.Type[] {
                    global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T))};
            // Same unwrapping as Create; the bool result is unboxed, so a null result would throw
            // NullReferenceException.
            object[] parameters = new object[] {
                    ((model == null) ? null : ((model is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)((object)(model))).Target : model))};
            return ((bool)(m_privateObject.Invoke("Delete", param_types, parameters)));
        }
        
        /// <summary>
        ///GetReportData
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetReportData@1")]
        public global::System.Collections.Generic.IList<T> GetReportData(global::NHibernate.Criterion.DetachedCriteria subCrit) {
            // The declared type is exactly DetachedCriteria, so the lookup targets the overload
            // taking that NHibernate type even when a derived criteria object is passed.
            global::System.Type[] param_types = new global::System.Type[] {
                    typeof(global::NHibernate.Criterion.DetachedCriteria)};
            object[] parameters = new object[] {
                    subCrit};
            // Result handling follows FindAll: the raw object, an optional re-wrap, then the cast
            // to IList<T>.
            object returnValue = m_privateObject.Invoke("GetReportData", param_types, parameters);
            global::System.Type returnType = typeof(global::System.Collections.Generic.IList<T>);
            if (returnType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))) {
                global::System.Reflection.MethodInfo attachShadowMethod = returnType.GetMethod("AttachShadow");
                object[] attachShadowParameters = new object[] {
                        returnValue};
                returnValue = attachShadowMethod.Invoke(/*object*/ null, attachShadowParameters);
            }
            return ((global::System.Collections.Generic.IList<T>)(returnValue));
        }
        #endregion
    }
}
#pragma warning restore 1591
